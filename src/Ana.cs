/*
 * Starts the main form only when PrgA.IlkBaşlama returns true. Copies three RTF texts from the
 * embedded resources into the Veri folder under the working folder. If any step throws, it warns
 * the user and returns false.
 */
using Mevduat_2.Properties;
using System.IO;
using System.Windows.Forms;

internal class Ana
{
  [System.STAThread]
  static void Main()
  {
    if (PrgA.IlkBaşlama()) Application.Run(new Mevduat_2.FrmMevduat_2());
  }

  public static bool ResourceDosyalariAktar()
  {
    try
    {
      // kanun
      string Dosya = PrgA.ÇalişmaKlasörü + @"Veri\Kanun.Rtf";
      // Creating the folder once covers all three files, since they share the same Veri folder.
      Genel.KlasörOluştur(Path.GetDirectoryName(Dosya));
      File.WriteAllText(Dosya, Resources.Kanun);

      // genel
      Dosya = PrgA.ÇalişmaKlasörü + @"Veri\Genel.Rtf";
      File.WriteAllText(Dosya, Resources.Genel);
      
      // özel
      Dosya = PrgA.ÇalişmaKlasörü + @"Veri\Ozel.Rtf";
      File.WriteAllText(Dosya, Resources.Ozel);
    }
    catch
    {
      Genel.Uyar("Bir engel nedeniyle, çalışma klasörü oluşturulamadı! \nProgram kapatılacak. Yönetici olarak çalıştırmayı deneyiniz.", "Hata", "TL Mevduat");
      return false;
    }
    return true;
  }
}
