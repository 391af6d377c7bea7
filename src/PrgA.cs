/*
 * Decides at startup whether this module may run. IlkBaşlama first reports the launch to a web
 * endpoint, then reads a command-line parameter: one value continues at once, another runs
 * Ana.ResourceDosyalariAktar, and any other value falls to Lisansli. Lisansli reads a binary
 * settings file under the roaming application-data folder, restores an Abone_ record from it and
 * accepts only an unexpired one. A missing file or an unknown version tag leads to MesajlaBitir,
 * which warns the user and opens the parent program's details page.
 */
using System;
using System.Runtime.Serialization;
using System.Windows.Forms;

class PrgA
{
    /// <summary>
    /// Set once when the class loads, and it ends with a backslash so callers can append a file
    /// name; for a product named "Thp" it ends in "Yavru\Thp\".
    /// </summary>
    public static string ÇalişmaKlasörü = System.Environment.GetFolderPath(System.Environment.SpecialFolder.ApplicationData) +
        "\\Dradeto\\Dradeto_Tools\\Yavru\\" + System.Windows.Forms.Application.ProductName + "\\";

    #region Lisans_Bilgisi

    /// <summary>
    /// Marked Serializable so BinaryFormatter can restore it from the settings file; renaming or
    /// retyping fields would stop existing files from being read back.
    /// </summary>
    [Serializable]
    public struct Abone_
    {
        public string AdSoyad;
        public string Unvan;
        public DateTime IlkÖdeme;
        public DateTime Başla_Tarih;
        /// <summary>
        /// Lisansli checks only this field; the other fields are read from the file but not used
        /// here.
        /// </summary>
        public DateTime Bitir_Tarih;
        public int User_Id;
        public int Lisans_Kalan;
        public string Hd_Seri;
        public bool Test;
    }

    #endregion

    /// <summary>
    /// The return value says whether startup should go on. KullanimIşle runs before the parameter
    /// is read, so every launch is reported, even one that then fails the check.
    /// </summary>
    public static bool IlkBaşlama()
    {
        KullanimIşle();

        switch (Genel.ParametreyiAl())
        {
            case "-|dradeto|":
                return true;
            case "-|dradeto_res|":
                return Ana.ResourceDosyalariAktar();
            default:
                return Lisansli();
        }
    }

    /// <summary>
    /// Degerleme_1 and Degerleme_3 share the Degerleme settings file, and every other product reads
    /// the shared main program's file.
    /// </summary>
    public static bool Lisansli()
    {
        string AnaModulAdi = "";

        switch (Application.ProductName)
        {
            case "Degerleme_1":
            case "Degerleme_3":
                AnaModulAdi = "Degerleme";
                break;
            default:
                AnaModulAdi = "Dradeto_Tools";
                break;
        }

        string L_Klasörü = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\Dradeto\\";
        // For example, ...\AppData\Roaming\Dradeto\Dradeto_Tools\Dradeto_Tools.Ini.
        string L_Dosyası = L_Klasörü + AnaModulAdi + "\\" + AnaModulAdi + ".Ini";

        if (Genel.DosyaVar(L_Dosyası))
        {
            using (System.IO.FileStream fs = new System.IO.FileStream(L_Dosyası, System.IO.FileMode.Open, System.IO.FileAccess.Read))
            {
                using (System.IO.BinaryReader Oku = new System.IO.BinaryReader(fs))
                {
                    // The file starts with a length-prefixed string, as BinaryWriter writes it.
                    // Only "1.00" is understood; any other tag skips both branches and ends in
                    // MesajlaBitir.
                    string Kayıt_Ver = Oku.ReadString();
                    if (Kayıt_Ver == "1.00")
                    {
                        IFormatter Bci_Format = new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter();
                        Bci_Format.Binder = TypeOnlyBinder.Default;

                        // Deserialize reads straight from fs, starting where ReadString stopped,
                        // so it depends on the reader having consumed exactly the version tag.
                        Abone_ SonSurum = (Abone_)Bci_Format.Deserialize(fs);
                        // Closing the BinaryReader also closes fs, so the enclosing using blocks
                        // then dispose streams that are already closed.
                        Oku.Close();

                        //Lisans süresi bitmiş mi
                        if (SonSurum.Bitir_Tarih < DateTime.Today)
                        {
                            // The comparison is strict, so an end date equal to today still passes
                            // and only an end date before today is refused.
                            Genel.Uyar("Ana programın (Dradeto Tools) lisans süresi bitmiş! Öncelikle ana programın kiralama işlemini tamamlayınız.\n\nTamam düğmesine basınca, program kapatılacaktır.", "Hata", "");
                            return false;
                        }

                        return true;
                    }
                }
            }
        }

        MesajlaBitir();
        return false;
    }

