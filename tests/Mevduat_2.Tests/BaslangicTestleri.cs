/*
 * Starts the program the way Windows would, by invoking the private Main through reflection, and
 * checks the messages Kullanici.Yanıtla collects while it runs. The licence file under
 * Kullanici.AppData decides the outcome: with none the program refuses to run, and with an expired
 * one PrgA.IlkBaşlama returns false. A third test checks that the legislation texts are copied out
 * of the resources into the module's Veri folder. The tests create and delete that one shared
 * licence file, so its state carries between them.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Reflection;
using System.Runtime.Serialization.Formatters.Binary;
using Mevduat_2.Properties;
using Xunit;

public class BaslangicTestleri
{
  static readonly string LisansDosyası = Path.Combine(Kullanici.AppData, "Dradeto", "Dradeto_Tools", "Dradeto_Tools.Ini");

  /// <summary>Runs Main as the program starts; the product page that follows a refusal may throw here (no browser).</summary>
  static System.Collections.Generic.List<string> Başlat()
  {
    MethodInfo Main = typeof(Ana).GetMethod("Main", BindingFlags.NonPublic | BindingFlags.Static);
    return Kullanici.Yanıtla(() =>
    {
      // Only a Win32Exception wrapped by Invoke is swallowed; any other failure in Main still
      // fails the test.
      try { Main.Invoke(null, null); }
      catch (TargetInvocationException H) when (H.InnerException is Win32Exception) { }
    });
  }

  [Fact]
  public void Lisans_dosyasi_yoksa_program_reddeder()
  {
    File.Delete(LisansDosyası);
    var Mesajlar = Başlat();
    Assert.Single(Mesajlar);
    Assert.Contains("\"Kur Korumalı Mevduat\" Modülü \"Dradeto Tools\" programının ayrılmaz bir parçasıdır. Bağımsız çalıştırılamaz!", Mesajlar[0]);
  }

  [Fact]
  public void Suresi_bitmis_lisans_reddedilir()
  {
    Directory.CreateDirectory(Path.GetDirectoryName(LisansDosyası));
    using (FileStream Fs = new FileStream(LisansDosyası, FileMode.Create))
    using (BinaryWriter Bw = new BinaryWriter(Fs))
    {
      // The licence file is the version string first, then the serialized subscriber, written one
      // after the other into the same stream.
      Bw.Write("1.00");
      // Bitir_Tarih set to yesterday makes the licence expired from today.
      new BinaryFormatter { Binder = TypeOnlyBinder.Default }.Serialize(Fs, new PrgA.Abone_ { AdSoyad = "Deneme", Bitir_Tarih = DateTime.Today.AddDays(-1) });
    }
    try
    {
      bool Sonuç = true;
      var Mesajlar = Kullanici.Yanıtla(() => Sonuç = PrgA.IlkBaşlama());
      Assert.False(Sonuç);
      Assert.Single(Mesajlar);
      Assert.StartsWith("Ana programın (Dradeto Tools) lisans süresi bitmiş!", Mesajlar[0]);
      // A full start on the same file may only report the expiry; any other message fails the
      // test.
      Assert.Empty(Başlat().FindAll(m => !m.Contains("lisans süresi bitmiş")));
    }
    finally { File.Delete(LisansDosyası); }
  }

  [Fact]
  public void Mevzuat_metinleri_calisma_klasorune_aktarilir()
  {
    string Veri = Path.Combine(Kullanici.AppData, "Dradeto", "Dradeto_Tools", "Yavru", "Mevduat_2", "Veri");
    // The folder is removed first, so the texts compared below must come from this export and not
    // an earlier run.
    if (Directory.Exists(Veri)) Directory.Delete(Veri, true);
    Assert.True(Ana.ResourceDosyalariAktar());
    Assert.Equal(Resources.Kanun, File.ReadAllText(Path.Combine(Veri, "Kanun.Rtf")));
    Assert.Equal(Resources.Genel, File.ReadAllText(Path.Combine(Veri, "Genel.Rtf")));
    Assert.Equal(Resources.Ozel, File.ReadAllText(Path.Combine(Veri, "Ozel.Rtf")));
    Assert.StartsWith(@"{\rtf1", Resources.Kanun);
  }
}
