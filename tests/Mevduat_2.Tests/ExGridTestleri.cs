/*
 * Exercises Ex_Grid on a real shown form, laid out by the same GridTasarla methods the program
 * uses. It covers text parsing and Turkish number formatting, the tab- and line-separated round
 * trip through VerileriÖğren and VerileriYerleştir, and sorting by column type. It also covers the
 * total and balance rows and ExceleVer, read back from ClsExcel.xlSheet with the Ex_Süreç bar's
 * final state. A last test paints Ex_Süreç into a bitmap and checks where its text lands and
 * whether its filled part is drawn.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Microsoft.Office.Interop.Excel;
using Xunit;

public class ExGridTestleri
{
  /// <summary>A grid on a window of its own, designed by GridTasarla, as the control's callers use it.</summary>
  static Ex_Grid Izgara(Action<Ex_Grid> Tasarla, out Form F)
  {
    F = new Form { Width = 1300, Height = 400 };
    Ex_Grid G = new Ex_Grid { Dock = DockStyle.Fill, BaşlikArkaRenk = Color.PowderBlue, BaşlikÖnRenk = Color.DarkBlue };
    F.Controls.Add(G);
    Tasarla(G);
    F.Show();
    // The form is shown and its pending messages handled before any cell is read.
    System.Windows.Forms.Application.DoEvents();
    return G;
  }

  /// <summary>
  /// Reads column Kolon's text for rows 0 to Satirlar-1, for example Sütun(G, 2, 3) gives the three
  /// amounts.
  /// </summary>
  static string[] Sütun(Ex_Grid G, int Kolon, int Satirlar) { return Enumerable.Range(0, Satirlar).Select(s => G.MetinÖğren(Kolon, s)).ToArray(); }

  [Fact]
  public void Veriler_yerlesir_okunur_ve_turune_gore_siralanir()
  {
    Form F;
    Ex_Grid G = Izgara(GridTasarla.DönüşümBilgileri, out F);
    try
    {
      // Four rows are allocated but only three are filled; the fourth stays empty and is not
      // returned by VerileriÖğren.
      string[,] Veri = new string[4, 19];
      string[][] Satirlar = { new[] { "31.12.2021", "Euro", "900" , "05.03.2024" }, new[] { "31.12.2022", "ABD Doları", "10000", "28.02.2022" }, new[] { "31.03.2023", "İngiliz Sterlini", "2.500,5", "31.12.2023" } };
      for (int s = 0; s < 3; s++) { Veri[s, 0] = Satirlar[s][0]; Veri[s, 1] = Satirlar[s][1]; Veri[s, 2] = Satirlar[s][2]; Veri[s, 4] = Satirlar[s][3]; Veri[s, 6] = "31.721"; Veri[s, 15] = "32,2"; }
      G.VerileriGöster(Veri);
      // Amounts are reformatted with two decimals: "900" gives "900,00" and "2.500,5" gives
      // "2.500,50".
      Assert.Equal(new[] { "900,00", "10.000,00", "2.500,50" }, Sütun(G, 2, 3));
      // The dot in "31.721" is read as a thousands separator, giving 31721.
      Assert.Equal(31721, G.RakamÖğren(6, 0));
      Assert.Equal(2500.5, G.RakamÖğren(2, 2));
      Assert.Equal(new DateTime(2022, 2, 28), G.TarihÖğren(4, 1));
      // An empty date cell reads as 1 January 1900.
      Assert.Equal(new DateTime(1900, 1, 1), G.TarihÖğren(13, 1));
      Assert.Equal("ABD Doları", G.MetinÖğren(1, 1));

      string Metin = G.VerileriÖğren();
      // Three rows, each ending in a line break, so splitting on '\r' leaves three pieces plus an
      // empty tail.
      Assert.Equal(3, Metin.Split('\r').Length - 1);
      // Unfilled columns 3 and 5 come out as empty fields, and column 6 comes out without its
      // separator.
      Assert.StartsWith("31.12.2021\tEuro\t900,00\t\t05.03.2024\t\t31721\t", Metin);
      G.VerileriYerleştir(Metin);
      Assert.Equal(Metin, G.VerileriÖğren());

      // Dates sort as dates: 28.02.2022, 31.12.2023, 05.03.2024, where text order would put
      // 05.03.2024 first.
      G.Sirala(4);
      Assert.Equal(new[] { "28.02.2022", "31.12.2023", "05.03.2024" }, Sütun(G, 4, 3));
      // okunup yeniden yerleşen boş tarih hücresi en başa sıralanır
      G.VerileriYerleştir(Metin.Replace("28.02.2022", ""));
      G.Sirala(4);
      Assert.Equal(new[] { "", "31.12.2023", "05.03.2024" }, Sütun(G, 4, 3));
      // A descending numeric sort: 10000 > 2500.5 > 900, an order plain text comparison of
      // "900,00" and "10.000,00" would not give.
      G.Sirala(2, false);
      Assert.Equal(new[] { "10.000,00", "2.500,50", "900,00" }, Sütun(G, 2, 3));
      G.Sirala(1);
      Assert.Equal(new[] { "ABD Doları", "Euro", "İngiliz Sterlini" }, Sütun(G, 1, 3));

      G.CurrentCell = G[2, 0];
      // Moving by row keeps the current column, so column 2 of row 0 becomes column 2 of row 2.
      G.Konumlan("Satır", 2);
      Assert.Equal(new Point(2, 2), G.CurrentCellAddress);
    }
    finally { F.Dispose(); }
  }

  [Fact]
  public void Toplam_ve_bakiye_satirlari_ve_ilerlemeyle_Excele_aktarma()
  {
    Form F;
    Ex_Grid G = Izgara(GridTasarla.SonuçBilgileri, out F);
    try
    {
      Ex_Süreç Süreç = new Ex_Süreç { Dock = DockStyle.Bottom, Visible = false };
      F.Controls.Add(Süreç);
      string[,] Veri = new string[4, 15];
      Veri[0, 0] = "1"; Veri[0, 1] = "ABD Doları"; Veri[0, 2] = "1234,5"; Veri[0, 4] = "1.000"; Veri[0, 5] = "250,25";
      Veri[1, 0] = "2"; Veri[1, 1] = "Euro"; Veri[1, 2] = "100"; Veri[1, 4] = "500"; Veri[1, 5] = "-49,75";
      // Two filled rows, then the total row added in place of the dropped empty one, make three.
      G.VerileriGöster(Veri); // salt okunur: son satır düşer, toplam satırı olur
      Assert.Equal(3, G.RowCount);
      G.SonSatirToplamaHazirla(1, "Toplam...", true);
      G.SonSatirToplamAl(4);
      G.SonSatirToplamAl(5, true, false, "Dönem toplamı");
      // Column 6 becomes column 4 minus column 5: 1000+500 = 1500, 250,25-49,75 = 200,5, so
      // 1500-200,5 = 1299,5.
      G.SonSatirBakiye(4, 5, 6);
      Assert.Equal(new[] { "Toplam...", "1.500,00", "200,50", "1.299,50" }, new[] { 1, 4, 5, 6 }.Select(k => G.MetinÖğren(k, 2)).ToArray());
      Assert.Equal("Dönem toplamı", G[5, 2].ToolTipText);

      G.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
      // In full-row mode moving to a row selects the whole row as well as its first cell.
      G.Konumlan("Satır", 1);
      Assert.True(G.Rows[1].Selected);
      Assert.Equal(new Point(1, 1), G.CurrentCellAddress);

      string Çıktı = Kullanici.ExceleGidenler(() => G.ExceleVer("Sonuç", Süreç));
      Worksheet S = ClsExcel.xlSheet;
      Assert.Equal("Sonuç", S.Name);
      // Header text keeps its line breaks, and filled cells start at row 2 below the header.
      Assert.Equal("Liste\nNo", S.Range["A1"].Value2);
      Assert.Equal("Toplam İstisna\nKur Farkı+Faiz+Destek", S.Range["O1"].Value2);
      Assert.Equal("1", S.Range["A2"].Value2);
      Assert.Equal("Euro", S.Range["B3"].Value2);
      // Amounts reach Excel as numbers, not as the grid's formatted text, while list numbers and
      // names stay text.
      Assert.Equal(1234.5, S.Range["C2"].Value2);
      Assert.Equal(1299.5, S.Range["G4"].Value2);
      // Only amount columns get the Turkish number format; the currency name column B is left
      // alone.
      Assert.Equal("#.##0,00", S.Range["C:C"].NumberFormatLocal);
      Assert.Null(S.Range["B:B"].NumberFormatLocal);
      Assert.Equal(XlHAlign.xlHAlignCenter, S.Range["A1:O1"].HorizontalAlignment);
      // Borders cover the header and all three rows, A1 to O4, and the header row is centred and
      // coloured Yeşil-1.
      Assert.Equal(XlLineStyle.xlContinuous, S.Range["A1:O4"].Borders.LineStyle);
      Assert.Equal(ClsExcel.RenkÖğren("Yeşil-1"), S.Range["A1:O1"].Interior.Color);
      Assert.True(S.Range["A:O"].AutoFitted);
      Assert.True(ClsExcel.xlApp.ActiveWindow.FreezePanes);
      Assert.Contains("G4 = 1299,5", Çıktı);
      // The bar ends with Maximum equal to the row count and Value 2, and is hidden again after
      // the export.
      Assert.Equal(3, Süreç.Maximum);
      Assert.Equal(2, Süreç.Value);
      Assert.False(Süreç.Visible);
    }
    finally { F.Dispose(); }
  }

  /// <summary>The bar as OnPaint draws it: the dark blue text's left and right edge, and whether the chunk is there.</summary>
  static int[] Çiz(Ex_Süreç S)
  {
    // Paints the bar onto a white bitmap and scans for dark blue text pixels (blue above 80, red
    // and green below 60), keeping their leftmost and rightmost x.
    using (Bitmap B = new Bitmap(S.Width, S.Height))
    using (Graphics g = Graphics.FromImage(B))
    {
      g.Clear(Color.White);
      Kullanici.Olay(S, "OnPaint", new PaintEventArgs(g, S.ClientRectangle));
      int Sol = S.Width, Sağ = -1;
      for (int x = 0; x < B.Width; x++)
        for (int y = 0; y < B.Height; y++)
        {
          Color R = B.GetPixel(x, y);
          if (R.B > 80 && R.R < 60 && R.G < 60) { Sol = Math.Min(Sol, x); Sağ = Math.Max(Sağ, x); }
        }
      // The filled chunk starts at the left, so the pixels near the two ends differ only when some
      // of the bar is filled.
      int Dolu = B.GetPixel(5, 3).ToArgb() != B.GetPixel(S.Width - 5, 3).ToArgb() ? 1 : 0;
      return new[] { Sol, Sağ, Dolu };
    }
  }

  [Fact]
  public void Surec_cubugu_yuzdeyi_ya_da_metnini_yazar()
  {
    // Value 1 of Maximum 3 is 33,33 percent; the text's width must fall between 60 and 100 percent
    // of that string's measured width.
    Ex_Süreç S = new Ex_Süreç { Width = 300, Height = 24, Maximum = 3, Value = 1, GösterimModu = GModu.Rakam, Metin = "Excel'e aktarılıyor, bekleyiniz" };
    float Yüzde, Yazı;
    using (Bitmap B = new Bitmap(1, 1))
    using (Graphics g = Graphics.FromImage(B))
    using (Font f = new Font(FontFamily.GenericSerif, 10))
    {
      Yüzde = g.MeasureString("33,33%", f).Width;
      Yazı = g.MeasureString(S.Metin, f).Width;
    }
    int[] Rakam = Çiz(S);
    Assert.Equal(1, Rakam[2]);
    Assert.InRange(Rakam[1] - Rakam[0], Yüzde * 0.6, Yüzde);
    // The text's midpoint near 150 on a 300-pixel bar means it is drawn centred.
    Assert.InRange((Rakam[0] + Rakam[1]) / 2, 140, 160);
    S.GösterimModu = GModu.Metin;
    int[] Metin = Çiz(S);
    Assert.InRange(Metin[1] - Metin[0], Yazı * 0.6, Yazı);
    // With Value 0 nothing is filled, so both ends show the same colour.
    S.Value = 0;
    Assert.Equal(0, Çiz(S)[2]);
  }
}
