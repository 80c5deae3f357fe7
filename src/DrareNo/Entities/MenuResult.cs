using System.Collections.Generic;

namespace DrareNo.Entities
{
    /// <summary>
    /// Menüler ve kalemleri
    /// </summary>
    public class MenuResult
    {
        public List<Menu> MenuList { get; set; }
        public List<MenuDetay> MenuDetayList { get; set; }
    }
}
