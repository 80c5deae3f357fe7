using Microsoft.Data.Sqlite;
using Microsoft.Extensions.Configuration;
using System;

namespace DrareNo.Servis
{
    /// <summary>
    /// Bir isteğin servisleri: hepsi aynı SQLite bağlantısını kullanır
    /// </summary>
    public class UnitOfWork : IDisposable
    {
        private readonly SqliteConnection _baglanti;

        /// <summary>
        /// Bağlantıyı ConnectionStrings:DrareNo ile kurar, servisleri oluşturur
        /// </summary>
        public UnitOfWork(IConfiguration ayarlar)
        {
            _baglanti = new SqliteConnection(ayarlar.GetConnectionString("DrareNo"));
            AdisyonServis = new AdisyonServis(_baglanti, ayarlar["YaziciKlasoru"]);
            CariServis = new CariServis(_baglanti);
            KullaniciServis = new KullaniciServis(_baglanti, ayarlar["Jwt:Key"]);
        }

        public AdisyonServis AdisyonServis { get; }
        public CariServis CariServis { get; }
        public KullaniciServis KullaniciServis { get; }

        /// <summary>
        /// Bağlantıyı kapatır
        /// </summary>
        public void Dispose()
        {
            _baglanti.Dispose();
        }
    }
}
