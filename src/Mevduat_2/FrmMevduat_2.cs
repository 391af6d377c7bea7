/*
 * Records foreign-currency deposits converted into KKM accounts, works out TL amounts, interest
 * and support payments for each, and totals the exempt amounts for a chosen tax period. Grid_1 is
 * the entry table: each edit runs IzgaraHesap, which rebuilds one row through
 * TekSatirDövizBilgileri using rates from TC_MB and writes the results back through Hesap_Izgara.
 * GridBilgileri copies the rows that have an amount into the shared Veri structure. Kaydet and Aç
 * serialize Veri to and from a file, and HesaplamalariYap turns it into the Grid_2 summary for the
 * period in HesapTarih. The floating calculator panel Pnl_Hesap repeats the arithmetic for one
 * deposit on its own text boxes, through TCMB_KurÖğren and the Hesap cascade. Lbl_Kaydet.Enabled
 * doubles as the unsaved-changes flag, and most handlers act only when their control has focus, so
 * programmatic updates do not trigger calculations again.
 */
using System;
using System.IO;
using System.Drawing;
using System.Windows.Forms;

namespace Mevduat_2
{
  public partial class FrmMevduat_2:Form
  {
    public FrmMevduat_2() { InitializeComponent(); }
    
    /// <summary>
    /// The grid's current combo box editor and the one handler attached to it.
    /// EditingControlShowing moves the handler from the previous editor to the new one.
    /// </summary>
    private ComboBox SonCombo = null;
    private EventHandler Tetik_Combo = null;
    /// <summary>
    /// Same pairing for text editors. IzgaraHesap reads SonText.Text and SonCombo.Text to get a
    /// value that is still being typed.
    /// </summary>
    private TextBox SonText = null;
    private EventHandler Tetik_Text = null;
    /// <summary>
    /// Shared document state: the taxpayer block and the deposits with a positive amount.
    /// GridBilgileri("Öğren") fills it from Grid_1, "Yerleştir" writes it back, and Kaydet and Aç
    /// serialize it as a whole.
    /// </summary>
    private _Veri Veri ;
    /// <summary>
    /// Grab point of a drag on the calculator title; zero means no drag is in progress.
    /// </summary>
    private int    PnlX,PnlY;
    /// <summary>
    /// HesapTarih is the period end picked by the RB_* buttons in HesaplamaSonuçlari.
    /// HesaplamalariYap compares conversion and closing dates against it.
    /// </summary>
    private DateTime ÖncekiBilançoTarihi, HesapTarih;
//-----------------
    private void EkranDizayn() 
    {
      // Moves the three content panels out of their tab pages onto the form at one spot.
      // PanelGöster then switches which one is visible, and the hidden tabControl1 only holds them
      // in the designer.
      PanelAyarla(Pnl_1); PanelAyarla(Pnl_2); PanelAyarla(Pnl_3);
      GridTasarla.DönüşümBilgileri(Grid_1);
      GridTasarla.SonuçBilgileri  (Grid_2); 
      // Each later quarter becomes selectable only after its end date has passed. Because these
      // lines run in order, the last enabled button ends up checked: on 15.10.2024 that is RB_43.
      // Before 01.07.2024 the designer's default, RB_41, stays checked.
      RB_42.Enabled = DateTime.Today > new DateTime(2024, 6, 30); if (RB_42.Enabled) RB_42.Checked = true;
      RB_43.Enabled = DateTime.Today > new DateTime(2024, 9, 30); if (RB_43.Enabled) RB_43.Checked = true;
      RB_44.Enabled = DateTime.Today > new DateTime(2024,12,31 ); if (RB_44.Enabled) RB_44.Checked = true;
      // Loads the general text at start, matching LblOku's initial place under Lbl_Mev_1.
      MevzuatGöster("Genel.Rtf");
      // Appends the same past-only period ends after the designer list, which ends at 31.03.2024,
      // so the index order stays chronological for BilançoComboAyarla.
      if (DateTime.Today > new DateTime(2024, 6, 30)) Cmb_1.Items.Add("30.06.2024");
      if (DateTime.Today > new DateTime(2024, 9, 30)) Cmb_1.Items.Add("30.09.2024");
      if (DateTime.Today > new DateTime(2024,12,31 )) Cmb_1.Items.Add("31.12.2024");
      // These assignments raise SelectedIndexChanged, but the handler ignores unfocused combos, so
      // no rates are fetched here. AraPencereleriGöster fetches them when the calculator is shown
      // while Txt_2 is still empty.
      Cmb_1.SelectedIndex = 0;
      Cmb_2.SelectedIndex = 0;
      Cmb_3.SelectedIndex = 0;
      Cmb_4.SelectedIndex = 1;
      Cmb_5.SelectedIndex = 0;
      Cmb_6.SelectedIndex = 1;
    }
    private void PanelAyarla(Panel P) 
    {
      if (!P.Equals(Pnl_3))  P.BackColor = Color.Transparent; 
      P.Location = new Point(10, 160);
      P.Parent   = this;
    }
    private void PanelGöster(Panel P)
    {
      // Afterwards exactly one of the three panels is visible; passing any other panel hides all
      // three.
      Pnl_1.Visible = P.Equals(Pnl_1); Pnl_2.Visible = P.Equals(Pnl_2); Pnl_3.Visible = P.Equals(Pnl_3);
    }
//-----------------
    private void FrmMevduat_2_Load(object sender, EventArgs e) 
    {
      Icon = Properties.Resources.mevduat_2;
      Başlik.Başlat(Icon, Text, false);
      EkranDizayn();
    }
    /// <summary>
    /// Btn_1, Btn_2 and Btn_Mevzuat share this handler, and it reacts on MouseDown rather than
    /// Click.
    /// </summary>
    private void Btn_1_MouseDown(object sender, MouseEventArgs e) { DüğmeyeBasildi(sender as Button); }
    private void DüğmeyeBasildi(Button B)
    {
      // LblSeçim becomes a frame 5 px larger on each side of the pressed button. For example, a
      // 167×23 button at (33,122) gets a 177×33 frame at (28,117). BringToFront keeps the button
      // above the frame.
      LblSeçim.Width  = B.Width  + 10;
      LblSeçim.Height = B.Height + 10;
      LblSeçim.Left   = B.Left   -  5;
      LblSeçim.Top    = B.Top    -  5;
      B.BringToFront();  
      if (B.Equals(Btn_1))            
      {
        PanelGöster(Pnl_1);
      }
      else if (B.Equals(Btn_2))
      {
        PanelGöster(Pnl_2);
        // Opening the results view recomputes Grid_2 for the checked period every time.
        HesaplamaSonuçlari();
      }
      else if (B.Equals(Btn_Mevzuat)) 
      {
        PanelGöster(Pnl_3); 
      }
    }
    /// <summary>
    /// The form opens on the entry view, with the frame around Btn_1.
    /// </summary>
    private void FrmMevduat_2_Shown(object sender, System.EventArgs e) { DüğmeyeBasildi(Btn_1); }
    /// <summary>
    /// Hides the window first, then removes the Indirilen work folder, then asks about saving, so
    /// the question appears while the form is hidden.
    /// </summary>
    private void FrmMevduat_2_FormClosing(object sender, FormClosingEventArgs e) { Hide(); Genel.KlasörüSil(PrgA.ÇalişmaKlasörü+"Indirilen"); KaydetmeSorusu(); }

