/*
 * Wraps a native version pointer and builds its parts list by filtering the model's parts through
 * a native per-part test. It also joins the model and version descriptions into one display
 * string.
 */
using System;
using System.Collections.Generic;

namespace DRAROTEC.BancaDati.Modello;

public partial class Versione
{
	protected unsafe global::BancaDati.CVersione* versione;

	protected Modello modello;

	protected List<Parte> _parti;

	public virtual List<Parte> parti => _parti;

	public virtual string descrizioneCompleta
	{
		get
		{
			// For brand "A", model "B", version "C" and period "D", the result is "A - B - C D".
			string text = modello.descrizioneMarca + " - ";
			text = text + modello.descrizione + " - ";
			text = text + descrizione + " ";
			return text + descrizionePeriodoVendita;
		}
	}

	public unsafe Versione(global::BancaDati.CVersione* versione, Modello modello)
	{
		this.versione = versione;
		this.modello = modello;
		_parti = new List<Parte>();
		// A null version pointer leaves the parts list empty; otherwise only parts for which
		// Module1.lg returns nonzero are kept, in the model's order.
		if (versione != null)
		{
			foreach (Parte part in modello.parti)
			{
				if (Module1.lg(part.parte, versione) != 0)
				{
					_parti.Add(part);
				}
			}
		}
		GC.KeepAlive(this);
	}

	public unsafe global::BancaDati.CVersione* GetNativeVersione()
	{
		return versione;
	}
}
