// STAND-IN for the Word interop assembly (Microsoft.Office.Interop.Word). Word is a host program
// that can't run here: this is no Word. It holds only the members that ClsWord calls. Paste keeps
// the picture on the clipboard; SaveAs2 writes that picture as PNG into the named file, whatever
// format is asked for: it makes no real Word or PDF document, and says so on standard output.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.Reflection;

namespace Microsoft.Office.Interop.Word
{
  public enum WdSaveFormat { wdFormatDocumentDefault = 16, wdFormatPDF = 17 }

  public class Application
  {
    public string Caption { get; set; }
    public Documents Documents { get; }
    public Selection Selection { get; } = new Selection();
    public Application() { Documents = new Documents(this); }
    public void Quit(object SaveChanges) { Documents.Açik.Clear(); }
  }

  public class Documents
  {
    private readonly Application Uygulama;
    internal List<Document> Açik = new List<Document>();
    internal Documents(Application U) { Uygulama = U; }

    public Document Add(object Template)
    {
      Document D = new Document();
      Açik.Add(D);
      Uygulama.Selection.Belge = D;
      return D;
    }
  }

  public class Selection
  {
    internal Document Belge;
    public void Paste() { Belge.Resimler.Add(PanodakiResim()); }

    // Mono's X11 clipboard says it holds a picture but gives none back within the process; the
    // picture that it keeps to hand to other programs is read instead.
    static Image PanodakiResim()
    {
      Image Resim = System.Windows.Forms.Clipboard.GetImage();
      if (Resim != null) return Resim;
      const BindingFlags Tümü = BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Static | BindingFlags.Instance;
      Type X11 = typeof(System.Windows.Forms.Clipboard).Assembly.GetType("System.Windows.Forms.XplatUIX11");
      object Pano = X11?.GetField("Clipboard", Tümü)?.GetValue(null);
      return Pano?.GetType().GetField("image_source", Tümü)?.GetValue(Pano) as Image;
    }
  }

  public class Document
  {
    internal List<Image> Resimler = new List<Image>();

    public void SaveAs2(object FileName, object FileFormat)
    {
      Resimler[Resimler.Count - 1].Save(FileName.ToString(), ImageFormat.Png);
      Console.WriteLine("[Word stand-in] " + FileFormat + ": the pasted picture was written as PNG to " + FileName + " (no real Word or PDF document).");
    }

    public void Close(object SaveChanges) { Resimler.Clear(); }
  }
}
