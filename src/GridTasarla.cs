/*
 * Builds the column layouts of two Ex_Grid tables: an editable entry grid for currency conversions
 * and a read-only results grid. Each method appends columns in a fixed order and configures each
 * one as the last column in the collection, so a column's position is the only link to its data.
 * Tag strings mark each column's display kind. Ortak_Combo supplies the drop-down columns by a
 * key, and Ara inserts narrow spacer columns between groups; these spacers also count in every
 * column index.
 */
using System;
using System.Windows.Forms;

class GridTasarla
{
  /// <summary>
  /// Lays out the entry grid with combos for balance date, currency, rate hours and term, text
  /// columns for amount, dates, rates and results, and spacers after the amount, TL value, interest
  /// and support groups.
  /// </summary>
  public static void DönüşümBilgileri(Ex_Grid G)
  {
    // VarsayilanÖnDeğerler runs before any column is added and SonAyarlar after the last one, so
    // all column setup sits between these two calls.
    G.VarsayilanÖnDeğerler(42);
    G.RowTemplate.Height = 22;

    // dövizin bilançodaki tarihi
    G.Columns.Add(Ortak_Combo("Bilanço"));

    // döviz cinsi
    G.Columns.Add(Ortak_Combo("Döviz Cinsi"));

    // döviz miktarı
    G.Columns.Add("", "Döviz\nMiktarı");
    // Columns.Add(name, header) creates a text box column. The column just added is always last in
    // the collection, which is how every block below reaches it.
    DataGridViewColumn Kol = G.Columns[G.Columns.Count - 1];
    Kol.ToolTipText = "Döviz cinsinden miktar";
    Kol.Width = 92;
    Kol.Tag = "Para"; //formatlama için
    Ara(G);

    // dönüşüm tarihi
    G.Columns.Add("", "Dönüşüm\nTarihi");
    Kol = G.Columns[G.Columns.Count - 1];
    Kol.ToolTipText = "KKM Açılış Tarihi";
    Kol.Width = 70;
    Kol.Tag = "Tarih"; //formatlama için

    // dönüşüm kur cinsi
    G.Columns.Add(Ortak_Combo("TCMB"));

    // dönüşüm kuru
    G.Columns.Add("", "Dönüşüm\nKuru");
    Kol = G.Columns[G.Columns.Count - 1];
    // From here on, the rate and result columns are read-only. The user edits only balance date,
    // currency, amount, conversion date, both rate hours, term and interest rate.
    Kol.ReadOnly = true;
    Kol.ToolTipText = "KKM TL'na dönüştürülen dövizin TL dönüşüm kuru";
    Kol.Width = 60;
    Kol.Tag = "Kur"; //formatlama için

    // korunan döviz tutarı
    G.Columns.Add("", "Türk Lirası\nKarşılığı");
    Kol = G.Columns[G.Columns.Count - 1];
    Kol.ToolTipText = "Dönüşüm tarihindeki TL karşılığı";
    Kol.Width = 92;
    Kol.ReadOnly = true;
    Kol.Tag = "Para"; //formatlama için
    Ara(G);

    // Vade
    G.Columns.Add(Ortak_Combo("Vade"));

    // Faiz Oranı
    G.Columns.Add("", "Faiz\nOranı");
    Kol = G.Columns[G.Columns.Count - 1];
    Kol.Width = 40;
    Kol.Tag = "Oran"; //formatlama için

    // vade sonu faiz getirisi
    G.Columns.Add("", "Hesaplananacak Faiz Getirisi");
    Kol = G.Columns[G.Columns.Count - 1];
    Kol.ToolTipText = "Vade sonunda hesaplanacak faiz tutarı";
    Kol.Width = 92;
    Kol.ReadOnly = true;
    Kol.Tag = "Para"; //formatlama için
    Ara(G);

    // kapanış tarihi
    G.Columns.Add("", "Kapatma\nTarihi");
    Kol = G.Columns[G.Columns.Count - 1];
    Kol.ToolTipText = "KKM Kapatma Tarihi";
    Kol.ReadOnly = true;
    Kol.Width = 70;
    Kol.Tag = "Tarih"; //formatlama için

    // vade sonu TCMB kur cinsi
    G.Columns.Add(Ortak_Combo("TCMB"));

    // vade sonu dönüşüm kuru
    G.Columns.Add("", "Kapatma\nKuru");
    Kol = G.Columns[G.Columns.Count - 1];
    Kol.ToolTipText = "KKM hesabının kapanış döviz kuru";
    Kol.ReadOnly = true;
    Kol.Width = 60;
    Kol.Tag = "Kur"; //formatlama için

    // TCMB destek miktarı
    G.Columns.Add("", "Hesaplananacak Destek Ödemesi");
    Kol = G.Columns[G.Columns.Count - 1];
    Kol.ToolTipText = "Vade sonunda hesaplanacak TCMB destek ödemesi";
    Kol.Width = 92;
    Kol.ReadOnly = true;
    Kol.Tag = "Para"; //formatlama için
    Ara(G);

    // Toplam getiri
    G.Columns.Add("", "Toplam Getiri\n(Faiz + Destek)");
    Kol = G.Columns[G.Columns.Count - 1];
    Kol.ToolTipText = "Faiz Getirisi + TCMB Destek Ödemesi";
    Kol.Width = 102;
    Kol.ReadOnly = true;
    Kol.Tag = "Para";  //formatlama için

    G.SonAyarlar(false);
    // If the grid starts with no columns, index 6 is the Dönüşüm Kuru column (two combos, amount,
    // spacer, date, hour, rate). Inserting or removing any earlier column, spacers included, moves
    // this setting onto another column.
    G.Columns[6].SortMode = DataGridViewColumnSortMode.NotSortable;
    // The fixed 36-pixel height fits the two-line headers, and switching off automatic header
    // sizing first keeps that height from being recalculated.
    G.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.EnableResizing;
    G.ColumnHeadersHeight = 36;
  }

