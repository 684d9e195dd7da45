/*
 * Lets the user choose, for each search type and key, which fields a search shows and in what
 * order, staging edits in the session temp table #t_ric_map_c_c_t and copying them into
 * ric_map_c_c_t when the dialog closes with OK. Picking a type loads its licensed keys; picking a
 * key first flushes pending list edits, then loads that pair's fields from the temp table or, if
 * it has none for the pair, from ric_map_c_c_t. Checked fields stay a leading block in display
 * order, unchecked ones follow by name. TTreeNodeCliente is a tree node carrying two client
 * strings.
 */
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.IO;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;

namespace NetBrowserWand
{
	public partial class CampiForm : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.ComboBox FindWhatCmb;
		private System.Windows.Forms.ComboBox ChiaviCmb;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Button Ok;
		private System.Windows.Forms.Button Cancel;
		private System.Windows.Forms.Button Reset;
		private System.Windows.Forms.ListView listCampi;
		private System.Windows.Forms.ColumnHeader Campo;
		private System.Windows.Forms.Button MoveUp;
		private System.Windows.Forms.Button MoveDown;
		private System.ComponentModel.Container components = null;

		public string m_sConnectionString;
		/// <summary>
		/// Open connection used by every command here; the #t_ric_map_c_c_t temp table exists only
		/// in the session of the connection that created it, so another connection would not see
		/// the staged edits.
		/// </summary>
		public SqlConnection m_Conn;
		/// <summary>
		/// Set while code adds or moves list items, so listCampi_ItemChecked ignores the check
		/// events those changes raise instead of treating them as user clicks.
		/// </summary>
		public bool m_bCodeChecked;
		/// <summary>
		/// True when listCampi holds edits not yet written to the temp table; cleared after
		/// UpdateTmpTable runs on a key change.
		/// </summary>
		public bool m_bModified;
		public int m_iInitTipoCod;
		/// <summary>
		/// Key code to preselect the first time FindWhatCmb fills ChiaviCmb; -1 means none, and it
		/// is reset to -1 after one use.
		/// </summary>
		public int m_iInitChiaveCod;
		/// <summary>
		/// Bitmask tested against chiave_licenza and campo_licenza with &amp; &lt;&gt; 0; the
		/// default -1 has all bits set, so any nonzero licence value passes.
		/// </summary>
		public int m_iLicenzaProg;

		public CampiForm()
		{
			// If building the controls fails, the half-built form is released before the exception
			// is rethrown unchanged.
			try
			{
				InitializeComponent();

				m_bCodeChecked = false;
				m_bModified = false;
				m_iInitTipoCod = -1;
				m_iInitChiaveCod = -1;
				m_iLicenzaProg = -1;
			}
			catch
			{
				base.Dispose(true);
				throw;
			}
		}

