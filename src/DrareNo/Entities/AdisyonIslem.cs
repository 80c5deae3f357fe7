using System;

namespace DrareNo.Entities
{
    /// <summary>
    /// Masada kasiyer işlemi (TBL_ADISYON_ISLEM)
    /// </summary>
    public class AdisyonIslem
    {
        public int ID { get; set; }
        public int MasaId { get; set; }
        public string KasiyerKodu { get; set; }
        public int KasaNo { get; set; }
        public DateTime Tarih { get; set; }
    }
}
