using System.Collections.Generic;

namespace DrareNo.Entities
{
    /// <summary>
    /// Adisyon ve satırları
    /// </summary>
    public class AdisyonResponse : Adisyon
    {
        public List<AdisyonDetay> DetayList { get; set; }
    }
}
