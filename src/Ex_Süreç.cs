/*
 * A progress bar that paints itself: it draws the themed bar, then a chunk whose width follows
 * Value against Maximum, then a centred text. GösterimModu chooses whether that text is the
 * percentage or Metin.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

public class Ex_Süreç : ProgressBar
{
  public GModu GösterimModu { get; set; }
  public string Metin { get; set; }

  public Ex_Süreç()
  {
    this.SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint, true); // animasyonu düzgünleştir
  }

  protected override void OnPaint(PaintEventArgs e)
  {
    Rectangle rect = this.ClientRectangle;
    Graphics g = e.Graphics;

    ProgressBarRenderer.DrawHorizontalBar(g, rect); // çubuğu oluştur
    rect.Inflate(-1, -1); // üzerine parça eklemek üzere alanı küçült

    if (this.Value > 0)
    {
      // parça boyutunu çubuk boyutuna oranla çiz
      Rectangle clip = new Rectangle(rect.X, rect.Y, (int)Math.Round((float)this.Value / this.Maximum * rect.Width), rect.Height);
      ProgressBarRenderer.DrawHorizontalChunks(g, clip);
    }

    string GösterimMetni;
    // In Rakam mode, Value 1 of Maximum 3 shows 33.33%, using the current culture's decimal
    // separator.
    GösterimMetni = this.GösterimModu == GModu.Rakam ? Math.Round((decimal)this.Value / this.Maximum * 100, 2).ToString() + "%" : this.Metin;

    using (Font f = new Font(FontFamily.GenericSerif, 10))
    {
      SizeF len = g.MeasureString(GösterimMetni, f);
      Point location = new Point(Convert.ToInt32((this.Width / 2) - len.Width / 2), Convert.ToInt32((this.Height / 2) - len.Height / 2));
      g.DrawString(GösterimMetni, f, Brushes.DarkBlue, location);
    }
  }

}
