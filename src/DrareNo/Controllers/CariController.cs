/*
 * Exposes cari lookup and save over HTTP under api/Cari. Each action passes its query values
 * unchanged to CariServis through the unit of work _u and the inherited IslemYap wrapper.
 */
using DrareNo.Entities;
using DrareNo.Interface;
using DrareNo.Islemci;
using DrareNo.Servis;
using Microsoft.AspNetCore.Mvc;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;


namespace DrareNo.Controllers
{
    [Route("api/[controller]")]
    [ApiController]
    public class CariController : DrareNoControllerTemel
    {

        /// <summary>
        /// Constructor Base sınıfından türer
        /// </summary>
        public CariController(UnitOfWork u) : base(u) { }



        #region Cari

        /// <summary>
        /// Carileri getirir
        /// </summary>
        [HttpGet("GetCariList")]
        public async Task<IslemSonucu<List<CariView>>> GetCariList(int cariId, string cariKodu)
        {
            // What a cariId of 0 or an absent cariKodu means is decided in the service.
            return await IslemYap(() => _u.CariServis.GetCariList(cariId, cariKodu));
        }


        /// <summary>
        /// Cari Kaydeder
        /// </summary>
        [HttpPost("CariKaydet")]
        public async Task<IslemSonucu> CariKaydet(int cariId, int fiyatTipId, string cariKodu, string cariAdi, string vergiDairesi, string vergiNo, string eposta, int adresId, string adres, string il, string ilce, string telefon)
        {
            // All twelve parameters are simple types, so under [ApiController] they are bound from
            // the query string rather than from a JSON body, and any omitted int binds to 0.
            return await IslemYap(() => _u.CariServis.CariKaydet(cariId, fiyatTipId, cariKodu, cariAdi, vergiDairesi, vergiNo, eposta, adresId, adres, il, ilce, telefon));
        }


        #endregion Cari




    }
}