		protected override void Dispose( bool disposing )
		{
			if(disposing)	{
				if (components != null) 	{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}
		#region Windows Form Designer generated code
		/// <summary>
		/// Ok and Cancel carry DialogResult OK and Cancel and are the accept and cancel buttons, so
		/// either closes a modal dialog with that result, which CampiForm_FormClosed reads; the
		/// move buttons start disabled until EnableControls sees a movable selection.
		/// </summary>
		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CampiForm));
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.FindWhatCmb = new System.Windows.Forms.ComboBox();
            this.ChiaviCmb = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.Ok = new System.Windows.Forms.Button();
            this.Cancel = new System.Windows.Forms.Button();
            this.Reset = new System.Windows.Forms.Button();
            this.listCampi = new System.Windows.Forms.ListView();
            this.Campo = new System.Windows.Forms.ColumnHeader();
            this.MoveUp = new System.Windows.Forms.Button();
            this.MoveDown = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(17, 19);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(44, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Ricerca";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(240, 20);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(40, 13);
            this.label2.TabIndex = 1;
            this.label2.Text = "Chiave";
            // 
            // FindWhatCmb
            // 
            this.FindWhatCmb.DropDownHeight = 400;
            this.FindWhatCmb.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.FindWhatCmb.FormattingEnabled = true;
            this.FindWhatCmb.IntegralHeight = false;
            this.FindWhatCmb.Location = new System.Drawing.Point(20, 40);
            this.FindWhatCmb.Name = "FindWhatCmb";
            this.FindWhatCmb.Size = new System.Drawing.Size(208, 21);
            this.FindWhatCmb.TabIndex = 2;
            this.FindWhatCmb.SelectedIndexChanged += new System.EventHandler(this.FindWhatCmb_SelectedIndexChanged);
            // 
            // ChiaviCmb
            // 
            this.ChiaviCmb.DropDownHeight = 400;
            this.ChiaviCmb.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ChiaviCmb.FormattingEnabled = true;
            this.ChiaviCmb.IntegralHeight = false;
            this.ChiaviCmb.Location = new System.Drawing.Point(243, 40);
            this.ChiaviCmb.Name = "ChiaviCmb";
            this.ChiaviCmb.Size = new System.Drawing.Size(208, 21);
            this.ChiaviCmb.TabIndex = 3;
            this.ChiaviCmb.SelectedIndexChanged += new System.EventHandler(this.ChiaviCmb_SelectedIndexChanged);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(17, 78);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(43, 13);
            this.label3.TabIndex = 5;
            this.label3.Text = "Dettagli";
            // 
            // Ok
            // 
            this.Ok.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.Ok.Location = new System.Drawing.Point(304, 413);
            this.Ok.Name = "Ok";
            this.Ok.Size = new System.Drawing.Size(75, 23);
            this.Ok.TabIndex = 8;
            this.Ok.Text = "OK";
            this.Ok.UseVisualStyleBackColor = true;
            this.Ok.Click += new System.EventHandler(this.Ok_Click);
            // 
            // Cancel
            // 
            this.Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.Cancel.Location = new System.Drawing.Point(386, 412);
            this.Cancel.Name = "Cancel";
            this.Cancel.Size = new System.Drawing.Size(75, 23);
            this.Cancel.TabIndex = 9;
            this.Cancel.Text = "Annulla";
            this.Cancel.UseVisualStyleBackColor = true;
            this.Cancel.Click += new System.EventHandler(this.Cancel_Click);
            // 
            // Reset
            // 
            this.Reset.Location = new System.Drawing.Point(468, 412);
            this.Reset.Name = "Reset";
            this.Reset.Size = new System.Drawing.Size(75, 23);
            this.Reset.TabIndex = 10;
            this.Reset.Text = "Reimposta";
            this.Reset.UseVisualStyleBackColor = true;
            this.Reset.Click += new System.EventHandler(this.Reset_Click);
            // 
            // listCampi
            // 
            this.listCampi.CheckBoxes = true;
            this.listCampi.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.Campo});
            this.listCampi.HideSelection = false;
            this.listCampi.Location = new System.Drawing.Point(20, 97);
            this.listCampi.MultiSelect = false;
            this.listCampi.Name = "listCampi";
            this.listCampi.ShowItemToolTips = true;
            this.listCampi.Size = new System.Drawing.Size(431, 278);
            this.listCampi.TabIndex = 11;
            this.listCampi.UseCompatibleStateImageBehavior = false;
            this.listCampi.View = System.Windows.Forms.View.List;
            this.listCampi.ItemChecked += new System.Windows.Forms.ItemCheckedEventHandler(this.listCampi_ItemChecked);
            this.listCampi.SelectedIndexChanged += new System.EventHandler(this.listCampi_SelectedIndexChanged);
            // 
            // Campo
            // 
            this.Campo.Text = "Nome Campo";
            this.Campo.Width = 102;
            // 
            // MoveUp
            // 
            this.MoveUp.Enabled = false;
            this.MoveUp.Location = new System.Drawing.Point(468, 97);
            this.MoveUp.Name = "MoveUp";
            this.MoveUp.Size = new System.Drawing.Size(75, 23);
            this.MoveUp.TabIndex = 12;
            this.MoveUp.Text = "Sposta su";
            this.MoveUp.UseVisualStyleBackColor = true;
            this.MoveUp.Click += new System.EventHandler(this.MoveUp_Click);
            // 
            // MoveDown
            // 
            this.MoveDown.Enabled = false;
            this.MoveDown.Location = new System.Drawing.Point(468, 127);
            this.MoveDown.Name = "MoveDown";
            this.MoveDown.Size = new System.Drawing.Size(75, 23);
            this.MoveDown.TabIndex = 13;
            this.MoveDown.Text = "Sposta giù";
            this.MoveDown.UseVisualStyleBackColor = true;
            this.MoveDown.Click += new System.EventHandler(this.MoveDown_Click);
            // 
            // CampiForm
            // 
            this.AcceptButton = this.Ok;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.Cancel;
            this.ClientSize = new System.Drawing.Size(558, 447);
            this.Controls.Add(this.MoveDown);
            this.Controls.Add(this.MoveUp);
            this.Controls.Add(this.listCampi);
            this.Controls.Add(this.Reset);
            this.Controls.Add(this.Cancel);
            this.Controls.Add(this.Ok);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.ChiaviCmb);
            this.Controls.Add(this.FindWhatCmb);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "CampiForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Campi Ricerca";
            this.Load += new System.EventHandler(this.CampiForm_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.CampiForm_FormClosed);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
		#endregion

		/// <summary>
		/// Empty: closing and the result come from the DialogResult set on the button.
		/// </summary>
		private void Ok_Click(object sender, System.EventArgs e)
		{
	
		}

		private void Cancel_Click(object sender, System.EventArgs e)
		{

		}

		private void Reset_Click(object sender, System.EventArgs e)
		{
			// Only an explicit No aborts; any other answer runs the reset script.
			if(MessageBox.Show("Sei sicuro di voler ripristinare i campi di tutte le ricerche?", "Browser", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.No)
			{
				try
				{
					SqlCommand m_SqlCommand = new SqlCommand();
					m_SqlCommand.Connection = m_Conn;
					// The whole file is sent as one command text, so it must be a single batch the
					// server accepts without GO separators.
					String sFileName = Module1.GetInitCampiScriptPath();
					String sScriptSql = File.ReadAllText(sFileName);
					m_SqlCommand.CommandText = sScriptSql;
					m_SqlCommand.ExecuteNonQuery();
				}
				catch(SqlException ex)
				{
					Module1.PrintSqlException(ex, Module1.Here("C:\\Builder\\Sviluppo\\Wand\\Browser\\CampiForm.h", "NetBrowserWand::CampiForm::Reset_Click", 365));
				}
				// Set even after a failed script; on a modal dialog this closes it with OK, so
				// CampiForm_FormClosed then runs its save path.
				DialogResult = System.Windows.Forms.DialogResult.OK;

				GC.KeepAlive( this );
			}
		}

		private void FindWhatCmb_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// Old keys are cleared first, so a type with no licensed keys leaves the combo empty.
			ChiaviCmb.Items.Clear();

			SqlCommand m_SqlCommand = new SqlCommand();
			m_SqlCommand.Connection = m_Conn;

			m_SqlCommand.CommandText = "SELECT ric_chiavi.chiave_cod chiave_cod, chiave_descr, chiave_licenza " +
				"FROM ric_chiavi " + 
				"INNER JOIN ric_map_t_c ON ric_chiavi.chiave_cod = ric_map_t_c.chiave_cod " + 
				"WHERE tipo_cod = ";

			CTipoRicerca itmTipo = (CTipoRicerca)FindWhatCmb.SelectedItem;
			// With no type selected the command is never executed.
			if(itmTipo != null)
            {
				m_SqlCommand.CommandText += "@tipo_cod";
				m_SqlCommand.Parameters.AddWithValue("@tipo_cod", itmTipo.m_iCod);

                // Keeps keys sharing a bit with the program licence: with @licenza 5 (binary 101)
                // a key licence of 4 gives 4 & 5 = 4 and is kept, one of 2 gives 0 and is dropped.
                m_SqlCommand.CommandText += " AND chiave_licenza & @licenza <> 0";
				m_SqlCommand.Parameters.AddWithValue("@licenza", m_iLicenzaProg);

                SqlDataReader dataReader = m_SqlCommand.ExecuteReader();
				if(dataReader.Read())
				{
					do
					{
						CChiaveRicerca itmChiave = new CChiaveRicerca(Convert.ToInt32(dataReader["chiave_cod"]), Convert.ToString(dataReader["chiave_descr"]), Convert.ToInt32(dataReader["chiave_licenza"]));
						ChiaviCmb.Items.Add(itmChiave);
					}
					while(dataReader.Read());
				}
				dataReader.Close();

				// Setting SelectedIndex on the freshly cleared combo changes it from -1, which
				// raises ChiaviCmb_SelectedIndexChanged and loads that key's fields.
				if(ChiaviCmb.Items.Count > 0)
                {
					if(m_iInitChiaveCod == -1)
                    {
						ChiaviCmb.SelectedIndex = 0;
                    }

					else
					{
                        // Looks for the preset key; if it is not among the licensed keys, i ends
                        // at Count and the first key is chosen instead.
                        int i;
						for(i = 0; i < ChiaviCmb.Items.Count; i++)
						{
                            CChiaveRicerca cChiaveRicerca = (CChiaveRicerca)(ChiaviCmb.Items[i]);
							if(cChiaveRicerca.m_iCod == m_iInitChiaveCod)
								break;
						}
	
						if(i < ChiaviCmb.Items.Count)
							ChiaviCmb.SelectedIndex = i;

						if(i == ChiaviCmb.Items.Count)
							ChiaviCmb.SelectedIndex = 0;

						// One-shot preset: later type changes always select the first key.
						m_iInitChiaveCod = -1;
					}
				}
			}
		}

		private void ChiaviCmb_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// Must run before listCampi.Clear, since UpdateTmpTable takes the type and key to save
			// from the first list item, which still belongs to the previous pair.
			if(m_bModified)
			{
				UpdateTmpTable();
				m_bModified = false;
			}

			listCampi.Clear();
	
			CTipoRicerca itmTipo = (CTipoRicerca)FindWhatCmb.SelectedItem;
			CChiaveRicerca itmChiave = (CChiaveRicerca)ChiaviCmb.SelectedItem;

			SqlCommand m_SqlCommand = new SqlCommand();
			m_SqlCommand.Connection = m_Conn;

			int iChiaveCod = itmChiave.m_iCod;
			int iTipoCod = itmTipo.m_iCod;
		
			// The temp table wins once it has any row for this pair, so edits staged earlier in
			// this session reappear; otherwise the saved layout in ric_map_c_c_t is read. The LEFT
			// JOIN keeps every field of the pair, a missing pos becomes Int32.MaxValue so unplaced
			// fields sort after placed ones and then by description, and a missing width becomes
			// 0. Example: B pos 0, A pos 1, C and D without pos load as B, A, C, D.
			m_SqlCommand.CommandText = "IF NOT EXISTS (SELECT * FROM #t_ric_map_c_c_t WHERE tipo_cod = @tipo_cod" + 
									" AND chiave_cod = @chiave_cod)" +
									"\n\tSELECT\n\t\t\tric_query_x_campi.tipo_cod" +
									"\n\t\t\t, ric_query_x_campi.chiave_cod" +
									"\n\t\t\t, ric_query_x_campi.campo_cod" +
									"\n\t\t\t, campo_descr" +
									"\n\t\t\t,\n\t\t\t\tCASE\n\t\t\t\t\tWHEN pos IS NULL THEN 2147483647\n\t\t\t\t\tELSE pos\n\t\t\t\tEND pos" +
									"\n\t\t\t,\n\t\t\t\tCASE\n\t\t\t\t\tWHEN campo_width IS NOT NULL THEN campo_width\n\t\t\t\t\tELSE 0\n\t\t\t\tEND campo_width" +
									"\n\t\t\t, campo_licenza" +
									"\n\t\tFROM ric_query_x_campi" +
									"\n\t\tINNER JOIN ric_campi ON\n\t\t\tric_query_x_campi.campo_cod = ric_campi.campo_cod" +
									"\n\t\tLEFT JOIN ric_map_c_c_t ON" +
									"\n\t\t\tric_query_x_campi.tipo_cod = ric_map_c_c_t.tipo_cod\n\t\t\tAND ric_query_x_campi.chiave_cod = ric_map_c_c_t.chiave_cod" +
									"\n\t\t\tAND ric_query_x_campi.campo_cod = ric_map_c_c_t.campo_cod" +
									"\n\t\tWHERE\n\t\t\tric_query_x_campi.tipo_cod = @tipo_cod" +
									"\n\t\t\tAND ric_query_x_campi.chiave_cod = @chiave_cod" +
									"\n\t\t\tAND campo_licenza & @licenza <> 0" +
									"\n\t\tORDER BY\n\t\t\tpos, campo_descr" +
									"\nELSE" +
									"\n\tSELECT\n\t\t\tric_query_x_campi.tipo_cod" +
									"\n\t\t\t, ric_query_x_campi.chiave_cod" +
									"\n\t\t\t, ric_query_x_campi.campo_cod" +
									"\n\t\t\t, campo_descr" +
									"\n\t\t\t,\n\t\t\t\tCASE\n\t\t\t\t\tWHEN pos IS NULL THEN 2147483647\n\t\t\t\t\tELSE pos\n\t\t\t\tEND pos" +
									"\n\t\t\t,\n\t\t\t\tCASE\n\t\t\t\t\tWHEN campo_width IS NOT NULL THEN campo_width\n\t\t\t\t\tELSE 0\n\t\t\t\tEND campo_width" +
									"\n\t\t\t, campo_licenza" +
									"\n\t\tFROM ric_query_x_campi" +
									"\n\t\tINNER JOIN ric_campi ON\n\t\t\tric_query_x_campi.campo_cod = ric_campi.campo_cod" +
									"\n\t\tLEFT JOIN #t_ric_map_c_c_t ON" +
									"\n\t\t\tric_query_x_campi.tipo_cod = #t_ric_map_c_c_t.tipo_cod\n\t\t\tAND ric_query_x_campi.chiave_cod = #t_ric_map_c_c_t.chiave_cod" +
									"\n\t\t\tAND ric_query_x_campi.campo_cod = #t_ric_map_c_c_t.campo_cod" +
									"\n\t\tWHERE\n\t\t\tric_query_x_campi.tipo_cod = @tipo_cod" +
									"\n\t\t\tAND ric_query_x_campi.chiave_cod = @chiave_cod" +
									"\n\t\t\tAND campo_licenza & @licenza <> 0" +
									"\n\t\tORDER BY\n\t\t\tpos, campo_descr";
			m_SqlCommand.Parameters.AddWithValue("@tipo_cod", iTipoCod);
			m_SqlCommand.Parameters.AddWithValue("@chiave_cod", iChiaveCod);
			m_SqlCommand.Parameters.AddWithValue("@licenza", m_iLicenzaProg);
			SqlDataReader dataReader = m_SqlCommand.ExecuteReader();

			// Suppresses listCampi_ItemChecked while rows are added.
			m_bCodeChecked = true;

			if(dataReader.Read())
			{
				do
				{
					ListViewItem   itmCampo = new ListViewItem();

					itmCampo.Text = Convert.ToString(dataReader["campo_descr"]);
		
					CCampo2 Campo = new CCampo2(Convert.ToInt32(dataReader["tipo_cod"]), 
						Convert.ToInt32(dataReader["chiave_cod"]), Convert.ToInt32(dataReader["campo_cod"]), 
						Convert.ToInt32(dataReader["pos"]),
						Convert.ToInt32(dataReader["campo_width"]),
						Convert.ToString(dataReader["campo_descr"]),
						Convert.ToInt32(dataReader["campo_licenza"]));

					// Only fields with a stored position start checked; since they sort first, the
					// checked items form a leading block.
					if(Campo.m_iPos != Int32.MaxValue)
						itmCampo.Checked = true;

					itmCampo.Tag = Campo;

					listCampi.Items.Add(itmCampo);
				}
				while(dataReader.Read());
			}
	
			m_bCodeChecked = false;

			dataReader.Close();
		}

		private void MoveUp_Click(object sender, System.EventArgs e)
		{
			int nPos;

			ListView.SelectedIndexCollection curSels = listCampi.SelectedIndices;
			if(curSels.Count == 1)
			{
				nPos = curSels[0];
	
				ListViewItem itm = listCampi.Items[nPos];
	
				// Guarded so the remove and insert are not handled as user checks; EnableControls
				// enables this button only for a checked item above index 0, so j stays in range.
				m_bCodeChecked = true;
				listCampi.Items.RemoveAt(nPos);
				int j = nPos - 1;
				listCampi.Items.Insert(j, itm);
				m_bCodeChecked = false;
	
				// Gives the list focus and reselects the moved item at its new index, then
				// refreshes the buttons for that position.
				listCampi.Select();
				listCampi.Items[j].Selected = true;

				EnableControls();
				
				m_bModified = true;
			}
		}

		/// <summary>
		/// Mirror of MoveUp_Click, enabled only when the next item is checked, so a checked item
		/// never moves into the unchecked part. Example: in [A✓, B✓, C] with A selected, A is
		/// removed and reinserted at 1, giving [B, A, C].
		/// </summary>
		private void MoveDown_Click(object sender, System.EventArgs e)
		{
			int nPos;

			ListView.SelectedIndexCollection curSels = listCampi.SelectedIndices;
			if(curSels.Count == 1)
			{
				nPos = curSels[0];
	
				ListViewItem itm = listCampi.Items[nPos];

				m_bCodeChecked = true;
				listCampi.Items.RemoveAt(nPos);
				int j = nPos + 1;
				listCampi.Items.Insert(j, itm);
				m_bCodeChecked = false;

				listCampi.Select();
				listCampi.Items[j].Selected = true;

				EnableControls();
				
				m_bModified = true;
			}
		}


		/// <summary>
		/// Decides which moves keep the checked block intact: only a checked item can move, never
		/// above index 0, and never down past the last item or onto an unchecked one. MultiSelect
		/// is off, so at most one index is selected.
		/// </summary>
		private void EnableControls()
		{
			ListView.SelectedIndexCollection curSels = listCampi.SelectedIndices;
			if(curSels.Count == 0)
			{
				MoveUp.Enabled = false;
				MoveDown.Enabled = false;
			}

			else if(curSels.Count == 1)
			{
				int nPos = curSels[0];
				if(listCampi.Items[nPos].Checked)
				{
					if(nPos == 0)
					{
						MoveUp.Enabled = false;
						// A checked first item moves down only if a checked item follows it.
						MoveDown.Enabled = nPos < listCampi.Items.Count - 1 && listCampi.Items[nPos + 1].Checked;
					}

					else if(nPos == listCampi.Items.Count - 1 || (nPos < listCampi.Items.Count - 1 && listCampi.Items[nPos + 1].Checked == false))
					{
						MoveUp.Enabled = true;
						MoveDown.Enabled = false;
					}

					else
					{
						MoveUp.Enabled = true;
						MoveDown.Enabled = true;
					}
				}

				else
				{
					MoveUp.Enabled = false;
					MoveDown.Enabled = false;
				}
			}
		}

		private void listCampi_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			EnableControls();
		}

		/// <summary>
		/// Returns the index where the checked block ends, that is the first unchecked item, or -1
		/// when every item is checked or the list is empty.
		/// </summary>
		private int FirstNotCheckedIndex()
		{
			for(int i = 0; i < listCampi.Items.Count; i++)
				if(listCampi.Items[i].Checked == false)
					return i;

			return -1;
		}
        
		private void CampiForm_FormClosed(object sender, System.Windows.Forms.FormClosedEventArgs e)
		{
			try
			{
				// Only an OK close saves: pending list edits are flushed to the temp table first,
				// then the temp table replaces the saved layout.
				if(DialogResult == DialogResult.OK)
				{
					if(m_bModified)
						UpdateTmpTable();

                    SqlCommand m_SqlCommand = new SqlCommand();
					m_SqlCommand.Connection = m_Conn;

					// Deletes every saved row of each (type, key) pair present in the temp table
					// before copying, so those pairs get exactly the staged rows while pairs never
					// staged keep their saved rows.
					m_SqlCommand.CommandText = "DELETE ric_map_c_c_t" +
									"\n\tFROM\n\t\t(" +
									"\n\t\t\tSELECT DISTINCT\n\t\t\t\t\ttipo_cod\n\t\t\t\t\t, chiave_cod\n\t\t\t\tFROM #t_ric_map_c_c_t" +
									"\n\t\t) subqry" +
									"\n\tINNER JOIN ric_map_c_c_t ON" +
									"\n\t\tsubqry.tipo_cod = ric_map_c_c_t.tipo_cod" +
									"\n\t\tAND subqry.chiave_cod = ric_map_c_c_t.chiave_cod";
					m_SqlCommand.ExecuteNonQuery();
					
					m_SqlCommand = new SqlCommand();
					m_SqlCommand.Connection = m_Conn;

					m_SqlCommand.CommandText = "INSERT INTO ric_map_c_c_t" +
									"\n\t(\n\t\ttipo_cod\n\t\t, chiave_cod\n\t\t, campo_cod\n\t\t, pos\n\t\t, campo_width\n\t)" +
									"\nSELECT\n\t\ttipo_cod\n\t\t, chiave_cod\n\t\t, campo_cod\n\t\t, pos\n\t\t, campo_width" +
									"\n\tFROM #t_ric_map_c_c_t";
					m_SqlCommand.ExecuteNonQuery();
				}
				// Drops the temp table after either result; an SqlException in the save path jumps
				// to the catch and skips this drop.
				SqlCommand command = new SqlCommand();
				command.Connection = m_Conn;
				command.CommandText = "DROP TABLE #t_ric_map_c_c_t";
				command.ExecuteNonQuery();
	
			}
			catch (SqlException ex)
			{
				MessageBox.Show(ex.Message);
			}
		}

		private void listCampi_ItemChecked(object sender, System.Windows.Forms.ItemCheckedEventArgs e)
		{
			// Handles only user clicks, and keeps checked items as a leading block.
			if(m_bCodeChecked == false)
			{
				int i;
				if(e.Item.Checked)
				{
					// A newly checked item below an unchecked one moves to the end of the checked
					// block. Example: in [A✓, B✓, C, D, E] after checking E, the first unchecked
					// index is 2, so E is removed from 4 and inserted at 2, giving [A, B, E, C,
					// D]. Removing first is harmless because the target index is lower.
					if(e.Item.Index > 0)
					{
						if(listCampi.Items[e.Item.Index - 1].Checked == false)
						{
							int nInsertItemAt = FirstNotCheckedIndex();
							if(e.Item.Index != nInsertItemAt)
							{
                                m_bCodeChecked = true;
                                listCampi.Items.RemoveAt(e.Item.Index);
                                listCampi.Items.Insert(nInsertItemAt, e.Item);
                                m_bCodeChecked = false;
							}
						}	
					}
				}

				else
				{
					// An unchecked item skips past the checked items after it, then walks the
					// unchecked part to the first name not before its own by String.Compare, and
					// goes just above it; i - 1 allows for its own removal from an earlier index.
					// Example: unchecking B in [A✓, B✓, C✓, D, F] stops at D (i = 3) and yields
					// [A, C, B, D, F].
					i = e.Item.Index + 1;
					if(i < listCampi.Items.Count)
					{
						while(listCampi.Items[i].Checked == true)
						{
							i++;
							if(i >= listCampi.Items.Count)
								break;
						}
					}

					if(i <= listCampi.Items.Count)
					{
						if(i < listCampi.Items.Count)
						{
							do
							{
								string sText = listCampi.Items[i].Text;
								if(String.Compare(e.Item.Text, sText) <= 0)
									break;

								i++;
							}
							while(i < listCampi.Items.Count);
						}

						listCampi.Items.RemoveAt(e.Item.Index);
						listCampi.Items.Insert(i - 1, e.Item);
					}
				}

				// Marks edits for UpdateTmpTable on the next key change or an OK close.
				m_bModified = true;
			}
		}

		private void UpdateTmpTable()
		{
            try
			{
				// The pair to replace comes from the first item, since every item was loaded for
				// one (type, key) pair; an empty list makes Items[0] throw an exception the
				// SqlException catch does not handle.
				CCampo2 Cmp = (CCampo2)((ListViewItem)listCampi.Items[0]).Tag;

				SqlCommand cmdDelete = new SqlCommand();
				cmdDelete.Connection = m_Conn;
				cmdDelete.CommandText = "DELETE #t_ric_map_c_c_t" +
								"\n\tWHERE\n\t\ttipo_cod = @tipo_cod" +
								"\n\t\tAND chiave_cod = @chiave_cod";
				cmdDelete.Parameters.AddWithValue("@tipo_cod", Cmp.m_iTipoCod);
				cmdDelete.Parameters.AddWithValue("@chiave_cod", Cmp.m_iChiaveCod);
				// The pair's staged rows are deleted first, so the inserts below replace them
				// rather than add to them.
				cmdDelete.ExecuteNonQuery();

				int i = 0;
				// Writes only the leading checked block, stopping at the first unchecked item,
				// with pos set to the list index. Example: [B✓, A✓, C] stores B at 0 and A at 1; C
				// gets no row and loads unchecked next time.
				while(i < listCampi.Items.Count && listCampi.Items[i].Checked == true)
				{
					Cmp = (CCampo2)((ListViewItem)listCampi.Items[i]).Tag;
					SqlCommand cmdInsert = new SqlCommand();
					cmdInsert.Connection = m_Conn;
                    cmdInsert.CommandText = "INSERT INTO #t_ric_map_c_c_t" +
										"\n\t\t(" +
										"\n\t\t\ttipo_cod" +
										"\n\t\t\t, chiave_cod" +
										"\n\t\t\t, campo_cod" +
										"\n\t\t\t, pos" +
										"\n\t\t\t, campo_width" +
										"\n\t\t)" +
										"\n\tVALUES" +
										"\n\t\t(" +
										"\n\t\t\t@tipo_cod" +
										"\n\t\t\t, @chiave_cod" +
										"\n\t\t\t, @campo_cod" +
										"\n\t\t\t, @pos" +
										"\n\t\t\t, @campo_width" +
										"\n\t\t)\n";
					cmdInsert.Parameters.AddWithValue("@tipo_cod", Cmp.m_iTipoCod);
					cmdInsert.Parameters.AddWithValue("@chiave_cod", Cmp.m_iChiaveCod);
					cmdInsert.Parameters.AddWithValue("@campo_cod", Cmp.m_iCampoCod);
					cmdInsert.Parameters.AddWithValue("@pos", i);
					cmdInsert.Parameters.AddWithValue("@campo_width", Cmp.m_iCampoWidth);
					cmdInsert.ExecuteNonQuery();
					
					i++;
				}
			}
			catch (SqlException ex)
			{
				MessageBox.Show(ex.Message);
			}
		}
    }

    /// <summary>
    /// Tree node that stores a client code and name; ToString returns a fixed string, not the node
    /// text or those fields.
    /// </summary>
    public class TTreeNodeCliente : System.Windows.Forms.TreeNode
    {
        public string m_sCliCod;
        public string m_sCliNome;

        public TTreeNodeCliente(string text) : base ( text )
        {
        }
        public TTreeNodeCliente()
        {
        }

        public override string ToString()
        {
            return "Nodooo";
        }
    }
}
