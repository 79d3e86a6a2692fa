/*
 * Drives the step-by-step parameter editor: Navegar shows one of five step panels (turnstile,
 * biometrics, face sensor, stations, other parameters) and sets the back and forward buttons for
 * that step, while VoltarEtapa and AvancarEtapa move the shared Etapa counter between 1 and
 * EtapaMaxima. PreencherDadosCatraca reads the INNER_* parameters of one workstation from
 * Global.Parametro and fills the turnstile controls of the matching manufacturer. The
 * ExibirConfiguracao* methods then show only the sub-panel that fits each combo's selection.
 * ExibirConfiguracaoGrid loads a category subset of TablePar into TableCat, which Buscar filters
 * by name and detail and Detalhar shows row by row. The event handlers wrap these calls and send
 * any exception to ExceptHandler.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using Briviza.Gestor.Library.Components.Desktop.Forms;
using Briviza.Gestor.Library.Components.Windows.Common;
using Briviza.Gestor.Library.Components.Windows.Containers;
using Briviza.Gestor.Library.Business.Classes;
using Briviza.Gestor.Library.Core.Classes;
using Briviza.Gestor.Library.Core.Classes.Helpers;
using Briviza.Gestor.Desktop.Acesso;
using Briviza.Gestor.Library.Devices.Classes.Helpers;
using Briviza.Gestor.Library.Business.Classes.Enums;

namespace Briviza.Gestor.Desktop.Acesso.Forms
{
	public partial class ParametroEditorFrm : BaseEditorFrm
	{
		/// <summary>
		/// Upper bound for the step counter; it matches the five steps that Navegar handles, so
		/// AvancarEtapa never moves past the "Outros" panel.
		/// </summary>
		int EtapaMaxima = 5;
		bool UseValidarUsuario = true;

		#region Shortcuts

		/// <summary>
		/// WorkstationNumber 0 or 1 reads the unsuffixed keys; any larger number reads keys with a
		/// suffix. Each manufacturer branch fills its own controls and returns, so only one branch
		/// runs per call.
		/// </summary>
		private void PreencherDadosCatraca(short WorkstationNumber = 0)
		{
			string Port;

			// Kept when INNER_SIDE is empty; only the Topdata branch uses it.
			InnerHlp.SideEnm Side = InnerHlp.SideEnm.Entrada;
			Hashtable Args;
			string SpinTimeout;
			// Sentinel code that matches none of the manufacturer branches, so missing or empty
			// data selects "Nenhuma".
			InnerHlp.ManufacturerEnm ManufacturerCode = (InnerHlp.ManufacturerEnm)(-1);
			string InnerSpinWait = "";
			string escolhidoName = "";
			
			// For example, 3 gives "_3", so the port is read from "INNER_PORT_3".
			if (WorkstationNumber>1)
			escolhidoName = "_"+ Convert.ToString(WorkstationNumber);

			Args = new Hashtable();
			// INNER_ARGUMENTS is a ';'-separated list of KEY=VALUE pairs. For example,
			// "INNER_BAUDRATE=9600;INNER_WAIT=100;" yields two entries, and the empty segment
			// after the last ';' is skipped by the length check. A segment without '=' or a key
			// that is already in the table makes Add or the index throw, and that exception
			// reaches the caller's handler.
			foreach (string Param in Global.Parametro.GetValor("INNER_ARGUMENTS"+ escolhidoName, true, "").Split(';'))
			{
				if (Param.Length>0)
				{
					string[] ptemp = Param.Split('=');
					Args.Add(ptemp[0], ptemp[1]);
				}
			}

			Port = Global.Parametro.GetValor("INNER_PORT" + escolhidoName, true, "");
			// Enum.Parse accepts a member name or a numeric string. An empty value keeps the default side.
			string SideValor = Convert.ToString(Global.Parametro.GetValor("INNER_SIDE" + escolhidoName, true, ""));
			if (!String.IsNullOrEmpty(SideValor))
				Side = (InnerHlp.SideEnm)Enum.Parse(typeof(InnerHlp.SideEnm), SideValor);
			SpinTimeout = Global.Parametro.GetValor("INNER_SPIN_TIMEOUT" + escolhidoName, true, "");
			// Convert.ToInt32 throws on a non-numeric string; an empty one keeps code -1. A code that matches none
			// of the branches below falls through to index 0.
			string ManufacturerValor = Convert.ToString(Global.Parametro.GetValor("INNER_MANUFACTURER" + escolhidoName, true, ""));
			if (!String.IsNullOrEmpty(ManufacturerValor))
				ManufacturerCode = (InnerHlp.ManufacturerEnm)Convert.ToInt32(ManufacturerValor);

			// Inner: Giro inativo
			InnerSpinWait = Global.Parametro.GetValor("INNER_SPIN_WAIT" + escolhidoName, true, "");
			
			// Validar: Segundos
			if (String.IsNullOrEmpty(SpinTimeout) || !FormatterHlp.IsNumeric(SpinTimeout))
				SpinTimeout = "5";


			// Serial
			if (ManufacturerCode == InnerHlp.ManufacturerEnm.InnerSerial)
			{
				// The combo indices 1 to 5 used in these branches must stay in line with the index
				// checks in ExibirConfiguracaoCatraca, or the wrong panel would be shown. A key
				// missing from Args converts to an empty string, so its checkbox stays unchecked.
				cmbCatraca.SelectedIndex = 1; // Serial
				cmbPortaSerial.Text = "COM" + Convert.ToString(Port);
				txtBaudRateSerial.Text = Convert.ToString(Args["INNER_BAUDRATE"]);

				txtWaitSerial.Text = Convert.ToString(Args["INNER_WAIT"]);
				chkRTSSerial.Checked = Convert.ToString(Args["INNER_RTS"]) == "1";
				chkDTRSerial.Checked = Convert.ToString(Args["INNER_DTR"]) == "1";
				chkRTSSerialGiro.Checked = false;
				if (Args.ContainsKey("INNER_RTS_RELEASE"))
				{
					// Convert.ToInt16 throws when the stored value is not numeric, so these keys
					// must hold a number whenever they are present.
					chkRTSSerialGiro.Checked = Convert.ToInt16(Convert.ToString(Args["INNER_RTS_RELEASE"])) == 1;
				}

				chkDTRSerialGiro.Checked = false;
				if (Args.ContainsKey("INNER_DTR_RELEASE"))
				{
					chkDTRSerialGiro.Checked = Convert.ToInt16(Convert.ToString(Args["INNER_DTR_RELEASE"])) == 1;
				}

				txtReleaseSerial.Text =  Convert.ToString(Args["INNER_RELEASE"]);
				// The spin timeout is used directly as the index here; the default "5" selects
				// index 5.
				cmbSpinTimeoutSerial.SelectedIndex = Convert.ToInt32(SpinTimeout);
				chkHexadecimalSerial.Checked = Convert.ToString(Args["INNER_HEXADECIMAL"]) == "1";
				txtConfigSerial.Text = Convert.ToString(Args["INNER_CONFIGURE"]);

				return;
			}

			// Topdata
			if (ManufacturerCode == InnerHlp.ManufacturerEnm.InnerTopdata)
			{
				cmbCatraca.SelectedIndex = 2; // Topdata
				// A missing key converts to 0, so absent settings select the first item of each
				// combo.
				cmbFacialTopdata.SelectedIndex = Convert.ToInt32(Args["INNER_FACIAL_EMBEDDED"]);
				cmbBiometriaTopdata.SelectedIndex = Convert.ToInt32(Args["INNER_BIOMETRICO"]);
				cmbNumeroTopdata.SelectedIndex = Convert.ToInt32(Args["INNER_NUMERO"]);
				// The stored connection type is offset by one in the combo. For example, type 0
				// selects index 1. Setting this before txtPortaTopdata lets the stored port
				// replace the default port that cmbConexaoTopdata_SelectedIndexChanged writes.
				cmbConexaoTopdata.SelectedIndex = Convert.ToInt32(Args["INNER_TIPO_CONEXAO"]) + 1;
				txtPortaTopdata.Text = Convert.ToString(Port);
				chkInvertidaTopdata.Checked = Convert.ToString(Args["INNER_INVERTIDA"]) == "1";
				cmbAcionamentoTopdata.SelectedIndex = Convert.ToInt32(Args["INNER_ACIONAMENTO"]) + 1;
				chkBipTopdata.Checked = Convert.ToString(Args["INNER_LONG_BIP"]) == "1";
				// This combo starts at a timeout of 4, so the default "5" selects index 1.
				cmbSpinTopdata.SelectedIndex = Convert.ToInt32(SpinTimeout) - 4;
				cmbSideTopdata.SelectedIndex = (int)Side;
				chkGiroTopData.Checked = (InnerSpinWait == "1");
				txtIPTopdata.Text = Convert.ToString(Args["INNER_SERVER_IP"]);

				return;
			}

			// TCA
			if (ManufacturerCode == InnerHlp.ManufacturerEnm.InnerTCA)
			{
				cmbCatraca.SelectedIndex = 3; // TCA
				txtRemoteIpTCA.Text = Convert.ToString(Args["INNER_REMOTE_IP"]);
				chkBioTCA.Checked = Convert.ToString(Args["INNER_BIO"]) == "1";
				txtPortaTCA.Text = Convert.ToString(Port);

				return;
			}

			// USB
			if (ManufacturerCode == InnerHlp.ManufacturerEnm.InnerUSB)
			{
				cmbCatraca.SelectedIndex = 4; // USB

				chkRele1USB.Checked = (Convert.ToString(Args["RELE1"]) == "1");
				chkUseRele1ActiveUSB.Checked = (Convert.ToString(Args["USE_RELE1_ACTIVE"]) == "1");
				chkRele2USB.Checked = (Convert.ToString(Args["RELE2"]) == "1");
				chkUseRele2ActiveUSB.Checked = (Convert.ToString(Args["USE_RELE2_ACTIVE"]) == "1");

				chkUseRele1ReleaseUSB.Checked = (Convert.ToString(Args["USE_RELE1_RELEASE"]) == "1");
				chkUseRele2ReleaseUSB.Checked = (Convert.ToString(Args["USE_RELE2_RELEASE"]) == "1");

				txtSpinTimeoutUSB.Text = Convert.ToString(SpinTimeout);
				txtPortaUSB.Text = Convert.ToString(Port);
				
				return;
			}

			// Henry
			if (ManufacturerCode == InnerHlp.ManufacturerEnm.InnerCatracaHenry)
			{
				cmbCatraca.SelectedIndex = 5; // Henry
				txtRemoteIpHenry.Text = Convert.ToString(Args["INNER_REMOTE_IP"]);
				chkBioHenry.Checked = Convert.ToString(Args["INNER_BIO"]) == "1";
				txtPortaHenry.Text = Convert.ToString(Port);
				// "E" maps to index 1 and "S" to index 2. Any other value, including a missing
				// key, maps to index 3.
				if (Convert.ToString(Args["INNER_LOCK"]) == "E")
				{
					cmbLockHenry.SelectedIndex = 1;
				}
				else if (Convert.ToString(Args["INNER_LOCK"]) == "S")
				{
					cmbLockHenry.SelectedIndex = 2;
				}
				else
				{
					cmbLockHenry.SelectedIndex = 3;
				}

				return;
			}

			// Padrão (0)
			cmbCatraca.SelectedIndex = 0; // Nenhuma
		}		

		/// <summary>
		/// Clears the three detail boxes first, so when no row is selected they stay empty instead
		/// of keeping the previous row. The cells are read by position: name, value, then detail.
		/// </summary>
		private void Detalhar()
		{
			try
			{
				txtNome.Text = "";
				txtValor.Text = "";
				txtDetalhe.Text = "";

				if (dtgParam.SelectedRows.Count > 0)
				{
					txtNome.Text = Convert.ToString(dtgParam.SelectedRows[0].Cells[0].Value);
					txtValor.Text = Convert.ToString(dtgParam.SelectedRows[0].Cells[1].Value);
					txtDetalhe.Text = Convert.ToString(dtgParam.SelectedRows[0].Cells[2].Value);
				}
			}
			catch (Exception ex)
			{
				ExceptHandler(ex);
			}
		}

		/// <summary>
		/// TableCat is bound first, so a null TableCat leaves the grid with no source. Empty search
		/// boxes give an empty filter, which clears any earlier filter and shows all rows of
		/// TableCat.
		/// </summary>
		private void Buscar()
		{
			try
			{
				dtgParam.DataSource = TableCat;

				if (TableCat != null)
				{
					string filter = "";

					// Name matches as a prefix and detail matches anywhere, joined with AND.
					// Single quotes are doubled so that the DataView expression stays valid; for
					// example, "a'b" becomes "nome LIKE 'a''b%'".
					if (!String.IsNullOrEmpty(txtNomeBusca.Text))
					{
						// Case Sensitive (Correto)
						filter = filter + "nome LIKE '" + txtNomeBusca.Text.Replace("'", "''") + "%'";
					}

					if (!String.IsNullOrEmpty(txtDetalheBusca.Text))
					{
						if (!String.IsNullOrEmpty(filter))
						{
							filter = filter + " AND ";
						}

						// Case Sensitive (Correto)
						filter = filter + "detalhe LIKE '%" + txtDetalheBusca.Text.Replace("'", "''") + "%'";
					}

					TableCat.DefaultView.RowFilter = filter;
					// ToTable copies the filtered rows into a new table, so the grid shows a
					// snapshot and TableCat keeps all its rows for the next search.
					dtgParam.DataSource = TableCat.DefaultView.ToTable();
				}
			}
			catch (Exception ex)
			{
				ExceptHandler(ex);
			}
		}

		/// <summary>
		/// Hides every turnstile sub-panel and then shows one. When the combo has no selection, or
		/// its index is 0 or outside 1 to 5, grpCatraca0 is shown.
		/// </summary>
		private void ExibirConfiguracaoCatraca()
		{
			GroupBoxCmp Parent = grpCatraca0;

			var parents = new []{grpCatraca0, grpCatracaTopdata, grpCatracaSerial, grpCatracaTCA, grpCatracaHenry, grpCatracaUSB};
			foreach (GroupBoxCmp parent in parents) parent.Visible = false;

			if (cmbCatraca.IsSelected)
			{
				if (cmbCatraca.SelectedIndex == 1) Parent = grpCatracaSerial; // Serial
				if (cmbCatraca.SelectedIndex == 2) Parent = grpCatracaTopdata; // Topdata
				if (cmbCatraca.SelectedIndex == 3) Parent = grpCatracaTCA; // TCA
				if (cmbCatraca.SelectedIndex == 4) Parent = grpCatracaUSB; // USB
				if (cmbCatraca.SelectedIndex == 5) Parent = grpCatracaHenry; // Henry
			}

			Parent.Visible = true;
			Parent.BringToFront();
		}

		/// <summary>
		/// Same pattern for biometrics. Note the order of the indices: 1 is DigitalPersona and 2 is
		/// Nitgen, which differs from the order of the array. Anything unmatched shows
		/// grpBiometria0.
		/// </summary>
		private void ExibirConfiguracaoBiometria()
		{
			GroupBoxCmp Parent = grpBiometria0;

			var parents = new [] {grpBiometria0, grpBiometriaNitgen, grpBiometriaDigitalPersona, grpBiometriaSuprema, grpBiometriaGenericaSDK, grpBiometriaLC};
			foreach (GroupBoxCmp parent in parents) parent.Visible = false;

			if (cmbBiometria.IsSelected)
			{
				if (cmbBiometria.SelectedIndex == 1) Parent = grpBiometriaDigitalPersona; // DigitalPersona
				if (cmbBiometria.SelectedIndex == 2) Parent = grpBiometriaNitgen; // Nitgen
				if (cmbBiometria.SelectedIndex == 3) Parent = grpBiometriaSuprema; // Suprema
				if (cmbBiometria.SelectedIndex == 4) Parent = grpBiometriaGenericaSDK; // Genérica
				if (cmbBiometria.SelectedIndex == 5) Parent = grpBiometriaLC; // Controle Local
			}

			Parent.Visible = true;
			Parent.BringToFront();
		}

		/// <summary>
		/// Same pattern for the face sensor, with four device panels; anything unmatched shows
		/// grpSensorFacial0.
		/// </summary>
		private void ExibirConfiguracaoFacial()
		{
			GroupBoxCmp Parent = grpSensorFacial0;

			var parents = new[] { grpSensorFacial0, grpSensorFacialEmbedded, grpSensorFacialIntelbras, grpSensorFacialControlID, grpSensorFacialTopdata };
			foreach (GroupBoxCmp parent in parents) parent.Visible = false;

			if (cmbSensorFacial.IsSelected)
			{
				if (cmbSensorFacial.SelectedIndex == 1) Parent = grpSensorFacialEmbedded; // Embarcado (Não Gera Template)
				if (cmbSensorFacial.SelectedIndex == 2) Parent = grpSensorFacialIntelbras; // Intelbras (Digital)
				if (cmbSensorFacial.SelectedIndex == 3) Parent = grpSensorFacialControlID; // ControlID (Digital)
				if (cmbSensorFacial.SelectedIndex == 4) Parent = grpSensorFacialTopdata; // Topdata (Digital)
			}

			Parent.Visible = true;
			Parent.BringToFront();
		}

		/// <summary>
		/// Unlike the other Exibir methods, this one hides nothing; it only shows and raises the
		/// station panel.
		/// </summary>
		private void ExibirConfiguracaoEstacao()
		{
			var Parent = (Control)grpEstacao;

			Parent.Visible = true;
			Parent.BringToFront();
		}

		/// <summary>
		/// Filters TablePar to the event-description category and keeps a copy in TableCat, so
		/// Buscar later filters only within that subset. The RowFilter stays set on TablePar's
		/// default view after this call.
		/// </summary>
		private void ExibirConfiguracaoGrid()
		{
			var Parent = (Control)grpOutros;

			TablePar.DefaultView.RowFilter = "categoria = " + Convert.ToString((int)ParametroCategoriaEnm.DescricaoEventos);
			TableCat = TablePar.DefaultView.ToTable();
			dtgParam.DataSource = TableCat;
			Parent.Visible = true;
			Parent.BringToFront();
		}

		/// <summary>
		/// Etapa is assigned only after Navegar returns, so an exception leaves the counter on the
		/// step still on screen. Going back from step 1 stays on step 1.
		/// </summary>
		private void VoltarEtapa()
		{
			int EtapaAtual = Etapa;

			try
			{
				EtapaAtual--;
				if (EtapaAtual < 1)
				{
					EtapaAtual = 1;
				}

				Navegar(EtapaAtual);

				Etapa = EtapaAtual;
			}
			catch (Exception ex)
			{
				ExceptHandler(ex);
			}
		}

		/// <summary>
		/// For example, advancing from step 5 computes 6, which is clamped to EtapaMaxima, and the
		/// "Outros" panel is shown again.
		/// </summary>
		private void AvancarEtapa()
		{
			int EtapaAtual = Etapa;

			try
			{
				EtapaAtual++;
				if (EtapaAtual > EtapaMaxima)
				{
					EtapaAtual = EtapaMaxima;
				}

				Navegar(EtapaAtual);

				Etapa = EtapaAtual;
			}
			catch (Exception ex)
			{
				ExceptHandler(ex);
			}
		}

		/// <summary>
		/// Both buttons start disabled and are enabled per step, so step 1 has no back button and
		/// step 5 has no forward button. Every step label is reset to regular weight and every step
		/// panel is hidden before the chosen one is made bold and shown. A number outside 1 to 5
		/// shows grpCatraca and bolds lblEtapa1 with both buttons disabled.
		/// </summary>
		private void Navegar(int EtapaAtual)
		{
			GroupBoxCmp Parent = grpCatraca0;
			LabelCustomCmp Lbl = lblEtapa1;

			// Navegação de Etapas
			btnAvancarEtapa.Enabled = false;
			btnVoltarEtapa.Enabled = false;

			// Labels
			foreach (LabelCustomCmp obj in new[] { lblEtapa1, lblEtapa2, lblEtapa3, lblEtapa4, lblEtapa5 })
				obj.Font = new Font(ThemeHlp.CommonFont.FontFamily, ThemeHlp.CommonFont.Size, FontStyle.Regular, ThemeHlp.CommonFont.Unit);

			// Hide controls (group box) 
			foreach (GroupBoxCmp obj in new[] { grpCatraca, grpBiometria, grpFacial, grpEstacao, grpOutros })
			{
				Control controlParent = obj;
				controlParent.SendToBack();
				controlParent.Visible = false;
			}

			if (EtapaAtual == 1) // Etapa 1 (Catraca)
			{
				Parent = grpCatraca;
				Lbl = lblEtapa1;
				btnAvancarEtapa.Enabled = true;
			}
			else if (EtapaAtual == 2) // Etapa 2 (Biometria)
			{
				Parent = grpBiometria;
				Lbl = lblEtapa2;
				btnVoltarEtapa.Enabled = true;
				btnAvancarEtapa.Enabled = true;
			}
			else if (EtapaAtual == 3) // Etapa 3 (Sensor Facial)
			{
				Parent = grpFacial;
				Lbl = lblEtapa3;
				btnVoltarEtapa.Enabled = true;
				btnAvancarEtapa.Enabled = true;
			}
			else if (EtapaAtual == 4) // Etapa 4 (Estações)
			{
				Parent = grpEstacao;
				Lbl = lblEtapa4;
				// Moving forward from the stations step to "Outros" is allowed only when
				// OperadorId is positive.
				if (OperadorId > 0) btnAvancarEtapa.Enabled = true;
				btnVoltarEtapa.Enabled = true;
			}
			else if (EtapaAtual == 5) // Etapa 5 (Outros)
			{
				Parent = grpOutros;
				Lbl = lblEtapa5;
				btnVoltarEtapa.Enabled = true;
			}

			Lbl.Font = new Font(ThemeHlp.CommonFont.FontFamily, ThemeHlp.CommonFont.Size, FontStyle.Bold, ThemeHlp.CommonFont.Unit);

			Parent.BringToFront();
			Parent.Visible = true;
			Refresh();
		}

		#endregion

		#region Events

		/// <summary>
		/// A non-null Tag suppresses reloading, so code can set this combo without refilling the
		/// controls. Index 0 loads the unsuffixed parameters. Any other index parses the combo text
		/// as the workstation number, which throws if the text is not numeric.
		/// </summary>
		private void cmbNumeroCatraca_SelectedIndexChanged(object sender, EventArgs e)
		{
			try
			{
				if (cmbNumeroCatraca.Tag == null)
				{
					if (cmbNumeroCatraca.SelectedIndex == 0)
					{
						PreencherDadosCatraca();
					}
					else if (cmbNumeroCatraca.SelectedIndex > 0)
					{
						PreencherDadosCatraca(Convert.ToInt16(cmbNumeroCatraca.Text));
					}
					ExibirConfiguracaoCatraca();

				}
			}
			catch (Exception ex)
			{
				ExceptHandler(ex);
			}
		}


		private void cmbCatraca_SelectedIndexChanged(object sender, EventArgs e)
		{
			try
			{
				ExibirConfiguracaoCatraca();
			}
			catch (Exception ex)
			{
				ExceptHandler(ex);
			}
		}

		private void cmbBiometria_SelectedIndexChanged(object sender, EventArgs e)
		{
			try
			{
				ExibirConfiguracaoBiometria();
			}
			catch (Exception ex)
			{
				ExceptHandler(ex);
			}
		}
		
		/// <summary>
		/// Index 1 sets port "1", and indices 2 or 3 set port "3570". Other indices leave the typed
		/// port unchanged.
		/// </summary>
		private void cmbConexaoTopdata_SelectedIndexChanged(object sender, EventArgs e)
		{
			try
			{
				if (cmbConexaoTopdata.SelectedIndex == 1)
				{
					txtPortaTopdata.Text = "1";
				}
				else if(cmbConexaoTopdata.SelectedIndex == 2 || cmbConexaoTopdata.SelectedIndex == 3)
				{
					txtPortaTopdata.Text = "3570";
				}
			}
			catch (Exception ex)
			{
				ExceptHandler(ex);
			}
		}

		private void btnVoltarEtapa_Click(object sender, EventArgs e)
		{
			try
			{
				VoltarEtapa();
			}
			catch (Exception ex)
			{
				// Trata exceções (visuais, lógicas e obrigatórias)
				ExceptHandler(ex);
			}
		}

		private void btnAvancarEtapa_Click(object sender, EventArgs e)
		{
			try
			{
				AvancarEtapa();
			}
			catch (Exception ex)
			{
				// Trata exceções (visuais, lógicas e obrigatórias)
				ExceptHandler(ex);
			}
		}

		private void btnPcNameEstacao_Click(object sender, EventArgs e)
		{
			try
			{
				// Appends to the existing text instead of replacing it; the name is upper-cased.
				txtPcNameEstacao.Text += Environment.MachineName.ToUpperInvariant();
			}
			catch (Exception ex)
			{
				// Trata exceções (visuais, lógicas e obrigatórias)
				ExceptHandler(ex);
			}
		}

		private void btnEstacaoAdicionar_Click(object sender, EventArgs e)
		{
			try
			{
				if (txtPcNameEstacao.IsFilled)
				{
					// Entries take the form "<pc name> - CATRACA <turnstile number>", using the
					// combo text as it stands.
					lstEstacaoCatraca.Items.Add(txtPcNameEstacao.Text + " - CATRACA " + cmbNumeroCatraca.Text);
				}
			}
			catch (Exception ex)
			{
				// Trata exceções (visuais, lógicas e obrigatórias)
				ExceptHandler(ex);
			}
		}

		private void btnEstacaoRemover_Click(object sender, EventArgs e)
		{
			try
			{
				if(lstEstacaoCatraca.SelectedItem != null)
				{
					lstEstacaoCatraca.Items.Remove(lstEstacaoCatraca.SelectedItem);
				}
			}
			catch (Exception ex)
			{
				// Trata exceções (visuais, lógicas e obrigatórias)
				ExceptHandler(ex);
			}
		}

		private void txtNomeBusca_KeyUp(object sender, KeyEventArgs e)
		{
			try
			{
				// Runs the search on every key release, so the grid follows the text as it is
				// typed.
				Buscar();
			}
			catch (Exception ex)
			{
				// Trata exceções (visuais, lógicas e obrigatórias)
				ExceptHandler(ex);
			}
		}

		private void txtDetalheBusca_KeyUp(object sender, KeyEventArgs e)
		{
			try
			{
				Buscar();
			}
			catch (Exception ex)
			{
				// Trata exceções (visuais, lógicas e obrigatórias)
				ExceptHandler(ex);
			}
		}

		private void dtgParam_Click(object sender, EventArgs e)
		{
			try
			{
				// Click, double-click and selection change all refresh the same detail boxes.
				Detalhar();
			}
			catch (Exception ex)
			{
				// Trata exceções (visuais, lógicas e obrigatórias)
				ExceptHandler(ex);
			}
		}

		private void dtgParam_DoubleClick(object sender, EventArgs e)
		{
			try
			{
				Detalhar();
			}
			catch (Exception ex)
			{
				// Trata exceções (visuais, lógicas e obrigatórias)
				ExceptHandler(ex);
			}
		}

		private void dtgParam_SelectionChanged(object sender, EventArgs e)
		{
			try
			{
				Detalhar();
			}
			catch (Exception ex)
			{
				// Trata exceções (visuais, lógicas e obrigatórias)
				ExceptHandler(ex);
			}
		}

		private void lnkRecarregarBioLC_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			try
			{
				frmCatraca = Program.MdiInstance.SelecionarEquipamentoCatraca();

				// Abre a catraca escolhida pelo operador e carrega as digitais.
				if (frmCatraca != null && ShowDialogQuestion("Deseja recarregar as digitais na catraca?" + ContextHlp.NEW_LINE + "Este procedimento pode demorar alguns minutos de acordo com a quantidade de digitais.") == System.Windows.Forms.DialogResult.Yes)
				{
					// The handler is attached before CarregarBiometria starts, so progress notices
					// reach lblNoticeBioLC while the fingerprints load.
					frmCatraca.OnNotice += new CatracaFrm.OnNoticeEvent(frmCatraca_OnNotice);
					frmCatraca.CarregarBiometria(true);
				}
			}
			catch (Exception ex)
			{
				// Trata exceções (visuais, lógicas e obrigatórias)
				ExceptHandler(ex);
			}
		}

		/// <summary>
		/// Only notices that contain "template" are shown. IsDisposed is checked because notices
		/// can arrive after this form has closed. Refresh repaints the label at once while loading
		/// is still running, and any exception here is ignored.
		/// </summary>
		private void frmCatraca_OnNotice(string Notice)
		{
			try
			{
				if (!IsDisposed && Notice.Contains("template"))
				{
					lblNoticeBioLC.Text = Notice;
					lblNoticeBioLC.Refresh();
				}
			}
			catch { }
		}

		private void cmbSensorFacial_SelectedIndexChanged(object sender, EventArgs e)
		{
			try
			{
				ExibirConfiguracaoFacial();
			}
			catch (Exception ex)
			{
				ExceptHandler(ex);
			}
		}

		private void lnkFacialControlIDNetSH_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			try
			{
				string NetSHCommand = lnkFacialControlIDNetSH.Text;

				// The placeholder remains when the port box does not hold a valid integer, so the
				// command is refused until the port is filled in.
				if (NetSHCommand.Contains("{porta}"))
				{
					throw new ExceptionHlp(DesktopMsg.FACE_CONFIG_NETSH_ERROR);
				}

				Clipboard.SetText(NetSHCommand);

				// UseShellExecute must be true for the "runas" verb to ask for elevation. "/k"
				// keeps the console open, and WaitForExit blocks this form until that window is
				// closed. If the elevation prompt is declined, Process.Start throws and
				// ExceptHandler receives the exception.
				var processStartInfo = new ProcessStartInfo
				{
					FileName = "cmd.exe",
					Arguments = "/k " + NetSHCommand,
					Verb = "runas", //Adm
					UseShellExecute = true
				};

				System.Diagnostics.Process.Start(processStartInfo).WaitForExit();

				return;
			}
			catch (Exception ex)
			{
				ExceptHandler(ex);
			}

		}

		private void txtFacialControlIDPorta_KeyUp(object sender, KeyEventArgs e)
		{
			try
			{
				// The link's Tag holds the command template with "{porta}". Each key release
				// rebuilds the link text from that template. For example, "0080" parses to 80,
				// while "abc" keeps "{porta}" in the text.
				if (lnkFacialControlIDNetSH.Tag != null)
				{
					int PortaNumero;
					string Porta = int.TryParse(txtFacialControlIDPorta.Text, out PortaNumero) ? Convert.ToString(PortaNumero) : "{porta}";
					lnkFacialControlIDNetSH.Text = Convert.ToString(lnkFacialControlIDNetSH.Tag).Replace("{porta}", Porta);
				}
			}
			catch (Exception ex)
			{
				ExceptHandler(ex);
			}

		}

		private void cmbFacialTopdata_SelectedIndexChanged(object sender, EventArgs e)
		{

			try
			{
					// The face-sensor choice is enabled or disabled from the Topdata facial
					// combo, at index 1 or 2.
					if (cmbFacialTopdata.SelectedIndex == 1 || cmbFacialTopdata.SelectedIndex == 2)
					{
						cmbSensorFacial.Enabled = false;
					}
					else
					{
						cmbSensorFacial.Enabled = true;
					}
			}
			catch (Exception ex)
			{
				ExceptHandler(ex);
			}
		}

		#endregion

		/// <summary>
		/// The designer controls are created in InitializeComponent, so everything else in this
		/// class relies on that call having completed.
		/// </summary>
		public ParametroEditorFrm() : base(IsMdiChield: true)
		{
			InitializeComponent();
		}

		protected override void Dispose(bool disposing)
		{
			// components holds the designer-created components, and it is disposed only during
			// explicit disposal.
			if (disposing && (components != null))
			{
				components.Dispose();
			}

			base.Dispose(disposing);
		}
	}
}
