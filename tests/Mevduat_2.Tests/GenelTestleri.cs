/*
 * Checks Genel's static helpers with fixed inputs: Turkish number text is parsed and written back,
 * and holidays, business days and day counts are worked out on calendar dates.
 */
using System;
using Xunit;

public class GenelTestleri
{
  [Theory]
  [InlineData("1.234,56", 1234.56)]
  [InlineData("-12,5", -12.5)]
  [InlineData("90 ", 90)]
  [InlineData("Kur zararı!", 0)]
  [InlineData("", 0)]
  public void Turkce_rakam_metni_sayiya_cevrilir(string Metin, double Beklenen)
  {
    // Compared to six decimal places; text that is not a number, and the empty string, both read
    // as 0.
    Assert.Equal(Beklenen, Genel.RakamDeğeri(Metin), 6);
  }

  [Fact]
  public void Sayi_Turkce_metne_yazilir()
  {
    Assert.Equal("1.234.567,89", Genel.RakamYaz(1234567.891, true, true));
    Assert.Equal("-12,50", Genel.RakamYaz(-12.5, true, false));
    // With decimals off the value is rounded, so 1234,5 gives 1.235. With the third flag set,
    // 0,001 writes as empty, while 0 with that flag cleared writes 0,00.
    Assert.Equal("1.235", Genel.RakamYaz(1234.5, false, true));
    Assert.Equal("", Genel.RakamYaz(0.001, true, true));
    Assert.Equal("0,00", Genel.RakamYaz(0, true, false));
    Assert.Equal(1234567.89, Genel.RakamDeğeri(Genel.RakamYaz(1234567.89, true, false)));
    Assert.Equal(180, Genel.SayiDeğeri("180"));
  }

  [Fact]
  public void Tatiller_ve_is_gunleri()
  {
    Assert.True(Genel.Tatil(new DateTime(2023, 10, 29)));   // Cumhuriyet Bayramı, Pazar
    Assert.True(Genel.Tatil(new DateTime(2024, 5, 1)));     // Çarşamba, Emek ve Dayanışma Günü
    Assert.True(Genel.Tatil(new DateTime(2024, 3, 9)));     // Cumartesi
    Assert.False(Genel.Tatil(new DateTime(2024, 3, 5)));    // Salı
    // 11.03.2024 is a Monday, so the previous business day skips the weekend back to Friday 8
    // March.
    Assert.Equal(new DateTime(2024, 3, 8), Genel.ÖncekiIşGünü(new DateTime(2024, 3, 11)));
    Assert.Equal(new DateTime(2024, 5, 2), Genel.SonrakiIşGünü(new DateTime(2024, 4, 30)));
    Assert.Equal(new DateTime(2022, 12, 30), Genel.ÖncekiIşGünü(new DateTime(2023, 1, 2)));
    Assert.Equal(new DateTime(2024, 2, 29), Genel.AyinSonGünü(new DateTime(2024, 2, 10)));
    // The 31 + 29 + 31 days of January to March 2024 give 91.
    Assert.Equal(91, Genel.GünSayisi(new DateTime(2024, 1, 1), new DateTime(2024, 4, 1)));
  }
}