    private void Lbl_Mev_1_Click(object sender, EventArgs e)
    {
      // Widens the LblOku strip 5 px past each side of the clicked label. Lbl_Mev_1 at x 16 with
      // width 76 gives x 11 and width 86, the designer's values.
      Label M = sender as Label; LblOku.Left = M.Left-5; LblOku.Width = M.Width+10;
      string S = "";
      // A label with no case, such as Lbl_Mev_3, leaves S empty, so only the Veri folder path is
      // passed on.
      switch (M.Name)
      {
        case "Lbl_Mev_1": S = "Genel.Rtf" ; break;
        case "Lbl_Mev_2": S = "Kanun.Rtf" ; break;
        case "Lbl_Mev_4": S = "Ozel.Rtf"  ; break;
      }
      MevzuatGöster(S);
    }
    private void MevzuatGöster(string Dosya)
    {
      // When Genel.DosyaVar reports the file missing, Rtf_1 keeps its previous text.
      Dosya = PrgA.ÇalişmaKlasörü+@"Veri\"+Dosya; if (Genel.DosyaVar(Dosya)) Rtf_1.Rtf = File.ReadAllText(Dosya);
    }
    private void KaydetmeSorusu()
    {
      // The question is asked only while there are unsaved changes. Answering yes saves without
      // the confirmation message.
      if (Lbl_Kaydet.Enabled)
        if (MessageBox.Show("Veri girişlerini kaydedeyim mi?", "TL Dönüşüm #2", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
          Kaydet(false);
    }
    private void Kaydet(bool MesajVer=true)
    {  
      // Dots are removed from the title before it is offered as a file name. An empty result skips
      // the save and leaves Lbl_Kaydet enabled.
      string S = Genel.KaydedilecekDosyaAdiÖğren("TL Mevduat #2", "", "",TxtUnvan.Text.Replace(".",""));
      if (!string.IsNullOrEmpty(S))
      {
        // Veri is refreshed from the form first, so the file holds the current title and rows
        // rather than the last loaded ones.
        MükellefBilgileri("Öğren");
        GridBilgileri    ("Öğren");
        using (FileStream Fs = new FileStream(S, FileMode.Create, FileAccess.Write)) 
        {
          using (BinaryWriter Bw = new BinaryWriter(Fs))
          {
            // The version string comes first and the serialized Veri follows in the same
            // FileStream. Aç reads them back in this order and accepts only exactly "1.00".
            Bw.Write("1.00"); //Sürüm
            System.Runtime.Serialization.IFormatter Bf = new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter();
            Bf.Binder = TypeOnlyBinder.Default;
            Bf.Serialize(Fs, Veri);
            Bw.Close();
          }
          if (MesajVer)Genel.Uyar("Veriler kaydedildi.","Dikkat","TL Dönüşüm #2");  
          Lbl_Kaydet.Enabled = false;
        }
      }
    }
    /// <summary>
    /// Moving focus to the label takes it off the grid, so an open cell edit ends before the rows
    /// are read.
    /// </summary>
    private void Lbl_Kaydet_Click(object sender, EventArgs e) { Lbl_Kaydet.Focus(); Kaydet();}
    private void Lbl_Aç_Click(object sender, EventArgs e) 
    {
      string S = Genel.AçilacakDosyaAdiÖğren("TL Mevduat #2", "", "", "");
      // An empty result does nothing. Otherwise unsaved changes are offered for saving before the
      // file replaces them.
      if (!string.IsNullOrEmpty(S)) { KaydetmeSorusu(); Aç(S); }
    }
    private void Aç(string Dosya)
    {
      if (Genel.DosyaVar(Dosya))
      {
        string S = "";
				using (FileStream Fs = new FileStream(Dosya, FileMode.Open, FileAccess.Read)) 
        {
          using (BinaryReader Br = new BinaryReader(Fs)) 
          {
            // Any other version string leaves Veri unchanged and only shows a warning.
            S = Br.ReadString();
            if (S == "1.00") 
            {
              System.Runtime.Serialization.IFormatter Bf = new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter(); 
              Bf.Binder = TypeOnlyBinder.Default; 
              Veri = (_Veri)Bf.Deserialize(Fs);
            }
            else Genel.Uyar("Dosya tanınmayan formatta veya bozuk!","Hata","TL Dönüşüm #2");
            Br.Close();
          }
        }
        if (S == "1.00")
        {
          // The grid and taxpayer fields are rebuilt from the loaded Veri, which now matches the
          // file, so the change flag is cleared.
          Grid_1.Temizle();
          MükellefBilgileri("Yerleştir");
          GridBilgileri    ("Yerleştir");
          Lbl_Kaydet.Enabled = false;
          DüğmeyeBasildi(Btn_1);
        }
      }
    }
    /// <summary>
    /// Null cells and unrecognised names both map to 0, the first entry of Cmb_3.
    /// </summary>
    private byte DvzCinsiOku(DataGridViewCell C) 
    {
      if (C.Value != null) 
      {
        switch (C.Value.ToString()) 
        {
          case "ABD Doları": return 0;
          case "Euro"      : return 1;
          case "İngiliz Sterlini" : return 2;
        }
      }
      return 0;
    }
    /// <summary>
    /// Inverse of DvzCinsiOku; a code above 2 gives an empty name.
    /// </summary>
    private string DvzCinsiYaz(byte Cins) 
    {
      switch (Cins) 
      {
        case 0: return "ABD Doları"; 
        case 1: return "Euro"; 
        case 2: return "İngiliz Sterlini"; 
        default: return ""; 
      }
    }
    /// <summary>
    /// An empty cell reads as 31.03.2023. A non-empty cell that is not a date makes
    /// Convert.ToDateTime throw.
    /// </summary>
    private DateTime TarihOku(DataGridViewCell C) { return (C.Value != null? Convert.ToDateTime(C.Value.ToString()) : new DateTime(2023,3,31) ); }
    private string   DeğerOku(DataGridViewCell C) { return (C.Value != null? C.Value.ToString() : ""); }
    private void GridBilgileri(string Komut) 
    {
      // D starts as the stored array so the "Yerleştir" branch can write it back to the grid.
      _Doviz[] D = Veri.Doviz;
      Ex_Grid G = Grid_1;
      if (Komut == "Öğren") 
      {
        int I = -1;
        D       = new _Doviz[G.RowCount];
        for (int S = 0; S < G.RowCount; S++) 
        {
          _Doviz X = TekSatirDövizBilgileri(S);
          if (X.DövizMiktar > 0d)
          {
            I++;
            D[I] = X;
          }
        }
        if (I > -1) Array.Resize(ref D, I + 1);  else D = null;
        Veri.Doviz = D;
      }
      else 
      {  
        G.Temizle();
        if (D != null)
        {
          // One extra row is left for new entry. Columns 3, 8, 12 and 17 are not written here.
          G.RowCount = D.Length + 1;
          for (int I = 0; I < D.Length; I++) 
          {
            _Doviz X = D[I];
            G[0, I].Value = X.Bl_Tarih.ToString("dd.MM.yyyy");
            G[1, I].Value = DvzCinsiYaz(X.Cins);
            G[2, I].Value = Genel.RakamYaz(X.DövizMiktar,true,true);
            // 31.12.2021 marks a row with no conversion date (see TekSatirDövizBilgileri) and is
            // shown as an empty cell.
            G[4, I].Value = X.Dönüştürme_Tarihi == new DateTime(2021, 12, 31)? "" : X.Dönüştürme_Tarihi.ToString("dd.MM.yyyy");
            G[5, I].Value = X.TCMB_DönüşümSaat;
            G[6, I].Value = X.DönüşümKuru.ToString();
            G[7, I].Value = Genel.RakamYaz(X.TLTutar,true,true);
            G[9, I].Value = X.Vade;
            G[10,I].Value = X.FaizOran.ToString();
            G[11,I].Value = Genel.RakamYaz(X.FaizGetiri, true,true);
            G[13,I].Value = X.Kapatma_Tarihi == new DateTime(2021, 12, 31)? "" : X.Kapatma_Tarihi.ToString("dd.MM.yyyy");
            G[14,I].Value = X.TCMB_KapatmaSaat;
            G[15,I].Value = X.KapatmaKuru.ToString();
            G[16,I].Value = Genel.RakamYaz(X.DestekGetiri, true,true);
            G[18,I].Value = Genel.RakamYaz(X.ToplamGetiri,true,true);
           }
        }
      }
    }
    private void MükellefBilgileri(string Komut)
    {
      _Mükellef M = Veri.Mükellef;
      if (Komut == "Öğren")
      {
        M.Unvan    = TxtUnvan.Text;
        // Only the corporate flag is stored; when loading, RB_10 is set to its opposite.
        M.Kurumlar = RB_11.Checked;
        Veri.Mükellef = M;
      }
      else 
      {
        TxtUnvan.Text = M.Unvan;
        RB_11.Checked = M.Kurumlar;
        RB_10.Checked = !RB_11.Checked;
      }
    }
    /// <summary>
    /// Focus guard: text set by Yeni or Aç does not mark the document as changed.
    /// </summary>
    private void TxtUnvan_TextChanged(object sender, EventArgs e) { TextBox T  = sender as TextBox ; if (T.Focused) Lbl_Kaydet.Enabled = true; }
    private void RB_10_CheckedChanged(object sender, EventArgs e) { if (RB_10.Focused || RB_11.Focused) Lbl_Kaydet.Enabled = true; }
    private void Lbl_Yeni_Click(object sender, EventArgs e) { KaydetmeSorusu(); Yeni(); }
    private void Yeni() 
    {
      Grid_1.Temizle();
      Veri.Doviz = null;
      // Only the title is reset. The RB_10/RB_11 choice stays as it is.
      TxtUnvan.Text = "X Ltd. Şti."; 
      Lbl_Kaydet.Enabled = false;
      DüğmeyeBasildi(Btn_1);
    }
    /// <summary>
    /// Reads the day count from the first three characters of the term. "90 Gün" gives "90 " and
    /// "180 Gün" gives "180", which Genel.SayiDeğeri then parses.
    /// </summary>
    private int VadeGün(string Vade) { return Genel.SayiDeğeri(Vade.Substring(0, 3)); }
    private void LblBaşlik_MouseMove(object sender, MouseEventArgs e)
    {
      if (e.Button == MouseButtons.Left) 
      {
        // The first move with the left button down only records the grab point. Later moves shift
        // the panel by the offset from it, and a move with no button resets the grab point.
        if (PnlX == 0) { PnlX = e.X; PnlY = e.Y; } 
        else
        {
          Panel P = new Panel(); Label L = sender as Label;
          if (L.Equals(Lbl_Başlik_2)) P = Pnl_Hesap;
          P.Left   += e.X - PnlX; 
          P.Top    += e.Y - PnlY; 
          P.BringToFront();
        }
      }
      else if (e.Button == MouseButtons.None) { PnlX = 0; PnlY = 0; }
    }
    private void AraPencereleriKapat() { Pnl_Hesap.Visible = false; }
    private void AraPencereleriGöster(Panel P)
    {
      // On the first call the panel still belongs to tabPage4. It is moved onto the form and
      // centred once, so later calls keep it wherever it was dragged.
      if (!P.Parent.Equals(this))
      {
        P.Parent = this;
        P.Left = (Width  - P.Width ) / 2;
        P.Top  = (Height - P.Height) / 2;
      }
      // An empty Txt_2 means no rate has been fetched yet, so all three rate groups are loaded
      // before focus goes to the amount box.
      P.Visible = true; P.BringToFront(); if (Txt_2.Text == "")  TCMB_KurÖğren("Hepsi"); Txt_1.Focus();
    }
    private void Grid_1_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
    {
      if (e.Control is TextBox)
      {
        TextBox T = e.Control as TextBox;
        if(T != null)
        {
          // The delegate is created once, so the same instance is removed from the previous editor
          // before being added to the new one. This keeps a single IzgaraHesap call per change.
          if (Tetik_Text == null) Tetik_Text = new EventHandler(GridText_ValueChanged);
          if (SonText != null) SonText.TextChanged -= Tetik_Text;
          SonText = T;
          SonText.TextChanged += Tetik_Text;
        }
      }
      else if(e.Control is ComboBox)
      {
        ComboBox C = e.Control as ComboBox;
        if (C != null)
        {
          if (Tetik_Combo == null) Tetik_Combo = new EventHandler(GridCombo_ValueChanged);
          if (SonCombo != null) SonCombo.SelectedIndexChanged -= Tetik_Combo;
          SonCombo = C;
          SonCombo.SelectedIndexChanged += Tetik_Combo;
        }
      }
    }
    private void GridText_ValueChanged(object sender, System.EventArgs e) { IzgaraHesap(); }
    private void GridCombo_ValueChanged(object sender, System.EventArgs e) { IzgaraHesap(); }
    private void Grid_1_CellEndEdit(object sender, DataGridViewCellEventArgs e)
    {
      // Only user edits made while the grid has focus are validated. Column 4 is the conversion
      // date and column 10 the interest rate.
      if(Grid_1.Focused)
      { 
        if (e.ColumnIndex == 4 || e.ColumnIndex == 10)
        {
          if (e.ColumnIndex ==  4) DönüşümTarihiUygun();
          if (e.ColumnIndex == 10) FaizUygun("Grid_1");
          IzgaraHesap();
        }
      }
    }
    private void IzgaraHesap()
    {
      Ex_Grid G = Grid_1;
      // While a cell is being edited its Value still holds the old content. The first switch
      // copies the editor's current text into the cell so TekSatirDövizBilgileri reads the new
      // value.
      int S = G.CurrentCell.ColumnIndex; 
      switch (S)
      {
        case  0:  //Tarih
        case  1:  //Döviz Cinsi
        case  5:  //Saat
        case  9:  //Vade
        case 14:  //Saat
          G.CurrentCell.Value = SonCombo.Text; break;
        case  2:  //Döviz Miktarı
          G.CurrentCell.Value = SonText.Text ; break;
        case  3:  //TC MB Alış Kuru
        case  4:  //Dönüşüm Tarihi
          break;
      }
      S = G.CurrentCell.ColumnIndex; 
      // This switch picks how much of the row to redo. Currency, amount, conversion date or hour
      // start at the conversion stage. A term change starts at the closing date. The rate or
      // closing hour redo only the final amounts. Other columns only set the change flag.
      switch (S)
      {
        case  1:  //Döviz Cinsi
        case  2:  //Döviz Miktarı
        case  4:  //Dönüşüm Tarihi
        case  5:  //Vad Başlangıç Saat
          Hesap_Izgara("Dönüşüm",G.CurrentCell.RowIndex); break;
        case  9:  //Vade
          Hesap_Izgara("Vade"   ,G.CurrentCell.RowIndex); break;
        case 10:  //Vade Sonunda Faiz Oranı
        case 14:  //Vade Bitim Saat
          Hesap_Izgara("Kapatma",G.CurrentCell.RowIndex); break;
        case  0:  //Tarih
        case  3:  //TC MB Alış Kuru
        case  6:  //Döviz Değerleme Kuru
        case  7:  //Döviz Değerleme Kuru TL Miktarı
        case  8:  //Vade Başlangıç Tarihi
          break;
      }
      Lbl_Kaydet.Enabled = true;
    }
    private void DönüşümTarihiUygun()
    {
      // A date that is not valid, or that breaks a rule, is reported, and the cell is overwritten
      // with 31.12.2023.
      string S = ""; string M = DeğerOku(Grid_1.CurrentCell);
      if (Genel.TarihGeçerli(M)) S = DönüştürmeTarihiKontrol(Convert.ToDateTime(M), TarihOku(Grid_1[0, Grid_1.CurrentCell.RowIndex]));
      else S = "Geçerli tarih giriniz!";
      if (!string.IsNullOrEmpty(S))
      { 
        Genel.Uyar(S, "Hata", "TL Dönüşüm #2");
        Grid_1.CurrentCell.Value = "31.12.2023";
      }
    }
    private string DönüştürmeTarihiKontrol(DateTime Tarih, DateTime Bl_Tarih)
    {
      string S = ""; string M = "Dönüştürme tarihi (" + Tarih.ToString("dd.MM.yyyy") + ")";
      // Rules are checked in this order and only the first failure is reported: after the balance
      // date, after 25.02.2022, not after 31.12.2024, not after today. For example, 20.02.2022
      // against a 31.12.2021 balance fails the second rule.
      if (Tarih <= Bl_Tarih) S = M + " bilanço tarihinden (" + Bl_Tarih.ToString("dd.MM.yyyy") + ") sonra olmalıdır!";
      else if (Tarih <= new DateTime(2022, 2, 25))  S = M + " 25/2/2022 tarihinden sonra olmalıdır!";
      else if (Tarih >  new DateTime(2024,12,31 ))  S = M + " 31/12/2024 tarihi ve öncesinde olmalıdır!";
      else if (Tarih >  DateTime.Today            ) S = M + " günümüz tarihinden sonra olmamalıdır!";
      // Each message ends with a blank line so the findings of several rows can be joined.
      if (!string.IsNullOrEmpty(S)) S += "\n\n";
      return S;
    }
    private void FaizUygun(string Tip)
    { 
      // Tip picks the source: the current Grid_1 cell or the calculator's Txt_7. A non-empty
      // result is shown as an error.
      string S = Tip == "Grid_1" ? FaizKontrol(DeğerOku(Grid_1.CurrentCell),"Grid_1") : FaizKontrol(Txt_7.Text,"Txt_7");
      if (!string.IsNullOrEmpty(S)) Genel.Uyar(S, "Hata", "TL Dönüşüm #2");
    }
    private string FaizKontrol(string OranMetin, string Gönderen)
    { 
      string S = ""; double Faiz = Genel.RakamDeğeri(OranMetin);
      return S;
    }
    private _Doviz TekSatirDövizBilgileri(int Satir) 
    {
      Ex_Grid Izgara        = Grid_1; 
      _Doviz Dv             = new _Doviz();
             Dv.Bl_Tarih    = TarihOku(Izgara[0, Satir]);
             Dv.Cins        = DvzCinsiOku(Izgara[1, Satir]);
             Dv.DövizMiktar = Genel.RakamDeğeri(DeğerOku(Izgara[2, Satir]));

      // The balance-date value uses the buying rate of the day before Bl_Tarih, rounded to 2
      // decimals.
      double Kur      = TC_MB.MerkezBankasindanDövizAlişKuruÖğren(Dv.Bl_Tarih.AddDays(-1d),DvzCinsiYaz(Dv.Cins));
             Dv.BlTutar = Math.Round(Dv.DövizMiktar * Kur,2);
      // An empty conversion date becomes 31.12.2021, the marker for a deposit not yet converted.
      // An empty hour defaults to 10:00 and an empty term to 90 Gün.
      Dv.Dönüştürme_Tarihi    =  string.IsNullOrEmpty(DeğerOku(Izgara[ 4,Satir]))? new DateTime(2021,12,31) : Convert.ToDateTime(DeğerOku(Izgara[ 4,Satir]));
      Dv.TCMB_DönüşümSaat     =  string.IsNullOrEmpty(DeğerOku(Izgara[ 5,Satir]))? "10:00" : DeğerOku(Izgara[ 5,Satir]);
      Dv.Vade                 =  string.IsNullOrEmpty(DeğerOku(Izgara[ 9,Satir]))? "90 Gün" : DeğerOku(Izgara[ 9,Satir]);
      Dv.FaizOran             =  Genel.RakamDeğeri(DeğerOku(Izgara[10,Satir]));

      // ÖnBlTutar values the amount at the buying rate of the day before the quarter end that
      // precedes the conversion. It is the base for the exempt exchange difference.
      Kur      = TC_MB.MerkezBankasindanDövizAlişKuruÖğren(ÖncekiGeçiciVergiSonGünü(Dv.Dönüştürme_Tarihi).AddDays(-1d),DvzCinsiYaz(Dv.Cins));
      Dv.ÖnBlTutar = Math.Round(Dv.DövizMiktar * Kur,2);
      // Closing date is the conversion date plus the term's day count; 01.03.2022 plus 90 Gün
      // gives 30.05.2022.
      Dv.Kapatma_Tarihi       =  Dv.Dönüştürme_Tarihi.AddDays(VadeGün(Dv.Vade));
      // Without a conversion date, the rate-dependent fields keep their zero defaults and the
      // closing hour stays null.
      if (Dv.Dönüştürme_Tarihi != new DateTime(2021, 12, 31)) 
      {
        Dv.DönüşümKuru        = TC_MB.MerkezBankasiDönüşümKurunuÖğren(Dv.Dönüştürme_Tarihi, DvzCinsiYaz(Dv.Cins), Dv.TCMB_DönüşümSaat);
        Dv.TLTutar            = Math.Round(Dv.DövizMiktar * Dv.DönüşümKuru,2);
        Dv.TCMB_KapatmaSaat   = string.IsNullOrEmpty(DeğerOku(Izgara[14, Satir]))? "10:00" : DeğerOku(Izgara[14, Satir]);
        Dv.KapatmaKuru        = TC_MB.MerkezBankasiDönüşümKurunuÖğren(Dv.Kapatma_Tarihi     , DvzCinsiYaz(Dv.Cins), Dv.TCMB_KapatmaSaat);
        // Simple interest over the term's days on a 365-day year, with the rate in percent. For
        // example, 13,500 TL at 17 for 90 days gives 13500 × 17 × 90 / 36500 = 565.89.
        Dv.FaizGetiri         = Math.Round(Dv.TLTutar * Dv.FaizOran * VadeGün(Dv.Vade) / 36500,2);
    
        Double Karsilik      = Dv.TLTutar + Dv.FaizGetiri;
        Double KKMAsgariKarsilik = Math.Round(Dv.DövizMiktar * Dv.KapatmaKuru,2);
        // Shortfall of principal plus interest against the amount at the closing rate, never
        // negative. Continuing with 1,000 units at 15.00: 15,000 − 14,065.89 = 934.11.
        Dv.DestekGetiri       = KKMAsgariKarsilik > Karsilik ? KKMAsgariKarsilik - Karsilik : 0;
        Dv.ToplamGetiri       = Dv.DestekGetiri + Dv.FaizGetiri;
      }
      return Dv;
    }
    private void Hesap_Izgara(string Tip, int Satir)
    {
      Ex_Grid Izgara = Grid_1; 
      // Every call recomputes the whole row, rate lookups included, but writes back only the
      // columns of its stage.
      _Doviz Dv      = TekSatirDövizBilgileri(Satir);
      if (Tip=="Dönüşüm")
      {
        Izgara[ 6,Satir].Value = Dv.DönüşümKuru.ToString();
        Izgara[ 7,Satir].Value = Genel.RakamYaz(Dv.TLTutar,true,true);
        // Stages chain from Dönüşüm to Vade to Kapatma, so a conversion change also refreshes the
        // closing date and every amount.
        Hesap_Izgara("Vade",Satir);
      }
      else if(Tip=="Vade")
      {
        Izgara[13,Satir].Value = Dv.Kapatma_Tarihi.ToString("dd.MM.yyyy");
        Hesap_Izgara("Kapatma",Satir);
      }
      else if (Tip=="Kapatma")
      {
        Izgara[11,Satir].Value = Genel.RakamYaz(Dv.FaizGetiri,true,true);
        Izgara[15,Satir].Value = Dv.KapatmaKuru.ToString();
        Izgara[16,Satir].Value = Genel.RakamYaz(Dv.DestekGetiri,true,true);
        Izgara[18,Satir].Value = Genel.RakamYaz(Dv.ToplamGetiri,true,true);
      }
    }
    private void Lbl_Kontrol_Click(object sender, EventArgs e) 
    {
      Label L = sender as Label; L.Focus();
      
      string S = "";
      // RB_20 checks only the current row and RB_21 every row; the findings are joined into one
      // message.
      if (RB_20.Checked) S = TekSatirKontrolü(Grid_1.CurrentCell.RowIndex);
      else
      {
        for (int I = 0; I < Grid_1.RowCount; I++)   S += TekSatirKontrolü(I);
      }       
      if (string.IsNullOrEmpty(S)) Genel.Uyar("Hata bulunamadı.","Bilgi","TL Dönüşüm #2"); 
      else Genel.Uyar(S, "Hata", "TL Dönüşüm #2");
    }
    private string TekSatirKontrolü(int Satir)
    {
      string S = "";
      _Doviz Dv = TekSatirDövizBilgileri(Satir);
      // Rows without a positive amount are skipped, as in GridBilgileri.
      if (Dv.DövizMiktar > 0d) 
      {
        S = DönüştürmeTarihiKontrol(Dv.Dönüştürme_Tarihi, Dv.Bl_Tarih);
        if (Dv.Kapatma_Tarihi != Dv.Dönüştürme_Tarihi.AddDays(VadeGün(Dv.Vade))) S += "Kapatma tarihi (" + Dv.Kapatma_Tarihi.ToString("dd.MM.yyyy") + ") vadeye göre; " + Dv.Dönüştürme_Tarihi.AddDays(VadeGün(Dv.Vade)).ToString("dd.MM.yyyy") + " olmalıydı!\n\n";
        S += FaizKontrol(Dv.FaizOran.ToString(), "");
        // Findings get a row header numbered from 1, so row index 2 is reported as "3. Satır
        // bulguları".
        if (!string.IsNullOrEmpty(S)) S = (Satir + 1).ToString() + ". Satır bulguları:\n" + S;
      }
      return S;
    }
    
    private void Lbl_Hesap_Click(object sender, EventArgs e) 
    {
      Label L = sender as Label; L.Focus();

      string S = "";
      // Recalculation runs only when no row reports findings. Otherwise the findings are shown and
      // the grid is left unchanged.
      if (RB_20.Checked) S = TekSatirKontrolü(Grid_1.CurrentCell.RowIndex);
      else
      {
        for (int I = 0; I < Grid_1.RowCount; I++)   S += TekSatirKontrolü(I);
      }
      if (string.IsNullOrEmpty(S))
      {
        if (RB_20.Checked) Hesap_Izgara("Dönüşüm", Grid_1.CurrentCell.RowIndex);
        else
        {
          // Starting at the Dönüşüm stage refreshes every computed column of each row.
          for (int I = 0; I < Grid_1.RowCount; I++) Hesap_Izgara("Dönüşüm", I);
        }
        Lbl_Kaydet.Enabled = true;
      }
      else Genel.Uyar(S, "Hata", "TL Dönüşüm #2"); 
    }
    
    private void Cmb_1_SelectedIndexChanged(object sender, EventArgs e) 
    {
      ComboBox T = sender as ComboBox;
      // Focus guard: the combo changes made by EkranDizayn, BilançoComboAyarla and Lbl_Detay_Click
      // do not start rate fetches.
      if (T.Focused)
      {
        if (T.Equals(Cmb_1))
        {
          // A new period end rebuilds the list of earlier balance dates before all rates are
          // fetched again.
          BilançoComboAyarla();
          TCMB_KurÖğren("Hepsi");
        }
        else if (T.Equals(Cmb_2))
        {
          // Each of the first four balance dates moves the earliest allowed conversion date to the
          // day after it. For later indexes the minimum stays where it was.
          if (Cmb_2.SelectedIndex == 0) DtTarih_1.MinDate = new DateTime(2022,  2, 26); 
          else if(Cmb_2.SelectedIndex == 1) DtTarih_1.MinDate = new DateTime(2022,  4, 1); 
          else if(Cmb_2.SelectedIndex == 2) DtTarih_1.MinDate = new DateTime(2022,  7, 1); 
          else if(Cmb_2.SelectedIndex == 3) DtTarih_1.MinDate = new DateTime(2022, 10, 1); 
          VadeÖğren();
          TCMB_KurÖğren("Hepsi");
        }
        else if (T.Equals(Cmb_3)) TCMB_KurÖğren("Hepsi");
        else if (T.Equals(Cmb_4)) TCMB_KurÖğren("Dönüşüm");
        else if (T.Equals(Cmb_5)) VadeÖğren();
        else if (T.Equals(Cmb_6)) TCMB_KurÖğren("Kapatma");
      }
    }
    private void VadeÖğren()
    {
      // Term index 0 to 3 means 3, 6, 9 or 12 months, so 15.03.2022 with index 1 gives 15.09.2022.
      // MaxDate is moved first, to 5 days past that date, so the new Value is not above the
      // maximum.
      DateTime Tarih = DtTarih_1.Value.AddMonths((Cmb_5.SelectedIndex+1)*3);
      DtTarih_2.MaxDate = Tarih.AddDays(5);
      DtTarih_2.Value   = Tarih;
      TCMB_KurÖğren("Kapatma");
    }
    private void Txt_1_TextChanged(object sender, EventArgs e) 
    {
      TextBox T = sender as TextBox;
      if (T.Focused)
      {
        // An amount change restarts the calculator from the balance-date value; a Txt_7 change
        // redoes only the closing stage.
        if (T.Equals(Txt_1)) 
        {
          Hesap("Mevcut");
        }
        else if (T.Equals(Txt_7))
        {
          Hesap("Kapatma");
        }
      }
    }
    private void Txt_1_Leave(object sender, EventArgs e) { Genel.MetinRakamsal(Txt_1); }
    private DateTime ÖncekiGeçiciVergiSonGünü(DateTime Gelen)
    {
      DateTime Tarih = Gelen.AddMonths(-3);
      // Moves the date into the last month of the previous quarter, and Genel.AyinSonGünü then
      // gets that date. For example, 15.05.2022 becomes 15.02.2022 and then 15.03.2022, and
      // 10.01.2023 becomes 10.10.2022 and then 10.12.2022. After the subtraction, months 3, 6, 9
      // and 12 are kept as they are.
      if (Tarih.Month == 1 || Tarih.Month == 4 || Tarih.Month == 7 || Tarih.Month == 10) Tarih = Tarih.AddMonths(2);
      else if (Tarih.Month == 2 || Tarih.Month == 5 || Tarih.Month == 8 || Tarih.Month == 11) Tarih = Tarih.AddMonths(1);
      return Genel.AyinSonGünü(Tarih);
    }
    private void TCMB_KurÖğren(string Tip) 
    {
      if (Tip == "Alış" || Tip == "Hepsi") 
      {
        // Uses the buying rate of the day before the balance date; Cmb_2's text must parse as a
        // date.
        DateTime Tarih   = Convert.ToDateTime(Cmb_2.Text);
        Tarih            = Tarih.AddDays(-1);
        double   Kur     = TC_MB.MerkezBankasindanDövizAlişKuruÖğren(Tarih, Cmb_3.Text);
        Txt_2.Text       = Kur.ToString();
        Hesap("Mevcut"); 
      }
      if (Tip == "Dönüşüm" || Tip == "Hepsi") 
      {
        DateTime Tarih   = DtTarih_1.Value; 
        // The conversion rate depends on the date and the hour in Cmb_4. The rate for the previous
        // quarter end goes to Txt_2a for value E.
        double   Kur     = TC_MB.MerkezBankasiDönüşümKurunuÖğren(Tarih.Date, Cmb_3.Text, Cmb_4.Text);
        Txt_4.Text       = Kur.ToString();

        Tarih = DtTarih_1.Value;
        Tarih = ÖncekiGeçiciVergiSonGünü(Tarih.Date);
        DateTime TarihÖnceki = Tarih.AddDays(-1);
        Kur = TC_MB.MerkezBankasindanDövizAlişKuruÖğren(TarihÖnceki, Cmb_3.Text);
        Txt_2a.Text = Kur.ToString();
        // Each group ends by running the Hesap cascade from its own stage. For "Hepsi" the
        // dependent boxes are recalculated after every group, so the final values reflect all
        // three fresh rates.
        Hesap("Dönüşüm"); }
      if (Tip == "Kapatma" || Tip == "Hepsi") 
      {
        DateTime Tarih   = DtTarih_2.Value; 
        double   Kur     = TC_MB.MerkezBankasiDönüşümKurunuÖğren(Tarih.Date, Cmb_3.Text, Cmb_6.Text);
        Txt_10.Text      = Kur.ToString();
        Hesap("Kapatma"); 
      }
    }
    private void DtTarih_1_ValueChanged(object sender, EventArgs e) 
    { 
      DateTimePicker T = sender as DateTimePicker; 
      // A new conversion date fetches its rate, then moves the closing date by the selected term,
      // which also fetches the closing rate.
      if (T.Focused)
      {
        if (T.Equals(DtTarih_1)) 
        { 
          TCMB_KurÖğren("Dönüşüm");
          VadeÖğren();
        }
        else if (T.Equals(DtTarih_2)) TCMB_KurÖğren("Kapatma"); 
      }
    } 
    private void Lbl_TCMB_1_Click(object sender, EventArgs e) 
    { 
      Label L = sender as Label; 
      if    (L.Equals(Lbl_TCMB_1)) TCMB_KurÖğren("Alış"); 
      else if(L.Equals(Lbl_TCMB_2)) TCMB_KurÖğren("Dönüşüm");
      else if(L.Equals(Lbl_TCMB_3)) TCMB_KurÖğren("Kapatma");
    }
    private void Hesap(string Tip) 
    {
      // Stages cascade. Mevcut fills C and calls Dönüşüm for G, E and H. Dönüşüm calls Kapatma for
      // I, J, L and M, and Kapatma calls Sonuç for the exemptions. Each entry point redoes its own
      // stage and everything after it.
      if (Tip == "Mevcut") 
      {
        double Miktar = Genel.RakamDeğeri(Txt_1 .Text);
        double Kur    = Genel.RakamDeğeri(Txt_2 .Text);
        Txt_3.Text = Genel.RakamYaz(Miktar * Kur,true,true);
        Hesap("Dönüşüm");
      }
      else if(Tip == "Dönüşüm") 
      {
        double Miktar = Genel.RakamDeğeri(Txt_1 .Text);
        double Kur    = Genel.RakamDeğeri(Txt_4 .Text);
        Txt_5.Text = Genel.RakamYaz(Miktar * Kur,true,true);
        
        Kur =  Genel.RakamDeğeri(Txt_2a.Text);
        Txt_3a.Text = Genel.RakamYaz(Miktar * Kur,true,true);

        // H is taken from the formatted texts of G and E, so G 13,500.00 and E 13,000.00 give
        // 500.00.
        Txt_6.Text = Genel.RakamYaz(Genel.RakamDeğeri(Txt_5.Text) - Genel.RakamDeğeri(Txt_3a.Text),true,true);
        Hesap("Kapatma");
      }
      else if(Tip == "Kapatma") 
      {
        FaizUygun("Txt_7");
        double TL_Anapara = Genel.RakamDeğeri(Txt_5.Text);
        double Oran   = Genel.RakamDeğeri(Txt_7.Text);
        // Here interest runs over the days between the two pickers as counted by Genel.GünSayisi;
        // the grid uses the term's day count instead.
        int    Gün    = Genel.GünSayisi(DtTarih_1.Value.Date,DtTarih_2.Value.Date);
        double Getiri = Math.Round(TL_Anapara * Gün * Oran /36500,2);
        Txt_8.Text    = Genel.RakamYaz(Getiri,true,true);
        double Karsilik = Getiri + TL_Anapara;
        Txt_9.Text  = Genel.RakamYaz(Karsilik,true,true);
        
        double Miktar = Genel.RakamDeğeri(Txt_1.Text);
        double KKMKur = Genel.RakamDeğeri(Txt_10.Text);
        double KKMAsgariKarsilik = Math.Round(Miktar * KKMKur,2);
        Txt_11.Text   = Genel.RakamYaz(KKMAsgariKarsilik,true,true);
        
        // M is the shortfall of J against L, never negative.
        double TCMBDOdeme = KKMAsgariKarsilik > Karsilik ? KKMAsgariKarsilik - Karsilik : 0;
        Txt_12.Text   = Genel.RakamYaz(TCMBDOdeme,true,true);

        Hesap("Sonuç");
      }
      else if (Tip=="Sonuç")
      {
        DateTime SonrakiBilançoTarihi = Convert.ToDateTime(Cmb_1.Text);
// 1>
        double Istisna_1 = 0;
        // Exemption N applies only when the balance date is the first entry, 31.12.2021, and the
        // conversion happened by the period end. A negative H is shown as a loss and counts as 0.
        if      (Cmb_2.SelectedIndex == 0)
        {
          if (SonrakiBilançoTarihi >= DtTarih_1.Value.Date)
          {
            Istisna_1 = Genel.RakamDeğeri(Txt_6.Text);
            if (Istisna_1 < 0) { Txt_S1.Text = "Kur zararı!"; Istisna_1 = 0; }
            else Txt_S1.Text = Genel.RakamYaz(Istisna_1,true,true);
          }
          else Txt_S1.Text = "Sonra dönüştü!";
        }
        else Txt_S1.Text = "Yararlanamaz!";
// 2>
        double Istisna_2 = 0, Istisna_3 = 0;
        if (SonrakiBilançoTarihi >= DtTarih_2.Value.Date)
        {
          Istisna_2 = Genel.RakamDeğeri(Txt_8 .Text);
          Txt_S2.Text = "Vadesi bu dönem."; 
          Txt_S3.Text = Genel.RakamYaz(Istisna_2,true,true);

          Istisna_3 = Genel.RakamDeğeri(Txt_12.Text);
          Txt_S4.Text = Genel.RakamYaz(Istisna_3,true,true);
        }
        else
        {
          int Gun = Genel.GünSayisi(DtTarih_1.Value.Date, SonrakiBilançoTarihi);
          if (Gun > 0)
          {
            FaizUygun(Txt_7.Text);
            double TL_Anapara = Genel.RakamDeğeri(Txt_5.Text);
            double Oran   = Genel.RakamDeğeri(Txt_7.Text);
            // For example, 13,500 TL at 17 with 45 days left: 13500 × 45 × 17 / 36500 = 282.95.
            Istisna_2 = Math.Round(TL_Anapara * Gun * Oran /36500,2);
          }
          else Istisna_2 = 0;
          Txt_S2.Text = Genel.RakamYaz(Istisna_2,true,true);
          Txt_S3.Text = "Vadesi gelmedi.";

          Istisna_3 = 0;
          Txt_S4.Text = "Vadesi gelmedi.";
        }
// 3>
        Txt_ST.Text = Genel.RakamYaz(Istisna_1 + Istisna_2 + Istisna_3,true,true);
      }
    }
    private void BilançoComboAyarla()
    {
      Cmb_2.Items.Clear();
      Cmb_2.Items.Add("31.12.2021"); 
      // Cmb_1 index k offers 31.12.2021 plus the k quarter ends after it, which are all the
      // balance dates before the selected period end. For example, index 2 (30.09.2022) gives
      // 31.12.2021, 31.03.2022 and 30.06.2022, and the latest one is selected.
      if (Cmb_1.SelectedIndex > 0)  Cmb_2.Items.Add("31.03.2022");      
      if (Cmb_1.SelectedIndex > 1)  Cmb_2.Items.Add("30.06.2022");     
      if (Cmb_1.SelectedIndex > 2)  Cmb_2.Items.Add("30.09.2022");    
      if (Cmb_1.SelectedIndex > 3)  Cmb_2.Items.Add("31.12.2022");       
      if (Cmb_1.SelectedIndex > 4)  Cmb_2.Items.Add("31.03.2023");      
      if (Cmb_1.SelectedIndex > 5)  Cmb_2.Items.Add("30.06.2023");     
      if (Cmb_1.SelectedIndex > 6)  Cmb_2.Items.Add("30.09.2023");    
      if (Cmb_1.SelectedIndex > 7)  Cmb_2.Items.Add("31.12.2023");       
      if (Cmb_1.SelectedIndex > 8)  Cmb_2.Items.Add("31.03.2024");      
      if (Cmb_1.SelectedIndex > 9)  Cmb_2.Items.Add("30.06.2024");     
      if (Cmb_1.SelectedIndex >10)  Cmb_2.Items.Add("30.09.2024");    
      if (Cmb_1.SelectedIndex >11)  Cmb_2.Items.Add("31.12.2024");       
      Cmb_2.SelectedIndex = Cmb_2.Items.Count - 1;
    }
    private void Lbl_Detay_Click(object sender, EventArgs e) 
    {
      // The calculator is shown first; if no deposit is found below, it keeps its current inputs.
      AraPencereleriGöster(Pnl_Hesap);

      int S = 0; 
      Label L = sender as Label;
      if (L.Equals(Lbl_Detay_1))
      {
        // Unsaved grid edits are copied into Veri first, so the index found below points into
        // current data.
        if (Lbl_Kaydet.Enabled) GridBilgileri("Öğren");
        // Veri.Doviz holds only the rows with an amount, in the grid's order: the row's place among them.
        if (Grid_1.CurrentCell != null)
        {
          S = -1;
          for (int I = 0; I <= Grid_1.CurrentCell.RowIndex; I++) if (Genel.RakamDeğeri(DeğerOku(Grid_1[2, I])) > 0d) S++;
          if (Genel.RakamDeğeri(DeğerOku(Grid_1[2, Grid_1.CurrentCell.RowIndex])) <= 0d) S = -1;
        }
      }
      else if (L.Equals(Lbl_Detay))
        if (Grid_2.CurrentCell != null) S = Genel.SayiDeğeri(DeğerOku(Grid_2[0, Grid_2.CurrentCell.RowIndex])) - 1;
      // No deposit there (a row without an amount, the totals row, no rows): the calculator stays as it is.
      if (S < 0 || Veri.Doviz == null) return;
      // For a Grid_2 row, S is its Id minus 1, the deposit's index in Veri.Doviz, because
      // HesaplamalariYap numbers rows by that index.
      _Doviz Dv = Veri.Doviz[S];
      // The calculator's period end follows the results period, and the balance-date list is
      // rebuilt for it before the deposit's own balance date is selected.
      Cmb_1.Text = HesapTarih.ToString("dd.MM.yyyy");
      BilançoComboAyarla();
      Cmb_2.Text = Dv.Bl_Tarih.ToString("dd.MM.yyyy");
      Cmb_3.Text = DvzCinsiYaz(Dv.Cins);
      Txt_1.Text = Genel.RakamYaz(Dv.DövizMiktar,true,true);
      DtTarih_1.Value = Dv.Dönüştürme_Tarihi;
      Txt_4.Text = Dv.DönüşümKuru.ToString();
      Cmb_4.Text = Dv.TCMB_DönüşümSaat;
      // Day-count terms are mapped onto the calculator's month choices. Any term not listed here,
      // such as 365 Gün, falls to index 3.
      switch (Dv.Vade)
      {
        case "90 Gün":
        case "91 Gün":
        case "92 Gün":
        case "93 Gün":
          { Cmb_5.SelectedIndex = 0; break; }
        case "180 Gün":
        case "182 Gün":
        case "183 Gün":
        case "181 Gün":
          { Cmb_5.SelectedIndex = 1; break; }
        case "270 Gün":
        case "271 Gün":
        case "272 Gün":
        case "273 Gün":
          { Cmb_5.SelectedIndex = 2; break; }
        default:
          { Cmb_5.SelectedIndex = 3; break; }
      }
      Txt_7.Text = Dv.FaizOran.ToString();
      // The picker range is widened before Value is set, because DateTimePicker throws for a value
      // outside MinDate–MaxDate.
      if (Dv.Kapatma_Tarihi < DtTarih_2.MinDate) DtTarih_2.MinDate = Dv.Kapatma_Tarihi;
      if (Dv.Kapatma_Tarihi > DtTarih_2.MaxDate) DtTarih_2.MaxDate = Dv.Kapatma_Tarihi;
      DtTarih_2.Value = Dv.Kapatma_Tarihi;
      Cmb_6.Text = Dv.TCMB_KapatmaSaat;
      Txt_10.Text = Dv.KapatmaKuru.ToString();
      // Fetching all rates last overwrites Txt_4 and Txt_10 with new lookups for the same dates
      // and hours, and reruns the whole calculator cascade.
      TCMB_KurÖğren("Hepsi");
    }

    private void Pic_KapatM_Click(object sender, EventArgs e) {   AraPencereleriKapat(); }
    private void Lbl_Makine_Click(object sender, EventArgs e) {   AraPencereleriGöster(Pnl_Hesap); }
    /// <summary>
    /// Focus guard: the Checked changes made in EkranDizayn do not recompute.
    /// </summary>
    private void RB_1_CheckedChanged(object sender, EventArgs e) { RadioButton T = sender as RadioButton; if (T.Focused) HesaplamaSonuçlari(); }
    private void HesaplamaSonuçlari()
    { 
      // The first checked button wins. All twelve sit in panel5, so at most one is checked.
      if      (RB_1 .Checked) HesapTarih = new DateTime(2022, 3,31); 
      else if (RB_2 .Checked) HesapTarih = new DateTime(2022, 6,30); 
      else if (RB_3 .Checked) HesapTarih = new DateTime(2022, 9,30); 
      else if (RB_4 .Checked) HesapTarih = new DateTime(2022,12,31); 
      else if (RB_31.Checked) HesapTarih = new DateTime(2023, 3,31); 
      else if (RB_32.Checked) HesapTarih = new DateTime(2023, 6,30); 
      else if (RB_33.Checked) HesapTarih = new DateTime(2023, 9,30); 
      else if (RB_34.Checked) HesapTarih = new DateTime(2023,12,31);
      else if (RB_41.Checked) HesapTarih = new DateTime(2024, 3,31); 
      else if (RB_42.Checked) HesapTarih = new DateTime(2024, 6,30); 
      else if (RB_43.Checked) HesapTarih = new DateTime(2024, 9,30); 
      else if (RB_44.Checked) HesapTarih = new DateTime(2024,12,31);
      // For a 30.06.2023 period this passes 30.03.2023 to Genel.AyinSonGünü.
      ÖncekiBilançoTarihi = Genel.AyinSonGünü(HesapTarih.AddMonths(-3));
      // Unsaved grid edits are pulled into Veri so the summary reflects them.
      if (Lbl_Kaydet.Enabled) GridBilgileri("Öğren");
      HesaplamaGöster();
    }
    private void Lbl_Çikti_Click(object sender, EventArgs e)
    {
      Lbl_Çikti.Visible = false; //Çıktı düğmesini oluşacaktan çıkartıyoruz
      string S = Genel.KaydedilecekDosyaAdiÖğren("KKM Çıktısı", "Çıktı Belge Adı", "", "");
      if (!string.IsNullOrEmpty(S)) 
      {
        Cursor = Cursors.WaitCursor;
        // The extension picks the output. .png saves the image returned for Pnl_Hesap directly.
        // .docx and .pdf pass it through the clipboard into ClsWord. Any other extension only
        // shows a message.
        string E = Path.GetExtension(S).ToLower();
        switch (E)
        {
          case ".png":
            PictureBox P = new PictureBox();
            P.Image = Ek.EkranResmiÇek(Pnl_Hesap, true);
            P.Image.Save(S, System.Drawing.Imaging.ImageFormat.Png);
            P.Image.Dispose(); P.Dispose();
            MessageBox.Show("Resim Kaydedildi."); 
            break;
          case ".docx":
          case ".pdf" :
            Bitmap B = Ek.EkranResmiÇek(Pnl_Hesap, true);
            Clipboard.SetImage(B);
            ClsWord.Başlat("", ""); 
            ClsWord.Yapiştir();
            if (E==".pdf")
            {
              ClsWord.PdfOlarakKaydet(S);
              MessageBox.Show("Pdf formatında Kaydedildi.");
            }
            else
            {
              ClsWord.Kaydet(S);
              MessageBox.Show("Word formatında Kaydedildi.");
            }
            ClsWord.Kapat();
            break;
          default: MessageBox.Show("'"+E+"' Tanınmayan dosya uzantısı!"); break;
        }
        Cursor = Cursors.Default;
      }
      // The link is shown again after each branch, including when the file name is empty.
      Lbl_Çikti.Visible = true;
    }
    private void HesaplamaGöster()
    {
      Ex_Grid G = Grid_2; G.Temizle();
      _Hesap[] H = HesaplamalariYap();
      if (H != null)
      {
        // One extra row receives the totals; columns 8 and 13 are left out of the sums.
        G.RowCount = H.Length + 1;
        for (int I = 0; I < H.Length; I++) 
        {
          _Hesap S = H[I];
          G[ 0,I].Value = S.Id;
          G[ 1,I].Value = S.Cins;
          G[ 2,I].Value = Genel.RakamYaz(S.DövizMiktar, true, true); G[2,I].ToolTipText = S.DövizMiktar_M;
          G[ 4,I].Value = Genel.RakamYaz(S.Bl_TLTutar, true, true);
          G[ 5,I].Value = Genel.RakamYaz(S.Dt_TLTutar, true, true);
          G[ 6,I].Value = Genel.RakamYaz(S.Kur_Farki, true, true);
          G[ 7,I].Value = Genel.RakamYaz(S.Istisna_Kur_Farki, true, false); 
          G[ 7,I].ToolTipText = "Sadece 31/12/2021 tarihli bilançoda mevcut dövizler yararlanabilir.\nBir önceki geçici dönem sonu ile dönüşüm tarihi arasındaki kur farkları yararlanabilir.";
          G[ 9,I].Value = Genel.RakamYaz(S.Dönem_Faizi, true, true);
          G[10,I].Value = Genel.RakamYaz(S.VadeSonu_Faizi, true, true);
          G[11,I].Value = Genel.RakamYaz(S.Istisna_Faiz, true, true);
          G[12,I].Value = Genel.RakamYaz(S.Kur_Destek, true, true);
          G[14,I].Value = Genel.RakamYaz(S.Toplam_Istisna, true, true);
        }
        G.SonSatirToplamaHazirla(2, "Toplam...", false, -1);  
        for (int I = 4; I < 15; I++) if (I!=8 && I!=13) G.SonSatirToplamAl(I, true, false,"", -1);
      }
    }
    private _Hesap[] HesaplamalariYap()
    {
      _Hesap[] H = null;
      _Doviz[] D = Veri.Doviz;
      if (D != null) 
      {
        H = new _Hesap[D.Length];
        int S = -1;
        for(int I = 0; I < D.Length; I++)
        {
          _Doviz Dv    = D[I];
          // Only deposits converted on or before the period end are listed. Id keeps the position
          // in Veri.Doviz plus 1, so skipped deposits leave gaps that Lbl_Detay_Click maps back
          // with Id − 1.
          if (Dv.Dönüştürme_Tarihi <= HesapTarih)
          {
            _Hesap Hsp = new _Hesap();
            Hsp.Id = I + 1;
            Hsp.Cins = DvzCinsiYaz(Dv.Cins);
            Hsp.DövizMiktar = Dv.DövizMiktar;
            Hsp.DövizMiktar_M = "Bu yabancı para " + Dv.Bl_Tarih.ToString("dd.MM.yyyy") + " tarihli bilançoda mevcuttur.";
            Hsp.Bl_TLTutar = Dv.BlTutar;
            Hsp.Dt_TLTutar = Dv.TLTutar;
            Hsp.Kur_Farki = Hsp.Dt_TLTutar - Hsp.Bl_TLTutar; 
            // Counts only amounts in the 31.12.2021 balance, measured against the previous
            // quarter-end value and floored at 0. For example, 13,500 against 13,000 gives 500,
            // while 12,800 against 13,000 gives 0.
            Hsp.Istisna_Kur_Farki = (Dv.Bl_Tarih == new DateTime(2021,12, 31) ? Hsp.Dt_TLTutar - Dv.ÖnBlTutar : 0);
            if (Hsp.Istisna_Kur_Farki < 0) Hsp.Istisna_Kur_Farki = 0;
            Hsp.VadeSonu_Faizi = Dv.FaizGetiri;
            // A deposit still open at the period end adds the interest accrued so far; one closed
            // by then adds its full term interest.
            if(Dv.Kapatma_Tarihi > HesapTarih)
            {
              int Gun = Genel.GünSayisi(Dv.Dönüştürme_Tarihi, HesapTarih);
              if (Gun>0) Hsp.Dönem_Faizi = Math.Round(Dv.TLTutar * Gun * Dv.FaizOran / 36500,2);
              Hsp.Istisna_Faiz = Hsp.Dönem_Faizi;
            }
            else Hsp.Istisna_Faiz = Hsp.VadeSonu_Faizi;
            double Karsilik = Hsp.Dt_TLTutar + Hsp.VadeSonu_Faizi;
            double KKMAsgariKarsilik = Math.Round(Dv.DövizMiktar * Dv.KapatmaKuru, 2);
            // Support is computed for every deposit with the stored closing rate, but it joins the
            // total only once the deposit has closed by the period end.
            Hsp.Kur_Destek = KKMAsgariKarsilik> Karsilik ? KKMAsgariKarsilik - Karsilik : 0;
            Hsp.Toplam_Istisna = Hsp.Istisna_Kur_Farki + Hsp.Istisna_Faiz;
            if (Dv.Kapatma_Tarihi <= HesapTarih) Hsp.Toplam_Istisna += Hsp.Kur_Destek;

            S++;
            H[S] = Hsp;
          }
        }
        // Unused slots are trimmed. If no deposit qualifies, the result is null and Grid_2 stays
        // empty.
        if (S > -1) Array.Resize(ref H, S + 1); else H = null;
      }
      return H;
    }
  }
}
