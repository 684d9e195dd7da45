/*
 * Drives ApiBancadatiClient against a BancaDatiRest.Server on a free loopback port, fed from the
 * data.json file beside the test binaries. xUnit builds a new class instance for each test, so
 * every test gets a fresh server and client, and Dispose stops that server. The tests cover lazy
 * login, lists, articles, plate versions, packages, search counting and purchase. They also check
 * which messages failures carry and that failures reach the exception log.
 */
using BancaDatiWebApi;
using DRAROTEC.Common.Sys;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Resources;
using System.Threading.Tasks;
using Xunit;

public class ApiBancadatiClientTests : IDisposable
{
    /// <summary>
    /// Sentinel and Key are passed to every signed call; calls signed with another key fail.
    /// </summary>
    const string Sentinel = "700123", Key = "k3y-di-prova-700123";
    readonly BancaDatiRest.Server server;
    readonly string url;
    readonly ApiBancadatiClient api;

    public ApiBancadatiClientTests()
    {
        // Port 0 makes the OS pick a free port; the listener is stopped so the server can bind
        // that port itself.
        var l = new TcpListener(IPAddress.Loopback, 0);
        l.Start();
        int port = ((IPEndPoint)l.LocalEndpoint).Port;
        l.Stop();
        // A fresh server per test keeps state changes, such as searches counted in Job16 or
        // packages added in Job17, out of the other tests.
        server = new BancaDatiRest.Server(port, Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "data.json"));
        url = $"http://127.0.0.1:{port}/";
        // No login happens here; Job11 shows that the first call logs in.
        api = new ApiBancadatiClient(url, "officina@example.it", "segreta");
    }

    public void Dispose() => server.Dispose();

    /// <summary>
    /// Reads the client assembly's resource strings by name, so the asserts follow whatever text
    /// the current culture gives.
    /// </summary>
    static string Res(string name) => new ResourceManager("BancaDatiWebApi.Properties.Resources", typeof(ApiBancadatiClient).Assembly).GetString(name);

    [Fact]
    public void Job11_LazyLoginThenLists()
    {
        var r = api.getLists(28, 1);
        Assert.Equal(new[] { 12 }, r.SparePartsLists.Select(l => l.LisId));
    }

    [Fact]
    public void Job12_ArticleByCodCostr()
    {
        var r = api.getArticlesByCodCostr(12, "77365783");
        Assert.Equal("PASTIGLIE FRENO ANT.", r.articles.data.Single().descr);
    }

    [Fact]
    public async Task Job13_VersioniTarga()
    {
        var r = await api.GetVersioniTargaAsync("FG123HL", Sentinel, Key, 0);
        Assert.Equal(new List<int> { 40211, 40212, 40215 }, r.GetDrarotecVesioniIds());
    }

    [Fact]
    public async Task Job14_ClientPackages()
    {
        var p = (await api.GetClientPackagesAsync(Sentinel, Key, 0)).result.Single();
        Assert.Equal((19, true, "Attivo"), (p.callsRemain, p.NumeroRicercaTargheInEsaurimento, p.stato));
    }

    [Fact]
    public async Task Job15_PackageLists()
    {
        var r = await api.GetPackageListsAsync(ApiRequestTypes.RicercaTarga, 0);
        Assert.Equal(new[] { 1, 2 }, r.result.Select(p => p.id));
    }

    [Fact]
    public async Task Job16_ReportedSearchesAreCounted()
    {
        var pratiche = new List<PraticaObmetecSubsetData> { new PraticaObmetecSubsetData { id = 1, targa = "FG123HL" }, new PraticaObmetecSubsetData { id = 2, targa = "FG123HL" } };
        await api.PostUpdateLicensePlateSearchCallsAsync(pratiche, Sentinel, Key, 0);
        // Two reported searches lower the remaining calls from the 19 seen in Job14 to 17.
        Assert.Equal(17, (await api.GetClientPackagesAsync(Sentinel, Key, 0)).result.Single().callsRemain);
    }

    [Fact]
    public async Task Job17_PurchaseGivesPaymentUrlAndPackageStaysInactive()
    {
        string payUrl = await api.PostPackagePurchaseRequestAsync(2, Sentinel, Key, 0);
        Assert.StartsWith(url, payUrl);
        var added = (await api.GetClientPackagesAsync(Sentinel, Key, 0)).result.Last();
        // The purchased package is appended last, with 500 calls, and stays inactive with state
        // "Da attivare" until paid.
        Assert.Equal((500, false, "Da attivare"), (added.callsTotal, added.active, added.stato));
    }

    [Fact]
    public void LoginRefusedShowsServerMessage()
    {
        var ex = Assert.Throws<Exception>(() => new ApiBancadatiClient(url, "officina@example.it", "errata").getLists(28, 1));
        Assert.Contains("Email o password non validi", ex.Message);
    }

    [Fact]
    public void LoginWithQuoteAndBackslashInPassword()
    {
        // Passes only if the password with a quote and a backslash reaches the server unchanged.
        Assert.Single(new ApiBancadatiClient(url, "perito@example.it", "se\"gre\\ta").getLists(28, 1).SparePartsLists);
    }

    [Fact]
    public async Task SignedCallsCarryUtcTimeOutsideUtc()
    {
        // TZ is switched to Tokyo and TimeZoneInfo's cache is cleared so Local picks the change
        // up; the +9 h assert guards against a run where the switch did not take effect and the
        // test would check nothing.
        string tz = Environment.GetEnvironmentVariable("TZ");
        Environment.SetEnvironmentVariable("TZ", "Asia/Tokyo");
        TimeZoneInfo.ClearCachedData();
        try
        {
            Assert.Equal(TimeSpan.FromHours(9), TimeZoneInfo.Local.BaseUtcOffset);
            await api.GetVersioniTargaAsync("FG123HL", Sentinel, Key, 0);
            await api.GetClientPackagesAsync(Sentinel, Key, 0);
            await api.PostUpdateLicensePlateSearchCallsAsync(new List<PraticaObmetecSubsetData> { new PraticaObmetecSubsetData { id = 1, targa = "FG123HL" } }, Sentinel, Key, 0);
            await api.PostPackagePurchaseRequestAsync(2, Sentinel, Key, 0);
        }
        finally
        {
            // Restores the old TZ (null removes the variable) and clears the cache again, so later
            // tests see the original zone.
            Environment.SetEnvironmentVariable("TZ", tz);
            TimeZoneInfo.ClearCachedData();
        }
    }

    [Fact]
    public void GetArticlesNon200Throws()
    {
        var ex = Assert.Throws<Exception>(() => api.getArticlesByCodCostr(99, "77365783"));
        Assert.Contains("Stato HTTP: NotFound", ex.Message);
    }

    [Fact]
    public async Task AsyncFailuresGiveGenericTextAndAreLogged()
    {
        await AssertFails(() => api.GetVersioniTargaAsync("ZZ999ZZ", Sentinel, Key, 0), "GENERIC_VERSIONI_TARGA_FAILURE", "Targa non trovata");
        await AssertFails(() => api.GetPackageListsAsync((ApiRequestTypes)99, 0), "GENERIC_REMOTE_SERVICE_FAILURE", "Stato HTTP: NotFound");
        await AssertFails(() => api.GetClientPackagesAsync(Sentinel, "chiave-errata", 0), "GENERIC_CLIENT_PACKAGES_FAILURE", "Firma non valida");
        await AssertFails(() => api.PostPackagePurchaseRequestAsync(1, Sentinel, "chiave-errata", 0), "GENERIC_PURCHASE_REQUEST_FAILURE", "Firma non valida");
    }

    /// <summary>
    /// Notes the log length before the call, expects both the localized generic text and the
    /// server's detail in the message, then reads only the log bytes written after that length.
    /// </summary>
    static async Task AssertFails(Func<Task> call, string generic, string detail)
    {
        string log = ExceptionsLogManager.GetExceptionLogPathFileName();
        // A log that does not exist yet counts as length 0.
        long before = File.Exists(log) ? new FileInfo(log).Length : 0;
        var ex = await Assert.ThrowsAsync<Exception>(call);
        Assert.Contains(Res(generic), ex.Message);
        Assert.Contains(detail, ex.Message);
        using (var s = File.OpenRead(log))
        {
            s.Position = before;
            Assert.Contains(detail, new StreamReader(s).ReadToEnd());
        }
    }

    [Fact]
    public async Task UpdateSearchCallsWithEmptyListSendsNothing()
    {
        // Nothing listens on loopback port 1, so any request would fail; the test passes only if
        // an empty list sends no request at all.
        await new ApiBancadatiClient("http://127.0.0.1:1/").PostUpdateLicensePlateSearchCallsAsync(new List<PraticaObmetecSubsetData>(), Sentinel, Key, 0);
    }
}
