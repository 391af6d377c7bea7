using System;
using System.Drawing;
using System.Windows.Forms;

/// <summary>
/// The title bar of a borderless form: its icon, its title and a close button. Dragging the bar
/// moves the form; the close button closes it, so the form's FormClosing runs as usual.
/// </summary>
public class Başlik : UserControl
{
  private PictureBox PicSimge = new PictureBox();
  private Label LblMetin = new Label();
  private Label LblBüyüt = new Label();
  private Label LblKapat = new Label();
  private Point Tutulan;

  public Başlik()
  {
    LblKapat.Text = "X";
    LblBüyüt.Text = "□";
    foreach (Label L in new[] { LblKapat, LblBüyüt })
    {
      L.Dock = DockStyle.Right;
      L.Width = 28;
      L.TextAlign = ContentAlignment.MiddleCenter;
      L.Cursor = Cursors.Hand;
      L.ForeColor = Color.DarkBlue;
    }
    LblBüyüt.Visible = false;
    PicSimge.Dock = DockStyle.Left;
    PicSimge.Width = 24;
    PicSimge.SizeMode = PictureBoxSizeMode.CenterImage;
    LblMetin.Dock = DockStyle.Fill;
    LblMetin.TextAlign = ContentAlignment.MiddleLeft;
    LblMetin.ForeColor = Color.DarkBlue;
    LblMetin.Font = new Font(Font, FontStyle.Bold);
    Controls.AddRange(new Control[] { LblMetin, PicSimge, LblBüyüt, LblKapat });

    LblKapat.Click += (s, e) => FindForm().Close();
    LblBüyüt.Click += (s, e) => { Form F = FindForm(); F.WindowState = F.WindowState == FormWindowState.Maximized ? FormWindowState.Normal : FormWindowState.Maximized; };
    LblMetin.MouseDown += Başlik_MouseDown;
    LblMetin.MouseMove += Başlik_MouseMove;
    MouseDown += Başlik_MouseDown;
    MouseMove += Başlik_MouseMove;
  }

  /// <summary>
  /// Büyütülebilir also shows a button that maximizes the form and brings it back.
  /// </summary>
  public void Başlat(Icon Simge, string Metin, bool Büyütülebilir)
  {
    PicSimge.Image = new Icon(Simge, 16, 16).ToBitmap();
    LblMetin.Text = Metin;
    LblBüyüt.Visible = Büyütülebilir;
  }

  private void Başlik_MouseDown(object sender, MouseEventArgs e) { Tutulan = Cursor.Position; }

  private void Başlik_MouseMove(object sender, MouseEventArgs e)
  {
    if (e.Button != MouseButtons.Left) return;
    Form F = FindForm();
    F.Location = new Point(F.Left + Cursor.Position.X - Tutulan.X, F.Top + Cursor.Position.Y - Tutulan.Y);
    Tutulan = Cursor.Position;
  }
}
