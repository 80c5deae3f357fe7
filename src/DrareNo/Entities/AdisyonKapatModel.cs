namespace DrareNo.Entities
{
    /// <summary>
    /// Adisyon kapatma isteği
    /// </summary>
    public class AdisyonKapatModel
    {
        public int AdisyonId { get; set; }
    }
}
