/*
 * Checks that API routes need a bearer token and that a failed login reports why.
 */
using System.Net;

namespace DrareNo.Tests
{
    public class GirisTests : ApiTestTemel
    {
        [Fact]
        public async Task Token_olmadan_401_token_ile_rota_acilir()
        {
            // A second client from the same factory has no Authorization header.
            var anonim = Uygulama.CreateClient();
            Assert.Equal(HttpStatusCode.Unauthorized, (await anonim.GetAsync("/api/Adisyon/GetMasaList")).StatusCode);
            Assert.True((bool)(await Get("/api/Adisyon/GetMasaList"))["basarili"]);
        }

        [Theory]
        [InlineData("admin", "yanlis", "WrongPassword")]
        [InlineData("yok", "1234", "UserNotFound")]
        public async Task Hatali_giris_sonucunu_400_ile_verir(string kod, string sifre, string sonuc)
        {
            var cevap = await Giris(kod, sifre);
            Assert.Equal(HttpStatusCode.BadRequest, cevap.StatusCode);
            // The body is the SignInResult name as a JSON string, quotes included.
            Assert.Equal($"\"{sonuc}\"", await cevap.Content.ReadAsStringAsync());
        }
    }
}
