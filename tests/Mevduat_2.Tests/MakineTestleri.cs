/*
 * Tests the calculator panel Pnl_Hesap: loading it from a result row or a Grid_1 row, re-reading
 * rates when the currency changes, dragging and closing it, and saving it as an image, Word or PDF
 * file. Within a test, each later step depends on the rows and panel state left by the earlier
 * ones.
 */
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Mevduat_2;
using Xunit;

public class MakineTestleri
{
  /// <summary>
  /// Reads the text of the private TextBox field named Ad on the form.
  /// </summary>
  static string Metin(Form F, string Ad) { return Kullanici.Al<TextBox>(F, Ad).Text; }

  [Fact]
  public void Sonuc_satiri_hesap_makinesine_yuklenir_kurlar_yeniden_okunur()
  {
    FrmMevduat_2 F = Kullanici.FormuAç();
    try
    {
      // kayıtlı satır yokken ayrıntı boş hesap makinesini açar
      Kullanici.Tıkla(Kullanici.Al<Label>(F, "Lbl_Detay_1"));
      Assert.True(Kullanici.Al<Panel>(F, "Pnl_Hesap").Visible);
      Kullanici.Tıkla(Kullanici.Al<PictureBox>(F, "Pic_KapatM"));

      // The test row is entered and the 31.03.2024 quarter chosen before the result row is loaded.
      Kullanici.SatirGir(Kullanici.Al<Ex_Grid>(F, "Grid_1"), 0);
      Kullanici.Bas(Kullanici.Al<Button>(F, "Btn_2"));
      Kullanici.Tıkla(Kullanici.Al<RadioButton>(F, "RB_41"));
      Ex_Grid G = Kullanici.Al<Ex_Grid>(F, "Grid_2");
      // toplam satırında ayrıntı yok
      G.CurrentCell = G[1, 1];
      Kullanici.Tıkla(Kullanici.Al<Label>(F, "Lbl_Detay"));
      G.CurrentCell = G[1, 0];
      Kullanici.Tıkla(Kullanici.Al<Label>(F, "Lbl_Detay"));

      Panel P = Kullanici.Al<Panel>(F, "Pnl_Hesap");
      Assert.True(P.Visible);
      Assert.Equal("31.03.2024", Kullanici.Al<ComboBox>(F, "Cmb_1").Text);
      Assert.Equal("3 Ay", Kullanici.Al<ComboBox>(F, "Cmb_5").Text);
      string[] Adlar = { "Txt_1", "Txt_2", "Txt_3", "Txt_4", "Txt_5", "Txt_2a", "Txt_3a", "Txt_6", "Txt_8", "Txt_9", "Txt_10", "Txt_11", "Txt_12" };
      string[] Beklenen = { "10.000,00", "12,9775", "129.775,00", "31,721", "317.210,00", "29,4913", "294.913,00", "22.297,00", "3.910,81", "321.120,81", "32,215", "322.150,00", "1.029,19" };
      // Worked through: 10.000 × 12,9775 = 129.775,00 and 10.000 × 29,4913 = 294.913,00, so
      // 317.210 − 294.913 = 22.297,00. Then 317.210 + 3.910,81 = 321.120,81, and 322.150,00 −
      // 321.120,81 = 1.029,19.
      Assert.Equal(Beklenen, System.Array.ConvertAll(Adlar, a => Metin(F, a)));
      // 31.03.2024 dönemi: kur farkı istisnası, 26 günlük dönem faizi, vadesi gelmemiş
      Assert.Equal(new[] { "22.297,00", "1.129,79", "Vadesi gelmedi.", "Vadesi gelmedi.", "23.426,79" },
        System.Array.ConvertAll(new[] { "Txt_S1", "Txt_S2", "Txt_S3", "Txt_S4", "Txt_ST" }, a => Metin(F, a)));

      // döviz cinsi değişince kurlar yeniden okunur
      ComboBox Cins = Kullanici.Al<ComboBox>(F, "Cmb_3");
      Cins.Focus();
      Cins.SelectedItem = "Euro";
      // Changing Cmb_3 refreshes the rates and their products, for example 10.000 × 35,027 =
      // 350.270,00.
      Assert.Equal(new[] { "14,6823", "34,413", "35,027", "350.270,00" }, System.Array.ConvertAll(new[] { "Txt_2", "Txt_4", "Txt_10", "Txt_11" }, a => Metin(F, a)));

      // başlığından sürüklenir, kapatılır
      Point Yer = P.Location;
      Label Başlik = Kullanici.Al<Label>(F, "Lbl_Başlik_2");
      Kullanici.Olay(Başlik, "OnMouseMove", new MouseEventArgs(MouseButtons.Left, 0, 10, 10, 0));
      Kullanici.Olay(Başlik, "OnMouseMove", new MouseEventArgs(MouseButtons.Left, 0, 30, 25, 0));
      // Two moves with the left button held, from (10,10) to (30,25), shift the panel by the
      // difference: 20 right and 15 down.
      Assert.Equal(new Point(Yer.X + 20, Yer.Y + 15), P.Location);
      Kullanici.Tıkla(Kullanici.Al<PictureBox>(F, "Pic_KapatM"));
      Assert.False(P.Visible);

      // 181 günlük vade hesap makinesinde 6 aylık vadedir; üstündeki boş satır sayılmaz
      Ex_Grid G1 = Kullanici.Al<Ex_Grid>(F, "Grid_1");
      G1.CurrentCell = G1[0, 0];
      Kullanici.Olay(G1, "OnKeyDown", new KeyEventArgs(Keys.Insert));
      // Insert on row 0 pushes the test row down to row 1 and leaves an empty row 0 above it.
      Kullanici.HücreyeYaz(G1, 1, 9, "181 Gün");
      G1.CurrentCell = G1[9, 1];
      Kullanici.Tıkla(Kullanici.Al<Label>(F, "Lbl_Detay_1"));
      Assert.Equal("6 Ay", Kullanici.Al<ComboBox>(F, "Cmb_5").Text);
    }
    finally { Kullanici.Kapat(F, DialogResult.No); }
  }

