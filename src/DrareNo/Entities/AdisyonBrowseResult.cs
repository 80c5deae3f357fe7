using System.Collections.Generic;

namespace DrareNo.Entities
{
    /// <summary>
    /// Adisyon listesi
    /// </summary>
    public class AdisyonBrowseResult
    {
        public List<Adisyon> AdisyonList { get; set; }
    }
}
