namespace DrareNo.Islemci
{
    /// <summary>
    /// Bir servis çağrısının sonucu: başarılı mı, değilse hata mesajı
    /// </summary>
    public class IslemSonucu
    {
        public bool Basarili { get; set; }
        public string Mesaj { get; set; }
    }

    /// <summary>
    /// Veri döndüren bir servis çağrısının sonucu
    /// </summary>
    public class IslemSonucu<T> : IslemSonucu
    {
        public T Veri { get; set; }
    }
}
