using System;

namespace DrareNo.Entities
{
    /// <summary>
    /// Masa ekranının yenilenmesi gerekip gerekmediği
    /// </summary>
    public class AdisyonResfresh
    {
        public bool Yenile { get; set; }
        public DateTime SonDurumTarihi { get; set; }
        public int AdisyonSayisi { get; set; }
    }
}
