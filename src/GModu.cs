/// <summary>
/// What Ex_Süreç writes over its bar: the percentage done, or its Metin.
/// </summary>
public enum GModu
{
  Rakam,
  Metin
}
