using Dapper;
using DrareNo.Entities;
using DrareNo.Enums;
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading.Tasks;

namespace DrareNo.Servis
{
    /// <summary>
    /// Bölüm, masa, menü, adisyon, ödeme, slip ve kasiyer işlemleri
    /// </summary>
    public class AdisyonServis
    {
        private const string TUTAR_SORGU = "SELECT IFNULL(SUM(MIKTAR * FIYAT), 0) FROM TBL_ADISYON_DETAY WHERE ADISYON_ID = ";
        private const string ADISYON_SORGU = "SELECT A.*, (" + TUTAR_SORGU + "A.ID) AS TUTAR FROM TBL_ADISYON A ";
        private const string GECERLI_MENU = "FROM TBL_MENU WHERE SUBE_ID = @subeid AND date(@tarih) BETWEEN date(BASLANGIC_TARIHI) AND date(BITIS_TARIHI)";

        private readonly IDbConnection _db;
        private readonly string _yaziciKlasoru;

        /// <summary>
        /// Constructor; yaziciKlasoru slip yazıcısının yerine geçen klasördür
        /// </summary>
        public AdisyonServis(IDbConnection db, string yaziciKlasoru)
        {
            _db = db;
            _yaziciKlasoru = yaziciKlasoru;
        }

        /// <summary>
        /// Tüm bölümler
        /// </summary>
        public async Task<BolumResult> GetBolumList()
        {
            return new BolumResult { BolumList = (await _db.QueryAsync<Bolum>("SELECT * FROM TBL_BOLUM")).AsList() };
        }

        /// <summary>
        /// Tüm masalar ve açık adisyon sayıları
        /// </summary>
        public async Task<MasaResult> GetMasaList()
        {
            return new MasaResult
            {
                MasaList = (await _db.QueryAsync<Masa>(
                    "SELECT M.*, (SELECT COUNT(*) FROM TBL_ADISYON WHERE MASA_ID = M.ID AND DURUM = 0) AS ADISYON_SAYISI FROM TBL_MASA M")).AsList()
            };
        }

        /// <summary>
        /// Tüm menüler
        /// </summary>
        public async Task<MenuResult> GetMenuList()
        {
            return new MenuResult { MenuList = (await _db.QueryAsync<Menu>("SELECT * FROM TBL_MENU")).AsList() };
        }

        /// <summary>
        /// Şubenin tarihte geçerli menüleri
        /// </summary>
        public async Task<MenuResult> GetAdisyonMenuList(DateTime tarih, int subeid)
        {
            return new MenuResult { MenuList = (await _db.QueryAsync<Menu>("SELECT * " + GECERLI_MENU, new { tarih, subeid })).AsList() };
        }

        /// <summary>
        /// Şubenin tarihte geçerli menüleri ve resimli kalemleri
        /// </summary>
        public Task<MenuResult> GetMenuDetayList(DateTime tarih, int subeid)
        {
            return MenuDetayGetir(tarih, subeid, true);
        }

        /// <summary>
        /// Şubenin tarihte geçerli menüleri ve resimsiz kalemleri
        /// </summary>
        public Task<MenuResult> GetMenuDetayListNoImage(DateTime tarih, int subeid)
        {
            return MenuDetayGetir(tarih, subeid, false);
        }

        private async Task<MenuResult> MenuDetayGetir(DateTime tarih, int subeid, bool resimli)
        {
            var sonuc = await GetAdisyonMenuList(tarih, subeid);
            sonuc.MenuDetayList = (await _db.QueryAsync<MenuDetay>(
                "SELECT ID, MENU_ID, ADI, FIYAT, CASE WHEN @resimli THEN RESIM END AS RESIM FROM TBL_MENU_DETAY WHERE MENU_ID IN (SELECT ID " + GECERLI_MENU + ") ORDER BY ID",
                new { tarih, subeid, resimli })).AsList();
            return sonuc;
        }

        /// <summary>
        /// Kuver tanımları
        /// </summary>
        public async Task<List<KuverTanim>> GetKuverTanim()
        {
            return (await _db.QueryAsync<KuverTanim>("SELECT * FROM TBL_KUVER_TANIM")).AsList();
        }

