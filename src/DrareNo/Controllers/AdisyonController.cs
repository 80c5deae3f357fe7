/*
 * Serves the adisyon, masa, menu, payment and slip-log operations over HTTP. Every action passes
 * its bound parameters unchanged to one AdisyonServis method, reached through the unit of work _u
 * inherited from DrareNoControllerTemel. Each call is wrapped in a lambda handed to the inherited
 * IslemYap, so the service method runs only when IslemYap invokes it. The awaited outcome is
 * returned as IslemSonucu or IslemSonucu<T>. The controller keeps no state and checks nothing
 * beyond ASP.NET Core model binding, so any rule about the order of calls between endpoints
 * belongs to the service.
 */
using DrareNo.Entities;
using DrareNo.Islemci;
using DrareNo.Servis;
using Microsoft.AspNetCore.Mvc;
using Swashbuckle.AspNetCore.Annotations;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

/// <summary>
/// Adisyon Controller
/// </summary>
namespace DrareNo.Controllers
{

    /// <summary>
    /// The [controller] token resolves to Adisyon, so each action is reached at api/Adisyon/ plus
    /// its own template, for example api/Adisyon/GetMasaList. Under [ApiController], complex
    /// parameters such as AdisyonKayitRequest are read from the JSON body and simple ones such as
    /// int and DateTime from the query string. An invalid model state yields a 400 response before
    /// the action runs.
    /// </summary>
    [Route("api/[controller]")]
    [ApiController]
    public class AdisyonController : DrareNoControllerTemel
    {

        /// <summary>
        /// Constructor Base sınıfından türer
        /// </summary>
        public AdisyonController(UnitOfWork u) : base(u) { }

        #region Adisyon

        /// <summary>
        /// Bölüm Listesini getirir
        /// </summary>
        [HttpGet("GetBolumList")]
        public async Task<IslemSonucu<BolumResult>> GetBolumList()
        {
            // Takes no parameters, so the result depends only on what the service reads.
            return await IslemYap(() => _u.AdisyonServis.GetBolumList());
        }

        /// <summary>
        /// Masa Listesini getirir
        /// </summary>
        [HttpGet("GetMasaList")]
        public async Task<IslemSonucu<MasaResult>> GetMasaList()
        {
            // Like GetBolumList, no filter is passed, and any narrowing of the masa list happens
            // inside the service.
            return await IslemYap(() => _u.AdisyonServis.GetMasaList());
        }

        /// <summary>
        /// Adisyon Menu Listesini getirir
        /// </summary>
        [HttpGet("GetAdisyonMenuList")]
        public async Task<IslemSonucu<MenuResult>> GetAdisyonMenuList(DateTime tarih, int subeid)
        {
            // If tarih or subeid is omitted, binding leaves default(DateTime) or 0 instead of
            // rejecting the request, and the service receives those values as they are.
            return await IslemYap(() => _u.AdisyonServis.GetAdisyonMenuList(tarih, subeid));
        }


        /// <summary>
        /// Adisyon Kaydı oluşturur
        /// </summary>
        [HttpPost("AdisyonEkleGuncelle")]
        public async Task<IslemSonucu> AdisyonEkleGuncelle(AdisyonKayitRequest param)
        {
            // AdisyonMasaGuncelle binds the same AdisyonKayitRequest body shape, so a change to
            // that type affects both routes. Whether this call inserts or updates is decided in
            // the service from the request.
            return await IslemYap(() => _u.AdisyonServis.AdisyonEkleGuncelle(param));
        }

        /// <summary>
        /// Adisyonun masasını günceller
        /// </summary>
        [HttpPost("AdisyonMasaGuncelle")]
        public async Task<IslemSonucu> AdisyonMasaGuncelle(AdisyonKayitRequest param)
        {
            // Receives the full AdisyonKayitRequest; the service picks the fields it needs.
            return await IslemYap(() => _u.AdisyonServis.AdisyonMasaGuncelle(param));
        }

        /// <summary>
        /// Adisyon İptali için kullanılır
        /// </summary>
        [SwaggerOperation(
            Summary = "Adisyon İptali için kullanılır"
        )]
        [HttpPost("AdisyonDelete")]
        public async Task<IslemSonucu> AdisyonDelete(int id, string iptalAciklama)
        {
            // Although this is a POST, id and iptalAciklama are simple types and are read from the
            // query string, not the body. The explanation text is forwarded unchanged.
            return await IslemYap(() => _u.AdisyonServis.AdisyonDelete(id, iptalAciklama));
        }

