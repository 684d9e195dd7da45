/*
 * Builds a small native model in managed memory and wraps it in a Modello and two Versione objects
 * to print what the wrappers expose. The model has two part groups and four parts, one of them an
 * aftermarket part that points at its original. The arrays are pinned with fixed, and the version
 * part lists are pointer arrays on the stack, so every wrapper is used only inside the fixed
 * block. S copies each string to unmanaged memory as UTF-16.
 */
using System;
using System.Linq;
using System.Runtime.InteropServices;
using BancaDati;
using DRAROTEC.BancaDati.Modello;

unsafe static class Program
{
	static char* S(string s) => (char*)Marshal.StringToHGlobalUni(s);

	/// <summary>
	/// Prices go through decimal.ToOACurrency, so 250.50 is stored as the long 2,505,000, scaled by
	/// 10,000. The original and aftermarket flags are always set as opposites.
	/// </summary>
	static CParte P(uint cod, uint grp, decimal prezzo, double tempo, bool original) =>
		new CParte { parte = new TParte { cod = cod, grpCod = grp, prezzo = decimal.ToOACurrency(prezzo), tempoSRCompl = tempo }, original = (byte)(original ? 1 : 0), aftermarket = (byte)(original ? 0 : 1) };

	static void Main()
	{
		var gruppi = new[] { new TGruppoTipoParte { grpCod = 10, grpDescr = S("Carrozzeria") }, new TGruppoTipoParte { grpCod = 20, grpDescr = S("Illuminazione") } };
		// Part 1003 has group 30, which has no entry in the group array.
		var parti = new[] { P(1001, 10, 250.50m, 1.5, true), P(1002, 20, 89.90m, 0.4, true), P(2002, 20, 45m, 0.4, false), P(1003, 30, 12m, 0.2, true) };
		fixed (TGruppoTipoParte* g = gruppi)
		fixed (CParte* p = parti)
		{
			// Points aftermarket part 2002 at original 1002, so the Modello constructor can link
			// the two in its second pass.
			p[2].originale = p + 1;
			var cm = new CModello { marCod = 7, tipveiCod = 3, descrizioneMarca = S("FIAT"), descrizione = S("Panda"), parti = p, numParti = 4, gruppi = g, numGruppi = 2 };
			// Version 1 lists the parts at offsets 0, 1 and 3, and version 2 those at 0 and 2, as
			// pointers into the same pinned array.
			CParte** p1 = stackalloc CParte*[] { p, p + 1, p + 3 };
			CParte** p2 = stackalloc CParte*[] { p, p + 2 };
			var cv1 = new CVersione { descrizione = S("1.2 Lounge"), descrizionePeriodoVendita = S("2012-2016"), parti = p1, numParti = 3 };
			var cv2 = new CVersione { descrizione = S("1.3 MJT Easy"), descrizionePeriodoVendita = S("2016-"), parti = p2, numParti = 2 };
			var m = new Modello(&cm);
			Console.WriteLine("3.1 Modello marCod={0} tipveiCod={1}", m.marCod, m.tipveiCod);
			foreach (Parte x in m.parti)
			{
				Console.WriteLine("  cod={0} prezzo={1} grpCod={2} gruppo={3} original={4} aftermarket={5} tempo={6} originalPart={7} afterMarket=[{8}]",
					x.cod, x.prezzo, x.grpCod, x.gruppoRicambi, x.original, x.aftermarket, x.GetParTempoSRCompl(),
					x.originalPart?.cod, string.Join(",", x.afterMarketParts.Select(a => a.cod)));
			}
			Console.WriteLine("  getParteByNativeParte(&parti[2]).cod={0}", m.getParteByNativeParte(p + 2).cod);
			foreach (var v in new[] { new Versione(&cv1, m), new Versione(&cv2, m) })
			{
				Console.WriteLine("3.2 {0}: parti [{1}]", v.descrizioneCompleta, string.Join(",", v.parti.Select(x => x.cod)));
			}
			m.parti[3].ResetNativeReferences();
			Console.WriteLine("3.1 dopo ResetNativeReferences: cod={0} prezzo={1} gruppo='{2}' original={3}", m.parti[3].cod, m.parti[3].prezzo, m.parti[3].gruppoRicambi, m.parti[3].original);
		}
	}
}
