// STAND-IN for the Excel interop assembly (Microsoft.Office.Interop.Excel). Excel is a host
// program that can't run here: this is no Excel. It holds only the members that ClsExcel calls,
// keeps what is written to its cells and ranges, pastes clipboard text (tabs between cells, line
// breaks between rows), and when made visible prints the filled cells of its sheets to standard
// output, so a run shows what reached Excel.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;

namespace Microsoft.Office.Interop.Excel
{
  public enum XlHAlign { xlHAlignCenter = -4108 }
  public enum XlLineStyle { xlContinuous = 1 }
  public enum XlBorderWeight { xlThin = 2, xlMedium = -4138 }

  public class Application
  {
    private bool visible;
    public Workbooks Workbooks { get; } = new Workbooks();
    public Window ActiveWindow { get; } = new Window();

    public bool Visible
    {
      get { return visible; }
      set
      {
        visible = value;
        if (value)
          foreach (Workbook B in Workbooks.Açik)
            foreach (Worksheet S in B.Worksheets.Sayfalar) S.Yazdir();
      }
    }
  }

  public class Workbooks
  {
    internal List<Workbook> Açik = new List<Workbook>();
    public Workbook Add(object Template) { Workbook B = new Workbook(); Açik.Add(B); return B; }
  }

  public class Workbook
  {
    public Sheets Worksheets { get; } = new Sheets();
  }

  public class Sheets
  {
    internal List<Worksheet> Sayfalar = new List<Worksheet> { new Worksheet { Name = "Sayfa1" } };
    public object this[object Index] { get { return Sayfalar[Convert.ToInt32(Index) - 1]; } }
  }

  public class Window
  {
    public bool FreezePanes { get; set; }
  }

  public class Worksheet
  {
    private readonly Dictionary<string, Range> Alanlar = new Dictionary<string, Range>();
    internal string Etkin = "A1";
    public string Name { get; set; }

    // Range["A1"] as the interop writes it: the sheet itself answers the index.
    public Worksheet Range { get { return this; } }

    public Range this[object Adres]
    {
      get
      {
        string A = Adres.ToString().ToUpperInvariant().Replace("$", "");
        Range R;
        if (!Alanlar.TryGetValue(A, out R)) Alanlar[A] = R = new Range(this, A);
        return R;
      }
    }

    /// <summary>The filled cells, from the first to the last row and column that hold a value.</summary>
    public Range UsedRange
    {
      get
      {
        var Dolu = Hücreler().ToList();
        if (Dolu.Count == 0) return Range["A1"];
        return Range[Harf(Dolu.Min(h => h.Item2)) + Dolu.Min(h => h.Item1) + ":" + Harf(Dolu.Max(h => h.Item2)) + Dolu.Max(h => h.Item1)];
      }
    }

    /// <summary>Clipboard text goes in from the active cell: tabs between cells, line breaks between rows.</summary>
    public void Paste()
    {
      Tuple<int, int> Baş = Konum(Etkin);
      string[] Satirlar = Regex.Split(System.Windows.Forms.Clipboard.GetText().TrimEnd('\r', '\n'), "\r?\n");
      for (int s = 0; s < Satirlar.Length; s++)
      {
        string[] Hücre = Satirlar[s].Split('\t');
        for (int k = 0; k < Hücre.Length; k++)
          if (Hücre[k] != "") Range[Harf(Baş.Item2 + k) + (Baş.Item1 + s)].Value2 = Hücre[k];
      }
    }

    internal IEnumerable<Tuple<int, int>> Hücreler()
    {
      return Alanlar.Where(a => a.Value.Value2 != null && Regex.IsMatch(a.Key, "^[A-Z]+[0-9]+$")).Select(a => Konum(a.Key));
    }

    internal void Yazdir()
    {
      Console.WriteLine("[Excel stand-in] sheet " + Name + ":");
      foreach (var H in Hücreler().OrderBy(h => h.Item1).ThenBy(h => h.Item2))
      {
        string A = Harf(H.Item2) + H.Item1;
        Console.WriteLine("  " + A + " = " + Alanlar[A].Value2);
      }
    }

    static Tuple<int, int> Konum(string Adres)
    {
      Match M = Regex.Match(Adres, "^([A-Z]+)([0-9]+)");
      int Kolon = 0;
      foreach (char c in M.Groups[1].Value) Kolon = Kolon * 26 + (c - 'A' + 1);
      return Tuple.Create(int.Parse(M.Groups[2].Value), Kolon);
    }

    static string Harf(int Kolon)
    {
      string S = "";
      for (; Kolon > 0; Kolon = (Kolon - 1) / 26) S = (char)('A' + (Kolon - 1) % 26) + S;
      return S;
    }
  }

  public class Range
  {
    private readonly Worksheet Sayfa;
    internal Range(Worksheet S, string A) { Sayfa = S; Address = A; }

    public string Address { get; }
    public object Value2 { get; set; }
    public object NumberFormatLocal { get; set; }
    public object HorizontalAlignment { get; set; }
    public Interior Interior { get; } = new Interior();
    public Borders Borders { get; } = new Borders();
    internal Borders Outline { get; } = new Borders();
    public Range Columns { get { return this; } }
    public bool AutoFitted { get; private set; }

    public object AutoFit() { AutoFitted = true; return true; }
    public object Select() { Sayfa.Etkin = Address.Split(':')[0]; return true; }
    public object BorderAround(object LineStyle, XlBorderWeight Weight)
    {
      Outline.LineStyle = LineStyle; Outline.Weight = Weight; return true;
    }
  }

  public class Interior { public object Color { get; set; } }

  public class Borders
  {
    public object LineStyle { get; set; }
    public object Weight { get; set; }
  }
}
