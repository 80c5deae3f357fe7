namespace DrareNo.Entities
{
    /// <summary>
    /// Menü kalemi (TBL_MENU_DETAY); Resim base64
    /// </summary>
    public class MenuDetay
    {
        public int ID { get; set; }
        public int MenuId { get; set; }
        public string Adi { get; set; }
        public decimal Fiyat { get; set; }
        public string Resim { get; set; }
    }
}
