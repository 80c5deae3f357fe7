using System;

namespace DrareNo.Entities
{
    /// <summary>
    /// Adisyon slibi (TBL_ADISYON_SLIP)
    /// </summary>
    public class AdisyonSlip
    {
        public int ID { get; set; }
        public int AdisyonId { get; set; }
        public string Slip { get; set; }
        public DateTime Tarih { get; set; }
    }
}
