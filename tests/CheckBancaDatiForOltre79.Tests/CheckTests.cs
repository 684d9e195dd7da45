using System;
using System.Diagnostics;
using System.IO;
using System.ServiceModel;
using DRAROTEC.BancaDati.Update;
using Xunit;
using Check = CheckBancaDatiForOltre79.CheckBancaDatiForOltre79;

public class StandIns : IDisposable
{
    public static readonly string Dir = Path.GetDirectoryName(typeof(StandIns).Assembly.Location);
    public readonly string SqlServer;
    readonly Process sql;
    Process service;

    static Process Start(string args, out string firstLine)
    {
        var p = Process.Start(new ProcessStartInfo("mono", args) { WorkingDirectory = Dir, UseShellExecute = false, RedirectStandardOutput = true });
        firstLine = p.StandardOutput.ReadLine();
        return p;
    }

    public static Process Sql(string args, out string server)
    {
        var p = Start("SqlServerStub.exe 0 " + args, out string line);
        server = "127.0.0.1," + line.Substring(line.LastIndexOf(':') + 1);
        return p;
    }

    public StandIns()
    {
        sql = Sql("db.sqlite init.sql", out SqlServer);
        // The VirtualStore oltre.ini path used by CheckTests lies under this folder.
        Environment.SetEnvironmentVariable("XDG_DATA_HOME", Path.Combine(Dir, "xdg"));
    }

    public void Service(string firstEncrypted)
    {
        // The file is rewritten on every call, but the service process is started only on the
        // first call or after StopService.
        File.WriteAllText(Path.Combine(Dir, "updates.txt"), "LastPublicVersion=120\nFirstEncryptedVersion=" + firstEncrypted
            + "\nupdate=120|Dati 120|Aggiornamento|10|20|2024-06-01|2\nupdate=119|Dati 119|Aggiornamento|10|20|2024-05-01|2\n");
        if (service == null) service = Start("UpdateService.exe updates.txt", out _);
    }

    public void StopService()
    {
        if (service != null) { service.Kill(); service.WaitForExit(); service = null; }
    }

    public void Dispose()
    {
        StopService();
        sql.Kill();
    }
}

public class CheckTests : IClassFixture<StandIns>
{
    readonly StandIns s;
    readonly string virtualStoreIni = Path.Combine(StandIns.Dir, "xdg", "VirtualStore", "Windows", "oltre.ini");

    public CheckTests(StandIns standIns)
    {
        s = standIns;
        // Removes any VirtualStore copy left by NewerVirtualStoreIniIsUsed before each test.
        File.Delete(virtualStoreIni);
        Ini("oltre.ini", s.SqlServer);
    }

    static void Ini(string file, string server)
    {
        // GetFullPath is needed because GetDirectoryName of a bare "oltre.ini" is empty, and
        // CreateDirectory rejects an empty path.
        Directory.CreateDirectory(Path.GetDirectoryName(Path.GetFullPath(file)));
        File.WriteAllText(file, "[BancaDati]\nProvider=SQLOLEDB\nuserID=sa\nPassword=pw\nServer=" + server + "\nName=BancaDati\nEncoded=0\n");
    }

    [Fact]
    public void ClientAsksTheService()
    {
        s.Service("101");
        var client = new VehiclesDbUpdateWebServiceClient(new BasicHttpBinding(), new EndpointAddress("http://update-server.example:8000/DRAROTEC.BancaDati.Update.VehiclesDbUpdateWebService"));
        Assert.Equal(120, client.LastPublicVersion());
        Assert.Equal(101, client.FirstEncryptedVersion());
        Assert.Equal("Dati 120", Assert.Single(client.GetUpdates(119, 1)).Name);
    }

    [Theory]
    [InlineData("101", 0)]
    [InlineData("102", 1)]
    [InlineData("null", 2)]
    public void CheckComparesLocalAndFirstEncryptedVersion(string firstEncrypted, int code)
    {
        s.Service(firstEncrypted);
        Assert.Equal(code, new Check().Check());
    }

    [Fact]
    public void UnreadableDatabaseGives3()
    {
        s.Service("101");
        // A second stub over empty.sqlite; it is killed in finally because the fixture does not
        // own it.
        var empty = StandIns.Sql("empty.sqlite", out string server);
        Ini("oltre.ini", server);
        try { Assert.Equal(3, new Check().Check()); }
        finally { empty.Kill(); }
    }

    [Fact]
    public void NewerVirtualStoreIniIsUsed()
    {
        s.Service("101");
        Ini("oltre.ini", "127.0.0.1,1");
        File.SetLastWriteTime("oltre.ini", DateTime.Now.AddHours(-1));
        Ini(virtualStoreIni, s.SqlServer);
        Assert.Equal(0, new Check().Check());
    }

    [Fact]
    public void UnreachableServiceGives4()
    {
        // Each later test that needs the service calls Service first, which restarts it.
        s.StopService();
        Assert.Equal(4, new Check().Check());
    }

    [Fact]
    public void XorChecksItsArguments()
    {
        Assert.Equal("data", Assert.Throws<ArgumentNullException>(() => Check.Xor(null, new byte[1])).ParamName);
        Assert.Equal("key", Assert.Throws<ArgumentNullException>(() => Check.Xor(new byte[1], null)).ParamName);
        // An empty key is rejected as well as a null one.
        Assert.Equal("key", Assert.Throws<ArgumentException>(() => Check.Xor(new byte[1], new byte[0])).ParamName);
    }
}
