/*
 * Managed wrappers that read strings straight from the native model, group and version structs,
 * building a new string on every property read. The Modello constructor wraps each group and part
 * by pointer offset into the native arrays. A second pass then links each part to its original.
 * Because every Parte already exists by then, an aftermarket part that comes before its original
 * in the array still finds it.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace DRAROTEC.BancaDati.Modello;

public partial class Modello
{
	public virtual List<GruppoTipoParte> gruppiTipiParte => _gruppiTipiParte;

	public virtual unsafe string descrizioneMarca => new string(modello->descrizioneMarca);

	public virtual unsafe string descrizione => new string(modello->descrizione);

	public unsafe Modello(global::BancaDati.CModello* modello)
	{
		this.modello = modello;
		_gruppiTipiParte = new List<GruppoTipoParte>();
		for (int i = 0; i < modello->numGruppi; i++)
		{
			_gruppiTipiParte.Add(new GruppoTipoParte(modello->gruppi + i));
		}
		_parti = new ObservableCollection<Parte>();
		for (int i = 0; i < modello->numParti; i++)
		{
			_parti.Add(new Parte(modello->parti + i, this));
		}
		foreach (Parte part in _parti)
		{
			Parte original = getParteByNativeParte(part.parte->originale);
			if (original != null)
			{
				part.originalPart = original;
				original.afterMarketParts.Add(part);
			}
		}
	}
}

public partial class GruppoTipoParte
{
	public virtual unsafe string grpDescr => new string(gruppoTipoParte->grpDescr);
}

public partial class Versione
{
	public virtual unsafe string descrizione => new string(versione->descrizione);

	public virtual unsafe string descrizionePeriodoVendita => new string(versione->descrizionePeriodoVendita);
}
