/*
 * Reads exchange rates from TC_MB on fixed dates. It checks that a weekend or holiday moves to a
 * neighbouring business day and that a rate that cannot be read comes back as zero.
 */
using System;
using Xunit;

public class KurTestleri
{
  [Fact]
  public void Gunluk_kurlar_ve_tatilde_onceki_is_gunu()
  {
    Assert.Equal(new[] { 31.6914, 31.7485, 31.6692, 31.7961 }, TC_MB.MerkezBankasiKurunuÖğren(new DateTime(2024, 3, 5), "ABD Doları"));
    // Cumartesi: bir önceki iş gününün (Cuma) kurları
    Assert.Equal(40.8301, TC_MB.MerkezBankasindanDövizAlişKuruÖğren(new DateTime(2024, 3, 9), "İngiliz Sterlini"));
    // The currency can be given as a code as well as a name: EUR here, Euro below.
    Assert.Equal(34.8720, TC_MB.MerkezBankasindanDövizAlişKuruÖğren(new DateTime(2024, 3, 8), "EUR"));
    Assert.Equal(8.6290, TC_MB.MerkezBankasindanDövizAlişKuruÖğren(new DateTime(2024, 3, 5), "Birleşik Arap Emirlikleri Dirhemi"));
  }

  [Fact]
  public void Donusum_kuru_saatinde_ve_tatilde_sonraki_is_gunu()
  {
    Assert.Equal(34.4130, TC_MB.MerkezBankasiDönüşümKurunuÖğren(new DateTime(2024, 3, 5), "Euro", "15:00"));
    // 1 Mayıs tatil: bir sonraki iş günü
    Assert.Equal(32.3890, TC_MB.MerkezBankasiDönüşümKurunuÖğren(new DateTime(2024, 5, 1), "ABD Doları", "10:00"));
  }

  [Fact]
  public void Okunamayan_kur_sifirdir()
  {
    Assert.Equal(new double[4], TC_MB.MerkezBankasiKurunuÖğren(new DateTime(2023, 2, 1), "ABD Doları"));
    // Zero also comes back for a conversion hour of 12:00 and for Japon Yeni.
    Assert.Equal(0, TC_MB.MerkezBankasiDönüşümKurunuÖğren(new DateTime(2024, 3, 5), "ABD Doları", "12:00"));
    Assert.Equal(0, TC_MB.MerkezBankasiDönüşümKurunuÖğren(new DateTime(2024, 3, 5), "Japon Yeni", "15:00"));
  }
}