  public static void SonuçBilgileri(Ex_Grid G)
  {
    // Editing is allowed while the columns are built, and the whole grid is locked again at the
    // end, so no results cell can be edited whatever the per-column settings.
    G.ReadOnly = false;
    G.VarsayilanÖnDeğerler(42);

    // liste noo
    G.Columns.Add("", "Liste\nNo");
    DataGridViewColumn Kol = G.Columns[G.Columns.Count - 1];
    Kol.ToolTipText = "İlk ekrandaki liste numarası";
    Kol.Width = 45;
    Kol.Tag = "Rakam"; //formatlama için

    // döviz cinsi
    G.Columns.Add("", "Döviz Cinsi");
    Kol = G.Columns[G.Columns.Count - 1];
    Kol.Width = 85;
    Kol.Tag = "Metin"; 

    // dönüştürülen miktar
    G.Columns.Add("", "Döviz Miktarı");
    Kol = G.Columns[G.Columns.Count - 1];
    Kol.ToolTipText = "Döviz cinsinden miktar";
    Kol.Width = 102;
    Kol.Tag = "Para"; //formatlama için
    Ara(G);

    // ilk tarihli bilançodaki muadili
    G.Columns.Add("", "İlk Bilançodaki\nTL Karşılığı");
    Kol = G.Columns[G.Columns.Count - 1];
    Kol.ToolTipText = "Mevcut olduğu ilk bilanço günündeki TCMB döviz alış kuru üzerinden TL karşılığı";
    Kol.Width = 102;
    Kol.Tag = "Para"; //formatlama için

    // korunan döviz tutarı
    G.Columns.Add("", "Dönüşüm Tarihi\nTL Karşılığı");
    Kol = G.Columns[G.Columns.Count - 1];
    Kol.ToolTipText = "Dönüşüm tarihindeki dönüşüm kuru üzerinden TL karşılığı";
    Kol.Width = 102;
    Kol.Tag = "Para"; //formatlama için
    
    // TL getirisi
    G.Columns.Add("", "Dönüşüm Tarihi\nKur Farkı");
    Kol = G.Columns[G.Columns.Count - 1];
    Kol.ToolTipText = "Dönüşüm tarihine kadar hesaplanan kur farkı";
    Kol.Width = 102;
    Kol.Tag = "Para"; //formatlama için

    // TL istisnası
    G.Columns.Add("", "İstisna Edilen\nKur Farkı");
    Kol = G.Columns[G.Columns.Count - 1];
    Kol.ToolTipText = "Kur farkı vergiden istisna ise";
    Kol.Width = 114;
    Kol.Tag = "Para"; //formatlama için
    Ara(G);

    // dönem faizi-karpyayı
    G.Columns.Add("", "Dönem\nFaizi - Kâr Payı");
    Kol = G.Columns[G.Columns.Count - 1];
    Kol.ToolTipText = "Vade içinde bulunan geçici vergi dönemi sonunda hesaplanan faiz";
    Kol.Width = 102;
    Kol.Tag = "Para"; //formatlama için

    // vade sonu faizi-karpyayı
    G.Columns.Add("", "Vade Sonu\nFaizi - Kâr Payı");
    Kol = G.Columns[G.Columns.Count - 1];
    Kol.ToolTipText = "Vade sonunda hesaplanan faiz";
    Kol.Width = 102;
    Kol.Tag = "Para"; //formatlama için
    
    // faiz vergiden istisna edilenler
    G.Columns.Add("", "İstisna Edilen\nFaiz - Kâr Payı");
    Kol = G.Columns[G.Columns.Count - 1];
    Kol.ToolTipText = "Kur farkı vergiden istisna ise";
    Kol.Width = 114;
    Kol.Tag = "Para"; //formatlama için

    // TCMB destek miktarı
    G.Columns.Add("", "Vade Sonu\nDestek Ödemesi");
    Kol = G.Columns[G.Columns.Count - 1];
    Kol.ToolTipText = "TCMB tarafından karşılanan aleyhte kur farkı";
    Kol.Width = 102;
    Kol.Tag = "Para"; //formatlama için
    Ara(G);

    // Toplam getiri
    G.Columns.Add("", "Toplam İstisna\nKur Farkı+Faiz+Destek");
    Kol = G.Columns[G.Columns.Count - 1];
    Kol.ToolTipText = "Hesaplanan kur farkı ve faiz getirisi ve destek toplamı";
    Kol.Width = 120;
    Kol.Tag = "Para"; //formatlama için

    G.SonAyarlar(false);
    // Hiding the row headers leaves Liste No as the first visible column.
    G.RowHeadersVisible = false;
    G.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.EnableResizing;
    G.ColumnHeadersHeight = 36;
    G.ReadOnly = true;

  }

