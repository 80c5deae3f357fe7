using System.Collections.Generic;

namespace DrareNo.Entities
{
    /// <summary>
    /// Ödeme tutarının karşıladığı satırlar
    /// </summary>
    public class AdisyonParcaliOdemeDetayResult
    {
        public List<AdisyonDetay> DetayList { get; set; }
        public decimal Tutar { get; set; }
        public decimal Kalan { get; set; }
    }
}
