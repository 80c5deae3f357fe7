/*
 * Drives the Adisyon API end to end through the base class's authenticated client, each test on a
 * fresh database and printer folder. Tests open adisyons with AdisyonAc, read them back through
 * GET endpoints and compare JSON fields, so they depend on the sections, tables, menu and cover
 * data a new database starts with.
 */
namespace DrareNo.Tests
{
    public class AdisyonTests : ApiTestTemel
    {
        [Fact]
        public async Task Bolum_kuver_ve_masadaki_acik_adisyon_sayisi()
        {
            // A new database has two sections and its first cover charge is 25.
            Assert.Equal(2, (await Get(A + "GetBolumList"))["veri"]["bolumList"].AsArray().Count);
            Assert.Equal(25m, (decimal)(await Get(A + "GetKuverTanim"))["veri"][0]["tutar"]);
            var id = await AdisyonAc(1, "B1", 0, 1);
            await AdisyonAc(1, "B2", 0, 2);
            // The first adisyon on table 1 is cancelled, so a count of 1 shows cancelled adisyons
            // are left out of adisyonSayisi.
            await Post(A + "AdisyonDelete?id=" + id);
            Assert.Equal(1, (int)(await Get(A + "GetMasaList"))["veri"]["masaList"][0]["adisyonSayisi"]);
        }

        [Fact]
        public async Task Menu_tarih_ve_subeye_gore_secilir()
        {
            Assert.Single((await Get(A + "GetMenuList"))["veri"]["menuList"].AsArray());
            // The list is filtered by both date and branch: changing either one to a value with no
            // menu empties it.
            Assert.Single((await Get(A + "GetAdisyonMenuList?tarih=2026-12-13&subeid=1"))["veri"]["menuList"].AsArray());
            Assert.Empty((await Get(A + "GetAdisyonMenuList?tarih=2100-01-01&subeid=1"))["veri"]["menuList"].AsArray());
            Assert.Empty((await Get(A + "GetAdisyonMenuList?tarih=2026-12-13&subeid=2"))["veri"]["menuList"].AsArray());

            var resimli = (await Get(A + "GetMenuDetayList?tarih=2026-12-13&subeid=1"))["veri"]["menuDetayList"].AsArray();
            Assert.Equal(3, resimli.Count);
            Assert.NotNull(resimli[0]["resim"]);
            Assert.Null((await Get(A + "GetMenuDetayListNoImage?tarih=2026-12-13&subeid=1"))["veri"]["menuDetayList"][0]["resim"]);
        }

        [Fact]
        public async Task Adisyon_kaydedilir_guncellenir_tasinir()
        {
            var id = await AdisyonAc(1, "B1", 0, 1, 2);
            var adisyon = (await Get(A + "GetAdisyon?adisyonId=" + id))["veri"];
            // Menu items 1 and 2, one each, total 75.
            Assert.Equal(75m, (decimal)adisyon["tutar"]);
            Assert.NotNull(adisyon["detayList"][0]["resim"]);

            var detayId = (int)adisyon["detayList"][0]["id"];
            // Passing id updates this adisyon; a row with a detail id changes that row's quantity,
            // and a row with only menuDetayId is added, moving the total from 75 to 145.
            await Post(A + "AdisyonEkleGuncelle", new { id, masaId = 1, belgeKodu = "B1", detayList = new object[] { new { id = detayId, miktar = 3 }, new { menuDetayId = 3, miktar = 2 } } });
            adisyon = (await Get(A + "GetAdisyonNoImage?adisyonId=" + id))["veri"];
            Assert.Equal(145m, (decimal)adisyon["tutar"]);
            // The added row comes after the two existing ones, so it is third in detayList.
            Assert.Equal("Ayran", (string)adisyon["detayList"][2]["adi"]);
            Assert.Null(adisyon["detayList"][0]["resim"]);

            // After the move, table 1's browse list is empty and table 2 shows the same 145 total.
            Assert.True((bool)(await Post(A + "AdisyonMasaGuncelle", new { id, masaId = 2 }))["basarili"]);
            Assert.Empty((await Get(A + "GetAdisyonBrowse?masaId=1"))["veri"]["adisyonList"].AsArray());
            Assert.Equal(145m, (decimal)(await Get(A + "GetAdisyonBrowse?masaId=2"))["veri"]["adisyonList"][0]["tutar"]);
            // An unknown id yields basarili false in a normal response, since Get would throw on a
            // failure status.
            Assert.False((bool)(await Get(A + "GetAdisyon?adisyonId=99"))["basarili"]);
        }

        [Fact]
        public async Task Yalniz_acik_adisyon_iptal_edilir()
        {
            var id = await AdisyonAc(1, "B1", 0, 1);
            Assert.True((bool)(await Post(A + "AdisyonDelete?id=" + id))["basarili"]);
            var adisyon = (await Get(A + "GetAdisyon?adisyonId=" + id))["veri"];
            // Cancelling sets durum to 2 and leaves iptalAciklama null when none is passed.
            Assert.Equal(2, (int)adisyon["durum"]);
            Assert.Null(adisyon["iptalAciklama"]);

            var tekrar = await Post(A + $"AdisyonDelete?id={id}&iptalAciklama=tekrar");
            // A second cancel fails once the adisyon is no longer open.
            Assert.False((bool)tekrar["basarili"]);
        }

