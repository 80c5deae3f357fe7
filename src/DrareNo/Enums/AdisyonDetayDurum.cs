namespace DrareNo.Enums
{
    /// <summary>
    /// Adisyon detay satırının durumu
    /// </summary>
    public enum AdisyonDetayDurum
    {
        Acik = 0,
        Aktarildi = 1
    }
}
