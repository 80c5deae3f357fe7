/*
 * Covers payments, closing, slips, POS logs and cashier records; the POS check opens its own
 * SqliteConnection on the test database file to read the stored rows.
 */
using Microsoft.Data.Sqlite;

namespace DrareNo.Tests
{
    public class HesapTests : ApiTestTemel
    {
        [Fact]
        public async Task Odemeler_toplanir_adisyon_bir_kez_kapanir()
        {
            var id = await AdisyonAc(1, "B1", 0, 1, 2);
            // Payments of 50.5 and 20 sum to 70.5, leaving 75 − 70.5 = 4.5.
            await Post(A + "AdisyonHesapAl", new[] { new { adisyonId = id, odemeTipi = 1, tutar = 50.5m }, new { adisyonId = id, odemeTipi = 2, tutar = 20m } });
            var odeme = (await Get(A + "GetAdisyonOdemeList?adisyonId=" + id))["veri"];
            Assert.Equal(2, odeme["odemeList"].AsArray().Count);
            Assert.Equal(75m, (decimal)odeme["toplam"]);
            Assert.Equal(70.5m, (decimal)odeme["odenen"]);
            Assert.Equal(4.5m, (decimal)odeme["kalan"]);

            Assert.True((bool)(await Post(A + "AdisyonKapat", new { adisyonId = id }))["basarili"]);
            // The second close call fails because the adisyon is already closed, and durum stays
            // 1.
            Assert.False((bool)(await Post(A + "AdisyonKapat2", new { adisyonId = id }))["basarili"]);
            Assert.Equal(1, (int)(await Get(A + "GetAdisyon?adisyonId=" + id))["veri"]["durum"]);
        }

        [Fact]
        public async Task Slip_ve_pos_loglari_kaydedilir()
        {
            // Before any slip is saved, veri is null.
            Assert.Null((await Get(A + "GetAdisyonSlip?adisyonId=1"))["veri"]);
            await Post(A + "AdisyonSlip", new { adisyonId = 1, slip = "ilk" });
            await Post(A + "AdisyonSlip", new { adisyonId = 1, slip = "son" });
            // After two saves, reading returns the later text.
            Assert.Equal("son", (string)(await Get(A + "GetAdisyonSlip?adisyonId=1"))["veri"]["slip"]);

            await Post(A + "PosFisSlipInsert?posFisId=7", new[] { "satir 1", "satir 2" });
            await Post(A + "PosFisLogInsert", new[] { new { posFisId = 7, aciklama = "gonderildi" } });
            using var baglanti = new SqliteConnection("Data Source=" + VeritabaniYolu);
            baglanti.Open();
            var komut = baglanti.CreateCommand();
            // group_concat joins the slip lines with commas and || appends the log text after a
            // bar, so one scalar checks both tables; if either side is missing the whole result is
            // null.
            komut.CommandText = "SELECT (SELECT group_concat(SATIR) FROM TBL_POSFIS_SLIP WHERE POSFIS_ID = 7) || '|' || (SELECT ACIKLAMA FROM TBL_POSFIS_LOG WHERE POSFIS_ID = 7)";
            Assert.Equal("satir 1,satir 2|gonderildi", komut.ExecuteScalar());
        }

        [Fact]
        public async Task Kasiyer_islemi_masa_ve_kasiyer_basina_tek_kayittir()
        {
            await Post(A + "AdisyonIslemInsertUpdate", new { masaId = 1, kasiyerKodu = "K1", kasaNo = 1 });
            // The same table and cashier update the existing row's kasaNo instead of adding a row.
            await Post(A + "AdisyonIslemInsertUpdate", new { masaId = 1, kasiyerKodu = "K1", kasaNo = 2 });
            await Post(A + "AdisyonIslemInsertUpdate", new { masaId = 1, kasiyerKodu = "K2", kasaNo = 2 });
            Assert.Equal(2, (await Get(A + "GetAdisyonIslemList?masaId=1"))["veri"].AsArray().Count);
            Assert.Equal(2, (int)(await Get(A + "GetAdisyonIslemList?masaId=1&kasiyerKodu=K1"))["veri"].AsArray().Single()["kasaNo"]);
            // Both rows are on till 2 and stamped with today's local date, so the count is 2,
            // while another date gives 0.
            Assert.Equal(2, (int)(await Get(A + $"GetAdisyonIslemSayisi?tarih={DateTime.Now:yyyy-MM-dd}&kasano=2"))["veri"]["islemSayisi"]);
            Assert.Equal(0, (int)(await Get(A + "GetAdisyonIslemSayisi?tarih=2020-01-01&kasano=2"))["veri"]["islemSayisi"]);

            await Post(A + "AdisyonIslemDelete?masaId=1&kasiyerKodu=K1");
            // Deleting K1's record leaves only K2's for the table.
            Assert.Equal("K2", (string)(await Get(A + "GetAdisyonIslemList?masaId=1"))["veri"][0]["kasiyerKodu"]);
        }
    }
}
