/*
 * Reads exchange rates from the bank's published XML files. The public methods turn the currency
 * name into a code with DövizCinsiÖğren, move a holiday to a nearby working day, build the file
 * address with LinkÖğren, and read values by XPath. Daily files give the four Forex and Banknote
 * rates, and timed reeskontkur files give one alis rate. A load or parse failure returns zeros
 * instead of throwing.
 */
using System;
using System.Xml;

class TC_MB
{
    /// <summary>
    /// The root of the bank's rate files, from the program's settings (App.config, key TCMB_Adres);
    /// the bank's own address when the setting is missing.
    /// </summary>
    static string Kök = System.Configuration.ConfigurationManager.AppSettings["TCMB_Adres"] ?? "https://www.tcmb.gov.tr/";

    /// <summary>
    /// Gives one buying rate from the timed file. A holiday here moves forward to SonrakiKurGünü,
    /// while the daily lookup moves backward. Passing false keeps LinkÖğren from shifting the date
    /// a second time.
    /// </summary>
    public static double MerkezBankasiDönüşümKurunuÖğren(DateTime Tarih, string Cins, string Saat)
    {
        double Kur = 0;

        Cins = DövizCinsiÖğren(Cins);

        if (Genel.Tatil(Tarih)) Tarih = SonrakiKurGünü(Tarih);

        XmlDocument doc = new XmlDocument();

        try
        {
            doc.Load(LinkÖğren(Tarih, false, Saat));

            string Al = doc.SelectSingleNode($"tcmbVeri/doviz_kur_liste/kur[doviz_cinsi='{Cins}']/alis").InnerText;
            // The feed writes a dot as the decimal separator, and it is swapped for a comma before
            // Genel.RakamDeğeri parses it, so "32.4567" is parsed as "32,4567".
            Kur = Genel.RakamDeğeri(Al.Replace(".", ","));
        }
        catch
        {
        }

        return Kur;
    }

    /// <summary>
    /// Fills index 0 with forex buying, 1 with forex selling, 2 with banknote buying and 3 with
    /// banknote selling. A missing node throws and stops the filling, so the earlier entries keep
    /// their values and the later ones stay 0; a currency with no banknote rates gives buy, sell,
    /// 0, 0.
    /// </summary>
    public static double[] MerkezBankasiKurunuÖğren(DateTime Tarih, string Cins)
    {
        double[] Kur = new double[4];
        Cins = DövizCinsiÖğren(Cins);

        // A holiday moves back to the last working day before it, so the rates of the most recent
        // earlier day are used.
        if (Genel.Tatil(Tarih)) Tarih = ÖncekiKurGünü(Tarih);

        XmlDocument doc = new XmlDocument();
        try
        {
            doc.Load(LinkÖğren(Tarih, false, ""));
            string Al = doc.SelectSingleNode(string.Format("Tarih_Date/Currency[@Kod='{0}']/ForexBuying", Cins)).InnerText;
            Kur[0] = Genel.RakamDeğeri(Al.Replace(".", ","));
            Al = doc.SelectSingleNode(string.Format("Tarih_Date/Currency[@Kod='{0}']/ForexSelling", Cins)).InnerText;
            Kur[1] = Genel.RakamDeğeri(Al.Replace(".", ","));
            Al = doc.SelectSingleNode(string.Format("Tarih_Date/Currency[@Kod='{0}']/BanknoteBuying", Cins)).InnerText;
            Kur[2] = Genel.RakamDeğeri(Al.Replace(".", ","));
            Al = doc.SelectSingleNode(string.Format("Tarih_Date/Currency[@Kod='{0}']/BanknoteSelling", Cins)).InnerText;
            Kur[3] = Genel.RakamDeğeri(Al.Replace(".", ","));
        }
        catch
        {
        }

        return Kur;
    }

    public static double MerkezBankasindanDövizAlişKuruÖğren(DateTime Tarih, string Cins)
    {
        return MerkezBankasiKurunuÖğren(Tarih, Cins)[0];
    }

