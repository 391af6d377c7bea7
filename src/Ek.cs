using System.Drawing;
using System.Windows.Forms;

static class Ek
{
  /// <summary>
  /// A picture of the control as it stands on the screen, copied from the screen itself.
  /// Yenile repaints the control first, so that a change just made (a hidden button) shows.
  /// </summary>
  public static Bitmap EkranResmiÇek(Control Ctrl, bool Yenile)
  {
    if (Yenile) { Ctrl.Refresh(); Application.DoEvents(); }
    Rectangle Alan = Ctrl.RectangleToScreen(Ctrl.ClientRectangle);
    Bitmap Resim = new Bitmap(Alan.Width, Alan.Height);
    using (Graphics G = Graphics.FromImage(Resim))
      G.CopyFromScreen(Alan.Location, Point.Empty, Alan.Size);
    return Resim;
  }
}
