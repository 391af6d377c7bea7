/*
 * Extends DataGridView with loading and reading of tab- and '\r'-separated text, formatting and
 * sorting chosen by each column's Tag text, a total row, row numbers in the row headers, a
 * right-click menu for copy, paste, insert, delete and export to Excel through ClsExcel, and
 * overrides that make Mono's grid act like Windows'. Values pass through DeğerFormatla on load, on
 * paste and after each edit, so cells hold display text that RakamÖğren, _SortCompare and
 * ExceleVer later parse back. VarsayilanÖnDeğerler clears the columns, so it goes before they are
 * added, while SonAyarlar styles only the columns present and builds the menu, so it goes after.
 * Değişti is raised after an edit, paste, insert, delete or clear, and TümüDeğişti after the bulk
 * changes only.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Reflection;

public class Ex_Grid : DataGridView
{

    #region "Genel Tanımlar"

    /// <summary>
    /// When set, the last row is treated as a total row and _RowPostPaint draws no number for it.
    /// </summary>
    public bool ToplamVar { get; set; }
    /// <summary>
    /// Read only by _CellEnter: on a read-only grid in cell-select mode, entering column 0 also
    /// selects the rest of that row.
    /// </summary>
    public bool SatirinTamaminiSeç { get; set; }
    /// <summary>
    /// Applied to the column headers by SonTasarimDokunuşlari. SonSatirToplamaHazirla also gives
    /// the total row the two header colors below.
    /// </summary>
    public bool BaşlikKalin { get; set; }
    public Color BaşlikArkaRenk { get; set; }
    public Color BaşlikÖnRenk { get; set; }
    /// <summary>
    /// Raised after an edit, paste, insert, delete or clear. Temizle and the bulk handlers pass
    /// null as the event args.
    /// </summary>
    public event EventHandler Değişti;
    /// <summary>
    /// Raised after paste, delete, clear and Temizle only, not after a single cell edit or an
    /// inserted row.
    /// </summary>
    public event EventHandler TümüDeğişti;
    private bool _PopUpAktif;
    /// <summary>
    /// Filled by PopUpMenüOluştur and shown by _CellMouseDown only while PopUpAktif is true.
    /// </summary>
    private ContextMenuStrip PopUp = new ContextMenuStrip();
    private ToolStripMenuItem MnTümünüSeç = new ToolStripMenuItem();
    private ToolStripSeparator MnBoş1 = new ToolStripSeparator();
    private ToolStripMenuItem MnKopyala = new ToolStripMenuItem();
    private ToolStripMenuItem MnYapiştir = new ToolStripMenuItem();
    private ToolStripSeparator MnBoş2 = new ToolStripSeparator();
    /// <summary>
    /// Public, unlike the other items. Their visibility is set from ReadOnly in PopUpMenüOluştur,
    /// and _KeyDown routes Insert and Delete through them.
    /// </summary>
    public ToolStripMenuItem MnEkle = new ToolStripMenuItem();
    public ToolStripMenuItem MnTemizle = new ToolStripMenuItem();
    public ToolStripMenuItem MnSil = new ToolStripMenuItem();
    private ToolStripSeparator MnBoş3 = new ToolStripSeparator();
    private ToolStripMenuItem MnExceleVer = new ToolStripMenuItem();
    // Mono's DataGridView differs from Windows' in a few ways this grid and its forms count on; the
    // overrides below bridge them under Mono only.
    private static readonly bool MonoAltinda = Type.GetType("Mono.Runtime") != null;

    #endregion

    #region "Event Handle"

    // The handle is made again when it is recreated; the handlers are added the first time only.
    private bool OlaylarBağli;
    protected override void OnHandleCreated(EventArgs e)
    {
        base.OnHandleCreated(e);
        if (OlaylarBağli) return;
        OlaylarBağli = true;
        // Until the handle exists, none of the row numbering, formatting after an edit,
        // right-click menu, Tag-based sorting or key routing is active.
        base.RowPostPaint += _RowPostPaint;
        base.CellEndEdit += _CellEndEdit;
        base.CellMouseDown += _CellMouseDown;
        base.CellEnter += _CellEnter;
        base.SortCompare += _SortCompare;
        base.KeyDown += _KeyDown;
    }

    // Windows shows no new-row placeholder on a read-only grid, and the calls below count on it;
    // Mono keeps one unless adding rows is turned off with ReadOnly.
    protected override void OnReadOnlyChanged(EventArgs e)
    {
        base.OnReadOnlyChanged(e);
        // VerileriGöster, VerileriYerleştir and ExceleVer each add or drop one row depending on
        // ReadOnly, and that count is right only if the placeholder row follows ReadOnly.
        AllowUserToAddRows = !ReadOnly;
    }

    // Windows makes the empty last row a real one, with a new empty row under it, as soon as a value
    // is typed or picked in it; Mono only once the edit has ended, and till then reads the row's cells
    // as empty, so what the edit handlers wrote to it was lost. Under Mono the row is made real here,
    // before the form's handlers run.
    protected override void OnEditingControlShowing(DataGridViewEditingControlShowingEventArgs e)
    {
        if (MonoAltinda)
        {
            ComboBox C = e.Control as ComboBox;
            // The handler is removed before it is added because the grid can reuse one editing
            // control for later edits. Without the removal, it would fire once more for each edit.
            if (C != null) { C.SelectedIndexChanged -= YeniSatiriGerçekYap; C.SelectedIndexChanged += YeniSatiriGerçekYap; }
            else { e.Control.TextChanged -= YeniSatiriGerçekYap; e.Control.TextChanged += YeniSatiriGerçekYap; }
        }
        base.OnEditingControlShowing(e);
    }

    private void YeniSatiriGerçekYap(object sender, EventArgs e)
    {
        // Acts only while the new-row placeholder is being edited. It is reached only under Mono,
        // since the handler is attached only there.
        if (!IsCurrentCellInEditMode || CurrentCell.RowIndex != NewRowIndex) return;
        BindingFlags Gizli = BindingFlags.NonPublic | BindingFlags.Instance;
        // The two fields and the method are non-public members of DataGridView, looked up by name
        // through reflection on every call.
        typeof(DataGridView).GetField("new_row_editing", Gizli).SetValue(this, false);
        typeof(DataGridView).GetField("editing_row", Gizli).SetValue(this, null);
        typeof(DataGridView).GetMethod("PrepareEditingRow", Gizli).Invoke(this, new object[] { true, false });
    }

    // Windows starts an edit only on a key press, not with Ctrl held, and with Alt held only for
    // Alt+Down/Up on a list; Mono on any key message, so Ctrl+V pasted into the cell's editor too,
    // which wrote it back, and a key's release opened the editor.
    private bool TuşlaDüzenlemeYok;
    protected override bool ProcessKeyEventArgs(ref Message m)
    {
        // Masking with Keys.KeyCode keeps the key and drops the modifier flags carried in WParam.
        Keys Tuş = (Keys)(int)m.WParam & Keys.KeyCode;
        bool Basiş = m.Msg == 0x100 || m.Msg == 0x104; // WM_KEYDOWN, WM_SYSKEYDOWN
        // && binds tighter than ||, so Alt blocks the edit only for keys other than Down and Up.
        // For example, a Ctrl+V key-down under Mono sets the flag, and so does any key release.
        TuşlaDüzenlemeYok = MonoAltinda && (!Basiş || (ModifierKeys & Keys.Control) != 0 || (ModifierKeys & Keys.Alt) != 0 && Tuş != Keys.Down && Tuş != Keys.Up);
        // The flag holds only for the base call, inside which OnCellBeginEdit runs. The finally
        // clears it even if that call throws.
        try { return base.ProcessKeyEventArgs(ref m); }
        finally { TuşlaDüzenlemeYok = false; }
    }

    protected override void OnCellBeginEdit(DataGridViewCellCancelEventArgs e)
    {
        // Cancelling here keeps the editor closed, so under Mono Ctrl+V is handled only by
        // _KeyDown and MnYapiştir.
        if (TuşlaDüzenlemeYok) e.Cancel = true; else base.OnCellBeginEdit(e);
    }

    #endregion

    #region "Verileri Göster"

    /// <summary>
    /// Fills existing columns from a row-by-column array, passing each value through DeğerFormatla,
    /// so the grid needs at least as many columns as Veri has. On a read-only grid the last row of
    /// Veri is left out; if no rows remain, the grid is left empty.
    /// </summary>
    public void VerileriGöster(string[,] Veri)
    {
        int Satir = Veri.GetLength(0);
        if (base.ReadOnly) Satir -= 1;
        int Kolon = Veri.GetLength(1);
        base.Rows.Clear();
        if (Satir > 0) {
            base.RowCount = Satir;
            for (int r = 0; r <= Satir - 1; r++)
            {
                for (int k = 0; k <= Kolon - 1; k++)
                    DeğerFormatla(k, r, Veri[r, k]);
            }
        }

    }

    #endregion

    #region "Verileri Yerleştir"

    /// <summary>
    /// Reads text in the form VerileriÖğren writes, with each cell followed by a tab and each row
    /// by '\r'. For "A\tB\t\r", the row split gives "A\tB\t" and an empty trailing item, and the
    /// first row splits into three items, so KolonSayisi is 2 and only one row is filled. Unlike
    /// VerileriGöster, this sets the column count itself. Null or empty text only clears the rows.
    /// </summary>
    public void VerileriYerleştir(string Veri)
    {
        base.Rows.Clear();
        if (!string.IsNullOrEmpty(Veri))
        {
            string[] Satirlar = Veri.Split('\r');
            int KolonSayisi = Satirlar[0].Split('\t').Length - 1;
            base.ColumnCount = KolonSayisi;
            base.RowCount = Satirlar.Length;
            if (base.ReadOnly) base.RowCount -= 1;
            // The loop stops before the empty item that follows the final '\r'.
            for (int s = 0; s <= Satirlar.Length - 2; s++)
            {
                string[] Kolonlar = Satirlar[s].Split('\t');
                for (int k = 0; k <= KolonSayisi - 1; k++)
                    DeğerFormatla(k, s, Kolonlar[k]);
            }
        }
    }

    #endregion

    #region "Rakam/Metin/Tarih Olarak Değer Öğren"

    /// <summary>
    /// Parses through Genel.RakamDeğeri; an empty cell gives 0.
    /// </summary>
    public double RakamÖğren(int Sütun, int Satir)
    {
        double Sayi = 0;
        if (this[Sütun, Satir].Value != null)
            Sayi = Genel.RakamDeğeri(this[Sütun, Satir].Value.ToString());
        return Sayi;
    }
    public string MetinÖğren(int Sütun, int Satir)
    {
        string Metin = "";
        if (this[Sütun, Satir].Value != null)
            Metin = this[Sütun, Satir].Value.ToString();
        return Metin;
    }
    /// <summary>
    /// A null cell, or text that does not parse as a date, gives the fixed default built on the
    /// first line.
    /// </summary>
    public DateTime TarihÖğren(int Sütun, int Satir)
    {
        DateTime Tarih = new DateTime(1900, 1, 1);
        if (this[Sütun, Satir].Value != null)
        {
            if (Genel.TarihGeçerli(this[Sütun, Satir].Value.ToString()))
                Tarih = Convert.ToDateTime(this[Sütun, Satir].Value.ToString());
        }
        return Tarih;
    }

    #endregion

    #region "Verileri Öğren"

    /// <summary>
    /// Writes every row whose first cell has non-blank text, which also skips the empty placeholder
    /// row. Each cell is followed by a tab and each row by '\r', so the cells "A", null and "3"
    /// give "A\t\t3\t\r". If anything throws, the text built up to that point is returned.
    /// </summary>
    public string VerileriÖğren()
    {
        StringBuilder Veri = new StringBuilder();
        try
        {
            for (int Satir = 0; Satir <= base.Rows.Count - 1; Satir++)
            {
                if (base.Rows[Satir].Cells[0].Value != null && base.Rows[Satir].Cells[0].Value.ToString().Trim() != "")
                {
                    for (int k = 0; k <= base.Rows[Satir].Cells.Count - 1; k++)
                    {
                        // Null cells after the first are set to "" in the grid itself, not only in
                        // the output. The first cell is known to be non-null from the check above.
                        if (k > 0 & base.Rows[Satir].Cells[k].Value == null)
                            base.Rows[Satir].Cells[k].Value = "";

                        string Deger = base.Rows[Satir].Cells[k].Value.ToString();
                        Veri.Append(Deger + "\t");
                    }
                    Veri.Append('\r');
                }
            }
        }
        catch { }
        return Veri.ToString();
    }

    #endregion

    #region "Grid ile Excel Arasında Aktarma Yöntemleri"

    /// <summary>
    /// The copy mode stays set afterwards, so later copies through MnKopyala also carry the header
    /// row. With Tümünü false, only the current selection is copied.
    /// </summary>
    public void GridiHafizayaKopyala(bool Tümünü = true)
    {
        base.ClipboardCopyMode = DataGridViewClipboardCopyMode.EnableAlwaysIncludeHeaderText;
        if (Tümünü)
            base.SelectAll();
        DataObject DObject = base.GetClipboardContent();
        Clipboard.SetDataObject(DObject);
    }

    // Mono ends each copied row with "\n", Windows with "\r\n", which MnYapiştir splits the rows on.
    public override DataObject GetClipboardContent()
    {
        // Under Mono, both text formats get each "\n" turned into "\r\n", so "a\tb\n" becomes
        // "a\tb\r\n". MnKopyala goes through this override too.
        DataObject D = base.GetClipboardContent();
        if (MonoAltinda && D != null)
            foreach (string Biçim in new[] { DataFormats.Text, DataFormats.UnicodeText })
                D.SetData(Biçim, false, D.GetData(Biçim).ToString().Replace("\n", "\r\n"));
        return D;
    }

    /// <summary>
    /// Copies the current selection, headers included, to the clipboard and pastes it into sheet 1
    /// after ClsExcel.Aç. The copy has to come before Paste, which reads the clipboard.
    /// </summary>
    public void SeçimiExceleVer(string SayfaAd) {
        ClsExcel.Aç("");
        ClsExcel.SayfaAdiDeğiştir(1, SayfaAd);
        GridiHafizayaKopyala(false );
        ClsExcel.xlSheet.Paste();
        ClsExcel.SonDüzenlemeler(false);
        ClsExcel.Göster();
    }

    /// <summary>
    /// Writes the grid cell by cell into sheet 1, without the clipboard. Headers go in row 1, and
    /// grid row s, column k goes to sheet row s + 2, column k + 1, so the first cell lands at A2.
    /// The optional progress bar tracks rows, and DoEvents lets it repaint during the loop.
    /// </summary>
    public void ExceleVer(string SayfaAd, Ex_Süreç Süreç = null)
    {

        #region "Excel'e Aktarma"

        ClsExcel.Aç("");
        ClsExcel.SayfaAdiDeğiştir(1, SayfaAd);
        int Kolonlar = base.Columns.Count;
        int Satirlar = base.Rows.Count;
        // On an editable grid the last row is the placeholder, so it is not exported.
        if (!base.ReadOnly) Satirlar -= 1;
        string ExKolon = ClsExcel.SütunHarfi(Kolonlar);
        if (Süreç != null)
        {
            Süreç.Visible = true ;
            Süreç.Maximum = Satirlar;
        }
        for (int s = 0; s <= Satirlar - 1; s++)
        {
            if (Süreç != null)
            {
                Süreç.Value = s;
                Application.DoEvents();
            }
            for (int k = 0; k <= Kolonlar - 1; k++)
            {
                if (this[k, s].Value != null)
                {
                    string Deger = this[k, s].Value.ToString();
                    if (!string.IsNullOrEmpty(Deger))
                    {
                        // Each non-empty cell is first written as a number and then overwritten by
                        // the switch. Only Dönem and Para columns keep the number; every other
                        // column, including an untagged one (treated as Metin), ends with the
                        // text.
                        ClsExcel.xlSheet.Range[ClsExcel.SütunHarfi((k + 1)) + (s + 2)].Value2 = Genel.RakamDeğeri(Deger);
                        string Tag = "Metin";
                        if (Columns[k].Tag != null) Tag = Columns[k].Tag.ToString();
                        switch (Tag)
                        {
                            case "Dönem":
                            case "Para":
                                ClsExcel.xlSheet.Range[ClsExcel.SütunHarfi((k + 1)) + (s + 2)].Value2 = Genel.RakamDeğeri(Deger);
                                break;
                            case "Tarih":
                                ClsExcel.xlSheet.Range[ClsExcel.SütunHarfi((k + 1)) + (s + 2)].Value2 = Deger;
                                break;
                            default:
                                ClsExcel.xlSheet.Range[ClsExcel.SütunHarfi((k + 1)) + (s + 2)].Value2 = Deger;
                                break;
                        }

                    }
                }
            }
        }

        // Kolon Başlıkları Para ise Formatını Sayı Olsun
        for (int k = 0; k <= Kolonlar - 1; k++)
        {
            ClsExcel.xlSheet.Range[ClsExcel.SütunHarfi((k + 1)) + "1"].Value2 = Columns[k].HeaderText;
            string Tag = "Metin";
            if (Columns[k].Tag != null) Tag = Columns[k].Tag.ToString();
            switch (Tag)
            {
                case "Para":
                    // The number format is applied to the whole column through its letter, not
                    // only to the data rows.
                    ClsExcel.SayiFormatla(ClsExcel.SütunHarfi(k + 1), "#.##0,00");
                    break;
            }
        }

        // The ranges end at the last column's letter from SütunHarfi. With 10 data rows, the
        // borders cover rows 1 to 11, and freezing at A2 keeps the header row in view.
        ClsExcel.HücreOrtala("A1:" + ExKolon + "1");
        ClsExcel.EnUygunGenişlik("A:" + ExKolon);
        ClsExcel.KenarÇizgileri("A1:" + ExKolon + (Satirlar + 1), false, true);
        ClsExcel.BölmeleriDondur("A2");
        ClsExcel.Renklendir("A1:" + ExKolon + "1", ClsExcel.RenkÖğren("Yeşil-1"));
        ClsExcel.Göster();
        ClsExcel.Konumlan("A2");

        if (Süreç != null)
        {
            Süreç.Visible = false;
        }

        #endregion

    }

    #endregion

    #region "Sırala - Konumlan - Kolon Seçimi"

    /// <summary>
    /// -1 picks the last column. The call goes through the Sort override below, so under Mono it
    /// also uses _SortCompare.
    /// </summary>
    public void Sirala(int KolonNo = -1, bool AtoZ = true)
    {
        if (KolonNo == -1) KolonNo = Columns.Count - 1;
        ListSortDirection Dizilim;
        if (AtoZ) Dizilim = ListSortDirection.Ascending ; else Dizilim = ListSortDirection.Descending ;
        Sort(Columns[KolonNo], Dizilim);
    }

    // Mono sorts a column by its cells' text and never raises SortCompare; there the rows are
    // compared through SortCompare here, as Windows does.
    public override void Sort(DataGridViewColumn dataGridViewColumn, ListSortDirection direction)
    {
        if (!MonoAltinda) base.Sort(dataGridViewColumn, direction);
        else base.Sort(new SiralamaKarşilaştiricisi(this, dataGridViewColumn, direction));
    }

    /// <summary>
    /// Turns each comparison of two rows into a SortCompare event, so _SortCompare decides the
    /// order as it does on Windows. Yön is 1 for ascending and -1 for descending, and it flips the
    /// handler's result.
    /// </summary>
    private class SiralamaKarşilaştiricisi : System.Collections.IComparer
    {
        private Ex_Grid G;
        private DataGridViewColumn Kolon;
        private int Yön;

        public SiralamaKarşilaştiricisi(Ex_Grid Izgara, DataGridViewColumn K, ListSortDirection Dizilim)
        {
            G = Izgara; Kolon = K; Yön = Dizilim == ListSortDirection.Ascending ? 1 : -1;
        }

        public int Compare(object x, object y)
        {
            DataGridViewRow a = (DataGridViewRow)x, b = (DataGridViewRow)y;
            // A row compared with itself counts as equal without raising the event.
            if (a == b) return 0;
            DataGridViewSortCompareEventArgs e = new DataGridViewSortCompareEventArgs(Kolon, a.Cells[Kolon.Index].Value, b.Cells[Kolon.Index].Value, a.Index, b.Index);
            // If no handler sets SortResult, it stays at its default of 0 and the two rows count
            // as equal.
            G.OnSortCompare(e);
            return Yön * e.SortResult;
        }
    }

    private void _CellEnter(object sender, DataGridViewCellEventArgs e)
    {
        if (SatirinTamaminiSeç)
        {
            if (ReadOnly & SelectionMode == DataGridViewSelectionMode.CellSelect)
            {
                if (e.ColumnIndex == 0)
                {
                    for (int c = 1; c <= ColumnCount - 1; c++)
                        this[c, e.RowIndex].Selected = true;
                }
            }
        }
    }

    /// <summary>
    /// "Satır" moves to row Konum and "Kolon" selects column Konum; any other value of Ne does
    /// nothing.
    /// </summary>
    public void Konumlan(string Ne, int Konum)
    {
        if (Ne == "Satır")
        {
            if (SelectionMode == DataGridViewSelectionMode.FullRowSelect)
            {
                MultiSelect = false;
                // Column 1 is used here, so this branch needs at least two columns.
                CurrentCell = this[1 , Konum];
                Rows[Konum].Selected = true;
            }
            else
                if (CurrentCellAddress.X > -1) CurrentCell = this[CurrentCellAddress.X, Konum];

        }
        if (Ne == "Kolon")
            Columns[Konum].Selected = true;
    }

    #endregion

    #region "Temizle"

    /// <summary>
    /// Removes every row and raises both events, with null event args.
    /// </summary>
    public void Temizle()
    {
        Rows.Clear();
        Değişti?.Invoke(this, null);
        TümüDeğişti?.Invoke(this, null);
    }

    #endregion

    #region "PopUp"
    // On a right click Windows leaves the current cell and the selection as they are and only raises
    // CellMouseDown; Mono selects the clicked cell.
    protected override void OnMouseDown(MouseEventArgs e)
    {
        // Under Mono a right click stops here: base.OnMouseDown is not called, so the current cell
        // and selection stay as they are, and a click outside a cell does nothing.
        if (!MonoAltinda || e.Button != MouseButtons.Right) { base.OnMouseDown(e); return; }
        HitTestInfo H = HitTest(e.X, e.Y);
        if (H.Type == DataGridViewHitTestType.Cell)
        {
            Rectangle R = GetCellDisplayRectangle(H.ColumnIndex, H.RowIndex, false);
            // The click position is made relative to the cell's displayed rectangle, which is how
            // CellMouseDown reports it.
            OnCellMouseDown(new DataGridViewCellMouseEventArgs(H.ColumnIndex, H.RowIndex, e.X - R.X, e.Y - R.Y, e));
        }
    }

    private void _CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
    {
        if (e.Button == MouseButtons.Right)
        {
            try
            {
                // With two or more cells selected, the current cell is kept so the selection stays
                // in place; otherwise the clicked cell becomes current. If setting it throws, as
                // with a header's index of -1, no menu opens.
                if (SelectedCells.Count < 2)
                    CurrentCell = this[e.ColumnIndex, e.RowIndex];
            }
            catch
            {
                return;
            }
            if (PopUpAktif) PopUp.Show(Cursor.Position);
        }
    }

    private void _SortCompare(object sender, DataGridViewSortCompareEventArgs e)
    {
        // The column's Tag picks the comparison. An untagged column, or any tag not listed,
        // compares as text.
        switch (e.Column.Tag?.ToString())
        {
            case "Tarih":
                // A cell that holds no date (empty text, as loaded or read back) sorts as the
                // earliest, as an empty cell does.
                DateTime t1 = e.CellValue1 != null && TarihGeçerli(e.CellValue1) ? Convert.ToDateTime(e.CellValue1) : DateTime.MinValue;
                DateTime t2 = e.CellValue2 != null && TarihGeçerli(e.CellValue2) ? Convert.ToDateTime(e.CellValue2) : DateTime.MinValue;
                if (t1 > t2)
                    e.SortResult = 1;
                else
                    e.SortResult = -1;
                break;
            case "Para":
            case "Rakam":
            case "Not":
            case "Oran":
                // Uses this class's RakamDeğeri, not Genel's. Any two numeric cells that are not
                // greater compare as -1.
                if (RakamDeğeri(e.CellValue1) > RakamDeğeri(e.CellValue2))
                    e.SortResult = 1;
                else
                    e.SortResult = -1;
                break;
            default:
                string deger2 = "";
                if (e.CellValue2 != null) deger2 = e.CellValue2.ToString();
                string deger1 = "";
                if (e.CellValue1 != null) deger1 = e.CellValue1.ToString();
                // Compared with string.Compare in the current culture; a null cell counts as an
                // empty string.
                e.SortResult = string.Compare(deger1, deger2);
                break;
        }
        // Handled makes the grid use SortResult instead of its own comparison.
        e.Handled = true;
    }

    private double RakamDeğeri(object Gelen)
    {
        if (Gelen == null)
            return 0;
        else
        {
            string Sayi = "";
            for (int c = 0; c <= Gelen.ToString().Length - 1; c++)
            {
                char chr = Convert.ToChar(Gelen.ToString().Substring(c, 1));
                if ("1234567890".IndexOf(chr) > -1) Sayi += chr;
                if (chr == ',' & Sayi.IndexOf(',') == -1) Sayi += chr;
            }
            if (string.IsNullOrEmpty(Sayi))
                return 0;
            else
                return Convert.ToDouble(Sayi);
        }
    }

    #endregion

    #region "Hücreleri Formatla"

    // Windows gives the focus back to the grid before CellEndEdit when the edit ends within the grid
    // (Enter, Tab, another cell); Mono after it, on every end of an edit but the one that comes of the
    // focus leaving the grid.
    private bool Ayriliyor;
    /// <summary>
    /// Ayriliyor marks the span of base.OnLeave, so an edit ended by the focus leaving does not
    /// pull the focus back.
    /// </summary>
    protected override void OnLeave(EventArgs e) { Ayriliyor = true; base.OnLeave(e); Ayriliyor = false; }
    protected override void OnCellEndEdit(DataGridViewCellEventArgs e)
    {
        // Under Mono, the focus returns to the grid before the CellEndEdit handlers run, in the
        // same order as Windows.
        if (MonoAltinda && !Ayriliyor) Focus();
        base.OnCellEndEdit(e);
    }

    /// <summary>
    /// The edited cell's value goes back through DeğerFormatla, so a Para cell, for example, is
    /// rewritten in Genel.RakamYaz's form. Değişti is then raised with the cell's event args.
    /// </summary>
    private void _CellEndEdit(object sender, DataGridViewCellEventArgs e)
    {
        if (CurrentCell != null)
        {
            DeğerFormatla(e.ColumnIndex, e.RowIndex, this.CurrentCell.Value);
            Değişti?.Invoke(this, e);
        }
    }

    /// <summary>
    /// Stores the value in the text form its column's Tag calls for. Untagged columns and unlisted
    /// tags store the value unchanged, a null value is stored as null, and a Tarih value that does
    /// not parse as a date is kept as given.
    /// </summary>
    private void DeğerFormatla(int Kolon, int Satir, object Değer)
    {
        object gelen = Değer;
        if (Columns[Kolon].Tag != null)
        {
            switch (Columns[Kolon].Tag.ToString())
            {
                case "Tarih":
                    // Valid dates are rewritten as two-digit day, two-digit month and four-digit
                    // year, joined by dots.
                    if (Değer != null && TarihGeçerli(Değer)) gelen = Convert.ToDateTime(Değer).ToString("dd.MM.yyyy");
                    break;
                case "Kur":
                    // Kur stores the parsed number's plain ToString, unlike the tags below, which
                    // go through Genel.RakamYaz.
                    if (Değer != null) gelen = Genel.RakamDeğeri(Değer.ToString()).ToString();
                    break;
                case "Para":
                case "Not":
                case "Oran":
                case "Puan":
                    if (Değer != null) gelen = Genel.RakamYaz(Genel.RakamDeğeri(Değer.ToString()), true, true);
                    break;
                case "Rakam":
                    if (Değer != null) gelen = Genel.RakamYaz(Genel.RakamDeğeri(Değer.ToString()), false, true);
                    break;
                case "TCNo":
                    if (Değer != null) gelen = Genel.TCKimlikNoFormatli(Değer.ToString());
                    break;
                case "VNo":
                    if (Değer != null) gelen = Genel.VergiNoFormatli(Değer.ToString());
                    break;
            }
        }
        this[Kolon, Satir].Value = gelen;
    }

    /// <summary>
    /// Parses with DateTime.TryParse in the current culture. Gelen must not be null, since ToString
    /// is called on it; every caller checks for null first.
    /// </summary>
    private bool TarihGeçerli(object Gelen)
    {
        DateTime dTarih;
        return DateTime.TryParse(Gelen.ToString(), out dTarih);
    }
    #endregion

    #region "Satır Numaralandır"

    /// <summary>
    /// Draws each row's 1-based number in its header, in dark blue with the cell font,
    /// right-aligned 4 pixels from the header's edge and centered vertically. With ToplamVar set,
    /// the last row gets no number.
    /// </summary>
    private void _RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
    {
        if (RowHeadersVisible)
        {
            if (ReadOnly)
            {
                RowHeadersDefaultCellStyle.Padding = new Padding(RowHeadersWidth);
            }
            if (e.RowIndex < RowCount - 1 | ToplamVar==false)
            {
                string yazi = (e.RowIndex + 1).ToString();
                Font Font = DefaultCellStyle.Font;
                float x = e.RowBounds.Location.X + (RowHeadersWidth - e.Graphics.MeasureString(yazi, Font).Width) - 4;
                float y = e.RowBounds.Location.Y + (e.RowBounds.Height - e.Graphics.MeasureString(yazi, Font).Height) / 2;
                Color renk = Color.DarkBlue ;
                using (SolidBrush Fırça = new SolidBrush(renk)) e.Graphics.DrawString(yazi, Font, Fırça, x, y);
            }
        }
    }

    #endregion

    #region "SonSatirToplamaHazirla"

    /// <summary>
    /// Styles a total row, the last row by default or row SonSatir when given. It takes the header
    /// colors, optionally bold text, puts Metin in column Kolon, right-aligns that cell and every
    /// cell after it, and becomes read-only. With SonSatir at -1, the grid needs at least one row.
    /// </summary>
    public void SonSatirToplamaHazirla(int Kolon = 0, string Metin = "Toplam...", bool Kalin = false, int SonSatir = -1)
    {
        DataGridViewRow Satir = SonSatir == -1 ? Rows[RowCount - 1] : Rows[SonSatir] ;
        DataGridViewCellStyle stil = Satir.DefaultCellStyle;
        stil.BackColor = BaşlikArkaRenk;
        stil.ForeColor = BaşlikÖnRenk;
        if (Kalin) stil.Font = new Font(this.Font, FontStyle.Bold);
        Satir.Cells[Kolon].Value = Metin;
        for (int c = Kolon; c < ColumnCount; c++) Satir.Cells[c].Style.Alignment = DataGridViewContentAlignment.MiddleRight ;
        Satir.ReadOnly = true;
    }
    #endregion

    #region "SonSatirToplamAl"

    /// <summary>
    /// Sums column Kolon over every row above SonSatir (the last row by default) through
    /// Genel.RakamDeğeri, skipping empty cells and not counting the total row itself. The sum is
    /// written into that row's cell with Genel.RakamYaz, and TBilgi, when given, becomes the cell's
    /// tooltip.
    /// </summary>
    public void SonSatirToplamAl(int Kolon = 1, bool Kuruşlu = true, bool BoşBirak=false, string TBilgi="", int SonSatir=-1)
    {
        double dToplam = 0;
        if (SonSatir == -1) SonSatir = RowCount - 1;
        DataGridViewRow Satir = Rows[SonSatir];
        for (int s = 0; s < SonSatir; s++) if (this[Kolon, s].Value != null) dToplam += Genel.RakamDeğeri(this[Kolon, s].Value.ToString());
        Satir.Cells[Kolon].Value = Genel.RakamYaz(dToplam, Kuruşlu, BoşBirak);
        if (!string.IsNullOrEmpty(TBilgi)) Satir.Cells[Kolon].ToolTipText = TBilgi;
    }
    #endregion

    #region "SonSatirBakiye"

    /// <summary>
    /// Writes K1 minus K2 of the last row into K3 of that row. Both source cells must hold a value,
    /// since ToString is called on each, as they do after SonSatirToplamAl has filled them.
    /// </summary>
    public void SonSatirBakiye(int K1 = 1, int K2 = 2, int K3 = 3)
    {
        DataGridViewRow Satir = Rows[RowCount - 1];
        Satir.Cells[K3].Value = Genel.RakamYaz(Genel.RakamDeğeri(Satir.Cells[K1].Value.ToString()) - Genel.RakamDeğeri(Satir.Cells[K2].Value.ToString()), true, false);
    }
    #endregion

    #region "Tasarım Dokunuşları"

    private void SonTasarimDokunuşlari(bool EnSabit = false)
    {
        int en = 20;
        if (base.BorderStyle == BorderStyle.None) en = 18;
        if (RowHeadersVisible) en += RowHeadersWidth;

        for (int k = 0; k < ColumnCount; k++)
        {
            DataGridViewColumn Kolon = this.Columns[k];
            en += Kolon.Width;
            // Editable combo columns show their first item in an empty cell, so they need at least
            // one item. The drop-down button appears only on the current cell.
            if (Kolon.GetType().ToString().EndsWith("DataGridViewComboBoxColumn"))
            {
                DataGridViewComboBoxColumn CmbKolon = (DataGridViewComboBoxColumn)Kolon;
                if (!CmbKolon.ReadOnly)
                    CmbKolon.DefaultCellStyle.NullValue = CmbKolon.Items[0];
                CmbKolon.DisplayStyle = DataGridViewComboBoxDisplayStyle.Nothing;
                CmbKolon.DisplayStyleForCurrentCellOnly = true;
            }

            if (Kolon.ReadOnly)
                Kolon.SortMode = DataGridViewColumnSortMode.Automatic ;
            else
                Kolon.SortMode = DataGridViewColumnSortMode.Automatic;
            Kolon.HeaderCell.Style.Alignment = DataGridViewContentAlignment.BottomCenter;
            // Numeric tags are right-aligned and code, date and ratio tags are centered; Dönem is
            // centered only when the header text is "Yılı".
            if (Kolon.Tag != null)
            {
                switch (Kolon.Tag.ToString())
                {
                    case "Dönem":
                        if (Kolon.HeaderText == "Yılı") Kolon.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                        break;
                    case "Para":
                    case "Not":
                    case "Rakam":
                    case "Kur":
                        Kolon.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                        break;
                    case "VNo":
                    case "TCNo":
                    case "Tarih":
                    case "Yıl":
                    case "Kod":
                    case "Oran":
                    case "Katsayı":
                        Kolon.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                        break;
                }
            }
        }

        // Read-only grids select whole rows and cannot be resized by the user.
        if (ReadOnly)
        {
            this.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            AlternatingRowsDefaultCellStyle.BackColor = Color.LightCyan;
            this.ForeColor = Color.DarkBlue;
            AllowUserToResizeColumns = false;
            AllowUserToResizeRows = false;
            ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
        }
        else
        {
            AlternatingRowsDefaultCellStyle.BackColor = Color.LightCyan;
        }

        // Header visual styles are turned off, since otherwise the header colors set below would
        // not show.
        this.EnableHeadersVisualStyles = false;
        DataGridViewCellStyle stil = base.ColumnHeadersDefaultCellStyle;
        stil.BackColor = BaşlikArkaRenk;
        stil.ForeColor = BaşlikÖnRenk;
        if (BaşlikKalin) stil.Font = new Font(this.Font, FontStyle.Bold);
    }

    #endregion
    #region "Varsayılan Değerler"

    /// <summary>
    /// Clears every column, then sets the row header width to IlkEn and the header and row heights
    /// to 18 pixels. The row height goes through RowTemplate, so it applies only to rows added
    /// afterwards.
    /// </summary>
    public void VarsayilanÖnDeğerler(int IlkEn = 42)
    {
        base.Columns.Clear();
        base.RowHeadersWidth = IlkEn;
        base.ColumnHeadersHeight = 18;
        base.RowTemplate.Height = 18;
        base.DefaultCellStyle.Font = new Font(this.Font, FontStyle.Regular);
    }
    #endregion

    #region "Diğerleri"

    /// <summary>
    /// The menu is built before the columns are styled; both steps read ReadOnly as it is at the
    /// time of the call.
    /// </summary>
    public void SonAyarlar(bool EnSabit = false)
    {
        PopUpMenüOluştur();
        SonTasarimDokunuşlari(EnSabit);
    }

    public bool PopUpAktif
    {
        get
        {
            return _PopUpAktif;
        }
        set
        {
            _PopUpAktif = value;
        }
    }

    /// <summary>
    /// Adds the items to PopUp and wires their clicks. Each Click handler is removed before it is
    /// added, so a repeat call does not wire it twice. On a read-only grid the editing items are
    /// hidden, and MnTemizle is always hidden; since it and MnSil share Delete as their shortcut,
    /// _KeyDown chooses between them.
    /// </summary>
    private void PopUpMenüOluştur()
    {
        PopUp.Items.AddRange(new ToolStripItem[] { MnTümünüSeç, MnBoş1, MnKopyala, MnYapiştir, MnBoş2, MnEkle, MnTemizle, MnSil, MnBoş3, MnExceleVer });
        PopUp.Name = "PopUp";
        PopUp.Size = new Size(184, 154);
        // MnTümünüSeç
        MnTümünüSeç.Name = "MnTümünüSeç";
        MnTümünüSeç.ShortcutKeys = Keys.Control | Keys.A;
        MnTümünüSeç.Size = new Size(183, 22);
        MnTümünüSeç.Text = "&Tümünü Seç";
        MnTümünüSeç.Click -= MnTümünüSeç_Click;
        MnTümünüSeç.Click += MnTümünüSeç_Click;
        // MnBoş1
        MnBoş1.Name = "MnBoş1";
        MnBoş1.Size = new Size(180, 6);
        // MnKopyala
        MnKopyala.Name = "MnKopyala";
        MnKopyala.ShortcutKeys = Keys.Control | Keys.C;
        MnKopyala.Size = new Size(183, 22);
        MnKopyala.Text = "K&opyala";
        MnKopyala.Click -= MnKopyala_Click;
        MnKopyala.Click += MnKopyala_Click;
        // MnYapiştir
        MnYapiştir.Name = "MnYapiştir";
        MnYapiştir.ShortcutKeys = Keys.Control | Keys.V;
        MnYapiştir.Size = new Size(183, 22);
        MnYapiştir.Text = "&Yapıştır";
        MnYapiştir.Click -= MnYapiştir_Click;
        MnYapiştir.Click += MnYapiştir_Click;
        // MnBoş2
        MnBoş2.Name = "MnBoş2";
        MnBoş2.Size = new Size(180, 6);
        // MnEkle
        MnEkle.Name = "MnEkle";
        MnEkle.ShortcutKeys = Keys.Insert;
        MnEkle.Size = new Size(183, 22);
        MnEkle.Text = "Satır &Ekle";
        MnEkle.Click -= MnEkle_Click;
        MnEkle.Click += MnEkle_Click;
        // MnTemizle
        MnTemizle.Name = "MnTemizle";
        MnTemizle.ShortcutKeys = Keys.Delete;
        MnTemizle.Size = new Size(183, 22);
        MnTemizle.Text = "Seçimi Temizle";
        MnTemizle.Click -= MnTemizle_Click;
        MnTemizle.Click += MnTemizle_Click;
        // MnSil
        MnSil.Name = "MnSil";
        MnSil.ShortcutKeys = Keys.Delete;
        MnSil.Size = new Size(183, 22);
        MnSil.Text = "&Sil";
        MnSil.Click -= MnSil_Click;
        MnSil.Click += MnSil_Click;
        // MnBoş3
        MnBoş3.Name = "MnBoş3";
        MnBoş3.Size = new Size(180, 6);
        // MnExceleVer
        MnExceleVer.Name = "MnExceleVer";
        MnExceleVer.Size = new Size(183, 22);
        MnExceleVer.Text = "Excele &Ver";
        MnExceleVer.Click -= MnExceleVer_Click;
        MnExceleVer.Click += MnExceleVer_Click;
        MnEkle.Visible = !ReadOnly;
        MnTemizle.Visible = false;
        MnSil.Visible = !ReadOnly;
        MnYapiştir.Visible = !ReadOnly;
        MnBoş3.Visible = !ReadOnly;
    }

    /// <summary>
    /// Sends keys to the menu items whether or not the menu is shown: Delete goes to MnSil when it
    /// is visible and otherwise to MnTemizle, Insert to MnEkle, and Ctrl+V and Ctrl+C to paste and
    /// copy.
    /// </summary>
    private void _KeyDown(object sender, KeyEventArgs e)
    {
        if (e.KeyCode == Keys.Delete)
        {
            e.Handled = true;
            if (MnSil.Visible) MnSil.PerformClick(); else MnTemizle.PerformClick();
        }
        if (e.KeyCode == Keys.Insert) MnEkle.PerformClick();
        if (e.KeyCode == Keys.V & e.Control) MnYapiştir.PerformClick();
        if (e.KeyCode == Keys.C & e.Control) MnKopyala.PerformClick();

    }

    public void MnYapiştir_Click(object sender, EventArgs e)
    {
        // Each clipboard line is split on tabs into cells. A single line without '\r' pastes
        // nothing.
        string[] Satirlar = Clipboard.GetText().Split('\r');
        // For example, with the current cell at row 3 and the text "a\tb\r\nc\r\n", the split
        // gives three items, so rows 3 to 5 are written.
        if (Satirlar.Length > 1)
        {
            // Pasting starts at the current cell, so there must be one.
            int Satir = this.CurrentCell.RowIndex;
            int Kolon = this.CurrentCell.ColumnIndex;
            // The row count is raised to at least the start row plus the line count, 6 in the
            // example.
            if (this.RowCount < Satir + Satirlar.Length) this.RowCount = Satir + Satirlar.Length;

            for (int s = 0; s < Satirlar.Length; s++)
            {
                string[] Kolonlar = Satirlar[s].Split('\t');
                for (int k = 0; k < Kolonlar.Length; k++)
                {
                    // Cells that would fall past the last column are dropped.
                    if (k + Kolon < ColumnCount)
                    {
                        // Lines after the first begin with the '\n' of "\r\n", which is cut off
                        // here, so "\nc" is stored as "c" and the final "\n" as an empty cell.
                        if (Kolonlar[k].StartsWith('\n'.ToString())) Kolonlar[k] = Kolonlar[k].Substring(1);
                        DeğerFormatla(k + Kolon, Satir + s, Kolonlar[k]);
                    }
                }
            }
            this.Değişti?.Invoke(this, e);
            this.TümüDeğişti?.Invoke(this, null);
        }
    }
    private void MnEkle_Click(object sender, EventArgs e)
    {
        // With more than one row, a blank row is inserted at the current row's index and pushes it
        // down; otherwise a row is added. This needs a current cell.
        if (this.RowCount > 1)
            this.Rows.Insert(this.CurrentCell.RowIndex, 1);
        else
            this.Rows.Add();
        this.Değişti?.Invoke(this, e);
    }
    private void MnExceleVer_Click(object sender, EventArgs e)
    {
        SeçimiExceleVer("Dradeto");
    }
    private void MnKopyala_Click(object sender, EventArgs e)
    {
        // Copies the current selection through the GetClipboardContent override, in whatever
        // ClipboardCopyMode is set at the time.
        Clipboard.SetDataObject(this.GetClipboardContent());
    }
    private void MnSil_Click(object sender, EventArgs e)
    {
        // Under one application product name the whole delete is skipped, events included.
        if (Application.ProductName != "EnfJust")
        {
            if (this.SelectedRows.Count > 0)
            {
                // If every row is selected, or there is only one row, all rows are cleared at
                // once.
                if (this.SelectedRows.Count == this.RowCount | this.RowCount == 1)
                    this.Rows.Clear();
                else
                {
                    int i = 0;
                    do
                    {
                        // After a removal, i is stepped back so the row that moved into index i is
                        // checked next. The new-row placeholder is never removed.
                        if (this.Rows[i].Selected) if (!this.Rows[i].IsNewRow) { this.Rows.RemoveAt(i); i--; }
                        i++;
                    } while (i < this.RowCount);
                }
            }
            else
            {
                // With no whole rows selected, the selected cells are emptied instead.
                foreach (DataGridViewCell c in this.SelectedCells)
                    c.Value = null;
            }
            this.Değişti?.Invoke(this, e);
            this.TümüDeğişti?.Invoke(this, null);
        }
    }
    private void MnTemizle_Click(object sender, EventArgs e)
    {
        // Empties the selected cells without removing any rows, then raises both events.
        foreach (DataGridViewCell c in this.SelectedCells)
            c.Value = null;
        Değişti?.Invoke(this, e);
        TümüDeğişti?.Invoke(this, null);

    }
    private void MnTümünüSeç_Click(object sender, EventArgs e)
    {
        this.SelectAll();
    }

    #endregion

}
