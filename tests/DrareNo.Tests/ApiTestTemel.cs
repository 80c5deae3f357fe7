/*
 * Starts the real app through WebApplicationFactory, pointed at a per-instance temporary SQLite
 * file and printer folder, logs in as admin and removes everything afterwards. xUnit calls the
 * constructor, then InitializeAsync, the test and DisposeAsync, so the bearer token is set before
 * any test request.
 */
using Microsoft.AspNetCore.Mvc.Testing;
using Microsoft.Data.Sqlite;
using System.Net.Http.Headers;
using System.Net.Http.Json;
using System.Text.Json.Nodes;

namespace DrareNo.Tests
{
    /// <summary>
    /// Her test kendi geçici veritabanı ve yazıcı klasörüyle çalışan uygulamaya admin olarak bağlanır
    /// </summary>
    public abstract class ApiTestTemel : IAsyncLifetime
    {
        protected const string A = "/api/Adisyon/";
        /// <summary>
        /// Field initializers run before the constructor body, so Klasor and VeritabaniYolu are
        /// ready when the setting overrides are built.
        /// </summary>
        protected readonly string Klasor = Directory.CreateTempSubdirectory("drareno").FullName;
        protected readonly WebApplicationFactory<Program> Uygulama;
        protected readonly HttpClient Istemci;

        protected ApiTestTemel()
        {
            Uygulama = new WebApplicationFactory<Program>().WithWebHostBuilder(b => b
                .UseSetting("ConnectionStrings:DrareNo", "Data Source=" + VeritabaniYolu)
                .UseSetting("YaziciKlasoru", Path.Combine(Klasor, "yazici")));
            Istemci = Uygulama.CreateClient();
        }

        protected string VeritabaniYolu => Path.Combine(Klasor, "test.db");

        public async Task InitializeAsync()
        {
            // Reads the token field from the login response; a failed login leaves it absent and
            // the setup throws.
            var token = (await (await Giris("admin", "1234")).Content.ReadFromJsonAsync<JsonNode>())["token"].GetValue<string>();
            Istemci.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("Bearer", token);
        }

        public Task DisposeAsync()
        {
            Uygulama.Dispose();
            // Pooled SQLite connections keep the file open; clearing the pools lets the directory
            // be deleted.
            SqliteConnection.ClearAllPools();
            Directory.Delete(Klasor, true);
            return Task.CompletedTask;
        }

        protected Task<HttpResponseMessage> Giris(string kod, string sifre)
        {
            return Istemci.PostAsJsonAsync("/api/kullanici/Giris", new { kod, sifre });
        }

        protected Task<JsonNode> Get(string yol)
        {
            // GetFromJsonAsync throws on a non-success status, so tests expecting 401 or 400 read
            // the raw response instead.
            return Istemci.GetFromJsonAsync<JsonNode>(yol);
        }

        protected async Task<JsonNode> Post(string yol, object govde = null)
        {
            return await (await Istemci.PostAsJsonAsync(yol, govde)).Content.ReadFromJsonAsync<JsonNode>();
        }

        /// <summary>
        /// Her menü kaleminden birer tane ile açık adisyon kaydeder, ID'sini belge koduyla bulur
        /// </summary>
        protected async Task<int> AdisyonAc(int masaId, string belgeKodu, int kuryeId, params int[] menuDetayIdleri)
        {
            var kayit = await Post(A + "AdisyonEkleGuncelle",
                new { masaId, belgeKodu, kuryeId, detayList = menuDetayIdleri.Select(m => new { menuDetayId = m, miktar = 1 }) });
            Assert.True((bool)kayit["basarili"]);
            // The new id is found by table and document code, so each test keeps belgeKodu unique
            // per table.
            return (int)(await Get(A + $"GetAdisyonBrowse?masaId={masaId}&belgeKodu={belgeKodu}"))["veri"]["adisyonList"][0]["id"];
        }
    }
}
