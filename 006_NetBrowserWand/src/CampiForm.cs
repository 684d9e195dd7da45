/*
 * When the form loads, creates the session temporary table #t_ric_map_c_c_t on the host's open
 * connection. It then fills the search-kind combo with the ric_tipi rows allowed by the licence
 * mask and selects the initial kind. A SqlException is shown in a message box and not rethrown.
 */
using System;
using System.Data.SqlClient;

namespace NetBrowserWand
{
	public partial class CampiForm
	{
		private void CampiForm_Load(object sender, System.EventArgs e)
		{
			try
			{
				SqlCommand m_SqlCommand = new SqlCommand();
				m_SqlCommand.Connection = m_Conn;
				m_SqlCommand.CommandText = "CREATE TABLE #t_ric_map_c_c_t (tipo_cod int, chiave_cod int, campo_cod int, pos int, campo_width int)";
				m_SqlCommand.ExecuteNonQuery();

				m_SqlCommand = new SqlCommand();
				m_SqlCommand.Connection = m_Conn;
				// The bitwise AND keeps a row that shares any bit with the mask: tipo_licenza 6
				// with mask 2 matches, 4 with mask 2 does not.
				m_SqlCommand.CommandText = "SELECT tipo_cod, tipo_descr FROM ric_tipi WHERE tipo_licenza & @licenza <> 0 ORDER BY tipo_cod";
				m_SqlCommand.Parameters.AddWithValue("@licenza", m_iLicenzaProg);
				SqlDataReader dataReader = m_SqlCommand.ExecuteReader();
				while(dataReader.Read())
					FindWhatCmb.Items.Add(new CTipoRicerca(Convert.ToInt32(dataReader["tipo_cod"]), Convert.ToString(dataReader["tipo_descr"])));
				dataReader.Close();

				// Selects the row whose code equals m_iInitTipoCod and falls back to the first
				// row. The initial code is then set to -1 so it applies only once.
				if(FindWhatCmb.Items.Count > 0)
				{
					int i = 0;
					while(i < FindWhatCmb.Items.Count && ((CTipoRicerca)FindWhatCmb.Items[i]).m_iCod != m_iInitTipoCod)
						i++;
					m_iInitTipoCod = -1;
					FindWhatCmb.SelectedIndex = i < FindWhatCmb.Items.Count ? i : 0;
				}
			}
			catch(SqlException ex)
			{
				Module1.PrintSqlException(ex, Module1.Here("CampiForm.cs", "NetBrowserWand::CampiForm::CampiForm_Load", 37));
			}
		}
	}
}
