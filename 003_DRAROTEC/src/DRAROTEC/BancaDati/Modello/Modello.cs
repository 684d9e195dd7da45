/*
 * Wraps a pointer to a native model and exposes its two integer codes, each read through a native
 * call, together with the managed collection of parts. getParteByNativeParte maps a native part
 * pointer back to the managed Parte that wraps it.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace DRAROTEC.BancaDati.Modello;

public partial class Modello
{
	protected unsafe global::BancaDati.CModello* modello;

	protected ObservableCollection<Parte> _parti;

	protected List<GruppoTipoParte> _gruppiTipiParte;

	public unsafe global::BancaDati.CModello* GetNativeModello()
	{
		return modello;
	}

	public virtual unsafe int marCod
	{
		get
		{
			uint result = Module1.lk(modello);
			// Keeps this object reachable until the native read has returned.
			GC.KeepAlive(this);
			return (int)result;
		}
	}

	public virtual unsafe int tipveiCod
	{
		get
		{
			uint result = Module1.lj(modello);
			GC.KeepAlive(this);
			return (int)result;
		}
	}

	public virtual ObservableCollection<Parte> parti => _parti;

	public unsafe Parte getParteByNativeParte(global::BancaDati.CParte* nativeParte)
	{
		// Linear search by pointer identity; the first part whose native pointer matches wins, and
		// null is returned when none matches or the collection is empty.
		foreach (Parte part in _parti)
		{
			if (part.parte == nativeParte)
			{
				return part;
			}
		}
		return null;
	}
}
