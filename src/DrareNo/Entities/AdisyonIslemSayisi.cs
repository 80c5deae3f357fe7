namespace DrareNo.Entities
{
    /// <summary>
    /// Kasanın bir gündeki işlem sayısı
    /// </summary>
    public class AdisyonIslemSayisi
    {
        public int IslemSayisi { get; set; }
    }
}
