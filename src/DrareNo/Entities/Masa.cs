namespace DrareNo.Entities
{
    /// <summary>
    /// Masa (TBL_MASA) ve açık adisyon sayısı
    /// </summary>
    public class Masa
    {
        public int ID { get; set; }
        public int BolumId { get; set; }
        public string Adi { get; set; }
        public int AdisyonSayisi { get; set; }
    }
}
