using System;

namespace DrareNo.Entities
{
    /// <summary>
    /// Adisyon (TBL_ADISYON); Durum 0 açık, 1 kapalı, 2 iptal; Tutar satırların toplamı
    /// </summary>
    public class Adisyon
    {
        public int ID { get; set; }
        public int MasaId { get; set; }
        public int CariId { get; set; }
        public int KuryeId { get; set; }
        public string BelgeKodu { get; set; }
        public DateTime Tarih { get; set; }
        public int Durum { get; set; }
        public DateTime DurumTarihi { get; set; }
        public string IptalAciklama { get; set; }
        public decimal Tutar { get; set; }
    }
}
