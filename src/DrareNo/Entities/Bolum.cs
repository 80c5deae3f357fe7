namespace DrareNo.Entities
{
    /// <summary>
    /// Bölüm (TBL_BOLUM)
    /// </summary>
    public class Bolum
    {
        public int ID { get; set; }
        public string Adi { get; set; }
    }
}
