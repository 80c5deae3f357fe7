namespace DrareNo.Interface
{
    /// <summary>
    /// Cari ve adresi
    /// </summary>
    public class CariView
    {
        public int ID { get; set; }
        public int FiyatTipId { get; set; }
        public string CariKodu { get; set; }
        public string CariAdi { get; set; }
        public string VergiDairesi { get; set; }
        public string VergiNo { get; set; }
        public string Eposta { get; set; }
        public int AdresId { get; set; }
        public string Adres { get; set; }
        public string Il { get; set; }
        public string Ilce { get; set; }
        public string Telefon { get; set; }
    }
}
