using System;

namespace DrareNo.Entities
{
    /// <summary>
    /// Menü (TBL_MENU)
    /// </summary>
    public class Menu
    {
        public int ID { get; set; }
        public int SubeId { get; set; }
        public string Adi { get; set; }
        public DateTime BaslangicTarihi { get; set; }
        public DateTime BitisTarihi { get; set; }
    }
}