        /// <summary>
        /// Parcalı Adisyon için Aktarılan Detaylar Silinir . SP_ADISYON_DETAY_DELETE
        /// </summary>
        [SwaggerOperation(
            Summary = "Parcalı Adisyon için Aktarılan Detaylar Silinir . SP_ADISYON_DETAY_DELETE"
        )]
        [HttpPost("AdisyonDetayDelete")]
        public async Task<IslemSonucu> AdisyonDetayDelete(int id)
        {
            // id arrives from the query string, and a missing id binds to 0 and is still
            // forwarded.
            return await IslemYap(() => _u.AdisyonServis.AdisyonDetayDelete(id));
        }

        /// <summary>
        /// Sends the adisyon to the service's print routine, with islemTipi and garsonAdi passed
        /// through as given. All three values arrive from the query string.
        /// </summary>
        [HttpPost("AdisyonYazdir")]
        public async Task<IslemSonucu> AdisyonYazdir(int adisyonId, int islemTipi, string garsonAdi)
        {
            return await IslemYap(() => _u.AdisyonServis.AdisyonYazdir(adisyonId, islemTipi, garsonAdi));
        }

        /// <summary>
        /// Adisyon Detay Fiş Modülü Güncellemesi
        /// </summary>
        [HttpPost("AdisyonDetayDurumGuncelle")]
        public async Task<IslemSonucu> AdisyonDetayDurumGuncelle(int detayId, int durum)
        {
            // durum is forwarded as is, with no range check here, so any int the client sends
            // reaches the service.
            return await IslemYap(() => _u.AdisyonServis.AdisyonDetayDurumGuncelle(detayId, durum));
        }

        /// <summary>
        /// İşlem yapılmış olup olmadığını kontrol eder.
        /// </summary>
        [HttpGet("MasaRefreshControl")]
        public async Task<IslemSonucu<AdisyonResfresh>> MasaRefreshControl(DateTime sonDurumTarihi, int sonAdisyonSayisi)
        {
            // The client passes back sonDurumTarihi and sonAdisyonSayisi from its last check. What
            // counts as a change is decided in the service, not here.
            return await IslemYap(() => _u.AdisyonServis.MasaRefreshControl(sonDurumTarihi, sonAdisyonSayisi));
        }


        /// <summary>
        /// Adisyon listesini getirir
        /// </summary>
        [HttpGet("GetAdisyonBrowse")]
        public async Task<IslemSonucu<AdisyonBrowseResult>> GetAdisyonBrowse(int masaId, string belgeKodu)
        {
            // How an absent belgeKodu or a masaId of 0 is treated is left to the service.
            return await IslemYap(() => _u.AdisyonServis.GetAdisyonBrowse(masaId, belgeKodu));
        }

        /// <summary>
        /// Adisyonu getirir
        /// </summary>
        [HttpGet("GetAdisyon")]
        public async Task<IslemSonucu<AdisyonResponse>> GetAdisyon(int adisyonId)
        {
            // GetAdisyon and GetAdisyonNoImage take the same adisyonId and return the same
            // AdisyonResponse type; only the service method called differs.
            return await IslemYap(() => _u.AdisyonServis.GetAdisyon(adisyonId));
        }

        /// <summary>
        /// Adisyonu resimsiz getirir
        /// </summary>
        [HttpGet("GetAdisyonNoImage")]
        public async Task<IslemSonucu<AdisyonResponse>> GetAdisyonNoImage(int adisyonId)
        {
            // Keep this in step with GetAdisyon, since both promise the same response type to
            // clients.
            return await IslemYap(() => _u.AdisyonServis.GetAdisyonNoImage(adisyonId));
        }

        /// <summary>
        /// Paket Servis Siparişlerini Getirir.
        /// </summary>
        [HttpGet("GetPaketServisList")]
        public async Task<IslemSonucu<List<AdisyonResponse>>> GetPaketServisList(int kuryeId)
        {
            // Unlike GetAdisyon, this returns a List<AdisyonResponse>, selected by kuryeId.
            return await IslemYap(() => _u.AdisyonServis.GetPaketServisList(kuryeId));
        }

