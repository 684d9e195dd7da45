/*
 * Calls the SOAP client for the photos of idPratica and prints each one's id, name, attachment
 * type and byte size. On failure it prints the message and exits with 1.
 */
using System;
using BriveRex;

// Usage: BriveRexExample.exe password loginAzienda nomeUtente idPratica [isMiniatura]
static class Program
{
    static int Main(string[] args)
    {
        var client = new RFrameworkSoapClient();
        ElencoFotoResult r = client.GetFotoByIdPratica(args[0], args[1], args[2], int.Parse(args[3]), args.Length > 4 && bool.Parse(args[4]));
        if (!r.Success) { Console.WriteLine("Errore: " + r.Message); return 1; }
        foreach (ElencoFoto f in r.ElencoFoto)
            Console.WriteLine($"{f.IdFoto}\t{f.NameFoto}\t{f.AttachmentType}\t{f.Foto.Length} byte");
        return 0;
    }
}
