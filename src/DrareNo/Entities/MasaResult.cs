using System.Collections.Generic;

namespace DrareNo.Entities
{
    /// <summary>
    /// Masa listesi
    /// </summary>
    public class MasaResult
    {
        public List<Masa> MasaList { get; set; }
    }
}
