/*
 * Adds justified paragraphs to RichTextBox's selection alignment. The new SelectionAlignment hides
 * the base property. Sola, Ortala and Sağa go to the base property. IkiYana on Windows NT goes
 * straight to the control's window as EM_SETPARAFORMAT, carrying only the justify alignment.
 * Reading back maps Center and Right and gives Sola for anything else, so it never returns
 * IkiYana.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;

public enum Hizala
{
  Sola,
  Ortala,
  Sağa,
  IkiYana
}

/// <summary>
/// A RichTextBox whose paragraphs can also be justified. Justification is set through the Windows
/// rich edit control; where that control is not there (Mono), IkiYana falls back to Sola.
/// </summary>
public class Ex_RichTextBox : RichTextBox
{
  /// <summary>
  /// Sequential layout keeps these fields in this order, the layout the rich edit control reads the
  /// message from.
  /// </summary>
  [StructLayout(LayoutKind.Sequential)]
  struct PARAFORMAT
  {
    public int cbSize;
    public uint dwMask;
    public short wNumbering;
    public short wReserved;
    public int dxStartIndent;
    public int dxRightIndent;
    public int dxOffset;
    public short wAlignment;
    public short cTabCount;
    [MarshalAs(UnmanagedType.ByValArray, SizeConst = 32)]
    public int[] rgxTabs;
  }

  [DllImport("user32.dll")]
  static extern IntPtr SendMessage(IntPtr hWnd, int Msg, IntPtr wParam, ref PARAFORMAT lParam);

  const int EM_SETPARAFORMAT = 0x447, PFM_ALIGNMENT = 0x8, PFA_JUSTIFY = 4;

  public new Hizala SelectionAlignment
  {
    get
    {
      switch (base.SelectionAlignment)
      {
        case HorizontalAlignment.Center: return Hizala.Ortala;
        case HorizontalAlignment.Right: return Hizala.Sağa;
      }
      return Hizala.Sola;
    }
    set
    {
      if (value == Hizala.IkiYana && Environment.OSVersion.Platform == PlatformID.Win32NT)
      {
        PARAFORMAT P = new PARAFORMAT();
        P.cbSize = Marshal.SizeOf(P);
        // Only the alignment bit is set, so the zeroed indents and tabs in P are not applied.
        P.dwMask = PFM_ALIGNMENT;
        P.wAlignment = PFA_JUSTIFY;
        SendMessage(Handle, EM_SETPARAFORMAT, IntPtr.Zero, ref P);
      }
      else
        base.SelectionAlignment = value == Hizala.Ortala ? HorizontalAlignment.Center : value == Hizala.Sağa ? HorizontalAlignment.Right : HorizontalAlignment.Left;
    }
  }
}
