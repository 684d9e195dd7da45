/*
 * Plain holders for search kinds, search keys and field-layout rows. Kinds and keys return their
 * description from ToString, which is the text a combo box shows for each item.
 */
namespace NetBrowserWand
{
	public class CTipoRicerca
	{
		public int m_iCod;
		public string m_sDescr;

		public CTipoRicerca(int cod, string descr)
		{
			m_iCod = cod;
			m_sDescr = descr;
		}

		public override string ToString()
		{
			return m_sDescr;
		}
	}

	public class CChiaveRicerca
	{
		public int m_iCod;
		public string m_sDescr;
		public int m_iLicenza;

		public CChiaveRicerca(int cod, string descr, int licenza)
		{
			m_iCod = cod;
			m_sDescr = descr;
			m_iLicenza = licenza;
		}

		public override string ToString()
		{
			return m_sDescr;
		}
	}

	/// <summary>
	/// The first five fields follow the columns of the #t_ric_map_c_c_t table created in
	/// CampiForm_Load.
	/// </summary>
	public class CCampo2
	{
		public int m_iTipoCod;
		public int m_iChiaveCod;
		public int m_iCampoCod;
		public int m_iPos;
		public int m_iCampoWidth;
		public string m_sDescr;
		public int m_iLicenza;

		public CCampo2(int tipoCod, int chiaveCod, int campoCod, int pos, int width, string descr, int licenza)
		{
			m_iTipoCod = tipoCod;
			m_iChiaveCod = chiaveCod;
			m_iCampoCod = campoCod;
			m_iPos = pos;
			m_iCampoWidth = width;
			m_sDescr = descr;
			m_iLicenza = licenza;
		}
	}
}
