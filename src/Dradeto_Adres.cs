/// <summary>
/// Holds mutable static strings: company names, a base web address with paths derived from it, and
/// mail addresses.
/// </summary>
internal class Dradeto_Adres
{
    public Dradeto_Adres()
    {
    }

    public static string Şirket = "Örnek Yazılım Danışmanlık ve Tİcaret A.Ş.";

    public static string Şirket_k = "Örnek Yazılım A.Ş.";

    public static string ŞirketRating = "https://www.google.com.tr/search?q=site:ornekyazilim.example";

    public static string Url = "https://ornekyazilim.example/";

    /// <summary>
    /// Derived from Url during static initialization, which runs in declaration order, so Url must
    /// stay above every derived path.
    /// </summary>
    public static string UrlKök = Url + "assets/program/";

    public static string GeriBildirimMailAdres = "soft@ornekyazilim.example";

    public static string VeriGöndermeMailAdres = "soft@ornekyazilim.example";

    public static string UrlDosya = Url + "assets/belge/";

    public static string UrlFilm = Url + "prog-video/";

    public static string UzakIp = Url + "bilgi.aspx?t=Ip";

    public static string MB_Data = Url + "assets/program/analiz/MB_Data.Zip";
}