        /// <summary>
        /// ID 0 ise açık adisyon ekler, değilse başlığı günceller; yeni satırları menü fiyatıyla ekler, eskilerin miktarını günceller
        /// </summary>
        public async Task AdisyonEkleGuncelle(AdisyonKayitRequest param)
        {
            var kayit = new { param.ID, param.MasaId, param.CariId, param.KuryeId, param.BelgeKodu, Simdi = DateTime.Now };
            var adisyonId = param.ID;
            if (adisyonId == 0)
            {
                adisyonId = await _db.ExecuteScalarAsync<int>(
                    @"INSERT INTO TBL_ADISYON (MASA_ID, CARI_ID, KURYE_ID, BELGE_KODU, TARIH, DURUM, DURUM_TARIHI)
                      VALUES (@MasaId, @CariId, @KuryeId, @BelgeKodu, @Simdi, 0, @Simdi) RETURNING ID", kayit);
            }
            else
            {
                await _db.ExecuteAsync(
                    @"UPDATE TBL_ADISYON SET MASA_ID = @MasaId, CARI_ID = @CariId, KURYE_ID = @KuryeId, BELGE_KODU = @BelgeKodu, DURUM_TARIHI = @Simdi
                      WHERE ID = @ID", kayit);
            }

            foreach (var detay in param.DetayList ?? [])
            {
                if (detay.ID == 0)
                {
                    await _db.ExecuteAsync(
                        @"INSERT INTO TBL_ADISYON_DETAY (ADISYON_ID, MENU_DETAY_ID, MIKTAR, FIYAT, DURUM)
                          SELECT @adisyonId, ID, @Miktar, FIYAT, @Acik FROM TBL_MENU_DETAY WHERE ID = @MenuDetayId",
                        new { adisyonId, detay.MenuDetayId, detay.Miktar, AdisyonDetayDurum.Acik });
                }
                else
                {
                    await _db.ExecuteAsync("UPDATE TBL_ADISYON_DETAY SET MIKTAR = @Miktar WHERE ID = @ID", new { detay.ID, detay.Miktar });
                }
            }
        }

        /// <summary>
        /// Adisyonu başka masaya taşır
        /// </summary>
        public Task AdisyonMasaGuncelle(AdisyonKayitRequest param)
        {
            return Guncelle("UPDATE TBL_ADISYON SET MASA_ID = @MasaId, DURUM_TARIHI = @Simdi WHERE ID = @ID",
                new { param.ID, param.MasaId, Simdi = DateTime.Now }, "Adisyon bulunamadı.");
        }

        /// <summary>
        /// Açık adisyonu iptal açıklamasıyla iptal eder
        /// </summary>
        public Task AdisyonDelete(int id, string iptalAciklama)
        {
            return Guncelle("UPDATE TBL_ADISYON SET DURUM = 2, IPTAL_ACIKLAMA = @iptalAciklama, DURUM_TARIHI = @Simdi WHERE ID = @id AND DURUM = 0",
                new { id, iptalAciklama, Simdi = DateTime.Now }, "Açık adisyon bulunamadı.");
        }

        /// <summary>
        /// Parçalı adisyon için aktarılan satırları siler
        /// </summary>
        public Task AdisyonDetayDelete(int id)
        {
            return _db.ExecuteAsync("DELETE FROM TBL_ADISYON_DETAY WHERE ADISYON_ID = @id AND DURUM = @Aktarildi", new { id, AdisyonDetayDurum.Aktarildi });
        }

        /// <summary>
        /// Satırın durumunu günceller; durum AdisyonDetayDurum değerlerinden biri olmalı
        /// </summary>
        public Task AdisyonDetayDurumGuncelle(int detayId, int durum)
        {
            if (!Enum.IsDefined(typeof(AdisyonDetayDurum), durum))
            {
                throw new ArgumentException("Geçersiz detay durumu: " + durum);
            }
            return Guncelle("UPDATE TBL_ADISYON_DETAY SET DURUM = @durum WHERE ID = @detayId", new { detayId, durum }, "Adisyon detayı bulunamadı.");
        }

        /// <summary>
        /// Ödeme tutarının karşıladığı açık satırlar (ID sırasıyla), tutarları ve kalan
        /// </summary>
        public async Task<AdisyonParcaliOdemeDetayResult> GetAdisyonParcaliOdemeDetayList(int adisyonId, double odemeTutari)
        {
            var tutar = (decimal)odemeTutari;
            var sonuc = new AdisyonParcaliOdemeDetayResult { DetayList = new List<AdisyonDetay>() };
            foreach (var detay in (await DetayGetir(adisyonId, false)).Where(d => d.Durum == AdisyonDetayDurum.Acik))
            {
                if (sonuc.Tutar + detay.Miktar * detay.Fiyat > tutar)
                {
                    break;
                }
                sonuc.DetayList.Add(detay);
                sonuc.Tutar += detay.Miktar * detay.Fiyat;
            }
            sonuc.Kalan = tutar - sonuc.Tutar;
            return sonuc;
        }

        /// <summary>
        /// İstemcinin son gördüğü durum tarihi ve açık adisyon sayısı değiştiyse Yenile true döner
        /// </summary>
        public async Task<AdisyonResfresh> MasaRefreshControl(DateTime sonDurumTarihi, int sonAdisyonSayisi)
        {
            var sonuc = await _db.QuerySingleAsync<AdisyonResfresh>(
                "SELECT MAX(DURUM_TARIHI) AS SON_DURUM_TARIHI, (SELECT COUNT(*) FROM TBL_ADISYON WHERE DURUM = 0) AS ADISYON_SAYISI FROM TBL_ADISYON");
            sonuc.Yenile = sonuc.SonDurumTarihi != sonDurumTarihi || sonuc.AdisyonSayisi != sonAdisyonSayisi;
            return sonuc;
        }

        /// <summary>
        /// Masanın açık adisyonları; belgeKodu verilirse yalnız o belge
        /// </summary>
        public async Task<AdisyonBrowseResult> GetAdisyonBrowse(int masaId, string belgeKodu)
        {
            return new AdisyonBrowseResult
            {
                AdisyonList = (await _db.QueryAsync<Adisyon>(ADISYON_SORGU + "WHERE A.DURUM = 0 AND A.MASA_ID = @masaId AND (@belgeKodu IS NULL OR A.BELGE_KODU = @belgeKodu)",
                    new { masaId, belgeKodu })).AsList()
            };
        }

        /// <summary>
        /// Adisyonu resimli satırlarıyla getirir
        /// </summary>
        public Task<AdisyonResponse> GetAdisyon(int adisyonId)
        {
            return AdisyonGetir(adisyonId, true);
        }

        /// <summary>
        /// Adisyonu resimsiz satırlarıyla getirir
        /// </summary>
        public Task<AdisyonResponse> GetAdisyonNoImage(int adisyonId)
        {
            return AdisyonGetir(adisyonId, false);
        }

        /// <summary>
        /// Kuryenin (0: tüm kuryelerin) açık paket servis adisyonları
        /// </summary>
        public async Task<List<AdisyonResponse>> GetPaketServisList(int kuryeId)
        {
            var liste = (await _db.QueryAsync<AdisyonResponse>(ADISYON_SORGU + "WHERE A.DURUM = 0 AND A.MASA_ID = 0 AND (@kuryeId = 0 OR A.KURYE_ID = @kuryeId)",
                new { kuryeId })).AsList();
            foreach (var adisyon in liste)
            {
                adisyon.DetayList = await DetayGetir(adisyon.ID, false);
            }
            return liste;
        }

        /// <summary>
        /// Slibi yazıcı klasörüne yazar; islemTipi 1 tutarlı hesap, diğerleri fiyatsız sipariş fişi
        /// </summary>
        public async Task AdisyonYazdir(int adisyonId, int islemTipi, string garsonAdi)
        {
            var adisyon = await AdisyonGetir(adisyonId, false);
            var hesap = islemTipi == 1;
            var slip = new StringBuilder()
                .AppendLine(hesap ? "HESAP" : "SİPARİŞ")
                .AppendLine("Masa: " + await _db.ExecuteScalarAsync<string>("SELECT ADI FROM TBL_MASA WHERE ID = @MasaId", adisyon))
                .AppendLine("Adisyon: " + adisyon.ID)
                .AppendLine($"Tarih: {DateTime.Now:dd.MM.yyyy HH:mm}")
                .AppendLine("Garson: " + garsonAdi);
            foreach (var detay in adisyon.DetayList)
            {
                slip.AppendLine(hesap ? $"{detay.Miktar} x {detay.Adi}  {detay.Miktar * detay.Fiyat:0.00}" : $"{detay.Miktar} x {detay.Adi}");
            }
            if (hesap)
            {
                slip.AppendLine($"Toplam: {adisyon.Tutar:0.00}");
            }

            Directory.CreateDirectory(_yaziciKlasoru);
            await File.WriteAllTextAsync(Path.Combine(_yaziciKlasoru, $"adisyon_{adisyon.ID}_{DateTime.Now:yyyyMMddHHmmssfff}.txt"), slip.ToString());
        }

        /// <summary>
        /// Her ödeme için bir TBL_POSFIS kaydı
        /// </summary>
        public Task AdisyonHesapAl(List<AdisyonOdeme> odemeList)
        {
            return _db.ExecuteAsync("INSERT INTO TBL_POSFIS (ADISYON_ID, ODEME_TIPI, TUTAR, TARIH) VALUES (@AdisyonId, @OdemeTipi, @Tutar, @Simdi)",
                odemeList.Select(o => new { o.AdisyonId, o.OdemeTipi, o.Tutar, Simdi = DateTime.Now }));
        }

        /// <summary>
        /// Adisyonun ödemeleri; Toplam adisyon tutarı, Odenen ödemelerin toplamı, Kalan farkı
        /// </summary>
        public async Task<AdisyonOdemeResult> GetAdisyonOdemeList(int adisyonId)
        {
            var sonuc = new AdisyonOdemeResult
            {
                OdemeList = (await _db.QueryAsync<AdisyonOdeme>("SELECT * FROM TBL_POSFIS WHERE ADISYON_ID = @adisyonId ORDER BY ID", new { adisyonId })).AsList(),
                Toplam = await _db.ExecuteScalarAsync<decimal>(TUTAR_SORGU + "@adisyonId", new { adisyonId })
            };
            sonuc.Odenen = sonuc.OdemeList.Sum(o => o.Tutar);
            sonuc.Kalan = sonuc.Toplam - sonuc.Odenen;
            return sonuc;
        }

        /// <summary>
        /// Açık adisyonu kapatır
        /// </summary>
        public Task AdisyonKapat(AdisyonKapatModel param)
        {
            return Guncelle("UPDATE TBL_ADISYON SET DURUM = 1, DURUM_TARIHI = @Simdi WHERE ID = @AdisyonId AND DURUM = 0",
                new { param.AdisyonId, Simdi = DateTime.Now }, "Açık adisyon bulunamadı.");
        }

        /// <summary>
        /// Açık adisyonu kapatır
        /// </summary>
        public Task AdisyonKapat2(AdisyonKapatModel param)
        {
            return AdisyonKapat(param);
        }

        /// <summary>
        /// Adisyon slibini TBL_ADISYON_SLIP'e kaydeder
        /// </summary>
        public Task AdisyonSlip(AdisyonSlip adisyonSlipRequest)
        {
            return _db.ExecuteAsync("INSERT INTO TBL_ADISYON_SLIP (ADISYON_ID, SLIP, TARIH) VALUES (@AdisyonId, @Slip, @Simdi)",
                new { adisyonSlipRequest.AdisyonId, adisyonSlipRequest.Slip, Simdi = DateTime.Now });
        }

        /// <summary>
        /// Adisyonun en yeni slibi; yoksa null
        /// </summary>
        public Task<AdisyonSlip> GetAdisyonSlip(int adisyonId)
        {
            return _db.QueryFirstOrDefaultAsync<AdisyonSlip>("SELECT * FROM TBL_ADISYON_SLIP WHERE ADISYON_ID = @adisyonId ORDER BY ID DESC LIMIT 1", new { adisyonId });
        }

        /// <summary>
        /// Slibin her satırı için bir TBL_POSFIS_SLIP kaydı
        /// </summary>
        public Task PosFisSlipInsert(int posFisId, List<string> slip)
        {
            return _db.ExecuteAsync("INSERT INTO TBL_POSFIS_SLIP (POSFIS_ID, SATIR) VALUES (@posFisId, @satir)", slip.Select(satir => new { posFisId, satir }));
        }

        /// <summary>
        /// Her log için bir TBL_POSFIS_LOG kaydı
        /// </summary>
        public Task PosFisLogInsert(List<PosFisLog> posFisLog)
        {
            return _db.ExecuteAsync("INSERT INTO TBL_POSFIS_LOG (POSFIS_ID, ACIKLAMA, TARIH) VALUES (@PosFisId, @Aciklama, @Simdi)",
                posFisLog.Select(l => new { l.PosFisId, l.Aciklama, Simdi = DateTime.Now }));
        }

        /// <summary>
        /// Masa ve kasiyer için işlem ekler; varsa kasa numarasını günceller
        /// </summary>
        public Task AdisyonIslemInsertUpdate(AdisyonIslem param)
        {
            return _db.ExecuteAsync(
                @"INSERT INTO TBL_ADISYON_ISLEM (MASA_ID, KASIYER_KODU, KASA_NO, TARIH) VALUES (@MasaId, @KasiyerKodu, @KasaNo, @Simdi)
                  ON CONFLICT (MASA_ID, KASIYER_KODU) DO UPDATE SET KASA_NO = excluded.KASA_NO, TARIH = excluded.TARIH",
                new { param.MasaId, param.KasiyerKodu, param.KasaNo, Simdi = DateTime.Now });
        }

        /// <summary>
        /// Masanın işlemleri; kasiyerKodu verilirse yalnız o kasiyerin
        /// </summary>
        public async Task<List<AdisyonIslem>> GetAdisyonIslemList(int masaId, string kasiyerKodu)
        {
            return (await _db.QueryAsync<AdisyonIslem>("SELECT * FROM TBL_ADISYON_ISLEM WHERE MASA_ID = @masaId AND (@kasiyerKodu IS NULL OR KASIYER_KODU = @kasiyerKodu)",
                new { masaId, kasiyerKodu })).AsList();
        }

        /// <summary>
        /// Masa ve kasiyerin işlemini siler
        /// </summary>
        public Task AdisyonIslemDelete(int masaId, string kasiyerKodu)
        {
            return _db.ExecuteAsync("DELETE FROM TBL_ADISYON_ISLEM WHERE MASA_ID = @masaId AND KASIYER_KODU = @kasiyerKodu", new { masaId, kasiyerKodu });
        }

        /// <summary>
        /// Kasanın tarihteki işlem sayısı
        /// </summary>
        public async Task<AdisyonIslemSayisi> GetAdisyonIslemSayisi(DateTime tarih, int kasano)
        {
            return new AdisyonIslemSayisi
            {
                IslemSayisi = await _db.ExecuteScalarAsync<int>("SELECT COUNT(*) FROM TBL_ADISYON_ISLEM WHERE KASA_NO = @kasano AND date(TARIH) = date(@tarih)", new { tarih, kasano })
            };
        }

        private async Task<AdisyonResponse> AdisyonGetir(int adisyonId, bool resimli)
        {
            var adisyon = await _db.QuerySingleOrDefaultAsync<AdisyonResponse>(ADISYON_SORGU + "WHERE A.ID = @adisyonId", new { adisyonId })
                ?? throw new Exception("Adisyon bulunamadı.");
            adisyon.DetayList = await DetayGetir(adisyonId, resimli);
            return adisyon;
        }

        private async Task<List<AdisyonDetay>> DetayGetir(int adisyonId, bool resimli)
        {
            return (await _db.QueryAsync<AdisyonDetay>(
                @"SELECT D.*, M.ADI, CASE WHEN @resimli THEN M.RESIM END AS RESIM FROM TBL_ADISYON_DETAY D
                  LEFT JOIN TBL_MENU_DETAY M ON M.ID = D.MENU_DETAY_ID WHERE D.ADISYON_ID = @adisyonId ORDER BY D.ID", new { adisyonId, resimli })).AsList();
        }

        private async Task Guncelle(string sql, object param, string hata)
        {
            if (await _db.ExecuteAsync(sql, param) == 0)
            {
                throw new Exception(hata);
            }
        }
    }
}