  // combokollar
  static DataGridViewComboBoxColumn Ortak_Combo(string Tip)
  {
    // Tip selects one of four setups. Any other key returns a combo column with no header, width,
    // tag or items.
    DataGridViewComboBoxColumn Kol = new DataGridViewComboBoxColumn();

    if (Tip == "Bilanço")
    {
      Kol.HeaderText = "Hangi Tarihli\nBilançoda Mevcut?";
      Kol.ToolTipText = "KKM olarak dönüştürülen döviz, hangi bilançoda mevcut idi";
      Kol.Width = 110;
      Kol.Tag = "Kod"; //formatlama için

      // Balance dates are listed newest first. These two quarter ends are offered only once today
      // is past each of them, so later quarters appear as time passes; the rest are always listed.
      if (DateTime.Today > new DateTime(2024, 9, 30))
        Kol.Items.Add("30.09.2024");

      if (DateTime.Today > new DateTime(2024, 6, 30))
        Kol.Items.Add("30.06.2024");

      Kol.Items.Add("31.03.2024");
      Kol.Items.Add("31.12.2023");
      Kol.Items.Add("30.09.2023");
      Kol.Items.Add("30.06.2023");
      Kol.Items.Add("31.03.2023");
      Kol.Items.Add("31.12.2022");
      Kol.Items.Add("30.09.2022");
      Kol.Items.Add("30.06.2022");
      Kol.Items.Add("31.03.2022");
      Kol.Items.Add("31.12.2021");
    }

    else if (Tip == "Döviz Cinsi")
    {
      Kol.HeaderText = "Dövizin\nCinsi";
      Kol.Width = 85;
      Kol.Tag = "Metin"; //formatlama için

      // Items are plain strings, so the cell value is exactly one of these texts.
      Kol.Items.Add("ABD Doları");
      Kol.Items.Add("Euro");
      Kol.Items.Add("İngiliz Sterlini");
    }

    else if (Tip == "TCMB")
    {
      Kol.HeaderText = "TCMB\nSaat";
      Kol.ToolTipText = "TCMB'da her iş günü ilan edilen dönüşüm kurunun saati";
      Kol.Width = 55;
      Kol.Tag = "Metin"; //formatlama için

      // Offers the hourly rate announcement times from the first to the last hour listed.
      Kol.Items.Add("10:00");
      Kol.Items.Add("11:00");
      Kol.Items.Add("12:00");
      Kol.Items.Add("13:00");
      Kol.Items.Add("14:00");
      Kol.Items.Add("15:00");
    }

    else if (Tip == "Vade")
    {
      Kol.HeaderText = "Vade\nGün";
      Kol.ToolTipText = "KKM hesabının vadesi";
      Kol.Width = 65;
      Kol.Tag = "Kod"; //ayarlar için

      // Terms are text with a " Gün" suffix, so a cell holds the string rather than a number of
      // days.
      Kol.Items.Add("90 Gün");
      Kol.Items.Add("91 Gün");
      Kol.Items.Add("92 Gün");
      Kol.Items.Add("93 Gün");
      Kol.Items.Add("180 Gün");
      Kol.Items.Add("181 Gün");
      Kol.Items.Add("182 Gün");
      Kol.Items.Add("183 Gün");
      Kol.Items.Add("270 Gün");
      Kol.Items.Add("271 Gün");
      Kol.Items.Add("272 Gün");
      Kol.Items.Add("273 Gün");
      Kol.Items.Add("365 Gün");
    }
    return Kol;
  }

  //araların oluşturulması
  static void Ara(Ex_Grid G)
  {
    // Adds a 10-pixel, read-only column headed "_" as a visual gap. Each call shifts every later
    // column index by one.
    G.Columns.Add("", "_");
    DataGridViewColumn Kol = G.Columns[G.Columns.Count - 1];
    Kol.ReadOnly = true;
    Kol.Width = 10;
  }
}
