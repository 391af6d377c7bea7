using System;
using System.Drawing;
using Excel = Microsoft.Office.Interop.Excel;

/// <summary>
/// The program's wrapper over Excel automation: one workbook at a time, written through xlSheet.
/// </summary>
static class ClsExcel
{
  public static Excel.Application xlApp;
  public static Excel.Workbook xlBook;
  public static Excel.Worksheet xlSheet;

  /// <summary>
  /// Opens Excel with a new workbook, made from the template Şablon when one is named.
  /// </summary>
  public static void Aç(string Şablon)
  {
    xlApp = new Excel.Application();
    xlBook = xlApp.Workbooks.Add(string.IsNullOrEmpty(Şablon) ? Type.Missing : (object)Şablon);
    xlSheet = (Excel.Worksheet)xlBook.Worksheets[1];
  }

  public static void SayfaAdiDeğiştir(int SayfaNo, string Ad)
  {
    xlSheet = (Excel.Worksheet)xlBook.Worksheets[SayfaNo];
    xlSheet.Name = Ad;
  }

  /// <summary>
  /// Fits the filled columns to their contents; Dondur also keeps the first row in view.
  /// </summary>
  public static void SonDüzenlemeler(bool Dondur)
  {
    xlSheet.UsedRange.Columns.AutoFit();
    if (Dondur) BölmeleriDondur("A2");
  }

  public static void Göster() { xlApp.Visible = true; }

  /// <summary>1 gives A, 26 gives Z and 27 gives AA.</summary>
  public static string SütunHarfi(int Kolon)
  {
    string Harf = "";
    for (; Kolon > 0; Kolon = (Kolon - 1) / 26) Harf = (char)('A' + (Kolon - 1) % 26) + Harf;
    return Harf;
  }

  /// <summary>Format is in Excel's Turkish form, such as "#.##0,00", for the whole column Sütun.</summary>
  public static void SayiFormatla(string Sütun, string Format) { xlSheet.Range[Sütun + ":" + Sütun].NumberFormatLocal = Format; }

  public static void HücreOrtala(string Adres) { xlSheet.Range[Adres].HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter; }

  public static void EnUygunGenişlik(string Adres) { xlSheet.Range[Adres].Columns.AutoFit(); }

  /// <summary>
  /// SadeceDış draws only the outline of Adres, otherwise every cell's borders; İnce picks thin
  /// lines over medium ones.
  /// </summary>
  public static void KenarÇizgileri(string Adres, bool SadeceDış, bool İnce)
  {
    Excel.XlBorderWeight Kalınlık = İnce ? Excel.XlBorderWeight.xlThin : Excel.XlBorderWeight.xlMedium;
    if (SadeceDış) xlSheet.Range[Adres].BorderAround(Excel.XlLineStyle.xlContinuous, Kalınlık);
    else
    {
      xlSheet.Range[Adres].Borders.LineStyle = Excel.XlLineStyle.xlContinuous;
      xlSheet.Range[Adres].Borders.Weight = Kalınlık;
    }
  }

  /// <summary>Freezes the rows above and the columns left of Hücre.</summary>
  public static void BölmeleriDondur(string Hücre)
  {
    xlSheet.Range[Hücre].Select();
    xlApp.ActiveWindow.FreezePanes = true;
  }

  public static void Renklendir(string Adres, int Renk) { xlSheet.Range[Adres].Interior.Color = Renk; }

  /// <summary>Excel's colour number for one of the program's colour names; white otherwise.</summary>
  public static int RenkÖğren(string Ad)
  {
    Color Renk = Color.White;
    switch (Ad)
    {
      case "Yeşil-1": Renk = Color.FromArgb(198, 239, 206); break;
      case "Sarı-1": Renk = Color.FromArgb(255, 235, 156); break;
      case "Mavi-1": Renk = Color.FromArgb(189, 215, 238); break;
    }
    return ColorTranslator.ToOle(Renk);
  }

  public static void Konumlan(string Hücre) { xlSheet.Range[Hücre].Select(); }
}
