using DrareNo.Enums;

namespace DrareNo.Entities
{
    /// <summary>
    /// Adisyon satırı (TBL_ADISYON_DETAY) ve menü kaleminin adı, resmi
    /// </summary>
    public class AdisyonDetay
    {
        public int ID { get; set; }
        public int AdisyonId { get; set; }
        public int MenuDetayId { get; set; }
        public string Adi { get; set; }
        public decimal Miktar { get; set; }
        public decimal Fiyat { get; set; }
        public AdisyonDetayDurum Durum { get; set; }
        public string Resim { get; set; }
    }
}