        [Fact]
        public async Task Parcali_odeme_acik_satirlardan_tutarin_karsiladigini_alir()
        {
            var id = await AdisyonAc(1, "B1", 0, 1, 2, 3);
            var detaylar = (await Get(A + "GetAdisyon?adisyonId=" + id))["veri"]["detayList"].AsArray();
            // With 70 to pay, only one row is picked; kalan is 70 − 15 = 55.
            var parcali = (await Get(A + $"GetAdisyonParcaliOdemeDetayList?adisyonId={id}&odemeTutari=70"))["veri"];
            Assert.Single(parcali["detayList"].AsArray());
            Assert.Equal(15m, (decimal)parcali["tutar"]);
            Assert.Equal(55m, (decimal)parcali["kalan"]);

            // Status 5 is rejected while status 1 is accepted for the same row.
            Assert.False((bool)(await Post(A + $"AdisyonDetayDurumGuncelle?detayId={detaylar[1]["id"]}&durum=5"))["basarili"]);
            Assert.True((bool)(await Post(A + $"AdisyonDetayDurumGuncelle?detayId={detaylar[1]["id"]}&durum=1"))["basarili"]);
            parcali = (await Get(A + $"GetAdisyonParcaliOdemeDetayList?adisyonId={id}&odemeTutari=70"))["veri"];
            // After the status change, the rows picked for the same 70 add up to 35.
            Assert.Equal(35m, (decimal)parcali["tutar"]);

            await Post(A + "AdisyonDetayDelete?id=" + id);
            Assert.Equal(35m, (decimal)(await Get(A + "GetAdisyon?adisyonId=" + id))["veri"]["tutar"]);
        }

        [Fact]
        public async Task Masa_yenileme_degisiklikte_istenir()
        {
            await AdisyonAc(1, "B1", 0, 1);
            var durum = (await Get(A + "MasaRefreshControl"))["veri"];
            Assert.True((bool)durum["yenile"]);
            // The first call, without arguments, asks for a refresh and returns the current stamp
            // and count; sending them back gives false until another adisyon is opened.
            var sorgu = $"MasaRefreshControl?sonDurumTarihi={durum["sonDurumTarihi"]}&sonAdisyonSayisi={durum["adisyonSayisi"]}";
            Assert.False((bool)(await Get(A + sorgu))["veri"]["yenile"]);
            await AdisyonAc(2, "B2", 0, 1);
            Assert.True((bool)(await Get(A + sorgu))["veri"]["yenile"]);
        }

        [Fact]
        public async Task Paket_servis_kuryeye_gore_listelenir()
        {
            await AdisyonAc(0, "P1", 5, 2);
            await AdisyonAc(0, "P2", 6, 3);
            await AdisyonAc(1, "B1", 5, 1);
            // kuryeId 0 lists both table-0 orders but not B1, and kuryeId 5 returns a single entry
            // even though B1 also has courier 5, so only masaId 0 adisyons appear here.
            Assert.Equal(2, (await Get(A + "GetPaketServisList?kuryeId=0"))["veri"].AsArray().Count);
            var liste = (await Get(A + "GetPaketServisList?kuryeId=5"))["veri"].AsArray();
            Assert.Equal("Tost", (string)liste.Single()["detayList"][0]["adi"]);
        }

        [Fact]
        public async Task Slip_yazici_klasorune_yazilir()
        {
            var id = await AdisyonAc(1, "B1", 0, 1, 2);
            var klasor = Path.Combine(Klasor, "yazici");
            // islemTipi 1 writes a bill slip as one file in the printer folder, naming the waiter
            // and the total.
            await Post(A + $"AdisyonYazdir?adisyonId={id}&islemTipi=1&garsonAdi=Ali");
            var hesap = File.ReadAllText(Directory.GetFiles(klasor).Single());
            Assert.Contains("Garson: Ali", hesap);
            Assert.Contains("Toplam: 75.00", hesap);

            // The file is removed so the next Single() sees only the new slip.
            File.Delete(Directory.GetFiles(klasor).Single());
            await Post(A + $"AdisyonYazdir?adisyonId={id}&islemTipi=2&garsonAdi=Veli");
            var siparis = File.ReadAllText(Directory.GetFiles(klasor).Single());
            Assert.Contains("1 x Tost", siparis);
            Assert.DoesNotContain("60.00", siparis);
            // islemTipi 2 writes an order slip with quantity and item name, without the amount
            // checked here or any total line.
            Assert.DoesNotContain("Toplam", siparis);

            // An unknown adisyon gives basarili false instead of writing a file.
            Assert.False((bool)(await Post(A + "AdisyonYazdir?adisyonId=99&islemTipi=1"))["basarili"]);
        }
    }
}
