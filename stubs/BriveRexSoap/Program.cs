// Stand-in for the BriveRex IR_Framework SOAP service (GetFotoByIdPratica only), answering from the data folder.
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.ServiceModel;
using BriveRex;

[ServiceContract(Name = "IRFrameworkSoap", Namespace = "http://tempuri.org/")]
interface IFotoSoap
{
    [OperationContract(Action = "http://tempuri.org/GetFotoByIdPratica", ReplyAction = "*")]
    GetFotoByIdPraticaResponse GetFotoByIdPratica(GetFotoByIdPraticaRequest request);
}

[ServiceBehavior(AddressFilterMode = AddressFilterMode.Any)]
class FotoSoap : IFotoSoap
{
    internal static string Data;

    public GetFotoByIdPraticaResponse GetFotoByIdPratica(GetFotoByIdPraticaRequest request)
    {
        var b = request.Body;
        var r = new ElencoFotoResult();
        string dir = Path.Combine(Data, b.loginAzienda ?? "", b.idPratica.ToString());
        if (!File.ReadAllLines(Path.Combine(Data, "utenti.txt")).Contains(b.loginAzienda + ";" + b.nomeUtente + ";" + b.fwkPassword))
        { r.Message = "Credenziali non valide"; r.BaseResultCode = BaseResultCode.AUTHENTICATION_ERROR; }
        else if (!Directory.Exists(dir))
        { r.Message = "Pratica non trovata"; r.BaseResultCode = BaseResultCode.INPUT_ERROR; }
        else
        {
            r.ElencoFoto = Directory.GetFiles(dir).OrderBy(f => f).Select(f => Foto(f, b.isMiniatura)).ToArray();
            r.Success = true; r.BaseResultCode = BaseResultCode.OK;
        }
        return new GetFotoByIdPraticaResponse { Body = new GetFotoByIdPraticaResponseBody { GetFotoByIdPraticaResult = r } };
    }

    // Files are named <IdFoto>_<NameFoto>; images are photos, the rest documents.
    static ElencoFoto Foto(string file, bool miniatura)
    {
        string[] n = Path.GetFileName(file).Split(new[] { '_' }, 2);
        string ext = Path.GetExtension(file).ToLowerInvariant();
        bool img = ext == ".jpg" || ext == ".png";
        byte[] bytes = File.ReadAllBytes(file);
        if (img && miniatura)
            using (var i = Image.FromFile(file))
            using (var t = i.GetThumbnailImage(16, Math.Max(1, 16 * i.Height / i.Width), null, IntPtr.Zero))
            using (var ms = new MemoryStream()) { t.Save(ms, ImageFormat.Jpeg); bytes = ms.ToArray(); }
        return new ElencoFoto
        {
            IdFoto = int.Parse(n[0]), NameFoto = n[1], DataFoto = File.GetLastWriteTime(file), Foto = bytes, Ampiezza = bytes.Length,
            AttachmentType = img ? "Foto" : "Documento", MimeType = img ? "image/" + (ext == ".png" ? "png" : "jpeg") : "text/plain"
        };
    }
}

static class Program
{
    // Usage: BriveRexSoap.exe port [dataFolder]
    static void Main(string[] args)
    {
        FotoSoap.Data = args.Length > 1 ? args[1] : Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "data");
        var host = new ServiceHost(typeof(FotoSoap));
        host.AddServiceEndpoint(typeof(IFotoSoap), new BasicHttpBinding { MaxReceivedMessageSize = 10000000 },
            "http://127.0.0.1:" + args[0] + "/IR_Framework/Framework/IRFramework.asmx");
        host.Open();
        Console.WriteLine("BriveRexSoap in ascolto sulla porta " + args[0]);
        System.Threading.Thread.Sleep(-1);
    }
}
