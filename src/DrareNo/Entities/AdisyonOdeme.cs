using System;

namespace DrareNo.Entities
{
    /// <summary>
    /// Ödeme (TBL_POSFIS)
    /// </summary>
    public class AdisyonOdeme
    {
        public int ID { get; set; }
        public int AdisyonId { get; set; }
        public int OdemeTipi { get; set; }
        public decimal Tutar { get; set; }
        public DateTime Tarih { get; set; }
    }
}
