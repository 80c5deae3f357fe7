using DrareNo.Islemci;
using DrareNo.Servis;
using Microsoft.AspNetCore.Mvc;
using System;
using System.Threading.Tasks;

namespace DrareNo.Controllers
{
    /// <summary>
    /// Controller'ların temel sınıfı: UnitOfWork'ü ve servis çağrılarını IslemSonucu'na çeviren IslemYap'ı verir
    /// </summary>
    public abstract class DrareNoControllerTemel : ControllerBase
    {
        protected readonly UnitOfWork _u;

        /// <summary>
        /// Constructor
        /// </summary>
        protected DrareNoControllerTemel(UnitOfWork u)
        {
            _u = u;
        }

        /// <summary>
        /// Çağrıyı çalıştırır; değeri ya da hatanın mesajını IslemSonucu içinde döndürür
        /// </summary>
        protected async Task<IslemSonucu<T>> IslemYap<T>(Func<Task<T>> islem)
        {
            try
            {
                return new IslemSonucu<T> { Basarili = true, Veri = await islem() };
            }
            catch (Exception ex)
            {
                return new IslemSonucu<T> { Basarili = false, Mesaj = ex.Message };
            }
        }

        /// <summary>
        /// Değer döndürmeyen çağrıyı çalıştırır
        /// </summary>
        protected async Task<IslemSonucu> IslemYap(Func<Task> islem)
        {
            return await IslemYap<object>(async () =>
            {
                await islem();
                return null;
            });
        }
    }
}
