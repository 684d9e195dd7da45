/*
 * Unmanaged structs for the parts data: a part with its price as a scaled long, a part with
 * original and aftermarket byte flags and a pointer to its original, groups, and versions holding
 * pointer arrays into the model's parts.
 */
namespace BancaDati;

public unsafe struct TParte
{
	public uint cod;
	public uint grpCod;
	public long prezzo;
	public double tempoSRCompl;
}

public unsafe struct CParte
{
	public TParte parte;
	public byte original;
	public byte aftermarket;
	/// <summary>
	/// Points into the model's own parts array; Modello matches it by address.
	/// </summary>
	public CParte* originale;
}

public unsafe struct TGruppoTipoParte
{
	public uint grpCod;
	public char* grpDescr;
}

public unsafe struct CVersione
{
	public char* descrizione;
	public char* descrizionePeriodoVendita;
	public CParte** parti;
	public int numParti;
}

public unsafe struct CModello
{
	public uint marCod;
	public uint tipveiCod;
	public char* descrizioneMarca;
	public char* descrizione;
	public CParte* parti;
	public int numParti;
	public TGruppoTipoParte* gruppi;
	public int numGruppi;
}