        #endregion Adisyon

        #region Hesap Al

        /// <summary>
        /// PosFis Modülüne isabet edecek kayıtlar aktarılır
        /// </summary>
        [HttpPost("AdisyonHesapAl")]
        public async Task<IslemSonucu> AdisyonHesapAl(List<AdisyonOdeme> odemeList)
        {
            // The whole AdisyonOdeme list is read from the JSON body and passed in a single call,
            // so any per-item handling happens in the service.
            return await IslemYap(() => _u.AdisyonServis.AdisyonHesapAl(odemeList));
        }

        /// <summary>
        /// Adisyonun ödeme alınmış olanları getirir 
        /// </summary>
        [HttpGet("GetAdisyonOdemeList")]
        public async Task<IslemSonucu<AdisyonOdemeResult>> GetAdisyonOdemeList(int adisyonId)
        {
            // The payments come back wrapped in one AdisyonOdemeResult rather than as a bare list.
            return await IslemYap(() => _u.AdisyonServis.GetAdisyonOdemeList(adisyonId));
        }

        /// <summary>
        /// Adisyonu Kapatır.
        /// </summary>
        [HttpPost("AdisyonKapat")]
        public async Task<IslemSonucu> AdisyonKapat(AdisyonKapatModel param)
        {
            // AdisyonKapat and AdisyonKapat2 bind the same AdisyonKapatModel body and differ only
            // in the service method they call, so the client picks the behaviour by route.
            return await IslemYap(() => _u.AdisyonServis.AdisyonKapat(param));
        }


        /// <summary>
        /// Adisyonu Kapatır.
        /// </summary>
        [HttpPost("AdisyonKapat2")]
        public async Task<IslemSonucu> AdisyonKapat2(AdisyonKapatModel param)
        {
            // Any change to AdisyonKapatModel reaches both closing routes at once.
            return await IslemYap(() => _u.AdisyonServis.AdisyonKapat2(param));
        }

        /// <summary>
        /// Sliplerinin Logları Tutulur TBL_ADISYON_SLIP
        /// </summary>
        [SwaggerOperation(Summary = "Sliplerinin Logları Tutulur TBL_ADISYON_SLIP")]
        [HttpPost("AdisyonSlip")]
        public async Task<IslemSonucu> AdisyonSlip(AdisyonSlip adisyonSlipRequest)
        {
            // The AdisyonSlip entity is bound from the body; it is also the type GetAdisyonSlip
            // returns.
            return await IslemYap(() => _u.AdisyonServis.AdisyonSlip(adisyonSlipRequest));
        }

        /// <summary>
        /// Sliplerinin Logları Tutulur TBL_POSFIS_SLIP
        /// </summary>
        [SwaggerOperation(Summary = "Sliplerinin Logları Tutulur TBL_POSFIS_SLIP")]
        [HttpPost("PosFisSlipInsert")]
        public async Task<IslemSonucu> PosFisSlipInsert(int posFisId, List<string> slip)
        {
            // posFisId comes from the query string, while the slip lines come from the JSON body
            // as a string array, because List<string> is not a simple type.
            return await IslemYap(() => _u.AdisyonServis.PosFisSlipInsert(posFisId, slip));
        }

        /// <summary>
        /// Ödeme Sonrası POS A Gönderilen Detaylar Loglanır
        /// </summary>
        [HttpPost("PosFisLogInsert")]
        public async Task<IslemSonucu> PosFisLogInsert(List<PosFisLog> posFisLog)
        {
            // Takes a list, so several PosFisLog entries can be sent in one request.
            return await IslemYap(() => _u.AdisyonServis.PosFisLogInsert(posFisLog));
        }

        #endregion Hesap Al

        /// <summary>
        /// Kuver Tanımlarını Getirir
        /// </summary>
        [HttpGet("GetKuverTanim")]
        public async Task<IslemSonucu<List<KuverTanim>>> GetKuverTanim()
        {
            // Returns the kuver definitions as a plain list, with no filter.
            return await IslemYap(() => _u.AdisyonServis.GetKuverTanim());
        }