    #region Mesajla_Bitir

    /// <summary>
    /// Picks the names shown in the warning from ProductName. The two Degerleme variants also
    /// change the program name and the page segment; an unlisted product shows its own ProductName
    /// with the default program name.
    /// </summary>
    private static void MesajlaBitir()
    {
        string M_Yazılım = "Dradeto Tools";
        string M_Dosya = "Dradeto_Tools";
        string M_Modul = "";

        switch (Application.ProductName)
        {
            case "Ymm_Ucret":
                M_Modul = "YMM Asgari Ücret Hesaplama";
                break;
            case "Thp":
                M_Modul = "Tekdüzen Hesap Planı";
                break;
            case "Doviz":
                M_Modul = "TCMB Döviz Kurları";
                break;
            case "Mevduat_2":
            case "Mevduat":
                M_Modul = "Kur Korumalı Mevduat";
                break;
            case "Tuccar":
                M_Modul = "Tüccar Sınıfı Belirleme";
                break;
            case "Bordro":
                M_Modul = "Mini Bordro";
                break;
            case "Usulsuzluk":
                M_Modul = "Usulsüzlük Cetveli";
                break;
            case "Sifre":
                M_Modul = "Şifre Yöneticisi";
                break;
            case "Enf_Hesap":
                M_Modul = "Enflasyon Düzeltmesi Hesap Makinesi";
                break;
            case "Finansman":
                M_Modul = "Finansman Gider Kısıtlaması";
                break;
            case "Gecici":
                M_Modul = "Geçici Vergi Hesaplama";
                break;
            case "Kv":
                M_Modul = "Kurumlar Vergisi Hesaplama";
                break;
            case "Maktu":
                M_Modul = "Maktu Bilgiler";
                break;
            case "Metin":
                M_Modul = "Hazır Metinler";
                break;
            case "Onizle":
                M_Modul = "Ön izleme";
                break;
            case "Ornek":
                M_Modul = "Örnek Yevmiye Kayıtları";
                break;
            case "Stopaj":
                M_Modul = "KDV ve Kesintiler";
                break;
            case "Tevkif":
                M_Modul = "KDV Kısmi Tevkifat";
                break;
            case "Degerleme_1":
                M_Modul = "Yeniden Değerleme (VUK Geç. 31)";
                M_Yazılım = "Yeniden Değerleme";
                M_Dosya = "Degerleme";
                break;
            case "Degerleme_3":
                M_Modul = "Yeniden Değerleme (VUK Mük. 298/Ç)";
                M_Yazılım = "Yeniden Değerleme";
                M_Dosya = "Degerleme";
                break;
            default:
                M_Modul = Application.ProductName;
                break;
        }

        Genel.Uyar("\"" + M_Modul + "\" Modülü \"" + M_Yazılım + "\" programının ayrılmaz bir parçasıdır. Bağımsız çalıştırılamaz!\n\n" +
            "\"Tamam\" düğmesine bastığınızda \"" + M_Yazılım + "\" programının tetkik ve indirme sayfasına yönlendirileceksiniz.", "Hata", M_Yazılım);

        // The page is opened only after Genel.Uyar returns. Its last segment is M_Dosya, so both
        // Degerleme variants open the same page.
        System.Diagnostics.Process.Start(Dradeto_Adres.Url + "prog-details/" + M_Dosya);
    }
    #endregion

    /// <summary>
    /// Sends a GET with the product name in the u parameter and throws away the response. Every
    /// exception is swallowed, so a network failure never blocks startup.
    /// </summary>
    public static void KullanimIşle()
    {
        string URL1 =
            "bilgi.aspx?t=YavruIsle&u=" + Application.ProductName;

        using (System.Net.WebClient client = new System.Net.WebClient())
            try { client.DownloadData(Dradeto_Adres.Url + URL1); }
            catch (Exception) { }
    }
}
