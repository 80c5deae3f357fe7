/*
 * Exercises the Cari endpoints, which take every field as query parameters, and reads the results
 * back through GetCariList; IDs start at 1 in the fresh database.
 */
namespace DrareNo.Tests
{
    public class CariTests : ApiTestTemel
    {
        [Fact]
        public async Task Cari_kaydedilir_guncellenir_listelenir()
        {
            await Post("/api/Cari/CariKaydet?cariId=0&fiyatTipId=1&cariKodu=C001&cariAdi=Ahmet&adresId=0&adres=Cad&il=Ankara");
            await Post("/api/Cari/CariKaydet?cariId=0&fiyatTipId=1&cariKodu=X002&cariAdi=Mehmet&adresId=0&il=Izmir");
            // cariId 1 updates the first record instead of adding one, replacing its name, price
            // type, address and city.
            var kayit = await Post("/api/Cari/CariKaydet?cariId=1&fiyatTipId=2&cariKodu=C001&cariAdi=Ahmet%20Y&adresId=1&adres=Yeni&il=Bursa");
            Assert.True((bool)kayit["basarili"]);

            Assert.Equal(2, (await Get("/api/Cari/GetCariList"))["veri"].AsArray().Count);
            // The code filter C matches C001 but not X002.
            var cari = (await Get("/api/Cari/GetCariList?cariKodu=C"))["veri"].AsArray().Single();
            Assert.Equal("Ahmet Y", (string)cari["cariAdi"]);
            Assert.Equal(2, (int)cari["fiyatTipId"]);
            Assert.Equal(1, (int)cari["adresId"]);
            Assert.Equal("Bursa", (string)cari["il"]);
            // cariId 2 is the second insert, so ids follow insert order.
            Assert.Equal("Izmir", (string)(await Get("/api/Cari/GetCariList?cariId=2"))["veri"][0]["il"]);
        }

        [Fact]
        public async Task Tekrarlanan_cari_kodu_hata_doner()
        {
            await Post("/api/Cari/CariKaydet?cariId=0&cariKodu=C001&cariAdi=Ahmet");
            var kayit = await Post("/api/Cari/CariKaydet?cariId=0&cariKodu=C001&cariAdi=Tekrar");
            Assert.False((bool)kayit["basarili"]);
            // A duplicate code comes back as basarili false with the database's UNIQUE constraint
            // text in mesaj, and no row is added.
            Assert.Contains("UNIQUE", (string)kayit["mesaj"]);
            Assert.Single((await Get("/api/Cari/GetCariList"))["veri"].AsArray());
        }
    }
}
