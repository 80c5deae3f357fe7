using System.Collections.Generic;

namespace DrareNo.Entities
{
    /// <summary>
    /// Adisyon kayıt isteği; ID 0 yeni adisyon
    /// </summary>
    public class AdisyonKayitRequest
    {
        public int ID { get; set; }
        public int MasaId { get; set; }
        public int CariId { get; set; }
        public int KuryeId { get; set; }
        public string BelgeKodu { get; set; }
        public List<AdisyonDetay> DetayList { get; set; }
    }
}
