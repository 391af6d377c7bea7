/*
 * Exercises Grid_1's own editing behaviour: the right-click menu, Ctrl+C and Ctrl+V with text from
 * Excel or from the grid itself, Insert, Delete, handle recreation and export to Excel.
 * SağTıklaSeç and Tuş call the grid's protected handlers directly, while TıklaBas sends real mouse
 * and key input through xdotool. The single test runs its steps in order, and each step relies on
 * the rows left by the one before.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Mevduat_2;
using Microsoft.Office.Interop.Excel;
using Xunit;

public class IzgaraTestleri
{
  /// <summary>Right-clicks the middle of a cell and picks Menü from the menu that opens.</summary>
  static void SağTıklaSeç(Ex_Grid G, string Menü, int Kolon = 1, int Satir = 0)
  {
    Rectangle R = G.GetCellDisplayRectangle(Kolon, Satir, false);
    // The click point is the centre of the cell's display rectangle.
    Kullanici.Olay(G, "OnMouseDown", new MouseEventArgs(MouseButtons.Right, 1, R.X + R.Width / 2, R.Y + R.Height / 2, 0));
    ContextMenuStrip PopUp = Kullanici.Al<ContextMenuStrip>(G, "PopUp");
    Assert.True(PopUp.Visible);
    PopUp.Items[Menü].PerformClick();
    PopUp.Close();
  }

  static void Tuş(Ex_Grid G, Keys Tuş) { Kullanici.Olay(G, "OnKeyDown", new KeyEventArgs(Tuş)); }

  /// <summary>Clicks a cell with the mouse and presses Tuşlar on the keyboard, through the X server (xdotool).</summary>
  static void TıklaBas(Ex_Grid G, int Kolon, int Satir, string Tuşlar)
  {
    Rectangle R = G.GetCellDisplayRectangle(Kolon, Satir, false);
    Point P = G.PointToScreen(new Point(R.X + R.Width / 2, R.Y + R.Height / 2));
    // Messages are pumped while xdotool runs so the form receives its input, then for about 300 ms
    // more so the last queued events arrive.
    Process X = Process.Start("xdotool", $"mousemove {P.X} {P.Y} click 1 key {Tuşlar}");
    while (!X.HasExited) System.Windows.Forms.Application.DoEvents();
    for (int i = 0; i < 30; i++) { Thread.Sleep(10); System.Windows.Forms.Application.DoEvents(); }
  }

  [Fact]
  public void Menu_ve_tuslar_sec_kopyala_yapistir_ekle_sil_excele_ver()
  {
    FrmMevduat_2 F = Kullanici.FormuAç();
    try
    {
      Ex_Grid G = Kullanici.Al<Ex_Grid>(F, "Grid_1");
      Kullanici.SatirGir(G, 0);

      SağTıklaSeç(G, "MnTümünüSeç");
      // The count includes the empty new row at the bottom of the grid.
      Assert.Equal(G.ColumnCount * G.RowCount, G.SelectedCells.Count);
      G.ClearSelection();
      G[1, 0].Selected = true;
      G[2, 0].Selected = true;
      Tuş(G, Keys.Control | Keys.C);
      // The selected cells of one row come out tab-separated; Trim drops any line ending.
      Assert.Equal("ABD Doları\t10.000,00", Clipboard.GetText().Trim());

      // Excel'den kopyalanmış iki satır, iki hücre: satırlar eklenir, para sütunu biçimlenir
      Clipboard.SetText("Euro\t2500\r\nİngiliz Sterlini\t1.000,5\r\n");
      G.CurrentCell = G[1, 1];
      // Pasted at row 1, the second clipboard line goes to row 2, and 2500 and 1.000,5 are
      // rewritten as 2.500,00 and 1.000,50.
      Tuş(G, Keys.Control | Keys.V);
      Assert.Equal(new[] { "Euro", "2.500,00", "İngiliz Sterlini", "1.000,50" }, new[] { G.MetinÖğren(1, 1), G.MetinÖğren(2, 1), G.MetinÖğren(1, 2), G.MetinÖğren(2, 2) });

      // ızgaradan kopyalanan iki satır başka satırlara yapıştırılır
      string[] İlkSatir = Enumerable.Range(0, G.ColumnCount).Select(k => G.MetinÖğren(k, 0)).ToArray();
      G.ClearSelection();
      for (int k = 0; k < G.ColumnCount; k++) { G[k, 0].Selected = true; G[k, 1].Selected = true; }
      Tuş(G, Keys.Control | Keys.C);
      G.CurrentCell = G[0, 1];
      // Rows 0 and 1, pasted from row 1, shift down by one: row 1 gets row 0's texts and row 2
      // gets the Euro row that was in row 1.
      Tuş(G, Keys.Control | Keys.V);
      Assert.Equal(İlkSatir, Enumerable.Range(0, G.ColumnCount).Select(k => G.MetinÖğren(k, 1)));
      Assert.Equal(new[] { "Euro", "2.500,00" }, new[] { G.MetinÖğren(1, 2), G.MetinÖğren(2, 2) });

      // klavyedeki Ctrl+V hücrenin düzenleyicisini açmaz: yapıştırılanlar hücreden çıkınca da kalır
      Clipboard.SetText("5.000,00\r\n7.000,00");
      TıklaBas(G, 2, 1, "ctrl+v");
      Assert.False(G.IsCurrentCellInEditMode);
      G.CurrentCell = G[1, 0];
      Assert.Equal(new[] { "5.000,00", "7.000,00" }, new[] { G.MetinÖğren(2, 1), G.MetinÖğren(2, 2) });
      int Satirlar = G.RowCount;

      // tutamacı yeniden oluşan ızgarada olaylar bir kez işler
      int Oluşan = 0;
      G.HandleCreated += (s, e) => Oluşan++;
      // RecreateHandle is protected, so it is called through reflection.
      typeof(Control).GetMethod("RecreateHandle", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(G, null);
      Assert.Equal(1, Oluşan);
      G.CurrentCell = G[1, 1];
      // Insert adds an empty row at current row 1 and pushes the ABD Doları row to row 2.
      Tuş(G, Keys.Insert);
      Assert.Equal(Satirlar + 1, G.RowCount);
      Assert.Equal("", G.MetinÖğren(1, 1));
      Assert.Equal("ABD Doları", G.MetinÖğren(1, 2));

      // hücre seçiliyken Delete hücreyi temizler, satır seçiliyken satırı siler
      G.ClearSelection();
      G[2, 2].Selected = true;
      Tuş(G, Keys.Delete);
      Assert.Equal(new[] { "ABD Doları", "" }, new[] { G.MetinÖğren(1, 2), G.MetinÖğren(2, 2) });
      G.ClearSelection();
      G.Rows[1].Selected = true;
      G.Rows[2].Selected = true;
      // One row was inserted and two deleted, so the count ends one below Satirlar, and the Euro
      // row moves up to row 1.
      SağTıklaSeç(G, "MnSil");
      Assert.Equal(Satirlar - 1, G.RowCount);
      Assert.Equal("Euro", G.MetinÖğren(1, 1));

      // sağ tıklamadan önce seçilen hücreler Excel'e: başlıklarıyla
      G.ClearSelection();
      G[11, 0].Selected = true;
      G[11, 1].Selected = true;
      // The menu opens on column 1, outside the two selected column 11 cells, yet those cells and
      // their header are what reach the sheet.
      string Çıktı = Kullanici.ExceleGidenler(() => SağTıklaSeç(G, "MnExceleVer", 1));
      Assert.Equal(2, G.SelectedCells.Count);
      Assert.Equal("Dradeto", ClsExcel.xlSheet.Name);
      Assert.Equal(new object[] { "Hesaplananacak Faiz Getirisi", "3.910,81", null },
        new[] { ClsExcel.xlSheet.Range["B1"].Value2, ClsExcel.xlSheet.Range["B2"].Value2, ClsExcel.xlSheet.Range["B3"].Value2 });
      // The console text captured during the export records the value written to B2.
      Assert.Contains("B2 = 3.910,81", Çıktı);
    }
    finally { Kullanici.Kapat(F, DialogResult.No); }
  }
}
