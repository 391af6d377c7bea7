using System;
using System.Drawing;
using System.Windows.Forms;

namespace Mevduat_2
{
  public partial class FrmMevduat_2
  {  	
	    private System.ComponentModel.IContainer components = null;

      protected override void Dispose(bool disposing)
      {
          if (disposing && (components != null))
          {
              components.Dispose();
          }
          base.Dispose(disposing);
      }

      private void InitializeComponent()
      {
        this.components = new System.ComponentModel.Container();
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmMevduat_2));
        this.TBilgi = new System.Windows.Forms.ToolTip(this.components);
        this.RB_11 = new System.Windows.Forms.RadioButton();
        this.RB_10 = new System.Windows.Forms.RadioButton();
        this.label14 = new System.Windows.Forms.Label();
        this.Pic_KapatM = new System.Windows.Forms.PictureBox();
        this.label22 = new System.Windows.Forms.Label();
        this.label31 = new System.Windows.Forms.Label();
        this.label34 = new System.Windows.Forms.Label();
        this.label19 = new System.Windows.Forms.Label();
        this.Txt_2 = new System.Windows.Forms.TextBox();
        this.Txt_2a = new System.Windows.Forms.TextBox();
        this.label37 = new System.Windows.Forms.Label();
        this.RB_34 = new System.Windows.Forms.RadioButton();
        this.RB_33 = new System.Windows.Forms.RadioButton();
        this.RB_32 = new System.Windows.Forms.RadioButton();
        this.RB_31 = new System.Windows.Forms.RadioButton();
        this.RB_4 = new System.Windows.Forms.RadioButton();
        this.RB_3 = new System.Windows.Forms.RadioButton();
        this.RB_2 = new System.Windows.Forms.RadioButton();
        this.RB_1 = new System.Windows.Forms.RadioButton();
        this.RB_44 = new System.Windows.Forms.RadioButton();
        this.RB_43 = new System.Windows.Forms.RadioButton();
        this.RB_42 = new System.Windows.Forms.RadioButton();
        this.RB_41 = new System.Windows.Forms.RadioButton();
        this.Pnl_Temel = new System.Windows.Forms.Panel();
        this.TxtUnvan = new System.Windows.Forms.TextBox();
        this.Lbl_Aç = new System.Windows.Forms.Label();
        this.Lbl_Kaydet = new System.Windows.Forms.Label();
        this.Lbl_Yeni = new System.Windows.Forms.Label();
        this.Btn_1 = new System.Windows.Forms.Button();
        this.LblSeçim = new System.Windows.Forms.Label();
        this.Btn_2 = new System.Windows.Forms.Button();
        this.tabControl1 = new System.Windows.Forms.TabControl();
        this.tabPage1 = new System.Windows.Forms.TabPage();
        this.Pnl_1 = new System.Windows.Forms.Panel();
        this.panel1 = new System.Windows.Forms.Panel();
        this.Lbl_Detay_1 = new System.Windows.Forms.Label();
        this.RB_21 = new System.Windows.Forms.RadioButton();
        this.RB_20 = new System.Windows.Forms.RadioButton();
        this.Lbl_Hesap = new System.Windows.Forms.Label();
        this.label6 = new System.Windows.Forms.Label();
        this.Lbl_Kontrol = new System.Windows.Forms.Label();
        this.label5 = new System.Windows.Forms.Label();
        this.label4 = new System.Windows.Forms.Label();
        this.Lbl_Dikey = new System.Windows.Forms.Label();
        this.Grid_1 = new Ex_Grid();
        this.label1 = new System.Windows.Forms.Label();
        this.tabPage2 = new System.Windows.Forms.TabPage();
        this.Pnl_2 = new System.Windows.Forms.Panel();
        this.panel3 = new System.Windows.Forms.Panel();
        this.label10 = new System.Windows.Forms.Label();
        this.label9 = new System.Windows.Forms.Label();
        this.label8 = new System.Windows.Forms.Label();
        this.Lbl_Detay = new System.Windows.Forms.Label();
        this.Grid_2 = new Ex_Grid();
        this.label2 = new System.Windows.Forms.Label();
        this.panel5 = new System.Windows.Forms.Panel();
        this.label3 = new System.Windows.Forms.Label();
        this.tabPage3 = new System.Windows.Forms.TabPage();
        this.Pnl_3 = new System.Windows.Forms.Panel();
        this.Rtf_1 = new Ex_RichTextBox();
        this.Lbl_Mev_1 = new System.Windows.Forms.Label();
        this.Lbl_Mev_4 = new System.Windows.Forms.Label();
        this.Lbl_Mev_3 = new System.Windows.Forms.Label();
        this.Lbl_Mev_2 = new System.Windows.Forms.Label();
        this.label21 = new System.Windows.Forms.Label();
        this.LblOku = new System.Windows.Forms.Label();
        this.tabPage4 = new System.Windows.Forms.TabPage();
        this.Pnl_Hesap = new System.Windows.Forms.Panel();
        this.Lbl_Çikti = new System.Windows.Forms.Label();
        this.Cmb_1 = new System.Windows.Forms.ComboBox();
        this.Pnl_H3 = new System.Windows.Forms.Panel();
        this.label35 = new System.Windows.Forms.Label();
        this.Txt_ST = new System.Windows.Forms.TextBox();
        this.label27 = new System.Windows.Forms.Label();
        this.Txt_S4 = new System.Windows.Forms.TextBox();
        this.label25 = new System.Windows.Forms.Label();
        this.Txt_S3 = new System.Windows.Forms.TextBox();
        this.label20 = new System.Windows.Forms.Label();
        this.Txt_S2 = new System.Windows.Forms.TextBox();
        this.Txt_S1 = new System.Windows.Forms.TextBox();
        this.label36 = new System.Windows.Forms.Label();
        this.Pnl_H1 = new System.Windows.Forms.Panel();
        this.label26 = new System.Windows.Forms.Label();
        this.Txt_3a = new System.Windows.Forms.TextBox();
        this.Txt_1 = new System.Windows.Forms.TextBox();
        this.label11 = new System.Windows.Forms.Label();
        this.Lbl_TCMB_1 = new System.Windows.Forms.Label();
        this.Cmb_2 = new System.Windows.Forms.ComboBox();
        this.label18 = new System.Windows.Forms.Label();
        this.label12 = new System.Windows.Forms.Label();
        this.Cmb_3 = new System.Windows.Forms.ComboBox();
        this.Txt_3 = new System.Windows.Forms.TextBox();
        this.Pnl_H2 = new System.Windows.Forms.Panel();
        this.Txt_6 = new System.Windows.Forms.TextBox();
        this.label17 = new System.Windows.Forms.Label();
        this.Lbl_TCMB_2 = new System.Windows.Forms.Label();
        this.label7 = new System.Windows.Forms.Label();
        this.Txt_4 = new System.Windows.Forms.TextBox();
        this.Txt_7 = new System.Windows.Forms.TextBox();
        this.DtTarih_1 = new System.Windows.Forms.DateTimePicker();
        this.label13 = new System.Windows.Forms.Label();
        this.label29 = new System.Windows.Forms.Label();
        this.Txt_5 = new System.Windows.Forms.TextBox();
        this.Cmb_4 = new System.Windows.Forms.ComboBox();
        this.Cmb_5 = new System.Windows.Forms.ComboBox();
        this.label23 = new System.Windows.Forms.Label();
        this.Pnl_H2a = new System.Windows.Forms.Panel();
        this.Txt_11 = new System.Windows.Forms.TextBox();
        this.label33 = new System.Windows.Forms.Label();
        this.Txt_9 = new System.Windows.Forms.TextBox();
        this.label32 = new System.Windows.Forms.Label();
        this.Txt_12 = new System.Windows.Forms.TextBox();
        this.Lbl_TCMB_3 = new System.Windows.Forms.Label();
        this.label30 = new System.Windows.Forms.Label();
        this.Txt_8 = new System.Windows.Forms.TextBox();
        this.Txt_10 = new System.Windows.Forms.TextBox();
        this.label24 = new System.Windows.Forms.Label();
        this.DtTarih_2 = new System.Windows.Forms.DateTimePicker();
        this.label28 = new System.Windows.Forms.Label();
        this.Cmb_6 = new System.Windows.Forms.ComboBox();
        this.Lbl_Başlik_2 = new System.Windows.Forms.Label();
        this.Btn_Mevzuat = new System.Windows.Forms.Button();
        this.Lbl_Makine = new System.Windows.Forms.Label();
        this.Başlik = new Başlik();
        ((System.ComponentModel.ISupportInitialize)(this.Pic_KapatM)).BeginInit();
        this.Pnl_Temel.SuspendLayout();
        this.tabControl1.SuspendLayout();
        this.tabPage1.SuspendLayout();
        this.Pnl_1.SuspendLayout();
        this.panel1.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.Grid_1)).BeginInit();
        this.tabPage2.SuspendLayout();
        this.Pnl_2.SuspendLayout();
        this.panel3.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.Grid_2)).BeginInit();
        this.panel5.SuspendLayout();
        this.tabPage3.SuspendLayout();
        this.Pnl_3.SuspendLayout();
        this.tabPage4.SuspendLayout();
        this.Pnl_Hesap.SuspendLayout();
        this.Pnl_H3.SuspendLayout();
        this.Pnl_H1.SuspendLayout();
        this.Pnl_H2.SuspendLayout();
        this.Pnl_H2a.SuspendLayout();
        this.SuspendLayout();
        // 
        // RB_11
        // 
        this.RB_11.AutoSize = true;
        this.RB_11.Checked = true;
        this.RB_11.Cursor = System.Windows.Forms.Cursors.Hand;
        this.RB_11.ForeColor = System.Drawing.Color.DarkBlue;
        this.RB_11.Location = new System.Drawing.Point(126, 24);
        this.RB_11.Name = "RB_11";
        this.RB_11.Size = new System.Drawing.Size(100, 17);
        this.RB_11.TabIndex = 32;
        this.RB_11.TabStop = true;
        this.RB_11.Text = "Kurumlar Vergisi";
        this.TBilgi.SetToolTip(this.RB_11, "Kurumlar Vergisi Mükellefi");
        this.RB_11.UseVisualStyleBackColor = true;
        this.RB_11.Visible = false;
        // 
        // RB_10
        // 
        this.RB_10.AutoSize = true;
        this.RB_10.Cursor = System.Windows.Forms.Cursors.Hand;
        this.RB_10.ForeColor = System.Drawing.Color.DarkBlue;
        this.RB_10.Location = new System.Drawing.Point(40, 24);
        this.RB_10.Name = "RB_10";
        this.RB_10.Size = new System.Drawing.Size(80, 17);
        this.RB_10.TabIndex = 31;
        this.RB_10.Text = "Gelir Vergisi";
        this.TBilgi.SetToolTip(this.RB_10, "Gelir Vergisi Mükellefi");
        this.RB_10.UseVisualStyleBackColor = true;
        this.RB_10.Visible = false;
        this.RB_10.CheckedChanged += new System.EventHandler(this.RB_10_CheckedChanged);
        // 
        // label14
        // 
        this.label14.AutoSize = true;
        this.label14.BackColor = System.Drawing.Color.Transparent;
        this.label14.Location = new System.Drawing.Point(5, 6);
        this.label14.Name = "label14";
        this.label14.Size = new System.Drawing.Size(32, 13);
        this.label14.TabIndex = 0;
        this.label14.Text = "Firma";
        this.TBilgi.SetToolTip(this.label14, "Ad SOYAD veya Unvan");
        // 
        // Pic_KapatM
        // 
        this.Pic_KapatM.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
        this.Pic_KapatM.BackColor = System.Drawing.Color.Teal;
        this.Pic_KapatM.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("Pic_KapatM.BackgroundImage")));
        this.Pic_KapatM.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
        this.Pic_KapatM.Cursor = System.Windows.Forms.Cursors.Hand;
        this.Pic_KapatM.ErrorImage = null;
        this.Pic_KapatM.InitialImage = null;
        this.Pic_KapatM.Location = new System.Drawing.Point(552, 3);
        this.Pic_KapatM.Name = "Pic_KapatM";
        this.Pic_KapatM.Size = new System.Drawing.Size(16, 16);
        this.Pic_KapatM.TabIndex = 229;
        this.Pic_KapatM.TabStop = false;
        this.TBilgi.SetToolTip(this.Pic_KapatM, "Bu İç Pencereyi Kapat");
        this.Pic_KapatM.Click += new System.EventHandler(this.Pic_KapatM_Click);
        // 
        // label22
        // 
        this.label22.AutoSize = true;
        this.label22.BackColor = System.Drawing.Color.Transparent;
        this.label22.Location = new System.Drawing.Point(3, 63);
        this.label22.Name = "label22";
        this.label22.Size = new System.Drawing.Size(129, 13);
        this.label22.TabIndex = 4;
        this.label22.Text = "Döviz Değerleme Kuru (B)";
        this.TBilgi.SetToolTip(this.label22, "Bilanço Tarihinde TCMB Alış Kuru");
        // 
        // label31
        // 
        this.label31.AutoSize = true;
        this.label31.BackColor = System.Drawing.Color.Transparent;
        this.label31.Location = new System.Drawing.Point(4, 80);
        this.label31.Name = "label31";
        this.label31.Size = new System.Drawing.Size(182, 13);
        this.label31.TabIndex = 8;
        this.label31.Text = "Dn. Tarihine Kadar Kur Farkı (H=G-E)";
        this.TBilgi.SetToolTip(this.label31, "Dönüşüm tarihine kadar kur farkı");
        // 
        // label34
        // 
        this.label34.AutoSize = true;
        this.label34.BackColor = System.Drawing.Color.Transparent;
        this.label34.Location = new System.Drawing.Point(0, 108);
        this.label34.Name = "label34";
        this.label34.Size = new System.Drawing.Size(169, 13);
        this.label34.TabIndex = 10;
        this.label34.Text = "KKM Uyarınca Asgari TL (L=A x K)";
        this.TBilgi.SetToolTip(this.label34, "Kapatma kuruna göre göre asgari olması gereken TL tutarı");
        // 
        // label19
        // 
        this.label19.AutoSize = true;
        this.label19.BackColor = System.Drawing.Color.Transparent;
        this.label19.Location = new System.Drawing.Point(4, 9);
        this.label19.Name = "label19";
        this.label19.Size = new System.Drawing.Size(165, 13);
        this.label19.TabIndex = 0;
        this.label19.Text = "Kur Farkı İstisnası (N=H Uygunsa)";
        this.TBilgi.SetToolTip(this.label19, "Dönüşüm tarihine Kadar kur farkı");
        // 
        // Txt_2
        // 
        this.Txt_2.ForeColor = System.Drawing.Color.DarkBlue;
        this.Txt_2.Location = new System.Drawing.Point(133, 59);
        this.Txt_2.Name = "Txt_2";
        this.Txt_2.ReadOnly = true;
        this.Txt_2.Size = new System.Drawing.Size(54, 20);
        this.Txt_2.TabIndex = 5;
        this.Txt_2.TabStop = false;
        this.Txt_2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
        this.TBilgi.SetToolTip(this.Txt_2, "Bilanço Tarihinde TCMB Alış Kuru");
        // 
        // Txt_2a
        // 
        this.Txt_2a.ForeColor = System.Drawing.Color.DarkBlue;
        this.Txt_2a.Location = new System.Drawing.Point(133, 105);
        this.Txt_2a.Name = "Txt_2a";
        this.Txt_2a.ReadOnly = true;
        this.Txt_2a.Size = new System.Drawing.Size(54, 20);
        this.Txt_2a.TabIndex = 10;
        this.Txt_2a.TabStop = false;
        this.Txt_2a.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
        this.TBilgi.SetToolTip(this.Txt_2a, "Önceki Geçici Vergi Dönemi Sonu İtibarıyla TCMB Alış Kuru");
        // 
        // label37
        // 
        this.label37.AutoSize = true;
        this.label37.BackColor = System.Drawing.Color.Transparent;
        this.label37.Location = new System.Drawing.Point(3, 109);
        this.label37.Name = "label37";
        this.label37.Size = new System.Drawing.Size(130, 13);
        this.label37.TabIndex = 9;
        this.label37.Text = "Döviz Değerleme Kuru (D)";
        this.TBilgi.SetToolTip(this.label37, "Önceki Geçici Vergi Dönemi Sonu İtibarıyla TCMB Alış Kuru");
        // 
        // RB_34
        // 
        this.RB_34.AutoSize = true;
        this.RB_34.Cursor = System.Windows.Forms.Cursors.Hand;
        this.RB_34.ForeColor = System.Drawing.Color.DarkBlue;
        this.RB_34.Location = new System.Drawing.Point(735, 18);
        this.RB_34.Name = "RB_34";
        this.RB_34.Size = new System.Drawing.Size(91, 17);
        this.RB_34.TabIndex = 235;
        this.RB_34.Text = "2023 Yıl Sonu";
        this.TBilgi.SetToolTip(this.RB_34, "31/12/2023 (Yıl Sonu)");
        this.RB_34.UseVisualStyleBackColor = true;
        this.RB_34.CheckedChanged += new System.EventHandler(this.RB_1_CheckedChanged);
        // 
        // RB_33
        // 
        this.RB_33.AutoSize = true;
        this.RB_33.Cursor = System.Windows.Forms.Cursors.Hand;
        this.RB_33.ForeColor = System.Drawing.Color.DarkBlue;
        this.RB_33.Location = new System.Drawing.Point(641, 18);
        this.RB_33.Name = "RB_33";
        this.RB_33.Size = new System.Drawing.Size(63, 17);
        this.RB_33.TabIndex = 234;
        this.RB_33.Text = "2023/III";
        this.TBilgi.SetToolTip(this.RB_33, "30/9/2023  (2023/III)");
        this.RB_33.UseVisualStyleBackColor = true;
        this.RB_33.CheckedChanged += new System.EventHandler(this.RB_1_CheckedChanged);
        // 
        // RB_32
        // 
        this.RB_32.AutoSize = true;
        this.RB_32.Cursor = System.Windows.Forms.Cursors.Hand;
        this.RB_32.ForeColor = System.Drawing.Color.DarkBlue;
        this.RB_32.Location = new System.Drawing.Point(550, 18);
        this.RB_32.Name = "RB_32";
        this.RB_32.Size = new System.Drawing.Size(60, 17);
        this.RB_32.TabIndex = 233;
        this.RB_32.Text = "2023/II";
        this.TBilgi.SetToolTip(this.RB_32, "30/6/2023 (2023/II)");
        this.RB_32.UseVisualStyleBackColor = true;
        this.RB_32.CheckedChanged += new System.EventHandler(this.RB_1_CheckedChanged);
        // 
        // RB_31
        // 
        this.RB_31.AutoSize = true;
        this.RB_31.Cursor = System.Windows.Forms.Cursors.Hand;
        this.RB_31.ForeColor = System.Drawing.Color.DarkBlue;
        this.RB_31.Location = new System.Drawing.Point(462, 18);
        this.RB_31.Name = "RB_31";
        this.RB_31.Size = new System.Drawing.Size(57, 17);
        this.RB_31.TabIndex = 232;
        this.RB_31.Text = "2023/I";
        this.TBilgi.SetToolTip(this.RB_31, "31/3/2023 (2023/I)");
        this.RB_31.UseVisualStyleBackColor = true;
        this.RB_31.CheckedChanged += new System.EventHandler(this.RB_1_CheckedChanged);
        // 
        // RB_4
        // 
        this.RB_4.AutoSize = true;
        this.RB_4.Cursor = System.Windows.Forms.Cursors.Hand;
        this.RB_4.ForeColor = System.Drawing.Color.DarkBlue;
        this.RB_4.Location = new System.Drawing.Point(1141, 18);
        this.RB_4.Name = "RB_4";
        this.RB_4.Size = new System.Drawing.Size(91, 17);
        this.RB_4.TabIndex = 231;
        this.RB_4.Text = "2022 Yıl Sonu";
        this.TBilgi.SetToolTip(this.RB_4, "31/12/2022 (Yıl Sonu)");
        this.RB_4.UseVisualStyleBackColor = true;
        this.RB_4.CheckedChanged += new System.EventHandler(this.RB_1_CheckedChanged);
        // 
        // RB_3
        // 
        this.RB_3.AutoSize = true;
        this.RB_3.Cursor = System.Windows.Forms.Cursors.Hand;
        this.RB_3.ForeColor = System.Drawing.Color.DarkBlue;
        this.RB_3.Location = new System.Drawing.Point(1062, 18);
        this.RB_3.Name = "RB_3";
        this.RB_3.Size = new System.Drawing.Size(63, 17);
        this.RB_3.TabIndex = 230;
        this.RB_3.Text = "2022/III";
        this.TBilgi.SetToolTip(this.RB_3, "30/9/2022  (2022/III)");
        this.RB_3.UseVisualStyleBackColor = true;
        this.RB_3.CheckedChanged += new System.EventHandler(this.RB_1_CheckedChanged);
        // 
        // RB_2
        // 
        this.RB_2.AutoSize = true;
        this.RB_2.Cursor = System.Windows.Forms.Cursors.Hand;
        this.RB_2.ForeColor = System.Drawing.Color.DarkBlue;
        this.RB_2.Location = new System.Drawing.Point(986, 18);
        this.RB_2.Name = "RB_2";
        this.RB_2.Size = new System.Drawing.Size(60, 17);
        this.RB_2.TabIndex = 229;
        this.RB_2.Text = "2022/II";
        this.TBilgi.SetToolTip(this.RB_2, "30/6/2022 (2022/II)");
        this.RB_2.UseVisualStyleBackColor = true;
        this.RB_2.CheckedChanged += new System.EventHandler(this.RB_1_CheckedChanged);
        // 
        // RB_1
        // 
        this.RB_1.AutoSize = true;
        this.RB_1.Cursor = System.Windows.Forms.Cursors.Hand;
        this.RB_1.ForeColor = System.Drawing.Color.DarkBlue;
        this.RB_1.Location = new System.Drawing.Point(913, 18);
        this.RB_1.Name = "RB_1";
        this.RB_1.Size = new System.Drawing.Size(57, 17);
        this.RB_1.TabIndex = 228;
        this.RB_1.Text = "2022/I";
        this.TBilgi.SetToolTip(this.RB_1, "31/3/2022 (2022/I)");
        this.RB_1.UseVisualStyleBackColor = true;
        this.RB_1.CheckedChanged += new System.EventHandler(this.RB_1_CheckedChanged);
        // 
        // RB_44
        // 
        this.RB_44.AutoSize = true;
        this.RB_44.Cursor = System.Windows.Forms.Cursors.Hand;
        this.RB_44.ForeColor = System.Drawing.Color.DarkBlue;
        this.RB_44.Location = new System.Drawing.Point(283, 18);
        this.RB_44.Name = "RB_44";
        this.RB_44.Size = new System.Drawing.Size(91, 17);
        this.RB_44.TabIndex = 239;
        this.RB_44.Text = "2024 Yıl Sonu";
        this.TBilgi.SetToolTip(this.RB_44, "31/12/2024 (Yıl Sonu)");
        this.RB_44.UseVisualStyleBackColor = true;
        this.RB_44.CheckedChanged += new System.EventHandler(this.RB_1_CheckedChanged);
        // 
        // RB_43
        // 
        this.RB_43.AutoSize = true;
        this.RB_43.Cursor = System.Windows.Forms.Cursors.Hand;
        this.RB_43.ForeColor = System.Drawing.Color.DarkBlue;
        this.RB_43.Location = new System.Drawing.Point(189, 18);
        this.RB_43.Name = "RB_43";
        this.RB_43.Size = new System.Drawing.Size(63, 17);
        this.RB_43.TabIndex = 238;
        this.RB_43.Text = "2024/III";
        this.TBilgi.SetToolTip(this.RB_43, "30/9/2024  (2024/III)");
        this.RB_43.UseVisualStyleBackColor = true;
        this.RB_43.CheckedChanged += new System.EventHandler(this.RB_1_CheckedChanged);
        // 
        // RB_42
        // 
        this.RB_42.AutoSize = true;
        this.RB_42.Cursor = System.Windows.Forms.Cursors.Hand;
        this.RB_42.ForeColor = System.Drawing.Color.DarkBlue;
        this.RB_42.Location = new System.Drawing.Point(98, 18);
        this.RB_42.Name = "RB_42";
        this.RB_42.Size = new System.Drawing.Size(60, 17);
        this.RB_42.TabIndex = 237;
        this.RB_42.Text = "2024/II";
        this.TBilgi.SetToolTip(this.RB_42, "30/6/2024 (2024/II)");
        this.RB_42.UseVisualStyleBackColor = true;
        this.RB_42.CheckedChanged += new System.EventHandler(this.RB_1_CheckedChanged);
        // 
        // RB_41
        // 
        this.RB_41.AutoSize = true;
        this.RB_41.Checked = true;
        this.RB_41.Cursor = System.Windows.Forms.Cursors.Hand;
        this.RB_41.ForeColor = System.Drawing.Color.DarkBlue;
        this.RB_41.Location = new System.Drawing.Point(10, 18);
        this.RB_41.Name = "RB_41";
        this.RB_41.Size = new System.Drawing.Size(57, 17);
        this.RB_41.TabIndex = 236;
        this.RB_41.TabStop = true;
        this.RB_41.Text = "2024/I";
        this.TBilgi.SetToolTip(this.RB_41, "31/3/2024 (2024/I)");
        this.RB_41.UseVisualStyleBackColor = true;
        this.RB_41.CheckedChanged += new System.EventHandler(this.RB_1_CheckedChanged);
        // 
        // Pnl_Temel
        // 
        this.Pnl_Temel.BackColor = System.Drawing.Color.Transparent;
        this.Pnl_Temel.Controls.Add(this.RB_11);
        this.Pnl_Temel.Controls.Add(this.RB_10);
        this.Pnl_Temel.Controls.Add(this.label14);
        this.Pnl_Temel.Controls.Add(this.TxtUnvan);
        this.Pnl_Temel.Location = new System.Drawing.Point(24, 59);
        this.Pnl_Temel.Name = "Pnl_Temel";
        this.Pnl_Temel.Size = new System.Drawing.Size(331, 42);
        this.Pnl_Temel.TabIndex = 233;
        // 
        // TxtUnvan
        // 
        this.TxtUnvan.ForeColor = System.Drawing.Color.DarkBlue;
        this.TxtUnvan.Location = new System.Drawing.Point(40, 3);
        this.TxtUnvan.Name = "TxtUnvan";
        this.TxtUnvan.Size = new System.Drawing.Size(285, 20);
        this.TxtUnvan.TabIndex = 1;
        this.TxtUnvan.Text = "X Ltd. Şti.";
        this.TxtUnvan.TextChanged += new System.EventHandler(this.TxtUnvan_TextChanged);
        // 
        // Lbl_Aç
        // 
        this.Lbl_Aç.BackColor = System.Drawing.Color.Transparent;
        this.Lbl_Aç.Cursor = System.Windows.Forms.Cursors.Hand;
        this.Lbl_Aç.ForeColor = System.Drawing.Color.DarkBlue;
        this.Lbl_Aç.Image = ((System.Drawing.Image)(resources.GetObject("Lbl_Aç.Image")));
        this.Lbl_Aç.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
        this.Lbl_Aç.Location = new System.Drawing.Point(74, 28);
        this.Lbl_Aç.Name = "Lbl_Aç";
        this.Lbl_Aç.Size = new System.Drawing.Size(42, 16);
        this.Lbl_Aç.TabIndex = 231;
        this.Lbl_Aç.Text = "Aç";
        this.Lbl_Aç.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        this.Lbl_Aç.Click += new System.EventHandler(this.Lbl_Aç_Click);
        // 
        // Lbl_Kaydet
        // 
        this.Lbl_Kaydet.BackColor = System.Drawing.Color.Transparent;
        this.Lbl_Kaydet.Cursor = System.Windows.Forms.Cursors.Hand;
        this.Lbl_Kaydet.Enabled = false;
        this.Lbl_Kaydet.ForeColor = System.Drawing.Color.DarkBlue;
        this.Lbl_Kaydet.Image = ((System.Drawing.Image)(resources.GetObject("Lbl_Kaydet.Image")));
        this.Lbl_Kaydet.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
        this.Lbl_Kaydet.Location = new System.Drawing.Point(122, 28);
        this.Lbl_Kaydet.Name = "Lbl_Kaydet";
        this.Lbl_Kaydet.Size = new System.Drawing.Size(60, 16);
        this.Lbl_Kaydet.TabIndex = 232;
        this.Lbl_Kaydet.Text = "Kaydet";
        this.Lbl_Kaydet.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        this.Lbl_Kaydet.Click += new System.EventHandler(this.Lbl_Kaydet_Click);
        // 
        // Lbl_Yeni
        // 
        this.Lbl_Yeni.BackColor = System.Drawing.Color.Transparent;
        this.Lbl_Yeni.Cursor = System.Windows.Forms.Cursors.Hand;
        this.Lbl_Yeni.ForeColor = System.Drawing.Color.DarkBlue;
        this.Lbl_Yeni.Image = ((System.Drawing.Image)(resources.GetObject("Lbl_Yeni.Image")));
        this.Lbl_Yeni.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
        this.Lbl_Yeni.Location = new System.Drawing.Point(21, 28);
        this.Lbl_Yeni.Name = "Lbl_Yeni";
        this.Lbl_Yeni.Size = new System.Drawing.Size(47, 16);
        this.Lbl_Yeni.TabIndex = 230;
        this.Lbl_Yeni.Text = "Yeni";
        this.Lbl_Yeni.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        this.Lbl_Yeni.Click += new System.EventHandler(this.Lbl_Yeni_Click);
        // 
        // Btn_1
        // 
        this.Btn_1.AutoSize = true;
        this.Btn_1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
        this.Btn_1.BackColor = System.Drawing.Color.Transparent;
        this.Btn_1.Cursor = System.Windows.Forms.Cursors.Hand;
        this.Btn_1.FlatAppearance.BorderSize = 0;
        this.Btn_1.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
        this.Btn_1.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
        this.Btn_1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
        this.Btn_1.Image = ((System.Drawing.Image)(resources.GetObject("Btn_1.Image")));
        this.Btn_1.Location = new System.Drawing.Point(33, 122);
        this.Btn_1.Name = "Btn_1";
        this.Btn_1.Size = new System.Drawing.Size(167, 23);
        this.Btn_1.TabIndex = 237;
        this.Btn_1.Text = "#1 KKM\'a Dönüşen Dövizler";
        this.Btn_1.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
        this.Btn_1.UseVisualStyleBackColor = false;
        this.Btn_1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Btn_1_MouseDown);
        // 
        // LblSeçim
        // 
        this.LblSeçim.BackColor = System.Drawing.Color.DarkGreen;
        this.LblSeçim.Location = new System.Drawing.Point(52, 109);
        this.LblSeçim.Name = "LblSeçim";
        this.LblSeçim.Size = new System.Drawing.Size(70, 9);
        this.LblSeçim.TabIndex = 236;
        // 
        // Btn_2
        // 
        this.Btn_2.AutoSize = true;
        this.Btn_2.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
        this.Btn_2.BackColor = System.Drawing.Color.Transparent;
        this.Btn_2.Cursor = System.Windows.Forms.Cursors.Hand;
        this.Btn_2.FlatAppearance.BorderSize = 0;
        this.Btn_2.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
        this.Btn_2.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
        this.Btn_2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
        this.Btn_2.Image = ((System.Drawing.Image)(resources.GetObject("Btn_2.Image")));
        this.Btn_2.Location = new System.Drawing.Point(206, 122);
        this.Btn_2.Name = "Btn_2";
        this.Btn_2.Size = new System.Drawing.Size(156, 23);
        this.Btn_2.TabIndex = 238;
        this.Btn_2.Text = "#2 Geçici Vergi Dönemleri";
        this.Btn_2.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
        this.Btn_2.UseVisualStyleBackColor = false;
        this.Btn_2.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Btn_1_MouseDown);
        // 
        // tabControl1
        // 
        this.tabControl1.Controls.Add(this.tabPage1);
        this.tabControl1.Controls.Add(this.tabPage2);
        this.tabControl1.Controls.Add(this.tabPage3);
        this.tabControl1.Controls.Add(this.tabPage4);
        this.tabControl1.Location = new System.Drawing.Point(4, 136);
        this.tabControl1.Name = "tabControl1";
        this.tabControl1.SelectedIndex = 0;
        this.tabControl1.Size = new System.Drawing.Size(1261, 550);
        this.tabControl1.TabIndex = 0;
        this.tabControl1.Visible = false;
        // 
        // tabPage1
        // 
        this.tabPage1.BackColor = System.Drawing.Color.Bisque;
        this.tabPage1.Controls.Add(this.Pnl_1);
        this.tabPage1.Location = new System.Drawing.Point(4, 22);
        this.tabPage1.Name = "tabPage1";
        this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
        this.tabPage1.Size = new System.Drawing.Size(1253, 524);
        this.tabPage1.TabIndex = 0;
        this.tabPage1.Text = "tabPage1";
        // 
        // Pnl_1
        // 
        this.Pnl_1.BackColor = System.Drawing.Color.LemonChiffon;
        this.Pnl_1.Controls.Add(this.panel1);
        this.Pnl_1.Location = new System.Drawing.Point(0, 0);
        this.Pnl_1.Name = "Pnl_1";
        this.Pnl_1.Size = new System.Drawing.Size(1240, 510);
        this.Pnl_1.TabIndex = 0;
        // 
        // panel1
        // 
        this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
        this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.panel1.Controls.Add(this.Lbl_Detay_1);
        this.panel1.Controls.Add(this.RB_21);
        this.panel1.Controls.Add(this.RB_20);
        this.panel1.Controls.Add(this.Lbl_Hesap);
        this.panel1.Controls.Add(this.label6);
        this.panel1.Controls.Add(this.Lbl_Kontrol);
        this.panel1.Controls.Add(this.label5);
        this.panel1.Controls.Add(this.label4);
        this.panel1.Controls.Add(this.Lbl_Dikey);
        this.panel1.Controls.Add(this.Grid_1);
        this.panel1.Controls.Add(this.label1);
        this.panel1.Location = new System.Drawing.Point(0, 0);
        this.panel1.Name = "panel1";
        this.panel1.Size = new System.Drawing.Size(1240, 508);
        this.panel1.TabIndex = 229;
        // 
        // Lbl_Detay_1
        // 
        this.Lbl_Detay_1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
        this.Lbl_Detay_1.BackColor = System.Drawing.Color.Transparent;
        this.Lbl_Detay_1.Cursor = System.Windows.Forms.Cursors.Hand;
        this.Lbl_Detay_1.ForeColor = System.Drawing.Color.DarkBlue;
        this.Lbl_Detay_1.Image = ((System.Drawing.Image)(resources.GetObject("Lbl_Detay_1.Image")));
        this.Lbl_Detay_1.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
        this.Lbl_Detay_1.Location = new System.Drawing.Point(3, 488);
        this.Lbl_Detay_1.Name = "Lbl_Detay_1";
        this.Lbl_Detay_1.Size = new System.Drawing.Size(176, 16);
        this.Lbl_Detay_1.TabIndex = 242;
        this.Lbl_Detay_1.Text = "Seçili Satır Hesaplama Detayları";
        this.Lbl_Detay_1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        this.Lbl_Detay_1.Click += new System.EventHandler(this.Lbl_Detay_Click);
        // 
        // RB_21
        // 
        this.RB_21.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
        this.RB_21.AutoSize = true;
        this.RB_21.Checked = true;
        this.RB_21.Cursor = System.Windows.Forms.Cursors.Hand;
        this.RB_21.ForeColor = System.Drawing.Color.DarkBlue;
        this.RB_21.Location = new System.Drawing.Point(892, 487);
        this.RB_21.Name = "RB_21";
        this.RB_21.Size = new System.Drawing.Size(83, 17);
        this.RB_21.TabIndex = 241;
        this.RB_21.TabStop = true;
        this.RB_21.Text = "Tüm Listede";
        this.RB_21.UseVisualStyleBackColor = true;
        // 
        // RB_20
        // 
        this.RB_20.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
        this.RB_20.AutoSize = true;
        this.RB_20.Cursor = System.Windows.Forms.Cursors.Hand;
        this.RB_20.ForeColor = System.Drawing.Color.DarkBlue;
        this.RB_20.Location = new System.Drawing.Point(800, 487);
        this.RB_20.Name = "RB_20";
        this.RB_20.Size = new System.Drawing.Size(86, 17);
        this.RB_20.TabIndex = 240;
        this.RB_20.Text = "Seçili Satırda";
        this.RB_20.UseVisualStyleBackColor = true;
        // 
        // Lbl_Hesap
        // 
        this.Lbl_Hesap.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
        this.Lbl_Hesap.BackColor = System.Drawing.Color.Transparent;
        this.Lbl_Hesap.Cursor = System.Windows.Forms.Cursors.Hand;
        this.Lbl_Hesap.ForeColor = System.Drawing.Color.DarkBlue;
        this.Lbl_Hesap.Image = ((System.Drawing.Image)(resources.GetObject("Lbl_Hesap.Image")));
        this.Lbl_Hesap.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
        this.Lbl_Hesap.Location = new System.Drawing.Point(1123, 488);
        this.Lbl_Hesap.Name = "Lbl_Hesap";
        this.Lbl_Hesap.Size = new System.Drawing.Size(112, 16);
        this.Lbl_Hesap.TabIndex = 239;
        this.Lbl_Hesap.Text = "Hesaplamaları Yap";
        this.Lbl_Hesap.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        this.Lbl_Hesap.Click += new System.EventHandler(this.Lbl_Hesap_Click);
        // 
        // label6
        // 
        this.label6.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
        this.label6.BackColor = System.Drawing.Color.Transparent;
        this.label6.Cursor = System.Windows.Forms.Cursors.Default;
        this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
        this.label6.ForeColor = System.Drawing.Color.White;
        this.label6.Location = new System.Drawing.Point(1110, 16);
        this.label6.Name = "label6";
        this.label6.Size = new System.Drawing.Size(9, 470);
        this.label6.TabIndex = 234;
        this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        // 
        // Lbl_Kontrol
        // 
        this.Lbl_Kontrol.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
        this.Lbl_Kontrol.BackColor = System.Drawing.Color.Transparent;
        this.Lbl_Kontrol.Cursor = System.Windows.Forms.Cursors.Hand;
        this.Lbl_Kontrol.ForeColor = System.Drawing.Color.DarkBlue;
        this.Lbl_Kontrol.Image = ((System.Drawing.Image)(resources.GetObject("Lbl_Kontrol.Image")));
        this.Lbl_Kontrol.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
        this.Lbl_Kontrol.Location = new System.Drawing.Point(981, 488);
        this.Lbl_Kontrol.Name = "Lbl_Kontrol";
        this.Lbl_Kontrol.Size = new System.Drawing.Size(136, 16);
        this.Lbl_Kontrol.TabIndex = 235;
        this.Lbl_Kontrol.Text = "Girilen Bilgileri Kontrol Et";
        this.Lbl_Kontrol.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        this.Lbl_Kontrol.Click += new System.EventHandler(this.Lbl_Kontrol_Click);
        // 
        // label5
        // 
        this.label5.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
        this.label5.BackColor = System.Drawing.Color.Transparent;
        this.label5.Cursor = System.Windows.Forms.Cursors.Default;
        this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
        this.label5.ForeColor = System.Drawing.Color.White;
        this.label5.Location = new System.Drawing.Point(823, 16);
        this.label5.Name = "label5";
        this.label5.Size = new System.Drawing.Size(9, 470);
        this.label5.TabIndex = 233;
        this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        // 
        // label4
        // 
        this.label4.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
        this.label4.BackColor = System.Drawing.Color.Transparent;
        this.label4.Cursor = System.Windows.Forms.Cursors.Default;
        this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
        this.label4.ForeColor = System.Drawing.Color.White;
        this.label4.Location = new System.Drawing.Point(616, 16);
        this.label4.Name = "label4";
        this.label4.Size = new System.Drawing.Size(9, 470);
        this.label4.TabIndex = 232;
        this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        // 
        // Lbl_Dikey
        // 
        this.Lbl_Dikey.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
        this.Lbl_Dikey.BackColor = System.Drawing.Color.Transparent;
        this.Lbl_Dikey.Cursor = System.Windows.Forms.Cursors.Default;
        this.Lbl_Dikey.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
        this.Lbl_Dikey.ForeColor = System.Drawing.Color.White;
        this.Lbl_Dikey.Location = new System.Drawing.Point(329, 16);
        this.Lbl_Dikey.Name = "Lbl_Dikey";
        this.Lbl_Dikey.Size = new System.Drawing.Size(9, 470);
        this.Lbl_Dikey.TabIndex = 231;
        this.Lbl_Dikey.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        // 
        // Grid_1
        // 
        this.Grid_1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
        this.Grid_1.BaşlikArkaRenk = System.Drawing.Color.PowderBlue;
        this.Grid_1.BaşlikKalin = false;
        this.Grid_1.BaşlikÖnRenk = System.Drawing.Color.DarkBlue;
        this.Grid_1.BorderStyle = System.Windows.Forms.BorderStyle.None;
        this.Grid_1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
        this.Grid_1.Location = new System.Drawing.Point(0, 15);
        this.Grid_1.Name = "Grid_1";
        this.Grid_1.PopUpAktif = true;
        this.Grid_1.SatirinTamaminiSeç = false;
        this.Grid_1.Size = new System.Drawing.Size(1240, 470);
        this.Grid_1.TabIndex = 227;
        this.Grid_1.ToplamVar = false;
        this.Grid_1.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.Grid_1_CellEndEdit);
        this.Grid_1.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.Grid_1_EditingControlShowing);
        // 
        // label1
        // 
        this.label1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(84)))), ((int)(((byte)(80)))), ((int)(((byte)(162)))));
        this.label1.Cursor = System.Windows.Forms.Cursors.Default;
        this.label1.Dock = System.Windows.Forms.DockStyle.Top;
        this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
        this.label1.ForeColor = System.Drawing.Color.White;
        this.label1.Location = new System.Drawing.Point(0, 0);
        this.label1.Name = "label1";
        this.label1.Size = new System.Drawing.Size(1238, 15);
        this.label1.TabIndex = 226;
        this.label1.Text = "KKM Hesabına Dönüştürülen Dövizlere İlişkin Bilgiler";
        this.label1.TextAlign = System.Drawing.ContentAlignment.TopCenter;
        // 
        // tabPage2
        // 
        this.tabPage2.BackColor = System.Drawing.Color.LemonChiffon;
        this.tabPage2.Controls.Add(this.Pnl_2);
        this.tabPage2.Location = new System.Drawing.Point(4, 22);
        this.tabPage2.Name = "tabPage2";
        this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
        this.tabPage2.Size = new System.Drawing.Size(1253, 524);
        this.tabPage2.TabIndex = 1;
        this.tabPage2.Text = "tabPage2";
        // 
        // Pnl_2
        // 
        this.Pnl_2.BackColor = System.Drawing.Color.Transparent;
        this.Pnl_2.Controls.Add(this.panel3);
        this.Pnl_2.Controls.Add(this.panel5);
        this.Pnl_2.Location = new System.Drawing.Point(3, 7);
        this.Pnl_2.Name = "Pnl_2";
        this.Pnl_2.Size = new System.Drawing.Size(1240, 510);
        this.Pnl_2.TabIndex = 1;
        // 
        // panel3
        // 
        this.panel3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.panel3.Controls.Add(this.label10);
        this.panel3.Controls.Add(this.label9);
        this.panel3.Controls.Add(this.label8);
        this.panel3.Controls.Add(this.Lbl_Detay);
        this.panel3.Controls.Add(this.Grid_2);
        this.panel3.Controls.Add(this.label2);
        this.panel3.Location = new System.Drawing.Point(0, 46);
        this.panel3.Name = "panel3";
        this.panel3.Size = new System.Drawing.Size(1240, 458);
        this.panel3.TabIndex = 229;
        // 
        // label10
        // 
        this.label10.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
        this.label10.BackColor = System.Drawing.Color.Transparent;
        this.label10.Cursor = System.Windows.Forms.Cursors.Default;
        this.label10.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
        this.label10.ForeColor = System.Drawing.Color.White;
        this.label10.Location = new System.Drawing.Point(1093, 16);
        this.label10.Name = "label10";
        this.label10.Size = new System.Drawing.Size(9, 419);
        this.label10.TabIndex = 240;
        this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        // 
        // label9
        // 
        this.label9.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
        this.label9.BackColor = System.Drawing.Color.Transparent;
        this.label9.Cursor = System.Windows.Forms.Cursors.Default;
        this.label9.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
        this.label9.ForeColor = System.Drawing.Color.White;
        this.label9.Location = new System.Drawing.Point(663, 16);
        this.label9.Name = "label9";
        this.label9.Size = new System.Drawing.Size(9, 419);
        this.label9.TabIndex = 239;
        this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        // 
        // label8
        // 
        this.label8.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
        this.label8.BackColor = System.Drawing.Color.Transparent;
        this.label8.Cursor = System.Windows.Forms.Cursors.Default;
        this.label8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
        this.label8.ForeColor = System.Drawing.Color.White;
        this.label8.Location = new System.Drawing.Point(233, 16);
        this.label8.Name = "label8";
        this.label8.Size = new System.Drawing.Size(9, 419);
        this.label8.TabIndex = 238;
        this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        // 
        // Lbl_Detay
        // 
        this.Lbl_Detay.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
        this.Lbl_Detay.BackColor = System.Drawing.Color.Transparent;
        this.Lbl_Detay.Cursor = System.Windows.Forms.Cursors.Hand;
        this.Lbl_Detay.ForeColor = System.Drawing.Color.DarkBlue;
        this.Lbl_Detay.Image = ((System.Drawing.Image)(resources.GetObject("Lbl_Detay.Image")));
        this.Lbl_Detay.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
        this.Lbl_Detay.Location = new System.Drawing.Point(1059, 438);
        this.Lbl_Detay.Name = "Lbl_Detay";
        this.Lbl_Detay.Size = new System.Drawing.Size(176, 16);
        this.Lbl_Detay.TabIndex = 237;
        this.Lbl_Detay.Text = "Seçili Satır Hesaplama Detayları";
        this.Lbl_Detay.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        this.Lbl_Detay.Click += new System.EventHandler(this.Lbl_Detay_Click);
        // 
        // Grid_2
        // 
        this.Grid_2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
        this.Grid_2.BaşlikArkaRenk = System.Drawing.Color.PowderBlue;
        this.Grid_2.BaşlikKalin = false;
        this.Grid_2.BaşlikÖnRenk = System.Drawing.Color.DarkBlue;
        this.Grid_2.BorderStyle = System.Windows.Forms.BorderStyle.None;
        this.Grid_2.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
        this.Grid_2.Location = new System.Drawing.Point(0, 15);
        this.Grid_2.Name = "Grid_2";
        this.Grid_2.PopUpAktif = true;
        this.Grid_2.SatirinTamaminiSeç = false;
        this.Grid_2.Size = new System.Drawing.Size(1240, 420);
        this.Grid_2.TabIndex = 228;
        this.Grid_2.ToplamVar = false;
        // 
        // label2
        // 
        this.label2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(84)))), ((int)(((byte)(80)))), ((int)(((byte)(162)))));
        this.label2.Cursor = System.Windows.Forms.Cursors.Default;
        this.label2.Dock = System.Windows.Forms.DockStyle.Top;
        this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
        this.label2.ForeColor = System.Drawing.Color.White;
        this.label2.Location = new System.Drawing.Point(0, 0);
        this.label2.Name = "label2";
        this.label2.Size = new System.Drawing.Size(1238, 15);
        this.label2.TabIndex = 226;
        this.label2.Text = "KKM Hesaplama Detayları";
        this.label2.TextAlign = System.Drawing.ContentAlignment.TopCenter;
        // 
        // panel5
        // 
        this.panel5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.panel5.Controls.Add(this.RB_44);
        this.panel5.Controls.Add(this.RB_43);
        this.panel5.Controls.Add(this.RB_42);
        this.panel5.Controls.Add(this.RB_41);
        this.panel5.Controls.Add(this.RB_34);
        this.panel5.Controls.Add(this.RB_33);
        this.panel5.Controls.Add(this.RB_32);
        this.panel5.Controls.Add(this.RB_31);
        this.panel5.Controls.Add(this.RB_4);
        this.panel5.Controls.Add(this.RB_3);
        this.panel5.Controls.Add(this.RB_2);
        this.panel5.Controls.Add(this.RB_1);
        this.panel5.Controls.Add(this.label3);
        this.panel5.Location = new System.Drawing.Point(0, 0);
        this.panel5.Name = "panel5";
        this.panel5.Size = new System.Drawing.Size(1240, 40);
        this.panel5.TabIndex = 228;
        // 
        // label3
        // 
        this.label3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(84)))), ((int)(((byte)(80)))), ((int)(((byte)(162)))));
        this.label3.Cursor = System.Windows.Forms.Cursors.Default;
        this.label3.Dock = System.Windows.Forms.DockStyle.Top;
        this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
        this.label3.ForeColor = System.Drawing.Color.White;
        this.label3.Location = new System.Drawing.Point(0, 0);
        this.label3.Name = "label3";
        this.label3.Size = new System.Drawing.Size(1238, 15);
        this.label3.TabIndex = 226;
        this.label3.Text = "Geçici Vergi Dönemi";
        this.label3.TextAlign = System.Drawing.ContentAlignment.TopCenter;
        // 
        // tabPage3
        // 
        this.tabPage3.BackColor = System.Drawing.Color.LemonChiffon;
        this.tabPage3.Controls.Add(this.Pnl_3);
        this.tabPage3.Location = new System.Drawing.Point(4, 22);
        this.tabPage3.Name = "tabPage3";
        this.tabPage3.Size = new System.Drawing.Size(1253, 524);
        this.tabPage3.TabIndex = 2;
        this.tabPage3.Text = "tabPage3";
        // 
        // Pnl_3
        // 
        this.Pnl_3.BackColor = System.Drawing.Color.Transparent;
        this.Pnl_3.Controls.Add(this.Rtf_1);
        this.Pnl_3.Controls.Add(this.Lbl_Mev_1);
        this.Pnl_3.Controls.Add(this.Lbl_Mev_4);
        this.Pnl_3.Controls.Add(this.Lbl_Mev_3);
        this.Pnl_3.Controls.Add(this.Lbl_Mev_2);
        this.Pnl_3.Controls.Add(this.label21);
        this.Pnl_3.Controls.Add(this.LblOku);
        this.Pnl_3.Location = new System.Drawing.Point(6, 7);
        this.Pnl_3.Name = "Pnl_3";
        this.Pnl_3.Size = new System.Drawing.Size(1234, 510);
        this.Pnl_3.TabIndex = 2;
        // 
        // Rtf_1
        // 
        this.Rtf_1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
        this.Rtf_1.BackColor = System.Drawing.Color.LemonChiffon;
        this.Rtf_1.BorderStyle = System.Windows.Forms.BorderStyle.None;
        this.Rtf_1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
        this.Rtf_1.ForeColor = System.Drawing.Color.DarkBlue;
        this.Rtf_1.Location = new System.Drawing.Point(6, 51);
        this.Rtf_1.Name = "Rtf_1";
        this.Rtf_1.ReadOnly = true;
        this.Rtf_1.SelectionAlignment = Hizala.IkiYana;
        this.Rtf_1.Size = new System.Drawing.Size(1222, 456);
        this.Rtf_1.TabIndex = 236;
        this.Rtf_1.Text = "";
        // 
        // Lbl_Mev_1
        // 
        this.Lbl_Mev_1.AutoSize = true;
        this.Lbl_Mev_1.BackColor = System.Drawing.Color.Transparent;
        this.Lbl_Mev_1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.Lbl_Mev_1.Cursor = System.Windows.Forms.Cursors.Hand;
        this.Lbl_Mev_1.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
        this.Lbl_Mev_1.ForeColor = System.Drawing.Color.DarkGreen;
        this.Lbl_Mev_1.Location = new System.Drawing.Point(16, 21);
        this.Lbl_Mev_1.Name = "Lbl_Mev_1";
        this.Lbl_Mev_1.Size = new System.Drawing.Size(76, 21);
        this.Lbl_Mev_1.TabIndex = 231;
        this.Lbl_Mev_1.Text = "Genel Bilgi";
        this.Lbl_Mev_1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        this.Lbl_Mev_1.Click += new System.EventHandler(this.Lbl_Mev_1_Click);
        // 
        // Lbl_Mev_4
        // 
        this.Lbl_Mev_4.AutoSize = true;
        this.Lbl_Mev_4.BackColor = System.Drawing.Color.Transparent;
        this.Lbl_Mev_4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.Lbl_Mev_4.Cursor = System.Windows.Forms.Cursors.Hand;
        this.Lbl_Mev_4.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
        this.Lbl_Mev_4.ForeColor = System.Drawing.Color.DarkGreen;
        this.Lbl_Mev_4.Location = new System.Drawing.Point(229, 21);
        this.Lbl_Mev_4.Name = "Lbl_Mev_4";
        this.Lbl_Mev_4.Size = new System.Drawing.Size(119, 21);
        this.Lbl_Mev_4.TabIndex = 234;
        this.Lbl_Mev_4.Text = "Özellikli Durumlar";
        this.Lbl_Mev_4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        this.Lbl_Mev_4.Click += new System.EventHandler(this.Lbl_Mev_1_Click);
        // 
        // Lbl_Mev_3
        // 
        this.Lbl_Mev_3.AutoSize = true;
        this.Lbl_Mev_3.BackColor = System.Drawing.Color.Transparent;
        this.Lbl_Mev_3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.Lbl_Mev_3.Cursor = System.Windows.Forms.Cursors.Hand;
        this.Lbl_Mev_3.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
        this.Lbl_Mev_3.ForeColor = System.Drawing.Color.DarkGreen;
        this.Lbl_Mev_3.Location = new System.Drawing.Point(372, 21);
        this.Lbl_Mev_3.Name = "Lbl_Mev_3";
        this.Lbl_Mev_3.Size = new System.Drawing.Size(83, 21);
        this.Lbl_Mev_3.TabIndex = 233;
        this.Lbl_Mev_3.Text = "Açıklamalar";
        this.Lbl_Mev_3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        this.Lbl_Mev_3.Visible = false;
        this.Lbl_Mev_3.Click += new System.EventHandler(this.Lbl_Mev_1_Click);
        // 
        // Lbl_Mev_2
        // 
        this.Lbl_Mev_2.AutoSize = true;
        this.Lbl_Mev_2.BackColor = System.Drawing.Color.Transparent;
        this.Lbl_Mev_2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.Lbl_Mev_2.Cursor = System.Windows.Forms.Cursors.Hand;
        this.Lbl_Mev_2.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
        this.Lbl_Mev_2.ForeColor = System.Drawing.Color.DarkGreen;
        this.Lbl_Mev_2.Location = new System.Drawing.Point(115, 21);
        this.Lbl_Mev_2.Name = "Lbl_Mev_2";
        this.Lbl_Mev_2.Size = new System.Drawing.Size(90, 21);
        this.Lbl_Mev_2.TabIndex = 232;
        this.Lbl_Mev_2.Text = "Kanun Metni";
        this.Lbl_Mev_2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        this.Lbl_Mev_2.Click += new System.EventHandler(this.Lbl_Mev_1_Click);
        // 
        // label21
        // 
        this.label21.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(84)))), ((int)(((byte)(80)))), ((int)(((byte)(162)))));
        this.label21.Cursor = System.Windows.Forms.Cursors.Default;
        this.label21.Dock = System.Windows.Forms.DockStyle.Top;
        this.label21.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
        this.label21.ForeColor = System.Drawing.Color.White;
        this.label21.Location = new System.Drawing.Point(0, 0);
        this.label21.Name = "label21";
        this.label21.Size = new System.Drawing.Size(1234, 16);
        this.label21.TabIndex = 226;
        this.label21.Text = "Kısa Bilgiler";
        this.label21.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        // 
        // LblOku
        // 
        this.LblOku.BackColor = System.Drawing.Color.DarkGreen;
        this.LblOku.Cursor = System.Windows.Forms.Cursors.Default;
        this.LblOku.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
        this.LblOku.ForeColor = System.Drawing.Color.White;
        this.LblOku.Location = new System.Drawing.Point(11, 23);
        this.LblOku.Name = "LblOku";
        this.LblOku.Size = new System.Drawing.Size(86, 16);
        this.LblOku.TabIndex = 235;
        this.LblOku.TextAlign = System.Drawing.ContentAlignment.TopCenter;
        // 
        // tabPage4
        // 
        this.tabPage4.Controls.Add(this.Pnl_Hesap);
        this.tabPage4.Location = new System.Drawing.Point(4, 22);
        this.tabPage4.Name = "tabPage4";
        this.tabPage4.Size = new System.Drawing.Size(1253, 524);
        this.tabPage4.TabIndex = 3;
        this.tabPage4.Text = "tabPage4";
        this.tabPage4.UseVisualStyleBackColor = true;
        // 
        // Pnl_Hesap
        // 
        this.Pnl_Hesap.BackColor = System.Drawing.Color.PowderBlue;
        this.Pnl_Hesap.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.Pnl_Hesap.Controls.Add(this.Lbl_Çikti);
        this.Pnl_Hesap.Controls.Add(this.Cmb_1);
        this.Pnl_Hesap.Controls.Add(this.Pnl_H3);
        this.Pnl_Hesap.Controls.Add(this.label36);
        this.Pnl_Hesap.Controls.Add(this.Pnl_H1);
        this.Pnl_Hesap.Controls.Add(this.Pnl_H2);
        this.Pnl_Hesap.Controls.Add(this.Pnl_H2a);
        this.Pnl_Hesap.Controls.Add(this.Pic_KapatM);
        this.Pnl_Hesap.Controls.Add(this.Lbl_Başlik_2);
        this.Pnl_Hesap.Location = new System.Drawing.Point(4, 3);
        this.Pnl_Hesap.Name = "Pnl_Hesap";
        this.Pnl_Hesap.Size = new System.Drawing.Size(573, 348);
        this.Pnl_Hesap.TabIndex = 0;
        // 
        // Lbl_Çikti
        // 
        this.Lbl_Çikti.AutoSize = true;
        this.Lbl_Çikti.BackColor = System.Drawing.Color.Transparent;
        this.Lbl_Çikti.Cursor = System.Windows.Forms.Cursors.Hand;
        this.Lbl_Çikti.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
        this.Lbl_Çikti.ForeColor = System.Drawing.Color.DarkBlue;
        this.Lbl_Çikti.Location = new System.Drawing.Point(523, 30);
        this.Lbl_Çikti.Name = "Lbl_Çikti";
        this.Lbl_Çikti.Size = new System.Drawing.Size(39, 13);
        this.Lbl_Çikti.TabIndex = 230;
        this.Lbl_Çikti.Text = "Çıktı Al";
        this.Lbl_Çikti.Click += new System.EventHandler(this.Lbl_Çikti_Click);
        // 
        // Cmb_1
        // 
        this.Cmb_1.Cursor = System.Windows.Forms.Cursors.Hand;
        this.Cmb_1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.Cmb_1.ForeColor = System.Drawing.Color.DarkBlue;
        this.Cmb_1.FormattingEnabled = true;
        this.Cmb_1.Items.AddRange(new object[] {
            "31.03.2022",
            "30.06.2022",
            "30.09.2022",
            "31.12.2022",
            "31.03.2023",
            "30.06.2023",
            "30.09.2023",
            "31.12.2023",
            "31.03.2024"});
        this.Cmb_1.Location = new System.Drawing.Point(188, 26);
        this.Cmb_1.Name = "Cmb_1";
        this.Cmb_1.Size = new System.Drawing.Size(78, 21);
        this.Cmb_1.TabIndex = 3;
        this.Cmb_1.SelectedIndexChanged += new System.EventHandler(this.Cmb_1_SelectedIndexChanged);
        // 
        // Pnl_H3
        // 
        this.Pnl_H3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
        this.Pnl_H3.BackColor = System.Drawing.Color.LemonChiffon;
        this.Pnl_H3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.Pnl_H3.Controls.Add(this.label35);
        this.Pnl_H3.Controls.Add(this.Txt_ST);
        this.Pnl_H3.Controls.Add(this.label27);
        this.Pnl_H3.Controls.Add(this.Txt_S4);
        this.Pnl_H3.Controls.Add(this.label25);
        this.Pnl_H3.Controls.Add(this.Txt_S3);
        this.Pnl_H3.Controls.Add(this.label20);
        this.Pnl_H3.Controls.Add(this.Txt_S2);
        this.Pnl_H3.Controls.Add(this.label19);
        this.Pnl_H3.Controls.Add(this.Txt_S1);
        this.Pnl_H3.Location = new System.Drawing.Point(294, 210);
        this.Pnl_H3.Name = "Pnl_H3";
        this.Pnl_H3.Size = new System.Drawing.Size(272, 128);
        this.Pnl_H3.TabIndex = 0;
        // 
        // label35
        // 
        this.label35.AutoSize = true;
        this.label35.BackColor = System.Drawing.Color.Transparent;
        this.label35.ForeColor = System.Drawing.SystemColors.ControlText;
        this.label35.Location = new System.Drawing.Point(15, 106);
        this.label35.Name = "label35";
        this.label35.Size = new System.Drawing.Size(161, 13);
        this.label35.TabIndex = 8;
        this.label35.Text = "Toplam İstisna (S=N+O+P+R) -->";
        // 
        // Txt_ST
        // 
        this.Txt_ST.Location = new System.Drawing.Point(177, 102);
        this.Txt_ST.Name = "Txt_ST";
        this.Txt_ST.ReadOnly = true;
        this.Txt_ST.Size = new System.Drawing.Size(90, 20);
        this.Txt_ST.TabIndex = 9;
        this.Txt_ST.TabStop = false;
        this.Txt_ST.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
        // 
        // label27
        // 
        this.label27.AutoSize = true;
        this.label27.BackColor = System.Drawing.Color.Transparent;
        this.label27.Location = new System.Drawing.Point(4, 78);
        this.label27.Name = "label27";
        this.label27.Size = new System.Drawing.Size(168, 13);
        this.label27.TabIndex = 6;
        this.label27.Text = "TCMB Destek Ödemesi (R=M)....»";
        // 
        // Txt_S4
        // 
        this.Txt_S4.Location = new System.Drawing.Point(177, 74);
        this.Txt_S4.Name = "Txt_S4";
        this.Txt_S4.ReadOnly = true;
        this.Txt_S4.Size = new System.Drawing.Size(90, 20);
        this.Txt_S4.TabIndex = 7;
        this.Txt_S4.TabStop = false;
        this.Txt_S4.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
        // 
        // label25
        // 
        this.label25.AutoSize = true;
        this.label25.BackColor = System.Drawing.Color.Transparent;
        this.label25.Location = new System.Drawing.Point(4, 55);
        this.label25.Name = "label25";
        this.label25.Size = new System.Drawing.Size(171, 13);
        this.label25.TabIndex = 4;
        this.label25.Text = "Vade Sonunda Faiz Getirisi (P=I)..»";
        // 
        // Txt_S3
        // 
        this.Txt_S3.Location = new System.Drawing.Point(177, 51);
        this.Txt_S3.Name = "Txt_S3";
        this.Txt_S3.ReadOnly = true;
        this.Txt_S3.Size = new System.Drawing.Size(90, 20);
        this.Txt_S3.TabIndex = 5;
        this.Txt_S3.TabStop = false;
        this.Txt_S3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
        // 
        // label20
        // 
        this.label20.AutoSize = true;
        this.label20.BackColor = System.Drawing.Color.Transparent;
        this.label20.Location = new System.Drawing.Point(4, 32);
        this.label20.Name = "label20";
        this.label20.Size = new System.Drawing.Size(169, 13);
        this.label20.TabIndex = 2;
        this.label20.Text = "Geçici Vergi Dönemi Faiz Getiri (O)";
        // 
        // Txt_S2
        // 
        this.Txt_S2.Location = new System.Drawing.Point(177, 28);
        this.Txt_S2.Name = "Txt_S2";
        this.Txt_S2.ReadOnly = true;
        this.Txt_S2.Size = new System.Drawing.Size(90, 20);
        this.Txt_S2.TabIndex = 3;
        this.Txt_S2.TabStop = false;
        this.Txt_S2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
        // 
        // Txt_S1
        // 
        this.Txt_S1.Location = new System.Drawing.Point(177, 5);
        this.Txt_S1.Name = "Txt_S1";
        this.Txt_S1.ReadOnly = true;
        this.Txt_S1.Size = new System.Drawing.Size(90, 20);
        this.Txt_S1.TabIndex = 1;
        this.Txt_S1.TabStop = false;
        this.Txt_S1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
        // 
        // label36
        // 
        this.label36.AutoSize = true;
        this.label36.BackColor = System.Drawing.Color.Transparent;
        this.label36.ForeColor = System.Drawing.Color.DarkBlue;
        this.label36.Location = new System.Drawing.Point(7, 30);
        this.label36.Name = "label36";
        this.label36.Size = new System.Drawing.Size(183, 13);
        this.label36.TabIndex = 2;
        this.label36.Text = "Geçici Vergi Döneminin Son Günü -->";
        // 
        // Pnl_H1
        // 
        this.Pnl_H1.BackColor = System.Drawing.Color.Transparent;
        this.Pnl_H1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.Pnl_H1.Controls.Add(this.label26);
        this.Pnl_H1.Controls.Add(this.Txt_2a);
        this.Pnl_H1.Controls.Add(this.label37);
        this.Pnl_H1.Controls.Add(this.Txt_3a);
        this.Pnl_H1.Controls.Add(this.Txt_1);
        this.Pnl_H1.Controls.Add(this.label11);
        this.Pnl_H1.Controls.Add(this.Lbl_TCMB_1);
        this.Pnl_H1.Controls.Add(this.Cmb_2);
        this.Pnl_H1.Controls.Add(this.label18);
        this.Pnl_H1.Controls.Add(this.label12);
        this.Pnl_H1.Controls.Add(this.Txt_2);
        this.Pnl_H1.Controls.Add(this.Cmb_3);
        this.Pnl_H1.Controls.Add(this.label22);
        this.Pnl_H1.Controls.Add(this.Txt_3);
        this.Pnl_H1.Location = new System.Drawing.Point(5, 53);
        this.Pnl_H1.Name = "Pnl_H1";
        this.Pnl_H1.Size = new System.Drawing.Size(283, 152);
        this.Pnl_H1.TabIndex = 4;
        // 
        // label26
        // 
        this.label26.AutoSize = true;
        this.label26.BackColor = System.Drawing.Color.Transparent;
        this.label26.Location = new System.Drawing.Point(3, 131);
        this.label26.Name = "label26";
        this.label26.Size = new System.Drawing.Size(182, 13);
        this.label26.TabIndex = 11;
        this.label26.Text = "Önceki Geçici Sonu TL Kar. (E=AxD)";
        // 
        // Txt_3a
        // 
        this.Txt_3a.Location = new System.Drawing.Point(187, 127);
        this.Txt_3a.Name = "Txt_3a";
        this.Txt_3a.ReadOnly = true;
        this.Txt_3a.Size = new System.Drawing.Size(90, 20);
        this.Txt_3a.TabIndex = 12;
        this.Txt_3a.TabStop = false;
        this.Txt_3a.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
        // 
        // Txt_1
        // 
        this.Txt_1.ForeColor = System.Drawing.Color.DarkBlue;
        this.Txt_1.Location = new System.Drawing.Point(100, 28);
        this.Txt_1.Name = "Txt_1";
        this.Txt_1.Size = new System.Drawing.Size(90, 20);
        this.Txt_1.TabIndex = 2;
        this.Txt_1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
        this.Txt_1.TextChanged += new System.EventHandler(this.Txt_1_TextChanged);        this.Txt_1.Leave += new System.EventHandler(Txt_1_Leave);
        // 
        // label11
        // 
        this.label11.AutoSize = true;
        this.label11.BackColor = System.Drawing.Color.Transparent;
        this.label11.ForeColor = System.Drawing.Color.DarkBlue;
        this.label11.Location = new System.Drawing.Point(3, 8);
        this.label11.Name = "label11";
        this.label11.Size = new System.Drawing.Size(194, 13);
        this.label11.TabIndex = 0;
        this.label11.Text = "Hangi Tarihli Bilançoda Mevcut?.........»";
        // 
        // Lbl_TCMB_1
        // 
        this.Lbl_TCMB_1.AutoSize = true;
        this.Lbl_TCMB_1.BackColor = System.Drawing.Color.Transparent;
        this.Lbl_TCMB_1.Cursor = System.Windows.Forms.Cursors.Hand;
        this.Lbl_TCMB_1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
        this.Lbl_TCMB_1.ForeColor = System.Drawing.Color.DarkBlue;
        this.Lbl_TCMB_1.Location = new System.Drawing.Point(190, 63);
        this.Lbl_TCMB_1.Name = "Lbl_TCMB_1";
        this.Lbl_TCMB_1.Size = new System.Drawing.Size(89, 13);
        this.Lbl_TCMB_1.TabIndex = 6;
        this.Lbl_TCMB_1.Text = "TCMB\'dan Öğren";
        this.Lbl_TCMB_1.Visible = false;
        this.Lbl_TCMB_1.Click += new System.EventHandler(this.Lbl_TCMB_1_Click);
        // 
        // Cmb_2
        // 
        this.Cmb_2.Cursor = System.Windows.Forms.Cursors.Hand;
        this.Cmb_2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.Cmb_2.ForeColor = System.Drawing.Color.DarkBlue;
        this.Cmb_2.FormattingEnabled = true;
        this.Cmb_2.Items.AddRange(new object[] {
            "31.12.2021"});
        this.Cmb_2.Location = new System.Drawing.Point(199, 4);
        this.Cmb_2.Name = "Cmb_2";
        this.Cmb_2.Size = new System.Drawing.Size(78, 21);
        this.Cmb_2.TabIndex = 1;
        this.Cmb_2.SelectedIndexChanged += new System.EventHandler(this.Cmb_1_SelectedIndexChanged);
        // 
        // label18
        // 
        this.label18.AutoSize = true;
        this.label18.BackColor = System.Drawing.Color.Transparent;
        this.label18.Location = new System.Drawing.Point(3, 84);
        this.label18.Name = "label18";
        this.label18.Size = new System.Drawing.Size(184, 13);
        this.label18.TabIndex = 7;
        this.label18.Text = "Bilanço Tarihinde TL Karşılığı (C=AxB)";
        // 
        // label12
        // 
        this.label12.AutoSize = true;
        this.label12.BackColor = System.Drawing.Color.Transparent;
        this.label12.ForeColor = System.Drawing.Color.DarkBlue;
        this.label12.Location = new System.Drawing.Point(3, 32);
        this.label12.Name = "label12";
        this.label12.Size = new System.Drawing.Size(96, 13);
        this.label12.TabIndex = 2;
        this.label12.Text = "Döviz Miktarı (A)....";
        // 
        // Cmb_3
        // 
        this.Cmb_3.Cursor = System.Windows.Forms.Cursors.Hand;
        this.Cmb_3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.Cmb_3.ForeColor = System.Drawing.Color.DarkBlue;
        this.Cmb_3.FormattingEnabled = true;
        this.Cmb_3.Items.AddRange(new object[] {
            "ABD Doları",
            "Euro",
            "İngiliz Sterlini"});
        this.Cmb_3.Location = new System.Drawing.Point(192, 27);
        this.Cmb_3.Name = "Cmb_3";
        this.Cmb_3.Size = new System.Drawing.Size(85, 21);
        this.Cmb_3.TabIndex = 3;
        this.Cmb_3.SelectedIndexChanged += new System.EventHandler(this.Cmb_1_SelectedIndexChanged);
        // 
        // Txt_3
        // 
        this.Txt_3.Location = new System.Drawing.Point(187, 80);
        this.Txt_3.Name = "Txt_3";
        this.Txt_3.ReadOnly = true;
        this.Txt_3.Size = new System.Drawing.Size(90, 20);
        this.Txt_3.TabIndex = 8;
        this.Txt_3.TabStop = false;
        this.Txt_3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
        // 
        // Pnl_H2
        // 
        this.Pnl_H2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
        this.Pnl_H2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.Pnl_H2.Controls.Add(this.label31);
        this.Pnl_H2.Controls.Add(this.Txt_6);
        this.Pnl_H2.Controls.Add(this.label17);
        this.Pnl_H2.Controls.Add(this.Lbl_TCMB_2);
        this.Pnl_H2.Controls.Add(this.label7);
        this.Pnl_H2.Controls.Add(this.Txt_4);
        this.Pnl_H2.Controls.Add(this.Txt_7);
        this.Pnl_H2.Controls.Add(this.DtTarih_1);
        this.Pnl_H2.Controls.Add(this.label13);
        this.Pnl_H2.Controls.Add(this.label29);
        this.Pnl_H2.Controls.Add(this.Txt_5);
        this.Pnl_H2.Controls.Add(this.Cmb_4);
        this.Pnl_H2.Controls.Add(this.Cmb_5);
        this.Pnl_H2.Controls.Add(this.label23);
        this.Pnl_H2.Location = new System.Drawing.Point(5, 210);
        this.Pnl_H2.Name = "Pnl_H2";
        this.Pnl_H2.Size = new System.Drawing.Size(283, 128);
        this.Pnl_H2.TabIndex = 5;
        // 
        // Txt_6
        // 
        this.Txt_6.Location = new System.Drawing.Point(187, 76);
        this.Txt_6.Name = "Txt_6";
        this.Txt_6.ReadOnly = true;
        this.Txt_6.Size = new System.Drawing.Size(90, 20);
        this.Txt_6.TabIndex = 9;
        this.Txt_6.TabStop = false;
        this.Txt_6.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
        // 
        // label17
        // 
        this.label17.AutoSize = true;
        this.label17.BackColor = System.Drawing.Color.Transparent;
        this.label17.ForeColor = System.Drawing.Color.DarkBlue;
        this.label17.Location = new System.Drawing.Point(4, 8);
        this.label17.Name = "label17";
        this.label17.Size = new System.Drawing.Size(116, 13);
        this.label17.TabIndex = 0;
        this.label17.Text = "Dönüşüm Tarihi / Saati";
        // 
        // Lbl_TCMB_2
        // 
        this.Lbl_TCMB_2.AutoSize = true;
        this.Lbl_TCMB_2.BackColor = System.Drawing.Color.Transparent;
        this.Lbl_TCMB_2.Cursor = System.Windows.Forms.Cursors.Hand;
        this.Lbl_TCMB_2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
        this.Lbl_TCMB_2.ForeColor = System.Drawing.Color.DarkBlue;
        this.Lbl_TCMB_2.Location = new System.Drawing.Point(188, 30);
        this.Lbl_TCMB_2.Name = "Lbl_TCMB_2";
        this.Lbl_TCMB_2.Size = new System.Drawing.Size(89, 13);
        this.Lbl_TCMB_2.TabIndex = 5;
        this.Lbl_TCMB_2.Text = "TCMB\'dan Öğren";
        this.Lbl_TCMB_2.Visible = false;
        this.Lbl_TCMB_2.Click += new System.EventHandler(this.Lbl_TCMB_1_Click);
        // 
        // label7
        // 
        this.label7.AutoSize = true;
        this.label7.BackColor = System.Drawing.Color.Transparent;
        this.label7.Location = new System.Drawing.Point(4, 58);
        this.label7.Name = "label7";
        this.label7.Size = new System.Drawing.Size(182, 13);
        this.label7.TabIndex = 6;
        this.label7.Text = "Dönüşüm Tarihi TL Karşılığı (G=A x F)";
        // 
        // Txt_4
        // 
        this.Txt_4.ForeColor = System.Drawing.Color.DarkBlue;
        this.Txt_4.Location = new System.Drawing.Point(121, 26);
        this.Txt_4.Name = "Txt_4";
        this.Txt_4.ReadOnly = true;
        this.Txt_4.Size = new System.Drawing.Size(54, 20);
        this.Txt_4.TabIndex = 4;
        this.Txt_4.TabStop = false;
        this.Txt_4.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
        // 
        // Txt_7
        // 
        this.Txt_7.ForeColor = System.Drawing.Color.DarkBlue;
        this.Txt_7.Location = new System.Drawing.Point(242, 102);
        this.Txt_7.Name = "Txt_7";
        this.Txt_7.Size = new System.Drawing.Size(35, 20);
        this.Txt_7.TabIndex = 13;
        this.Txt_7.Text = "17,00";
        this.Txt_7.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
        this.Txt_7.TextChanged += new System.EventHandler(this.Txt_1_TextChanged);
        // 
        // DtTarih_1
        // 
        this.DtTarih_1.Cursor = System.Windows.Forms.Cursors.Hand;
        this.DtTarih_1.Location = new System.Drawing.Point(121, 4);
        this.DtTarih_1.MaxDate = new System.DateTime(2024, 12, 31, 0, 0, 0, 0);
        this.DtTarih_1.MinDate = new System.DateTime(2022, 2, 26, 0, 0, 0, 0);
        this.DtTarih_1.Name = "DtTarih_1";
        this.DtTarih_1.Size = new System.Drawing.Size(102, 20);
        this.DtTarih_1.TabIndex = 1;
        this.DtTarih_1.Value = new System.DateTime(2022, 2, 26, 0, 0, 0, 0);
        this.DtTarih_1.ValueChanged += new System.EventHandler(this.DtTarih_1_ValueChanged);
        // 
        // label13
        // 
        this.label13.AutoSize = true;
        this.label13.BackColor = System.Drawing.Color.Transparent;
        this.label13.Location = new System.Drawing.Point(4, 30);
        this.label13.Name = "label13";
        this.label13.Size = new System.Drawing.Size(116, 13);
        this.label13.TabIndex = 3;
        this.label13.Text = "Dönüşüm Kuru (F)......»";
        // 
        // label29
        // 
        this.label29.AutoSize = true;
        this.label29.BackColor = System.Drawing.Color.Transparent;
        this.label29.ForeColor = System.Drawing.Color.DarkBlue;
        this.label29.Location = new System.Drawing.Point(185, 106);
        this.label29.Name = "label29";
        this.label29.Size = new System.Drawing.Size(54, 13);
        this.label29.TabIndex = 12;
        this.label29.Text = "Faiz Oranı";
        // 
        // Txt_5
        // 
        this.Txt_5.Location = new System.Drawing.Point(187, 54);
        this.Txt_5.Name = "Txt_5";
        this.Txt_5.ReadOnly = true;
        this.Txt_5.Size = new System.Drawing.Size(90, 20);
        this.Txt_5.TabIndex = 7;
        this.Txt_5.TabStop = false;
        this.Txt_5.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
        // 
        // Cmb_4
        // 
        this.Cmb_4.Cursor = System.Windows.Forms.Cursors.Hand;
        this.Cmb_4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.Cmb_4.ForeColor = System.Drawing.Color.DarkBlue;
        this.Cmb_4.FormattingEnabled = true;
        this.Cmb_4.Items.AddRange(new object[] {
            "10:00",
            "11:00",
            "12:00",
            "13:00",
            "14:00",
            "15:00"});
        this.Cmb_4.Location = new System.Drawing.Point(225, 3);
        this.Cmb_4.Name = "Cmb_4";
        this.Cmb_4.Size = new System.Drawing.Size(52, 21);
        this.Cmb_4.TabIndex = 2;
        this.Cmb_4.SelectedIndexChanged += new System.EventHandler(this.Cmb_1_SelectedIndexChanged);
        // 
        // Cmb_5
        // 
        this.Cmb_5.Cursor = System.Windows.Forms.Cursors.Hand;
        this.Cmb_5.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.Cmb_5.ForeColor = System.Drawing.Color.DarkBlue;
        this.Cmb_5.FormattingEnabled = true;
        this.Cmb_5.Items.AddRange(new object[] {
            "3 Ay",
            "6 Ay",
            "9 Ay",
            "1 Yıl"});
        this.Cmb_5.Location = new System.Drawing.Point(33, 101);
        this.Cmb_5.Name = "Cmb_5";
        this.Cmb_5.Size = new System.Drawing.Size(52, 21);
        this.Cmb_5.TabIndex = 11;
        this.Cmb_5.SelectedIndexChanged += new System.EventHandler(this.Cmb_1_SelectedIndexChanged);
        // 
        // label23
        // 
        this.label23.AutoSize = true;
        this.label23.BackColor = System.Drawing.Color.Transparent;
        this.label23.ForeColor = System.Drawing.Color.DarkBlue;
        this.label23.Location = new System.Drawing.Point(3, 105);
        this.label23.Name = "label23";
        this.label23.Size = new System.Drawing.Size(32, 13);
        this.label23.TabIndex = 10;
        this.label23.Text = "Vade";
        // 
        // Pnl_H2a
        // 
        this.Pnl_H2a.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.Pnl_H2a.Controls.Add(this.label34);
        this.Pnl_H2a.Controls.Add(this.Txt_11);
        this.Pnl_H2a.Controls.Add(this.label33);
        this.Pnl_H2a.Controls.Add(this.Txt_9);
        this.Pnl_H2a.Controls.Add(this.label32);
        this.Pnl_H2a.Controls.Add(this.Txt_12);
        this.Pnl_H2a.Controls.Add(this.Lbl_TCMB_3);
        this.Pnl_H2a.Controls.Add(this.label30);
        this.Pnl_H2a.Controls.Add(this.Txt_8);
        this.Pnl_H2a.Controls.Add(this.Txt_10);
        this.Pnl_H2a.Controls.Add(this.label24);
        this.Pnl_H2a.Controls.Add(this.DtTarih_2);
        this.Pnl_H2a.Controls.Add(this.label28);
        this.Pnl_H2a.Controls.Add(this.Cmb_6);
        this.Pnl_H2a.Location = new System.Drawing.Point(294, 53);
        this.Pnl_H2a.Name = "Pnl_H2a";
        this.Pnl_H2a.Size = new System.Drawing.Size(272, 152);
        this.Pnl_H2a.TabIndex = 6;
        // 
        // Txt_11
        // 
        this.Txt_11.Location = new System.Drawing.Point(177, 104);
        this.Txt_11.Name = "Txt_11";
        this.Txt_11.ReadOnly = true;
        this.Txt_11.Size = new System.Drawing.Size(90, 20);
        this.Txt_11.TabIndex = 11;
        this.Txt_11.TabStop = false;
        this.Txt_11.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
        // 
        // label33
        // 
        this.label33.AutoSize = true;
        this.label33.BackColor = System.Drawing.Color.Transparent;
        this.label33.Location = new System.Drawing.Point(0, 52);
        this.label33.Name = "label33";
        this.label33.Size = new System.Drawing.Size(171, 13);
        this.label33.TabIndex = 5;
        this.label33.Text = "Vade Sonunda TL Miktarı (J=G + I)";
        // 
        // Txt_9
        // 
        this.Txt_9.Location = new System.Drawing.Point(177, 48);
        this.Txt_9.Name = "Txt_9";
        this.Txt_9.ReadOnly = true;
        this.Txt_9.Size = new System.Drawing.Size(90, 20);
        this.Txt_9.TabIndex = 6;
        this.Txt_9.TabStop = false;
        this.Txt_9.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
        // 
        // label32
        // 
        this.label32.AutoSize = true;
        this.label32.BackColor = System.Drawing.Color.Transparent;
        this.label32.Location = new System.Drawing.Point(0, 130);
        this.label32.Name = "label32";
        this.label32.Size = new System.Drawing.Size(177, 13);
        this.label32.TabIndex = 12;
        this.label32.Text = "TCMB Destek Ödemesi (M=0> L - J)";
        // 
        // Txt_12
        // 
        this.Txt_12.Location = new System.Drawing.Point(177, 126);
        this.Txt_12.Name = "Txt_12";
        this.Txt_12.ReadOnly = true;
        this.Txt_12.Size = new System.Drawing.Size(90, 20);
        this.Txt_12.TabIndex = 13;
        this.Txt_12.TabStop = false;
        this.Txt_12.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
        // 
        // Lbl_TCMB_3
        // 
        this.Lbl_TCMB_3.AutoSize = true;
        this.Lbl_TCMB_3.BackColor = System.Drawing.Color.Transparent;
        this.Lbl_TCMB_3.Cursor = System.Windows.Forms.Cursors.Hand;
        this.Lbl_TCMB_3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
        this.Lbl_TCMB_3.ForeColor = System.Drawing.Color.DarkBlue;
        this.Lbl_TCMB_3.Location = new System.Drawing.Point(178, 87);
        this.Lbl_TCMB_3.Name = "Lbl_TCMB_3";
        this.Lbl_TCMB_3.Size = new System.Drawing.Size(89, 13);
        this.Lbl_TCMB_3.TabIndex = 9;
        this.Lbl_TCMB_3.Text = "TCMB\'dan Öğren";
        this.Lbl_TCMB_3.Visible = false;
        this.Lbl_TCMB_3.Click += new System.EventHandler(this.Lbl_TCMB_1_Click);
        // 
        // label30
        // 
        this.label30.AutoSize = true;
        this.label30.BackColor = System.Drawing.Color.Transparent;
        this.label30.Location = new System.Drawing.Point(0, 31);
        this.label30.Name = "label30";
        this.label30.Size = new System.Drawing.Size(170, 13);
        this.label30.TabIndex = 3;
        this.label30.Text = "Vade Sonunda Faiz Getirisi (I)......»";
        // 
        // Txt_8
        // 
        this.Txt_8.Location = new System.Drawing.Point(177, 27);
        this.Txt_8.Name = "Txt_8";
        this.Txt_8.ReadOnly = true;
        this.Txt_8.Size = new System.Drawing.Size(90, 20);
        this.Txt_8.TabIndex = 4;
        this.Txt_8.TabStop = false;
        this.Txt_8.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
        // 
        // Txt_10
        // 
        this.Txt_10.ForeColor = System.Drawing.Color.DarkBlue;
        this.Txt_10.Location = new System.Drawing.Point(111, 83);
        this.Txt_10.Name = "Txt_10";
        this.Txt_10.ReadOnly = true;
        this.Txt_10.Size = new System.Drawing.Size(54, 20);
        this.Txt_10.TabIndex = 8;
        this.Txt_10.TabStop = false;
        this.Txt_10.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
        // 
        // label24
        // 
        this.label24.AutoSize = true;
        this.label24.BackColor = System.Drawing.Color.Transparent;
        this.label24.ForeColor = System.Drawing.Color.DarkBlue;
        this.label24.Location = new System.Drawing.Point(0, 8);
        this.label24.Name = "label24";
        this.label24.Size = new System.Drawing.Size(107, 13);
        this.label24.TabIndex = 0;
        this.label24.Text = "Kapatma Tarihi/Saati";
        // 
        // DtTarih_2
        // 
        this.DtTarih_2.Cursor = System.Windows.Forms.Cursors.Hand;
        this.DtTarih_2.Location = new System.Drawing.Point(111, 4);
        this.DtTarih_2.MaxDate = new System.DateTime(2024, 12, 31, 0, 0, 0, 0);
        this.DtTarih_2.MinDate = new System.DateTime(2022, 5, 26, 0, 0, 0, 0);
        this.DtTarih_2.Name = "DtTarih_2";
        this.DtTarih_2.Size = new System.Drawing.Size(102, 20);
        this.DtTarih_2.TabIndex = 1;
        this.DtTarih_2.Value = new System.DateTime(2022, 5, 26, 0, 0, 0, 0);
        this.DtTarih_2.ValueChanged += new System.EventHandler(this.DtTarih_1_ValueChanged);
        // 
        // label28
        // 
        this.label28.AutoSize = true;
        this.label28.BackColor = System.Drawing.Color.Transparent;
        this.label28.Location = new System.Drawing.Point(0, 87);
        this.label28.Name = "label28";
        this.label28.Size = new System.Drawing.Size(111, 13);
        this.label28.TabIndex = 7;
        this.label28.Text = "Kapatma Kuru (K).....»";
        // 
        // Cmb_6
        // 
        this.Cmb_6.Cursor = System.Windows.Forms.Cursors.Hand;
        this.Cmb_6.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.Cmb_6.ForeColor = System.Drawing.Color.DarkBlue;
        this.Cmb_6.FormattingEnabled = true;
        this.Cmb_6.Items.AddRange(new object[] {
            "10:00",
            "11:00",
            "12:00",
            "13:00",
            "14:00",
            "15:00"});
        this.Cmb_6.Location = new System.Drawing.Point(215, 3);
        this.Cmb_6.Name = "Cmb_6";
        this.Cmb_6.Size = new System.Drawing.Size(52, 21);
        this.Cmb_6.TabIndex = 2;
        this.Cmb_6.SelectedIndexChanged += new System.EventHandler(this.Cmb_1_SelectedIndexChanged);
        // 
        // Lbl_Başlik_2
        // 
        this.Lbl_Başlik_2.BackColor = System.Drawing.Color.MediumSeaGreen;
        this.Lbl_Başlik_2.Cursor = System.Windows.Forms.Cursors.SizeAll;
        this.Lbl_Başlik_2.Dock = System.Windows.Forms.DockStyle.Top;
        this.Lbl_Başlik_2.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
        this.Lbl_Başlik_2.ForeColor = System.Drawing.Color.Lavender;
        this.Lbl_Başlik_2.Location = new System.Drawing.Point(0, 0);
        this.Lbl_Başlik_2.Name = "Lbl_Başlik_2";
        this.Lbl_Başlik_2.Size = new System.Drawing.Size(571, 22);
        this.Lbl_Başlik_2.TabIndex = 1;
        this.Lbl_Başlik_2.Text = "Hesap Makinesi";
        this.Lbl_Başlik_2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        this.Lbl_Başlik_2.MouseMove += new System.Windows.Forms.MouseEventHandler(this.LblBaşlik_MouseMove);
        // 
        // Btn_Mevzuat
        // 
        this.Btn_Mevzuat.AutoSize = true;
        this.Btn_Mevzuat.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
        this.Btn_Mevzuat.BackColor = System.Drawing.Color.Transparent;
        this.Btn_Mevzuat.Cursor = System.Windows.Forms.Cursors.Hand;
        this.Btn_Mevzuat.FlatAppearance.BorderSize = 0;
        this.Btn_Mevzuat.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
        this.Btn_Mevzuat.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
        this.Btn_Mevzuat.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
        this.Btn_Mevzuat.ForeColor = System.Drawing.Color.DarkBlue;
        this.Btn_Mevzuat.Image = ((System.Drawing.Image)(resources.GetObject("Btn_Mevzuat.Image")));
        this.Btn_Mevzuat.Location = new System.Drawing.Point(361, 60);
        this.Btn_Mevzuat.Name = "Btn_Mevzuat";
        this.Btn_Mevzuat.Size = new System.Drawing.Size(86, 23);
        this.Btn_Mevzuat.TabIndex = 240;
        this.Btn_Mevzuat.Text = "Kısa Bilgiler";
        this.Btn_Mevzuat.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
        this.Btn_Mevzuat.UseVisualStyleBackColor = false;
        this.Btn_Mevzuat.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Btn_1_MouseDown);
        // 
        // Lbl_Makine
        // 
        this.Lbl_Makine.BackColor = System.Drawing.Color.Transparent;
        this.Lbl_Makine.Cursor = System.Windows.Forms.Cursors.Hand;
        this.Lbl_Makine.ForeColor = System.Drawing.Color.DarkBlue;
        this.Lbl_Makine.Image = ((System.Drawing.Image)(resources.GetObject("Lbl_Makine.Image")));
        this.Lbl_Makine.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
        this.Lbl_Makine.Location = new System.Drawing.Point(453, 63);
        this.Lbl_Makine.Name = "Lbl_Makine";
        this.Lbl_Makine.Size = new System.Drawing.Size(100, 16);
        this.Lbl_Makine.TabIndex = 242;
        this.Lbl_Makine.Text = "Hesap Makinesi";
        this.Lbl_Makine.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        this.Lbl_Makine.Click += new System.EventHandler(this.Lbl_Makine_Click);
        // 
        // Başlik
        // 
        this.Başlik.BackColor = System.Drawing.Color.Transparent;
        this.Başlik.Dock = System.Windows.Forms.DockStyle.Top;
        this.Başlik.Location = new System.Drawing.Point(0, 0);
        this.Başlik.Name = "Başlik";
        this.Başlik.Size = new System.Drawing.Size(1260, 24);
        this.Başlik.TabIndex = 0;
        // 
        // FrmMevduat_2
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.BackColor = System.Drawing.Color.LemonChiffon;
        this.ClientSize = new System.Drawing.Size(1260, 687);
        this.Controls.Add(this.Lbl_Makine);
        this.Controls.Add(this.Btn_Mevzuat);
        this.Controls.Add(this.Btn_2);
        this.Controls.Add(this.Btn_1);
        this.Controls.Add(this.tabControl1);
        this.Controls.Add(this.LblSeçim);
        this.Controls.Add(this.Pnl_Temel);
        this.Controls.Add(this.Lbl_Aç);
        this.Controls.Add(this.Lbl_Kaydet);
        this.Controls.Add(this.Lbl_Yeni);
        this.Controls.Add(this.Başlik);
        this.DoubleBuffered = true;
        this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
        this.Name = "FrmMevduat_2";
        this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
        this.Text = "#2 Kur Korumalı Mevduat (25/2/2022 tarihinden sonra açılan KKM Hesapları)";
        this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmMevduat_2_FormClosing);
        this.Load += new System.EventHandler(this.FrmMevduat_2_Load);
        this.Shown += new System.EventHandler(this.FrmMevduat_2_Shown);
        ((System.ComponentModel.ISupportInitialize)(this.Pic_KapatM)).EndInit();
        this.Pnl_Temel.ResumeLayout(false);
        this.Pnl_Temel.PerformLayout();
        this.tabControl1.ResumeLayout(false);
        this.tabPage1.ResumeLayout(false);
        this.Pnl_1.ResumeLayout(false);
        this.panel1.ResumeLayout(false);
        this.panel1.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.Grid_1)).EndInit();
        this.tabPage2.ResumeLayout(false);
        this.Pnl_2.ResumeLayout(false);
        this.panel3.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this.Grid_2)).EndInit();
        this.panel5.ResumeLayout(false);
        this.panel5.PerformLayout();
        this.tabPage3.ResumeLayout(false);
        this.Pnl_3.ResumeLayout(false);
        this.Pnl_3.PerformLayout();
        this.tabPage4.ResumeLayout(false);
        this.Pnl_Hesap.ResumeLayout(false);
        this.Pnl_Hesap.PerformLayout();
        this.Pnl_H3.ResumeLayout(false);
        this.Pnl_H3.PerformLayout();
        this.Pnl_H1.ResumeLayout(false);
        this.Pnl_H1.PerformLayout();
        this.Pnl_H2.ResumeLayout(false);
        this.Pnl_H2.PerformLayout();
        this.Pnl_H2a.ResumeLayout(false);
        this.Pnl_H2a.PerformLayout();
        this.ResumeLayout(false);
        this.PerformLayout();

      }

      private System.Windows.Forms.ToolTip TBilgi;
      private Başlik Başlik;
      private System.Windows.Forms.Panel Pnl_Temel;
      private System.Windows.Forms.RadioButton RB_11;
      private System.Windows.Forms.RadioButton RB_10;
      private System.Windows.Forms.Label label14;
      private System.Windows.Forms.TextBox TxtUnvan;
      private System.Windows.Forms.Label Lbl_Aç;
      private System.Windows.Forms.Label Lbl_Kaydet;
      private System.Windows.Forms.Label Lbl_Yeni;
      private System.Windows.Forms.Button Btn_1;
      private System.Windows.Forms.Label LblSeçim;
      private System.Windows.Forms.Button Btn_2;
      private System.Windows.Forms.TabControl tabControl1;
      private System.Windows.Forms.TabPage tabPage1;
      private System.Windows.Forms.Panel Pnl_1;
      private System.Windows.Forms.TabPage tabPage2;
      private System.Windows.Forms.Panel panel1;
      private Ex_Grid Grid_1;
      private System.Windows.Forms.Label label1;
      private System.Windows.Forms.Panel Pnl_2;
      private System.Windows.Forms.Panel panel3;
      private System.Windows.Forms.Label label2;
      private System.Windows.Forms.Panel panel5;
      private System.Windows.Forms.RadioButton RB_4;
      private System.Windows.Forms.RadioButton RB_3;
      private System.Windows.Forms.RadioButton RB_2;
      private System.Windows.Forms.RadioButton RB_1;
      private System.Windows.Forms.Label label3;
      private Ex_Grid Grid_2;
      private System.Windows.Forms.Label Lbl_Dikey;
      private System.Windows.Forms.Label label6;
      private System.Windows.Forms.Label label5;
      private System.Windows.Forms.Label label4;
      private System.Windows.Forms.Label Lbl_Hesap;
      private System.Windows.Forms.Button Btn_Mevzuat;
      private System.Windows.Forms.TabPage tabPage3;
      private System.Windows.Forms.Panel Pnl_3;
      private Ex_RichTextBox Rtf_1;
      internal System.Windows.Forms.Label Lbl_Mev_1;
      internal System.Windows.Forms.Label LblOku;
      internal System.Windows.Forms.Label Lbl_Mev_4;
      internal System.Windows.Forms.Label Lbl_Mev_3;
      internal System.Windows.Forms.Label Lbl_Mev_2;
      private System.Windows.Forms.Label label21;
      private System.Windows.Forms.Label label8;
      private System.Windows.Forms.Label Lbl_Detay;
      private System.Windows.Forms.Label label10;
      private System.Windows.Forms.Label label9;
      private System.Windows.Forms.TabPage tabPage4;
      private System.Windows.Forms.Panel Pnl_Hesap;
      private System.Windows.Forms.TextBox Txt_5;
      private System.Windows.Forms.Label label7;
      private System.Windows.Forms.Label label17;
      private System.Windows.Forms.DateTimePicker DtTarih_1;
      private System.Windows.Forms.PictureBox Pic_KapatM;
      private System.Windows.Forms.Label Lbl_Başlik_2;
      private System.Windows.Forms.ComboBox Cmb_2;
      private System.Windows.Forms.Label label11;
      private System.Windows.Forms.Label Lbl_Makine;
      private System.Windows.Forms.ComboBox Cmb_3;
      private System.Windows.Forms.Label label12;
      private System.Windows.Forms.TextBox Txt_1;
      private System.Windows.Forms.ComboBox Cmb_4;
      private System.Windows.Forms.Label Lbl_TCMB_2;
      private System.Windows.Forms.TextBox Txt_4;
      private System.Windows.Forms.Label label13;
      private System.Windows.Forms.Panel Pnl_H1;
      private System.Windows.Forms.Label Lbl_TCMB_1;
      private System.Windows.Forms.Label label18;
      private System.Windows.Forms.TextBox Txt_2;
      private System.Windows.Forms.Label label22;
      private System.Windows.Forms.TextBox Txt_3;
      private System.Windows.Forms.Panel Pnl_H2;
      private System.Windows.Forms.ComboBox Cmb_5;
      private System.Windows.Forms.Label label23;
      private System.Windows.Forms.Panel Pnl_H2a;
      private System.Windows.Forms.Label Lbl_TCMB_3;
      private System.Windows.Forms.TextBox Txt_10;
      private System.Windows.Forms.Label label28;
      private System.Windows.Forms.Label label24;
      private System.Windows.Forms.DateTimePicker DtTarih_2;
      private System.Windows.Forms.ComboBox Cmb_6;
      private System.Windows.Forms.TextBox Txt_7;
      private System.Windows.Forms.Label label29;
      private System.Windows.Forms.Label label30;
      private System.Windows.Forms.TextBox Txt_8;
      private System.Windows.Forms.Label label31;
      private System.Windows.Forms.TextBox Txt_6;
      private System.Windows.Forms.Label label33;
      private System.Windows.Forms.TextBox Txt_9;
      private System.Windows.Forms.Label label32;
      private System.Windows.Forms.TextBox Txt_12;
      private System.Windows.Forms.Label label34;
      private System.Windows.Forms.TextBox Txt_11;
      private System.Windows.Forms.Panel Pnl_H3;
      private System.Windows.Forms.Label label19;
      private System.Windows.Forms.TextBox Txt_S1;
      private System.Windows.Forms.Label label20;
      private System.Windows.Forms.TextBox Txt_S2;
      private System.Windows.Forms.Label label35;
      private System.Windows.Forms.TextBox Txt_ST;
      private System.Windows.Forms.Label label27;
      private System.Windows.Forms.TextBox Txt_S4;
      private System.Windows.Forms.Label label25;
      private System.Windows.Forms.TextBox Txt_S3;
      private System.Windows.Forms.ComboBox Cmb_1;
      private System.Windows.Forms.Label label36;
      private System.Windows.Forms.Label Lbl_Detay_1;
      private System.Windows.Forms.RadioButton RB_21;
      private System.Windows.Forms.RadioButton RB_20;
      private System.Windows.Forms.Label Lbl_Kontrol;
      private System.Windows.Forms.Label label26;
      private System.Windows.Forms.TextBox Txt_2a;
      private System.Windows.Forms.Label label37;
      private System.Windows.Forms.TextBox Txt_3a;
      private System.Windows.Forms.Label Lbl_Çikti;
      private System.Windows.Forms.RadioButton RB_34;
      private System.Windows.Forms.RadioButton RB_33;
      private System.Windows.Forms.RadioButton RB_32;
      private System.Windows.Forms.RadioButton RB_31;
      private System.Windows.Forms.RadioButton RB_44;
      private System.Windows.Forms.RadioButton RB_43;
      private System.Windows.Forms.RadioButton RB_42;
      private System.Windows.Forms.RadioButton RB_41;

			[Serializable] public struct _Mükellef
			{
        public string Unvan;
        public bool   Kurumlar;
      }
			[Serializable] public struct _Doviz
			{
        public DateTime Bl_Tarih;
        public DateTime Dönüştürme_Tarihi;
        public DateTime Kapatma_Tarihi;
        public byte     Cins;
        public double   DövizMiktar;
        public double   DönüşümKuru;
        public double   BlTutar;
        public double   ÖnBlTutar;
        public double   TLTutar;
        public double   FaizOran;
        public double   FaizGetiri;
        public double   KapatmaKuru;
        public double   DestekGetiri;
        public double   ToplamGetiri;
				public string   TCMB_DönüşümSaat;
				public string   Vade;
        public string   TCMB_KapatmaSaat;
      }
			[Serializable] public struct _Veri
			{
        public _Mükellef Mükellef;
        public _Doviz[]  Doviz;
      }
			public struct _Hesap
			{
        public int    Id;
        public string Cins;
        public double DövizMiktar;
        public double Bl_TLTutar;
        public double ÖnBl_TLTutar;
        public double Dt_TLTutar;
        public double Kur_Farki;
        public double Kur_Destek;
        public double Istisna_Kur_Farki;
        public double Dönem_Faizi;
        public double VadeSonu_Faizi;
        public double Istisna_Faiz;
        public double Toplam_Istisna;
        public string DövizMiktar_M;
      }
  }
}