    /// <summary>
    /// Builds three forms. A date of today or later gives kurlar/today.xml. A past date gives
    /// kurlar/YYYYMM/DDMMYYYY.xml, so day 5 of month 3 gives 202x03/0503202x.xml. A time gives
    /// reeskontkur with the same date parts plus "-" and the time.
    /// </summary>
    static string LinkÖğren(DateTime T, bool ÖncekiKurGününeBak = true, string Saat = "")
    {
        if (string.IsNullOrEmpty(Saat))
        {

            // Future dates also take this branch, so they get today's file.
            if (T >= DateTime.Today)
                return Kök + "kurlar/today.xml";
            else
            {
                // The default true moves a past date to ÖncekiKurGünü. Both callers pass false
                // because they have already adjusted the date.
                if (ÖncekiKurGününeBak) T = ÖncekiKurGünü(T);
                // SağdanAl on "0" plus the number pads to two digits, so month 3 gives "03" and
                // month 12 gives "012", cut to "12".
                return Kök + "kurlar/" + T.Year + Genel.SağdanAl("0" + T.Month.ToString(), 2) + "/" +
                    Genel.SağdanAl("0" + T.Day.ToString(), 2) + Genel.SağdanAl("0" + T.Month.ToString(), 2) + T.Year + ".xml";
            }
        }
        else
        {
            // Colons and dots are removed, so "15:30" and "15.30" both become "1530". This branch
            // never checks for today's file.
            Saat = Saat.Replace(":", "").Replace(".", "");

            return Kök + "reeskontkur/" + T.Year + Genel.SağdanAl("0" + T.Month.ToString(), 2) + "/" +
                   Genel.SağdanAl("0" + T.Day.ToString(), 2) + Genel.SağdanAl("0" + T.Month.ToString(), 2) + T.Year + "-" + Saat + ".xml";
        }
    }

    static DateTime SonrakiKurGünü(DateTime Tarih)
    {
        return Genel.SonrakiIşGünü(Tarih);
    }

    static DateTime ÖncekiKurGünü(DateTime Tarih)
    {
        return Genel.ÖncekiIşGünü(Tarih);
    }

    /// <summary>
    /// Matches the upper-cased name against Turkish currency names and returns the ISO code. Any
    /// other input comes back unchanged in its original case, so a code such as "USD" passes
    /// straight through. Cins must not be null, because ToUpper is called on it.
    /// </summary>
    static string DövizCinsiÖğren(string Cins)
    {
        string L_Cins = "";

        switch (Cins.ToUpper())
        {
            case "ABD DOLARI":
                L_Cins = "USD";
                break;
            case "AVUSTRALYA DOLARI":
                L_Cins = "AUD";
                break;
            case "DANİMARKA KRONU":
                L_Cins = "DKK";
                break;
            case "EURO":
                L_Cins = "EUR";
                break;
            case "İNGİLİZ STERLİNİ":
                L_Cins = "GBP";
                break;
            case "İSVİÇRE FRANGI":
                L_Cins = "CHF";
                break;
            case "İSVEÇ KRONU":
                L_Cins = "SEK";
                break;
            case "KANADA DOLARI":
                L_Cins = "CAD";
                break;
            case "KUVEYT DİNARI":
                L_Cins = "KWD";
                break;
            case "NORVEÇ KRONU":
                L_Cins = "NOK";
                break;
            case "SUUDİ ARABİSTAN RİYALİ":
                L_Cins = "SAR";
                break;
            case "JAPON YENİ":
                L_Cins = "JPY";
                break;
            case "BULGAR LEVASI":
                L_Cins = "BGN";
                break;
            case "RUMEN LEYİ":
                L_Cins = "RON";
                break;
            case "RUS RUBLESİ":
                L_Cins = "RUB";
                break;
            case "İRAN RİYALİ":
                L_Cins = "IRR";
                break;
            case "ÇİN YUANI":
                L_Cins = "CNY";
                break;
            case "PAKİSTAN RUPİSİ":
                L_Cins = "PKR";
                break;
            case "KATAR RİYALİ":
                L_Cins = "QAR";
                break;
            case "GÜNEY KORE WONU":
                L_Cins = "KRW";
                break;
            case "AZERBAYCAN YENİ MANATI":
                L_Cins = "AZN";
                break;
            case "BİRLEŞİK ARAP EMİRLİKLERİ DİRHEMİ":
                L_Cins = "AED";
                break;
            default:
                L_Cins = Cins;
                break;
        }

        return L_Cins;
    }
}
