/*
 * Wraps native part and part-group pointers in managed objects. Each Parte keeps its native
 * pointer and its owning Modello. Every native-backed getter checks the pointer first and returns
 * a default (0, 0u, false, 0.0 or "") when it is null, so a part stays usable after
 * ResetNativeReferences. The part's group is found by matching grpCod against the model's group
 * list, and gruppoRicambi takes its description from that group.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace DRAROTEC.BancaDati.Modello;

public partial class GruppoTipoParte
{
	protected unsafe global::BancaDati.TGruppoTipoParte* gruppoTipoParte;

	public virtual unsafe uint grpCod
	{
		get
		{
			uint result = Module1.mh(gruppoTipoParte);
			GC.KeepAlive(this);
			return result;
		}
	}

	public unsafe GruppoTipoParte(global::BancaDati.TGruppoTipoParte* gruppoTipoParte)
	{
		this.gruppoTipoParte = gruppoTipoParte;
	}
}
public class Parte
{
	public unsafe global::BancaDati.CParte* parte;

	public Modello modello;

	public Parte _originalPart;

	public List<Parte> _afterMarketParts;

	public virtual unsafe int cod
	{
		get
		{
			int result;
			if (parte != null)
			{
				result = (int)Module1.me((global::BancaDati.TParte*)parte);
				GC.KeepAlive(this);
				return result;
			}
			GC.KeepAlive(this);
			return 0;
		}
	}

	public virtual unsafe string gruppoRicambi
	{
		get
		{
			// Yields "" when the native part is gone or when no group in the model shares this
			// part's group code.
			if (parte != null && gruppoTipoParte != null)
			{
				return gruppoTipoParte.grpDescr;
			}
			return "";
		}
	}

	public virtual unsafe decimal prezzo
	{
		get
		{
			// The integer zero converts implicitly to decimal 0 when there is no native part.
			int num = 0;
			decimal result;
			if (parte != null)
			{
				result = Module1.io(Module1.mb((global::BancaDati.TParte*)parte));
				GC.KeepAlive(this);
				return result;
			}
			GC.KeepAlive(this);
			return num;
		}
	}

	public virtual unsafe uint grpCod
	{
		get
		{
			uint result = 0u;
			if (parte != null)
			{
				result = Module1.ma((global::BancaDati.TParte*)parte);
				GC.KeepAlive(this);
				return result;
			}
			GC.KeepAlive(this);
			return 0u;
		}
	}

	public virtual unsafe GruppoTipoParte gruppoTipoParte
	{
		get
		{
			if (parte != null && modello != null)
			{
				// The first group whose code equals this part's grpCod is returned; duplicates
				// after it are never reached, and null results when the model or the part is
				// missing or nothing matches.
				foreach (GruppoTipoParte gruppiTipiPartE in modello.gruppiTipiParte)
				{
					if (gruppiTipiPartE.grpCod != grpCod)
					{
						continue;
					}
					return gruppiTipiPartE;
				}
			}
			return null;
		}
	}

	public virtual unsafe bool original
	{
		[return: MarshalAs(UnmanagedType.U1)]
		get
		{
			bool result;
			if (parte != null)
			{
				result = Module1.lz(parte);
				GC.KeepAlive(this);
				return result;
			}
			GC.KeepAlive(this);
			return false;
		}
	}

	public virtual unsafe bool aftermarket
	{
		[return: MarshalAs(UnmanagedType.U1)]
		get
		{
			bool result;
			if (parte != null)
			{
				result = Module1.ly(parte);
				GC.KeepAlive(this);
				return result;
			}
			GC.KeepAlive(this);
			return false;
		}
	}

	public virtual Parte originalPart
	{
		get
		{
			return _originalPart;
		}
		set
		{
			_originalPart = value;
		}
	}

	public virtual List<Parte> afterMarketParts => _afterMarketParts;

	/// <summary>
	/// The after-market list starts empty, while originalPart stays null until it is assigned.
	/// </summary>
	public unsafe Parte(global::BancaDati.CParte* parte, Modello modello)
	{
		this.parte = parte;
		this.modello = modello;
		_afterMarketParts = new List<Parte>();
	}

	public unsafe global::BancaDati.CParte* getNativeParte()
	{
		return parte;
	}

	/// <summary>
	/// After this call getNativeParte returns null and every native-backed getter falls back to its
	/// default without touching native memory.
	/// </summary>
	public unsafe void ResetNativeReferences()
	{
		parte = null;
	}

	public unsafe double GetParTempoSRCompl()
	{
		double result;
		if (parte != null)
		{
			result = Module1.ln((global::BancaDati.TParte*)parte);
			GC.KeepAlive(this);
			return result;
		}
		GC.KeepAlive(this);
		return 0.0;
	}
}
