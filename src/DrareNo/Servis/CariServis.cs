using Dapper;
using DrareNo.Interface;
using System.Collections.Generic;
using System.Data;
using System.Threading.Tasks;

namespace DrareNo.Servis
{
    /// <summary>
    /// Cari (müşteri) listesi ve kaydı
    /// </summary>
    public class CariServis
    {
        private readonly IDbConnection _db;

        /// <summary>
        /// Constructor
        /// </summary>
        public CariServis(IDbConnection db)
        {
            _db = db;
        }

        /// <summary>
        /// Carileri adresleriyle getirir; cariId > 0 o cariyi, cariKodu o kodla başlayanları
        /// </summary>
        public async Task<List<CariView>> GetCariList(int cariId, string cariKodu)
        {
            return (await _db.QueryAsync<CariView>(
                @"SELECT C.*, A.ID AS ADRES_ID, A.ADRES, A.IL, A.ILCE, A.TELEFON FROM TBL_CARI C LEFT JOIN TBL_CARI_ADRES A ON A.CARI_ID = C.ID
                  WHERE (@cariId <= 0 OR C.ID = @cariId) AND (@cariKodu IS NULL OR C.CARI_KODU LIKE @cariKodu || '%') ORDER BY C.ID",
                new { cariId, cariKodu })).AsList();
        }

        /// <summary>
        /// cariId 0 ise cariyi ekler, değilse günceller; adresId 0 ise cariye adres ekler, değilse adresi günceller
        /// </summary>
        public async Task CariKaydet(int cariId, int fiyatTipId, string cariKodu, string cariAdi, string vergiDairesi, string vergiNo, string eposta, int adresId, string adres, string il, string ilce, string telefon)
        {
            var cari = new { cariId, fiyatTipId, cariKodu, cariAdi, vergiDairesi, vergiNo, eposta };
            if (cariId == 0)
            {
                cariId = await _db.ExecuteScalarAsync<int>(
                    @"INSERT INTO TBL_CARI (FIYAT_TIP_ID, CARI_KODU, CARI_ADI, VERGI_DAIRESI, VERGI_NO, EPOSTA)
                      VALUES (@fiyatTipId, @cariKodu, @cariAdi, @vergiDairesi, @vergiNo, @eposta) RETURNING ID", cari);
            }
            else
            {
                await _db.ExecuteAsync(
                    @"UPDATE TBL_CARI SET FIYAT_TIP_ID = @fiyatTipId, CARI_KODU = @cariKodu, CARI_ADI = @cariAdi, VERGI_DAIRESI = @vergiDairesi,
                      VERGI_NO = @vergiNo, EPOSTA = @eposta WHERE ID = @cariId", cari);
            }

            var adresKaydi = new { cariId, adresId, adres, il, ilce, telefon };
            if (adresId == 0)
            {
                await _db.ExecuteAsync("INSERT INTO TBL_CARI_ADRES (CARI_ID, ADRES, IL, ILCE, TELEFON) VALUES (@cariId, @adres, @il, @ilce, @telefon)", adresKaydi);
            }
            else
            {
                await _db.ExecuteAsync("UPDATE TBL_CARI_ADRES SET ADRES = @adres, IL = @il, ILCE = @ilce, TELEFON = @telefon WHERE ID = @adresId", adresKaydi);
            }
        }
    }
}
