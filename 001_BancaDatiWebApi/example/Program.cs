/*
 * Runs the bank-data client as a console demo, with steps numbered 1.1 to 1.7 that run in order
 * and print one line each. Base URL, email, password, sentinel id and API key are required; brand
 * code, vehicle-type code, codCostr and plate are optional and fall back to built-in defaults.
 * Step 1.2 reads the first spare-parts list from 1.1, and 1.7 sends a purchase request for the
 * first package from 1.5. Packages are printed before and after the plate-search report and after
 * the purchase request, so the values can be compared.
 */
using BancaDatiWebApi;
using System;
using System.Collections.Generic;
using System.Linq;

// Uso: BancaDatiWebApi.Example.exe baseUrl email password sentinelId apiKey [marCod tipveiCod codCostr targa]
class Program
{
    static int Main(string[] a)
    {
        // Fewer than five arguments prints usage and exits with code 2. Optional arguments are
        // positional, so giving a plate means giving the three before it too.
        if (a.Length < 5) { Console.WriteLine("Uso: baseUrl email password sentinelId apiKey [marCod tipveiCod codCostr targa]"); return 2; }
        string sentinelId = a[3], apiKey = a[4], codCostr = a.Length > 7 ? a[7] : "77365783", targa = a.Length > 8 ? a[8] : "FG123HL";
        var api = new ApiBancadatiClient(a[0], a[1], a[2]);

        // Brand and vehicle-type codes default to 28 and 1; int.Parse throws on non-numeric input.
        var lists = api.getLists(a.Length > 5 ? int.Parse(a[5]) : 28, a.Length > 6 ? int.Parse(a[6]) : 1);
        Console.WriteLine("1.1 Listini: " + string.Join(", ", lists.SparePartsLists.Select(l => $"{l.LisId} {l.LisName}")));

        // Takes the first spare-parts list, so an empty result from 1.1 throws here.
        var art = api.getArticlesByCodCostr(lists.SparePartsLists[0].LisId, codCostr);
        Console.WriteLine($"1.2 Articoli {codCostr}: " + string.Join(", ", art.articles.data.Select(x => $"{x.codCostr} {x.descr} {x.prezzo}")));

        // Result blocks until the call ends and wraps any failure in an AggregateException.
        var ver = api.GetVersioniTargaAsync(targa, sentinelId, apiKey, 0).Result;
        Console.WriteLine($"1.3 Targa {ver.result.targa}: " + string.Join(", ", ver.result.versioni.Select(v => $"{v.DsMar} {v.DsMod} {v.DsVer}")) + " - id DRAROTEC " + string.Join(",", ver.GetDrarotecVesioniIds()));

        PrintPackages("1.4", api.GetClientPackagesAsync(sentinelId, apiKey, 0).Result);

        var pl = api.GetPackageListsAsync(ApiRequestTypes.RicercaTarga, 0).Result;
        Console.WriteLine("1.5 Pacchetti acquistabili: " + string.Join(", ", pl.result.Select(p => $"{p.id} {p.descr} {p.priceTotal}")));

        api.PostUpdateLicensePlateSearchCallsAsync(new List<PraticaObmetecSubsetData> { new PraticaObmetecSubsetData { id = 1, targa = targa, dataPratica = DateTime.Today } }, sentinelId, apiKey, 0).Wait();
        PrintPackages("1.6 Dopo la ricerca segnalata", api.GetClientPackagesAsync(sentinelId, apiKey, 0).Result);

        Console.WriteLine("1.7 URL di pagamento: " + api.PostPackagePurchaseRequestAsync(pl.result[0].id, sentinelId, apiKey, 0).Result);
        PrintPackages("1.7 Dopo la richiesta", api.GetClientPackagesAsync(sentinelId, apiKey, 0).Result);
        return 0;
    }

    static void PrintPackages(string job, ClientPackagesResponse r)
    {
        foreach (var p in r.result)
            Console.WriteLine($"{job} Pacchetto {p.id} {p.descr}: residue {p.callsRemain}/{p.callsTotal}, in esaurimento {p.NumeroRicercaTargheInEsaurimento}, stato {p.stato}");
    }
}
