using System.Collections.Generic;

namespace DrareNo.Entities
{
    /// <summary>
    /// Adisyonun ödemeleri, toplamı, ödenen ve kalan tutarı
    /// </summary>
    public class AdisyonOdemeResult
    {
        public List<AdisyonOdeme> OdemeList { get; set; }
        public decimal Toplam { get; set; }
        public decimal Odenen { get; set; }
        public decimal Kalan { get; set; }
    }
}
