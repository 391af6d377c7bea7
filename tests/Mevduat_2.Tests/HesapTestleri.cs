/*
 * Enters the test deposit row into Grid_1 and checks what the form computes from it: the
 * converted, interest and support columns, the checks on the conversion date, and the period
 * results in Grid_2 for a chosen quarter. Tests that leave entered data close the form answering
 * No to the first dialog it shows.
 */
using System.Windows.Forms;
using Mevduat_2;
using Xunit;

public class HesapTestleri
{
  /// <summary>
  /// Returns the texts of the given columns of row S, in the order given. MetinÖğren takes the
  /// column first, then the row.
  /// </summary>
  static string[] Satir(Ex_Grid G, int S, params int[] Kolonlar)
  {
    string[] D = new string[Kolonlar.Length];
    for (int i = 0; i < Kolonlar.Length; i++) D[i] = G.MetinÖğren(Kolonlar[i], S);
    return D;
  }

  [Fact]
  public void Satir_girilince_ve_Hesaplamalari_Yap_ile_hesaplanir()
  {
    FrmMevduat_2 F = Kullanici.FormuAç();
    try
    {
      Ex_Grid G = Kullanici.Al<Ex_Grid>(F, "Grid_1");
      Kullanici.SatirGir(G, 0);
      // boş son satıra yazılanlar kalır, altına yeni boş satır gelir
      Assert.Equal(new[] { "31.12.2021", "ABD Doları", "10.000,00", "05.03.2024" }, Satir(G, 0, 0, 1, 2, 4));
      Assert.Equal(2, G.RowCount);
      // dönüşüm kuru, TL karşılığı, faiz, kapatma tarihi, kapatma kuru, destek, toplam
      string[] Beklenen = { "31,721", "317.210,00", "3.910,81", "03.06.2024", "32,215", "1.029,19", "4.940,00" };
      // Worked through: 10.000 × 31,721 = 317.210,00 and 317.210 × 5% × 90 / 365 = 3.910,81. Then
      // 10.000 × 32,215 = 322.150,00, which lies 4.940,00 above 317.210, and the support 1.029,19
      // covers the gap between that and the interest.
      Assert.Equal(Beklenen, Satir(G, 0, 6, 7, 11, 13, 15, 16, 18));
      // Blanking the computed cells shows that Lbl_Hesap rebuilds them from the entered columns
      // alone.
      foreach (int k in new[] { 6, 7, 11, 13, 15, 16, 18 }) G[k, 0].Value = "";
      var Mesajlar = Kullanici.Yanıtla(() => Kullanici.Tıkla(Kullanici.Al<Label>(F, "Lbl_Hesap")));
      Assert.Empty(Mesajlar);
      Assert.Equal(Beklenen, Satir(G, 0, 6, 7, 11, 13, 15, 16, 18));
      // faiz oranı değişince hücreden çıkarken faiz, destek ve toplam yeniden hesaplanır
      Kullanici.HücreyeYaz(G, 0, 10, "10");
      // At 10% the interest, 317.210 × 10% × 90 / 365 = 7.821,62, already exceeds the 4.940,00
      // gap, so no support is written and the total equals the interest.
      Assert.Equal(new[] { "7.821,62", "", "7.821,62" }, Satir(G, 0, 11, 16, 18));
    }
    finally { Kullanici.Kapat(F); }
  }

  [Fact]
  public void Giris_kontrolu_donusum_tarihini_denetler()
  {
    FrmMevduat_2 F = Kullanici.FormuAç();
    try
    {
      Ex_Grid G = Kullanici.Al<Ex_Grid>(F, "Grid_1");
      Label Kontrol = Kullanici.Al<Label>(F, "Lbl_Kontrol");
      Assert.Empty(Kullanici.Yanıtla(() => Kullanici.SatirGir(G, 0)));
      Assert.Equal(new[] { "Hata bulunamadı." }, Kullanici.Yanıtla(() => Kullanici.Tıkla(Kontrol)));

      // bilanço tarihinden önce dönüşüm: hücreden çıkarken uyarı, tarih 31.12.2023 olur
      var Mesajlar = Kullanici.Yanıtla(() => Kullanici.SatirGir(G, 1, "31.03.2024"));
      Assert.Equal(new[] { "Dönüştürme tarihi (05.03.2024) bilanço tarihinden (31.03.2024) sonra olmalıdır!\n\n" }, Mesajlar);
      Assert.Equal("31.12.2023", G.MetinÖğren(4, 1));
      Mesajlar = Kullanici.Yanıtla(() => Kullanici.Tıkla(Kontrol));
      // Row numbers in the report are one-based, so grid row 1 is reported as row 2.
      Assert.Equal(new[] { "2. Satır bulguları:\nDönüştürme tarihi (31.12.2023) bilanço tarihinden (31.03.2024) sonra olmalıdır!\n\n" }, Mesajlar);
      // Lbl_Hesap gives the same messages as Lbl_Kontrol for the faulty row.
      Assert.Equal(Mesajlar, Kullanici.Yanıtla(() => Kullanici.Tıkla(Kullanici.Al<Label>(F, "Lbl_Hesap"))));
    }
    finally { Kullanici.Kapat(F, DialogResult.No); }
  }

  [Fact]
  public void Donem_sonuclari_ve_toplam_satiri_secilen_ceyrege_gore()
  {
    FrmMevduat_2 F = Kullanici.FormuAç();
    try
    {
      Kullanici.SatirGir(Kullanici.Al<Ex_Grid>(F, "Grid_1"), 0);
      Kullanici.Bas(Kullanici.Al<Button>(F, "Btn_2"));
      Ex_Grid G = Kullanici.Al<Ex_Grid>(F, "Grid_2");
      Assert.Equal(2, G.RowCount);
      // 31.12.2024: vadesi dolmuş, destek dahil
      Assert.Equal(new[] { "1", "ABD Doları", "10.000,00", "129.775,00", "317.210,00", "187.435,00", "22.297,00", "", "3.910,81", "3.910,81", "1.029,19", "27.237,00" },
        Satir(G, 0, 0, 1, 2, 4, 5, 6, 7, 9, 10, 11, 12, 14));
      Assert.Equal(new[] { "Toplam...", "129.775,00", "187.435,00", "0,00", "3.910,81", "27.237,00" }, Satir(G, 1, 2, 4, 6, 9, 10, 14));
      // 31.03.2024: vadesi gelmemiş, dönem faizi 26 gün, destek yok
      Kullanici.Tıkla(Kullanici.Al<RadioButton>(F, "RB_41"));
      // 26 days from 05.03 to 31.03: 317.210 × 5% × 26 / 365 = 1.129,79, and 22.297,00 + 1.129,79
      // = 23.426,79.
      Assert.Equal(new[] { "1.129,79", "3.910,81", "1.129,79", "1.029,19", "23.426,79" }, Satir(G, 0, 9, 10, 11, 12, 14));
      Assert.Equal(new[] { "Toplam...", "1.129,79", "23.426,79" }, Satir(G, 1, 2, 9, 14));
    }
    finally { Kullanici.Kapat(F, DialogResult.No); }
  }
}
