using System;

namespace DrareNo.Entities
{
    /// <summary>
    /// POS'a gönderilenlerin logu (TBL_POSFIS_LOG)
    /// </summary>
    public class PosFisLog
    {
        public int ID { get; set; }
        public int PosFisId { get; set; }
        public string Aciklama { get; set; }
        public DateTime Tarih { get; set; }
    }
}
