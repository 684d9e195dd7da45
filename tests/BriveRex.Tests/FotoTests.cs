/*
 * Runs BriveRexSoap.exe under mono as a separate SOAP service on a free loopback port and points
 * the RFrameworkSoapClient at its asmx address. The constructor blocks on the process's first
 * output line before the client is used. Each test gets its own process, which Dispose kills and
 * waits for.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using BriveRex;
using Xunit;

public class FotoTests : IDisposable
{
    static readonly string Dir = AppDomain.CurrentDomain.BaseDirectory;
    readonly Process soap;
    readonly RFrameworkSoapClient client;

    // Starts the SOAP stand-in on a free port; the client takes the IRFrameworkSoap endpoint of App.config there.
    public FotoTests()
    {
        var l = new TcpListener(IPAddress.Loopback, 0);
        l.Start();
        int port = ((IPEndPoint)l.LocalEndpoint).Port;
        l.Stop();
        // Quoting the path keeps a folder name with spaces as one argument; the port follows as
        // the second argument.
        soap = Process.Start(new ProcessStartInfo("mono", "\"" + Path.Combine(Dir, "BriveRexSoap.exe") + "\" " + port)
        { UseShellExecute = false, RedirectStandardOutput = true });
        // Waits for the first output line so the client does not connect before the service
        // listens.
        soap.StandardOutput.ReadLine();
        client = new RFrameworkSoapClient("IRFrameworkSoap", "http://127.0.0.1:" + port + "/IR_Framework/Framework/IRFramework.asmx");
    }

    public void Dispose()
    {
        soap.Kill();
        soap.WaitForExit();
    }

    [Fact]
    public void GetFotoByIdPratica_GivesTheJobsPhotos_AndSuccessFalseToUnknownCredentials()
    {
        ElencoFotoResult r = client.GetFotoByIdPratica("segreta", "carrozzeria.rossi", "mario@rossi.it", 1001, false);
        Assert.True(r.Success);
        string files = Path.Combine(Dir, "data", "carrozzeria.rossi", "1001");
        Assert.Equal(new[] { "101 fronte.jpg Foto", "102 retro.jpg Foto", "103 note.txt Documento" },
            r.ElencoFoto.Select(f => f.IdFoto + " " + f.NameFoto + " " + f.AttachmentType));
        // Each photo's bytes must equal the file named IdFoto_NameFoto under data/user/job, e.g.
        // data/carrozzeria.rossi/1001/101_fronte.jpg.
        Assert.All(r.ElencoFoto, f => Assert.Equal(File.ReadAllBytes(Path.Combine(files, f.IdFoto + "_" + f.NameFoto)), f.Foto));

        // A wrong password gives Success false and a null list rather than a SOAP fault.
        r = client.GetFotoByIdPratica("sbagliata", "carrozzeria.rossi", "mario@rossi.it", 1001, false);
        Assert.False(r.Success);
        Assert.Null(r.ElencoFoto);
    }
}
