using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Mevduat_2;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Plays the user: opens the program's form as Main does once the licence allows it, clicks its
/// controls and answers the dialogs that come up.
/// </summary>
static class Kullanici
{
  const BindingFlags Gizli = BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance;

  static Kullanici()
  {
    // The licence file and the working folder go under ApplicationData: a folder of this run's own.
    string Klasör = Path.Combine(Path.GetTempPath(), "Mevduat_2.Tests." + Process.GetCurrentProcess().Id);
    Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", Klasör);
  }

  public static string AppData { get { return Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData); } }

  public static FrmMevduat_2 FormuAç()
  {
    Ana.ResourceDosyalariAktar();
    FrmMevduat_2 F = new FrmMevduat_2();
    F.Show();
    Application.DoEvents();
    return F;
  }

  public static void Kapat(Form F, params object[] Cevaplar) { Yanıtla(() => F.Close(), Cevaplar); F.Dispose(); }

  /// <summary>Runs İş and returns what the Excel stand-in printed meanwhile.</summary>
  public static string ExceleGidenler(Action İş)
  {
    TextWriter Eski = Console.Out;
    StringWriter Çıktı = new StringWriter();
    Console.SetOut(Çıktı);
    try { İş(); } finally { Console.SetOut(Eski); }
    return Çıktı.ToString();
  }

  public static T Al<T>(object Nesne, string Ad) { return (T)Nesne.GetType().GetField(Ad, Gizli).GetValue(Nesne); }

  public static void Tıkla(Control C) { C.Focus(); Olay(C, "OnClick", EventArgs.Empty); }

  /// <summary>Clicks a cell, types Değer into it (or picks it from the cell's list) and presses Enter.</summary>
  public static void HücreyeYaz(DataGridView G, int Satir, int Kolon, string Değer)
  {
    G.Focus();
    G.CurrentCell = G[Kolon, Satir];
    G.BeginEdit(true);
    Control E = G.EditingControl;
    E.Focus();
    ComboBox C = E as ComboBox;
    if (C != null) C.SelectedItem = Değer; else E.Text = Değer;
    TuşaBas(E, Keys.Enter);
  }

  /// <summary>Presses Tuş on C as the keyboard hands a key to the focused control.</summary>
  public static void TuşaBas(Control C, Keys Tuş)
  {
    Message M = Message.Create(C.Handle, 0x100 /* WM_KEYDOWN */, (IntPtr)Tuş, IntPtr.Zero);
    C.PreProcessMessage(ref M);
  }

  /// <summary>The deposit row of the tests: 10.000 ABD Doları of the 31.12.2021 balance sheet, converted on 05.03.2024 at 15:00 for 90 days at 5%.</summary>
  public static void SatirGir(Ex_Grid G, int Satir, string Bilanço = "31.12.2021", string DönüşümTarihi = "05.03.2024")
  {
    HücreyeYaz(G, Satir, 0, Bilanço);
    HücreyeYaz(G, Satir, 1, "ABD Doları");
    HücreyeYaz(G, Satir, 2, "10.000");
    HücreyeYaz(G, Satir, 4, DönüşümTarihi);
    HücreyeYaz(G, Satir, 5, "15:00");
    HücreyeYaz(G, Satir, 9, "90 Gün");
    HücreyeYaz(G, Satir, 10, "5");
    HücreyeYaz(G, Satir, 14, "10:00");
  }

  public static void Bas(Control C) { Olay(C, "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, 1, 1, 0)); }

  public static void Olay(Control C, string Ad, EventArgs E)
  {
    try { C.GetType().GetMethod(Ad, Gizli, null, new[] { E.GetType() }, null).Invoke(C, new object[] { E }); }
    catch (TargetInvocationException H) { throw H.InnerException; }
  }

  /// <summary>
  /// Runs İş and answers each dialog that comes up meanwhile with the next of Cevaplar: a
  /// DialogResult for a message box, a path for a file dialog (typed in, its type chosen, then
  /// Save or Open pressed) or null to cancel it. With no answer left a message box gets OK and
  /// a file dialog is cancelled. Returns the texts of the message boxes and the file dialogs' titles.
  /// </summary>
  public static List<string> Yanıtla(Action İş, params object[] Cevaplar)
  {
    List<string> Metinler = new List<string>();
    Queue<object> Sıra = new Queue<object>(Cevaplar);
    HashSet<Form> Görülen = new HashSet<Form>();
    Timer Zaman = new Timer { Interval = 50 };
    Zaman.Tick += (s, e) =>
    {
      foreach (Form F in Application.OpenForms.Cast<Form>().ToList())
      {
        if (!F.Modal || !F.Visible || !Görülen.Add(F)) continue;
        object Cevap = Sıra.Count > 0 ? Sıra.Dequeue() : null;
        FieldInfo Metin = F.GetType().GetField("msgbox_text", Gizli);
        if (Metin != null)
        {
          Metinler.Add((string)Metin.GetValue(F));
          F.DialogResult = Cevap is DialogResult ? (DialogResult)Cevap : DialogResult.OK;
        }
        else
        {
          Metinler.Add(F.Text);
          if (Cevap is string) DosyaSeç(F, (string)Cevap); else F.CancelButton.PerformClick();
        }
      }
    };
    Zaman.Start();
    try { İş(); }
    finally { Zaman.Stop(); Zaman.Dispose(); }
    return Metinler;
  }

  static void DosyaSeç(Form F, string Dosya)
  {
    List<ComboBox> Kutular = F.Controls.OfType<ComboBox>().Where(c => c.GetType() == typeof(ComboBox)).ToList();
    ComboBox Tür = Kutular.First(c => c.DropDownStyle == ComboBoxStyle.DropDownList);
    int Sıra = Tür.Items.Cast<object>().ToList().FindIndex(t => t.ToString().Contains("*" + Path.GetExtension(Dosya)));
    if (Sıra > -1) Tür.SelectedIndex = Sıra;
    Kutular.First(c => c.DropDownStyle == ComboBoxStyle.DropDown).Text = Dosya;
    ((Button)F.AcceptButton).PerformClick();
  }
}
