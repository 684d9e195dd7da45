// Stand-in for the DRAROTEC vehicles-database update web service (WCF, BasicHttpBinding), answering from a data file.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.ServiceModel;
using DRAROTEC.BancaDati.Update;

class UpdateService : IVehiclesDbUpdateWebService
{
    internal static string DataFile;

    static string[][] Lines(string key) => File.ReadAllLines(DataFile)
        .Select(l => l.Split(new[] { '=' }, 2)).Where(p => p.Length == 2 && p[0].Trim() == key)
        .Select(p => p[1].Trim().Split('|')).ToArray();

    static string Value(string key) => Lines(key).FirstOrDefault()?[0];

    public List<VehiclesDbUpdate> GetUpdates(int UpdateNumber, int SentinelSerialNumber) =>
        Lines("update").Select(f => new VehiclesDbUpdate
        {
            Number = int.Parse(f[0]), Name = f[1], Description = f[2], Size = int.Parse(f[3]), SizeFull = int.Parse(f[4]),
            Date = DateTime.Parse(f[5], CultureInfo.InvariantCulture), Type = int.Parse(f[6])
        }).Where(u => u.Number > UpdateNumber).OrderBy(u => u.Number).ToList();

    public int LastPublicVersion() => int.Parse(Value("LastPublicVersion"));

    public int? FirstEncryptedVersion()
    {
        string v = Value("FirstEncryptedVersion");
        return v == null || v == "null" ? (int?)null : int.Parse(v);
    }

    // usage: UpdateService.exe <datafile>; listens where update-server.example resolves (127.0.0.1 by /etc/hosts)
    static void Main(string[] args)
    {
        DataFile = Path.GetFullPath(args[0]);
        const string address = "http://update-server.example:8000/DRAROTEC.BancaDati.Update.VehiclesDbUpdateWebService";
        if (!System.Net.Dns.GetHostAddresses("update-server.example").All(System.Net.IPAddress.IsLoopback))
            throw new InvalidOperationException("update-server.example must resolve to 127.0.0.1 (/etc/hosts)");
        var host = new ServiceHost(typeof(UpdateService));
        host.AddServiceEndpoint(typeof(IVehiclesDbUpdateWebService), new BasicHttpBinding { HostNameComparisonMode = HostNameComparisonMode.Exact }, address);
        host.Open();
        Console.WriteLine("listening on " + address);
        System.Threading.Thread.Sleep(System.Threading.Timeout.Infinite);
    }
}
