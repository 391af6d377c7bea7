/*
 * Runs one session on FrmMevduat_2 through save, new and open, checking the dialogs each step
 * brings up and the state of the form after it. A row is entered and saved, then cleared with New.
 * The file is opened again while unsaved input is present, which brings up the save question
 * first. A file that starts with another version string is refused. Finally the save question
 * returns on New and on closing the form.
 */
using System.IO;
using System.Windows.Forms;
using Mevduat_2;
using Xunit;

public class DosyaTestleri
{
  [Fact]
  public void Kaydet_yeni_ac_ve_kaydetme_sorusu()
  {
    // The process id in the folder name keeps concurrent test runs from sharing files.
    string Klasör = Path.Combine(Path.GetTempPath(), "Mevduat_2.Dosya." + System.Diagnostics.Process.GetCurrentProcess().Id);
    Directory.CreateDirectory(Klasör);
    string Dosya = Path.Combine(Klasör, "ornek.kkm");
    FrmMevduat_2 F = Kullanici.FormuAç();
    try
    {
      Ex_Grid G = Kullanici.Al<Ex_Grid>(F, "Grid_1");
      TextBox Unvan = Kullanici.Al<TextBox>(F, "TxtUnvan");
      Label Kaydet = Kullanici.Al<Label>(F, "Lbl_Kaydet"), Yeni = Kullanici.Al<Label>(F, "Lbl_Yeni"), Aç = Kullanici.Al<Label>(F, "Lbl_Aç");
      Kullanici.SatirGir(G, 0);
      Unvan.Focus();
      Unvan.Text = "Deneme A.Ş.";

      // Saving an unnamed file asks for a name with Save As, then confirms, and leaves the save
      // label disabled until the next change.
      Assert.Equal(new[] { "Save As", "Veriler kaydedildi." }, Kullanici.Yanıtla(() => Kullanici.Tıkla(Kaydet), Dosya));
      Assert.False(Kaydet.Enabled);
      // The saved file begins with the version string 1.00, the same header the licence file uses.
      using (BinaryReader Br = new BinaryReader(File.OpenRead(Dosya))) Assert.Equal("1.00", Br.ReadString());

      // Nothing changed since the save, so New asks nothing and restores the default title and an
      // empty grid.
      Assert.Empty(Kullanici.Yanıtla(() => Kullanici.Tıkla(Yeni)));
      Assert.Equal("X Ltd. Şti.", Unvan.Text);
      Assert.Equal("", G.VerileriÖğren());

      // kaydedilmemiş giriş varken açılışta soru gelir
      Unvan.Focus();
      Unvan.Text = "Kaydedilmeyen";
      // Answering No discards the unsaved title and loads the file, so the saved title and row
      // come back.
      Assert.Equal(new[] { "Open", "Veri girişlerini kaydedeyim mi?" }, Kullanici.Yanıtla(() => Kullanici.Tıkla(Aç), Dosya, DialogResult.No));
      Assert.Equal("Deneme A.Ş.", Unvan.Text);
      string Satir = G.VerileriÖğren();
      Assert.Equal(new[] { "31.12.2021", "ABD Doları", "10.000,00", "05.03.2024", "15:00", "31,721", "317.210,00", "90 Gün", "5", "03.06.2024", "4.940,00" },
        System.Array.ConvertAll(new[] { 0, 1, 2, 4, 5, 6, 7, 9, 10, 13, 18 }, k => G.MetinÖğren(k, 0)));
      // A freshly opened file counts as unchanged.
      Assert.False(Kaydet.Enabled);

      // başka biçimde dosya
      string Yabancı = Path.Combine(Klasör, "yabanci.kkm");
      using (BinaryWriter Bw = new BinaryWriter(File.Create(Yabancı))) Bw.Write("2.00");
      // A file starting with 2.00 is rejected, and the grid keeps what it already held.
      Assert.Equal(new[] { "Open", "Dosya tanınmayan formatta veya bozuk!" }, Kullanici.Yanıtla(() => Kullanici.Tıkla(Aç), Yabancı));
      Assert.Equal(Satir, G.VerileriÖğren());

      // yeni ve kapanışta da sorulur
      Unvan.Focus();
      Unvan.Text = "Yine kaydedilmeyen";
      Assert.Equal(new[] { "Veri girişlerini kaydedeyim mi?" }, Kullanici.Yanıtla(() => Kullanici.Tıkla(Yeni), DialogResult.No));
      // açılan dosyanın mevduatı yeni dosyanın sonuçlarında kalmaz
      Kullanici.Bas(Kullanici.Al<Button>(F, "Btn_2"));
      Assert.Equal(0, Kullanici.Al<Ex_Grid>(F, "Grid_2").RowCount);
      Unvan.Focus();
      Unvan.Text = "Son";
      // Answering Yes on close goes on to Save As for the still unnamed file.
      Assert.Equal(new[] { "Veri girişlerini kaydedeyim mi?", "Save As" }, Kullanici.Yanıtla(() => F.Close(), DialogResult.Yes, null));
    }
    finally { Kullanici.Kapat(F); Directory.Delete(Klasör, true); }
  }
}
