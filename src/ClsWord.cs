using System;
using Word = Microsoft.Office.Interop.Word;

/// <summary>
/// The program's wrapper over Word automation: one document at a time.
/// </summary>
static class ClsWord
{
  public static Word.Application wdApp;
  public static Word.Document wdDoc;

  /// <summary>
  /// Opens Word with a new document, made from the template Şablon when one is named; Başlik is
  /// Word's window title.
  /// </summary>
  public static void Başlat(string Şablon, string Başlik)
  {
    wdApp = new Word.Application();
    if (!string.IsNullOrEmpty(Başlik)) wdApp.Caption = Başlik;
    wdDoc = wdApp.Documents.Add(string.IsNullOrEmpty(Şablon) ? Type.Missing : (object)Şablon);
  }

  public static void Yapiştir() { wdApp.Selection.Paste(); }

  public static void Kaydet(string Dosya) { wdDoc.SaveAs2(Dosya, Word.WdSaveFormat.wdFormatDocumentDefault); }

  public static void PdfOlarakKaydet(string Dosya) { wdDoc.SaveAs2(Dosya, Word.WdSaveFormat.wdFormatPDF); }

  public static void Kapat()
  {
    wdDoc.Close(false);
    wdApp.Quit(false);
  }
}
