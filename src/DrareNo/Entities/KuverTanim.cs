namespace DrareNo.Entities
{
    /// <summary>
    /// Kuver tanımı (TBL_KUVER_TANIM)
    /// </summary>
    public class KuverTanim
    {
        public int ID { get; set; }
        public string Adi { get; set; }
        public decimal Tutar { get; set; }
    }
}