  [Fact]
  public void Cikti_png_docx_pdf_olarak_kaydedilir()
  {
    // The process id keeps this run's output folder apart from others; the folder is deleted in
    // finally.
    string Klasör = Path.Combine(Path.GetTempPath(), "Mevduat_2.Cikti." + System.Diagnostics.Process.GetCurrentProcess().Id);
    Directory.CreateDirectory(Klasör);
    FrmMevduat_2 F = Kullanici.FormuAç();
    try
    {
      Kullanici.Tıkla(Kullanici.Al<Label>(F, "Lbl_Makine"));
      Panel P = Kullanici.Al<Panel>(F, "Pnl_Hesap");
      Label Çikti = Kullanici.Al<Label>(F, "Lbl_Çikti");
      foreach (string Uzantı in new[] { ".png", ".docx", ".pdf" })
      {
        string Dosya = Path.Combine(Klasör, "kkm" + Uzantı);
        // The path answers the save dialog. Mesajlar[0] is that dialog's title and Mesajlar[1] the
        // message box shown afterwards.
        var Mesajlar = Kullanici.Yanıtla(() => Kullanici.Tıkla(Çikti), Dosya);
        Assert.Equal("Çıktı Belge Adı", Mesajlar[0]);
        Assert.Equal(Uzantı == ".png" ? "Resim Kaydedildi." : Uzantı == ".pdf" ? "Pdf formatında Kaydedildi." : "Word formatında Kaydedildi.", Mesajlar[1]);
        // Every saved file, whatever its extension, is opened as a Bitmap and must match the
        // panel's client size.
        using (Bitmap B = new Bitmap(Dosya))
        {
          Assert.Equal(P.ClientSize, B.Size);
          // the panel's own colour, not a blank picture
          Assert.Equal(P.BackColor.ToArgb(), B.GetPixel(B.Width / 2, B.Height - 4).ToArgb());
        }
        Assert.True(Çikti.Visible);
      }
      var Bilinmeyen = Kullanici.Yanıtla(() => Kullanici.Tıkla(Çikti), Path.Combine(Klasör, "kkm.txt"));
      // For a .txt path, the message after the dialog names the unrecognised extension.
      Assert.Equal("'.txt' Tanınmayan dosya uzantısı!", Bilinmeyen[1]);
    }
    finally { Kullanici.Kapat(F); Directory.Delete(Klasör, true); }
  }
}
