/*
 * Builds model, part and group structures in unmanaged memory and wraps them in Modello and
 * Versione. The tests check that the managed views read the values through the pointers and
 * resolve links between parts and groups. They also check that a part with reset native references
 * returns neutral values.
 */
using System.Linq;
using System.Runtime.InteropServices;
using BancaDati;
using DRAROTEC.BancaDati.Modello;
using Xunit;

public unsafe class ModelloTests
{
	/// <summary>
	/// Copies the items into a new unmanaged block of sizeof(T) times the item count.
	/// </summary>
	static T* New<T>(params T[] items) where T : unmanaged
	{
		T* p = (T*)Marshal.AllocHGlobal(sizeof(T) * items.Length);
		for (int i = 0; i < items.Length; i++) p[i] = items[i];
		return p;
	}

	/// <summary>
	/// Null-terminated UTF-16 copy of the string in unmanaged memory.
	/// </summary>
	static char* S(string s) => (char*)Marshal.StringToHGlobalUni(s);

	/// <summary>
	/// The price is stored as OLE currency, the decimal times 10000 as a long (89.9 becomes
	/// 899000); original and aftermarket are opposite byte flags.
	/// </summary>
	static CParte P(uint cod, uint grp, decimal prezzo, bool original) =>
		new CParte { parte = new TParte { cod = cod, grpCod = grp, prezzo = decimal.ToOACurrency(prezzo), tempoSRCompl = 0.5 }, original = (byte)(original ? 1 : 0), aftermarket = (byte)(original ? 0 : 1) };

	readonly CParte* p;
	readonly Modello m;

	public ModelloTests()
	{
		p = New(P(1001, 10, 250.5m, true), P(1002, 20, 89.9m, true), P(2002, 20, 45m, false), P(1003, 30, 12m, true));
		// Makes part 2002 (aftermarket) point to 1002 as its original, which Job31 checks from
		// both sides.
		p[2].originale = p + 1;
		// Only groups 10 and 20 exist, so part 1003 in group 30 has no group.
		var g = New(new TGruppoTipoParte { grpCod = 10, grpDescr = S("Carrozzeria") }, new TGruppoTipoParte { grpCod = 20, grpDescr = S("Illuminazione") });
		m = new Modello(New(new CModello { marCod = 7, tipveiCod = 3, descrizioneMarca = S("FIAT"), descrizione = S("Panda"), parti = p, numParti = 4, gruppi = g, numGruppi = 2 }));
	}

	[Fact]
	public void Job31_PartiDelModello()
	{
		Assert.Equal(7, m.marCod);
		Assert.Equal(3, m.tipveiCod);
		Parte orig = m.parti[1], after = m.parti[2];
		Assert.Equal(new[] { 1001, 1002, 2002, 1003 }, m.parti.Select(x => x.cod));
		Assert.Equal(89.9m, orig.prezzo);
		Assert.Equal(20u, after.grpCod);
		Assert.Equal("Illuminazione", after.gruppoRicambi);
		Assert.Same(m.gruppiTipiParte[1], after.gruppoTipoParte);
		Assert.True(orig.original && !orig.aftermarket && after.aftermarket && !after.original);
		Assert.Equal(0.5, after.GetParTempoSRCompl());
		Assert.Same(orig, after.originalPart);
		Assert.Equal(new[] { after }, orig.afterMarketParts);
		Assert.Null(orig.originalPart);
		Assert.Same(after, m.getParteByNativeParte(p + 2));
	}

	[Fact]
	public void Job32_PartiDellaVersione()
	{
		// The pointers list 2002 before 1001, yet the expected order is 1001, 2002, the model's
		// order; stackalloc memory lives only for this method.
		CParte** l = stackalloc CParte*[] { p + 2, p };
		var v = new Versione(New(new CVersione { descrizione = S("1.2 Lounge"), descrizionePeriodoVendita = S("2012-2016"), parti = l, numParti = 2 }), m);
		Assert.Equal(new[] { 1001, 2002 }, v.parti.Select(x => x.cod));
		Assert.Equal("FIAT - Panda - 1.2 Lounge 2012-2016", v.descrizioneCompleta);
	}

	[Fact]
	public void ResetNativeReferences_AccessorsNeutral()
	{
		Parte x = m.parti[1];
		// After the reset, the accessors give zero, empty or null values and the model no longer
		// finds the part by its pointer.
		x.ResetNativeReferences();
		Assert.Equal(0, x.cod);
		Assert.Equal(0m, x.prezzo);
		Assert.Equal(0u, x.grpCod);
		Assert.Equal("", x.gruppoRicambi);
		Assert.Null(x.gruppoTipoParte);
		Assert.False(x.original);
		Assert.False(x.aftermarket);
		Assert.Equal(0.0, x.GetParTempoSRCompl());
		Assert.Null(m.getParteByNativeParte(p + 1));
	}

	[Fact]
	public void GruppoRicambi_EmptyWhenGroupNotInModel()
	{
		Assert.Null(m.parti[3].gruppoTipoParte);
		Assert.Equal("", m.parti[3].gruppoRicambi);
	}

	[Fact]
	public void Versione_NullNative_NoParts()
	{
		Assert.Empty(new Versione(null, m).parti);
	}

	[Fact]
	public void GetParteByNativeParte_UnknownPointer_Null()
	{
		// A copy with the same code is not found, since lookup goes by address, not content.
		Assert.Null(m.getParteByNativeParte(New(P(1001, 10, 1m, true))));
	}
}
