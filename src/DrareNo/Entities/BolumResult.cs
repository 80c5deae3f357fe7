using System.Collections.Generic;

namespace DrareNo.Entities
{
    /// <summary>
    /// Bölüm listesi
    /// </summary>
    public class BolumResult
    {
        public List<Bolum> BolumList { get; set; }
    }
}
