using System;
using System.Globalization;
using System.IO;
using System.Windows.Forms;

static class Genel
{
  static readonly CultureInfo Tr = new CultureInfo("tr-TR");

  #region Program ve Dosya

  /// <summary>
  /// The first command-line argument, or "" when the program was started without one.
  /// </summary>
  public static string ParametreyiAl()
  {
    string[] P = Environment.GetCommandLineArgs();
    return P.Length > 1 ? P[1] : "";
  }

  public static bool DosyaVar(string Dosya) { return File.Exists(Dosya); }

  public static void KlasörOluştur(string Klasör) { Directory.CreateDirectory(Klasör); }

  public static void KlasörüSil(string Klasör)
  {
    try { if (Directory.Exists(Klasör)) Directory.Delete(Klasör, true); }
    catch { }
  }

  /// <summary>
  /// Tür picks the file type: "KKM Çıktısı" offers .png, .docx and .pdf, any other the program's
  /// data files. Başlik is the dialog title ("" keeps the default), Klasör the starting folder and
  /// DosyaAdi the suggested name. Returns "" when the dialog is cancelled.
  /// </summary>
  public static string KaydedilecekDosyaAdiÖğren(string Tür, string Başlik, string Klasör, string DosyaAdi)
  {
    using (SaveFileDialog D = new SaveFileDialog())
      return DosyaAdiÖğren(D, Tür, Başlik, Klasör, DosyaAdi);
  }

  public static string AçilacakDosyaAdiÖğren(string Tür, string Başlik, string Klasör, string DosyaAdi)
  {
    using (OpenFileDialog D = new OpenFileDialog())
      return DosyaAdiÖğren(D, Tür, Başlik, Klasör, DosyaAdi);
  }

  static string DosyaAdiÖğren(FileDialog D, string Tür, string Başlik, string Klasör, string DosyaAdi)
  {
    if (Tür == "KKM Çıktısı")
      D.Filter = "Resim (*.png)|*.png|Word Belgesi (*.docx)|*.docx|Pdf Belgesi (*.pdf)|*.pdf";
    else
      D.Filter = Tür + " Dosyası (*.kkm)|*.kkm";
    if (!string.IsNullOrEmpty(Başlik)) D.Title = Başlik;
    if (!string.IsNullOrEmpty(Klasör)) D.InitialDirectory = Klasör;
    D.FileName = DosyaAdi;
    return D.ShowDialog() == DialogResult.OK ? D.FileName : "";
  }

  /// <summary>
  /// Tür "Hata", "Bilgi" or "Dikkat" picks the icon; any other shows none.
  /// </summary>
  public static void Uyar(string Mesaj, string Tür, string Başlik)
  {
    MessageBoxIcon Simge = MessageBoxIcon.None;
    switch (Tür)
    {
      case "Hata": Simge = MessageBoxIcon.Error; break;
      case "Bilgi": Simge = MessageBoxIcon.Information; break;
      case "Dikkat": Simge = MessageBoxIcon.Warning; break;
    }
    MessageBox.Show(Mesaj, Başlik, MessageBoxButtons.OK, Simge);
  }

  #endregion

  #region Rakam ve Metin

  /// <summary>
  /// Turkish number text to double: "1.234,56" gives 1234,56 and "-12,5" gives -12,5. Characters
  /// other than digits, separators and the sign are ignored; text with no number gives 0.
  /// </summary>
  public static double RakamDeğeri(string Metin)
  {
    string Sayi = "";
    foreach (char c in Metin ?? "") if (char.IsDigit(c) || c == ',' || c == '.' || c == '-') Sayi += c;
    double Değer;
    return double.TryParse(Sayi, NumberStyles.Number, Tr, out Değer) ? Değer : 0;
  }

  public static int SayiDeğeri(string Metin) { return (int)Math.Round(RakamDeğeri(Metin)); }

  /// <summary>
  /// 1234,5 gives "1.234,50" Kuruşlu and "1.235" without; BoşBirak gives "" for zero.
  /// </summary>
  public static string RakamYaz(double Değer, bool Kuruşlu, bool BoşBirak)
  {
    Değer = Math.Round(Değer, Kuruşlu ? 2 : 0, MidpointRounding.AwayFromZero);
    if (BoşBirak && Değer == 0) return "";
    return Değer.ToString(Kuruşlu ? "#,##0.00" : "#,##0", Tr);
  }

  public static string SağdanAl(string Metin, int Uzunluk)
  {
    return Metin.Length > Uzunluk ? Metin.Substring(Metin.Length - Uzunluk) : Metin;
  }

  /// <summary>
  /// Keeps the digits while the user leaves a text box, and writes them back as money.
  /// </summary>
  public static void MetinRakamsal(TextBox T) { T.Text = RakamYaz(RakamDeğeri(T.Text), true, true); }

  public static string TCKimlikNoFormatli(string No) { return SadeceRakam(No, 11); }

  public static string VergiNoFormatli(string No) { return SadeceRakam(No, 10); }

  static string SadeceRakam(string No, int Uzunluk)
  {
    string S = "";
    foreach (char c in No) if (char.IsDigit(c) && S.Length < Uzunluk) S += c;
    return S;
  }

  #endregion

  #region Tarih

  public static bool TarihGeçerli(string Metin)
  {
    DateTime T;
    return DateTime.TryParse(Metin, out T);
  }

  public static int GünSayisi(DateTime Başla, DateTime Bitir) { return (Bitir.Date - Başla.Date).Days; }

  public static DateTime AyinSonGünü(DateTime Tarih)
  {
    return new DateTime(Tarih.Year, Tarih.Month, DateTime.DaysInMonth(Tarih.Year, Tarih.Month));
  }

  /// <summary>
  /// Saturdays, Sundays and Turkey's fixed-date official holidays. The religious holidays move
  /// with the lunar calendar and are not counted.
  /// </summary>
  public static bool Tatil(DateTime Tarih)
  {
    if (Tarih.DayOfWeek == DayOfWeek.Saturday || Tarih.DayOfWeek == DayOfWeek.Sunday) return true;
    switch (Tarih.ToString("dd.MM", Tr))
    {
      case "01.01": // Yılbaşı
      case "23.04": // Ulusal Egemenlik ve Çocuk Bayramı
      case "01.05": // Emek ve Dayanışma Günü
      case "19.05": // Atatürk'ü Anma, Gençlik ve Spor Bayramı
      case "15.07": // Demokrasi ve Milli Birlik Günü
      case "30.08": // Zafer Bayramı
      case "29.10": // Cumhuriyet Bayramı
        return true;
    }
    return false;
  }

  public static DateTime ÖncekiIşGünü(DateTime Tarih)
  {
    do Tarih = Tarih.AddDays(-1); while (Tatil(Tarih));
    return Tarih;
  }

  public static DateTime SonrakiIşGünü(DateTime Tarih)
  {
    do Tarih = Tarih.AddDays(1); while (Tatil(Tarih));
    return Tarih;
  }

  #endregion
}
