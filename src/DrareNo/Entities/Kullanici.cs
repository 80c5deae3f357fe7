namespace DrareNo.Entities
{
    /// <summary>
    /// Kullanıcı (TBL_KULLANICI)
    /// </summary>
    public class Kullanici
    {
        public int ID { get; set; }
        public string Kod { get; set; }
        public string Sifre { get; set; }
        public string Adi { get; set; }
    }
}