        /// <summary>
        /// Menu Listesini Getirir
        /// </summary>
        [HttpGet("GetMenuList")]
        public async Task<IslemSonucu<MenuResult>> GetMenuList()
        {
            // Unlike GetAdisyonMenuList, this takes no tarih or subeid.
            return await IslemYap(() => _u.AdisyonServis.GetMenuList());
        }

        /// <summary>
        /// Menu Detay Listesini getirir
        /// </summary>
        [HttpGet("GetMenuDetayList")]
        public async Task<IslemSonucu<MenuResult>> GetMenuDetayList(DateTime tarih, int subeid)
        {
            // GetMenuDetayList and GetMenuDetayListNoImage share the same tarih and subeid inputs
            // and the MenuResult type; only the service method called differs.
            return await IslemYap(() => _u.AdisyonServis.GetMenuDetayList(tarih, subeid));
        }

        /// <summary>
        /// Menu Detay Listesini getirir
        /// </summary>
        [HttpGet("GetMenuDetayListNoImage")]
        public async Task<IslemSonucu<MenuResult>> GetMenuDetayListNoImage(DateTime tarih, int subeid)
        {
            // Keep its parameters matched with GetMenuDetayList so clients can switch between the
            // two.
            return await IslemYap(() => _u.AdisyonServis.GetMenuDetayListNoImage(tarih, subeid));
        }

        /// <summary>
        /// Adisyon Slip
        /// </summary>
        [HttpGet("GetAdisyonSlip")]
        public async Task<IslemSonucu<AdisyonSlip>> GetAdisyonSlip(int adisyonId)
        {
            // The slip is read for a single adisyonId and comes back in the same shape the
            // AdisyonSlip action accepts.
            return await IslemYap(() => _u.AdisyonServis.GetAdisyonSlip(adisyonId));
        }


        /// <summary>
        /// Adisyon İşlem Sayısını getirir
        /// </summary>
        [HttpGet("GetAdisyonIslemSayisi")]
        public async Task<IslemSonucu<AdisyonIslemSayisi>> GetAdisyonIslemSayisi(DateTime tarih, int kasano)
        {
            // If tarih or kasano is omitted, it binds to default(DateTime) or 0 and is still
            // forwarded.
            return await IslemYap(() => _u.AdisyonServis.GetAdisyonIslemSayisi(tarih, kasano));
        }


        /// <summary>
        /// Adisyon İşlem Listesini getirir
        /// </summary>
        [HttpGet("GetAdisyonIslemList")]
        public async Task<IslemSonucu<List<AdisyonIslem>>> GetAdisyonIslemList(int masaId, string kasiyerKodu)
        {
            // The pair masaId and kasiyerKodu is the key shared with AdisyonIslemDelete.
            return await IslemYap(() => _u.AdisyonServis.GetAdisyonIslemList(masaId, kasiyerKodu));
        }


        /// <summary>
        /// Adisyon İşlemi ekler veya günceller
        /// </summary>
        [HttpPost("AdisyonIslemInsertUpdate")]
        public async Task<IslemSonucu> AdisyonIslemInsertUpdate(AdisyonIslem param)
        {
            // The whole AdisyonIslem is bound from the body, and the service decides between
            // insert and update.
            return await IslemYap(() => _u.AdisyonServis.AdisyonIslemInsertUpdate(param));
        }


        /// <summary>
        /// Adisyon İşlemini siler
        /// </summary>
        [HttpPost("AdisyonIslemDelete")]
        public async Task<IslemSonucu> AdisyonIslemDelete(int masaId, string kasiyerKodu)
        {
            // Deletes by masaId and kasiyerKodu rather than by an id, with both taken from the
            // query string.
            return await IslemYap(() => _u.AdisyonServis.AdisyonIslemDelete(masaId, kasiyerKodu));
        }

        /// <summary>
        /// Adisyonun Parçalı Ödeme Detayını Getirir.
        /// </summary>
        [HttpGet("GetAdisyonParcaliOdemeDetayList")]
        public async Task<IslemSonucu<AdisyonParcaliOdemeDetayResult>> GetAdisyonParcaliOdemeDetayList(int adisyonId,double odemeTutari)
        {
            // odemeTutari is a double parsed from the query string with the invariant culture, so
            // it needs a dot as the decimal separator, as in 12.50.
            return await IslemYap(() => _u.AdisyonServis.GetAdisyonParcaliOdemeDetayList(adisyonId, odemeTutari));
        }
    }
}
