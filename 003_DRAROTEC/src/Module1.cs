/*
 * Pointer helpers over the native structs: field readers, an OA-currency-to-decimal conversion, a
 * membership test of a part in a version, and a handle reset.
 */
using System;
using BancaDati;

internal static unsafe class Module1
{
	internal static uint lk(CModello* m) => m->marCod;

	internal static uint lj(CModello* m) => m->tipveiCod;

	internal static uint mh(TGruppoTipoParte* g) => g->grpCod;

	internal static uint me(TParte* p) => p->cod;

	internal static long mb(TParte* p) => p->prezzo;

	internal static decimal io(long cy) => decimal.FromOACurrency(cy);

	internal static uint ma(TParte* p) => p->grpCod;

	internal static bool lz(CParte* p) => p->original != 0;

	internal static bool ly(CParte* p) => p->aftermarket != 0;

	internal static double ln(TParte* p) => p->tempoSRCompl;

	/// <summary>
	/// Matches by pointer address, not by code, scanning all numParti entries; returns 1 if found,
	/// 0 otherwise.
	/// </summary>
	internal static int lg(CParte* p, CVersione* v)
	{
		for (int i = 0; i < v->numParti; i++)
		{
			if (v->parti[i] == p)
			{
				return 1;
			}
		}
		return 0;
	}

	/// <summary>
	/// Writes zero into the first four bytes of the handle.
	/// </summary>
	internal static void mj(ATL.NativeHandle* h)
	{
		*(int*)h = 0;
	}
}
