/*
 * Drives the main window through Kullanici's reflection helpers: a test opens the form, reads its
 * private controls by field name, raises their protected mouse and click handlers, and checks
 * which of the three panels shows and what the rich text box holds. Each test closes and disposes
 * its form in finally, so a failed assertion still leaves no window open.
 */
using System.Linq;
using System.Windows.Forms;
using Mevduat_2;
using Xunit;

public class FormTestleri
{
  [Fact]
  public void Ana_pencere_basligi_ve_uc_ekrani_ile_acilir()
  {
    FrmMevduat_2 F = Kullanici.FormuAç();
    try
    {
      Control Başlik = Kullanici.Al<Control>(F, "Başlik");
      // The header control must hold a Label whose text equals the form's title.
      Assert.Contains(Başlik.Controls.Cast<Control>(), c => c is Label && c.Text == F.Text);
      Assert.Equal(19, Kullanici.Al<Ex_Grid>(F, "Grid_1").ColumnCount);
      Assert.Equal(15, Kullanici.Al<Ex_Grid>(F, "Grid_2").ColumnCount);
      Panel Pnl_1 = Kullanici.Al<Panel>(F, "Pnl_1"), Pnl_2 = Kullanici.Al<Panel>(F, "Pnl_2"), Pnl_3 = Kullanici.Al<Panel>(F, "Pnl_3");
      Assert.True(Pnl_1.Visible && !Pnl_2.Visible && !Pnl_3.Visible);
      // Bas raises only OnMouseDown, and that alone switches the visible panel.
      Kullanici.Bas(Kullanici.Al<Button>(F, "Btn_2"));
      Assert.True(!Pnl_1.Visible && Pnl_2.Visible && !Pnl_3.Visible);
      Kullanici.Bas(Kullanici.Al<Button>(F, "Btn_Mevzuat"));
      Assert.True(!Pnl_1.Visible && !Pnl_2.Visible && Pnl_3.Visible);
      Assert.Contains("Kur Korumalı Mevduat: Genel Bilgiler", Kullanici.Al<Ex_RichTextBox>(F, "Rtf_1").Text);
      Kullanici.Bas(Kullanici.Al<Button>(F, "Btn_1"));
      Assert.True(Pnl_1.Visible && !Pnl_2.Visible && !Pnl_3.Visible);
    }
    finally { Kullanici.Kapat(F); }
  }

  [Fact]
  public void Mevzuat_ekrani_secilen_metni_gosterir()
  {
    FrmMevduat_2 F = Kullanici.FormuAç();
    try
    {
      Ex_RichTextBox Rtf = Kullanici.Al<Ex_RichTextBox>(F, "Rtf_1");
      // Each label click changes the text in the same Rtf_1 box.
      Kullanici.Tıkla(Kullanici.Al<Label>(F, "Lbl_Mev_2"));
      Assert.Contains("Kurumlar Vergisi Kanunu, Geçici 14. Madde", Rtf.Text);
      Kullanici.Tıkla(Kullanici.Al<Label>(F, "Lbl_Mev_4"));
      Assert.Contains("Özel Durumlar", Rtf.Text);
      Kullanici.Tıkla(Kullanici.Al<Label>(F, "Lbl_Mev_1"));
      Assert.Contains("Genel Bilgiler", Rtf.Text);
    }
    finally { Kullanici.Kapat(F); }
  }
}
