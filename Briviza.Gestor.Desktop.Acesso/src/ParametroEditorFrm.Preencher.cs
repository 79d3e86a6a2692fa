/*
 * Fills the access-parameter editor form, first asking for operator authorization if needed, then
 * binding option lists to the turnstile, biometric, facial and station controls and loading saved
 * values from Global.Parametro. Biometric and facial settings come from a manufacturer code plus a
 * "KEY=VALUE;..." argument string, parsed into a Hashtable that feeds each vendor's fields, with
 * per-vendor defaults when a key is absent. Order matters: lists are bound before indexes are set,
 * PreencherDadosCatraca runs before the Topdata biometric choice is read, and the Exibir...
 * methods and Navegar run last, once every control holds its value.
 */
using System;
using System.Collections;
using AForge.Video.DirectShow;
using Briviza.Gestor.Library.Components.Desktop.Forms;
using Briviza.Gestor.Library.Components.Windows.Common;
using Briviza.Gestor.Library.Components.Windows.Containers;
using Briviza.Gestor.Library.Core.Classes.Helpers;
using Briviza.Gestor.Library.Devices.Classes.Helpers;
using Briviza.Gestor.Library.Automation.Classes.Helpers;


namespace Briviza.Gestor.Desktop.Acesso.Forms
{
    public partial class ParametroEditorFrm : BaseEditorFrm
    {
        protected override void Preencher() {
            ColetarParametro();


            // Only the exact value "1" turns the admin requirement on; any other value, including
            // an empty one, leaves it off.
            var exigeAdminAcesso = Global.Parametro.GetValor("USE_EXIGE_ADMIN_PARAM_ACESSO") == "1";

            // Read once and reused below as the default listener IP for the Intelbras and Control
            // ID facial sensors.
            var ip = ContextHlp.GetIP();

            // Solicita liberação do outros parâmetros de acesso, caso necessário
            if (UseValidarUsuario == true) {
                // Zero means no operator has been identified yet, so Criticar is asked to fill
                // OperadorId through the out parameter.
                if (OperadorId == 0) {
                    Program.MdiInstance.Criticar("Outros parâmetros de acesso", out OperadorId, exigeAdminAcesso, 2);
                }
                // Cleared after the first pass, so a later Preencher call skips the prompt unless
                // the flag is set again; Etapa is reset to 1 only on this path.
                UseValidarUsuario = false;

                Etapa = 1;
            }

            // No operator after the prompt: without the admin requirement the form stays open and
            // only lblEtapa5 is hidden; with it, the form is closed.
            if (OperadorId == 0) {
                if (!exigeAdminAcesso) {
                    lblEtapa5.Visible = false;
                }
                else {
                    Close();
                }
            }

            // Carrega Dados da catraca
            try {
                // The Tag marks the combo while its list is being bound, and the finally clears
                // the mark even if binding throws.
                cmbNumeroCatraca.Tag = 1;
                cmbNumeroCatraca.DataSource = new[] { "1", "2", "3", "4", "5", "6" };
            }
            finally {
                cmbNumeroCatraca.Tag = null;
            }
            cmbCatraca.DataSource = new string[] { "Selecionar", "Genérica Serial", "Topdata", "Tecnibra TCA", "Genérica USB", "Henry Lumen 8x" };
            cmbBiometria.DataSource = new string[] { "Selecionar", "Digital Persona", "Nitgen", "Suprema", "Genérica SDK", "LC" };
            cmbSpinTimeoutSerial.DataSource = new string[] { "?", "1", "2", "3", "4", "5", "6", "7", "8", "9", "10" };

            cmbNumeroTopdata.DataSource = new[] { "?", "1", "2", "3", "4", "5", "6" };
            cmbConexaoTopdata.DataSource = new[] { "?", "Serial RS-232/485", "TCP/IP Porta Variável", "TCP/IP Porta Fixa", "Modem", "TopPendrive" };
            cmbAcionamentoTopdata.DataSource = new[] { "Selecionar", "Coletor", "Catraca Entrada e Saída", "Catraca Entrada", "Catraca Saída", "Catraca Saída Liberada", "Catraca Entrada Liberada", "Catraca Liberada 2 Sentidos", "Catraca Sentido Giro", "Catraca Urna" };
            cmbSpinTopdata.DataSource = new[] { "?", "5", "6", "7", "8", "9", "10" };

            cmbLockHenry.DataSource = new[] { "?", "Entrada", "Saída", "Ambas" };
            cmbSideTopdata.DataSource = new[] { "Esquerda", "Direita", "Ambos" };
            cmbBiometriaTopdata.DataSource = new[] { "Não possui", "LFD ou LN", "LC" };
            cmbFacialTopdata.DataSource = new[] { "Não possui", "Control ID (ID Face)", "Topdata (T4/F4)", "Importado (Ai5)" };
            cmbSensorFacial.DataSource = new[] { "Selecionar", "Embarcado", "Intelbras (via TCP-IP)", "Control ID (via TCP-IP)", "Topdata (via TCP-IP)" };

            // Connection defaults are written before PreencherDadosCatraca(0) loads the entry for
            // turnstile "1", which sits at index 0.
            txtPortaHenry.Text = "3000";
            txtPortaTCA.Text = "2051";
            txtPortaUSB.Text = "1";
            cmbPortaSerial.SelectedIndex = 0;
            cmbConexaoTopdata.SelectedIndex = 3;
            txtPortaTopdata.Text = "3570";
            cmbNumeroCatraca.SelectedIndex = 0;
            PreencherDadosCatraca(0);

            var manufacturerId = (BiometricHlp.ManufacturerEnm) Convert.ToInt32(Global.Parametro.GetValor("BIOMETRIC_MANUFACTURER"));
            // Topdata index 1 ("LFD ou LN") forces NITGEN and index 2 ("LC") forces LC over the
            // saved BIOMETRIC_MANUFACTURER, and either one disables the facial sensor choice.
            if (cmbBiometriaTopdata.SelectedIndex == 1 || cmbBiometriaTopdata.SelectedIndex == 2) {
                
                if (cmbBiometriaTopdata.SelectedIndex == 1) {
                    manufacturerId = BiometricHlp.ManufacturerEnm.NITGEN;
                }
                else if (cmbBiometriaTopdata.SelectedIndex == 2) {
                    manufacturerId = BiometricHlp.ManufacturerEnm.LC;
                }

                cmbSensorFacial.Enabled = false;
            }

            var argumentos = new Hashtable();
            // Parses "KEY=VALUE;KEY=VALUE". Empty pieces, such as after a trailing ";", are
            // skipped. For "INNER_BIOMETRICO=1;" the table gets INNER_BIOMETRICO -> "1". Text
            // after a second "=" is dropped, a piece with no "=" throws on campo[1], and a
            // repeated key throws from Hashtable.Add.
            foreach (var item in Global.Parametro.GetValor("BIOMETRIC_ARGUMENTS").Split(';')) {
                if (item.Length > 0) {
                    var campo = item.Split('=');
                    argumentos.Add(campo[0], campo[1]);
                }
            }

            // Maps the manufacturer to its position in the cmbBiometria list: DIGITAL_PERSONA 1,
            // NITGEN 2, SUPREMA 3, GRIAULE 4 ("Genérica SDK"), LC 5. Any other value leaves the
            // selection as binding set it.
            if (manufacturerId == BiometricHlp.ManufacturerEnm.DIGITAL_PERSONA) {
                cmbBiometria.SelectedIndex = 1;
            }
            else if (manufacturerId == BiometricHlp.ManufacturerEnm.NITGEN) {
                cmbBiometria.SelectedIndex = 2;

                // When Topdata index 1 forced NITGEN and the key is missing, the Hashtable returns
                // null, Convert.ToString gives "", and the box is unchecked.
                if (argumentos.ContainsKey("INNER_BIOMETRICO") || cmbBiometriaTopdata.SelectedIndex == 1) 
                    chkEmbarcadoNitgen.Checked = Convert.ToString(argumentos["INNER_BIOMETRICO"]) == "1";
            }
            else if (manufacturerId == BiometricHlp.ManufacturerEnm.SUPREMA) {
                cmbBiometria.SelectedIndex = 3;
            }
            else if (manufacturerId == BiometricHlp.ManufacturerEnm.GRIAULE) {
                cmbBiometria.SelectedIndex = 4;
            }
            else if (manufacturerId == BiometricHlp.ManufacturerEnm.LC) {
                cmbBiometria.SelectedIndex = 5;
            }

            // LC and Suprema embedded modes are always shown checked and locked, whatever the
            // saved arguments say.
            chkEmbarcadoLC.Checked = true;
            chkEmbarcadoLC.Enabled = false;

            chkBioEmbeddedSuprema.Checked = true;
            chkBioEmbeddedSuprema.Enabled = false;

            var manufacturerIdFacial = (FaceHlp.ManufacturerEnm)Convert.ToInt32(Global.Parametro.GetValor("FACE_MANUFACTURER"));
            var argumentosFacial = new Hashtable();
            foreach (var item in Global.Parametro.GetValor("FACE_ARGUMENTS").Split(';')) {
                if (item.Length > 0) {
                    var campo = item.Split('=');
                    argumentosFacial.Add(campo[0], campo[1]);
                }
            }

            // The enum's numeric value is used directly as the list position, so it must line up
            // with the cmbSensorFacial entries: 0 "Selecionar" through 4 "Topdata (via TCP-IP)".
            cmbSensorFacial.SelectedIndex = Convert.ToInt32(manufacturerIdFacial);

            // Intelbras
            txtFacialIntelbrasIPSensor.Text = "";
            // One FACE_ARGUMENTS string serves all vendors, so DEVICE_IP and the other keys fill
            // the Intelbras, Control ID and Topdata fields alike. Only the defaults differ: ports
            // 3000, 8000 and 7792, and the PC IP is the local IP except for Topdata, where it is
            // empty.
            if (argumentosFacial.ContainsKey("DEVICE_IP")) {
                txtFacialIntelbrasIPSensor.Text = Convert.ToString(argumentosFacial["DEVICE_IP"]);
            }
            txtFacialIntelbrasIPPC.Text = ip;
            if (argumentosFacial.ContainsKey("LISTENER_IP")) {
                txtFacialIntelbrasIPPC.Text = Convert.ToString(argumentosFacial["LISTENER_IP"]);
            }

            txtFacialIntelbrasPorta.Text = "3000";
            if (argumentosFacial.ContainsKey("LISTENER_PORT")) {
                txtFacialIntelbrasPorta.Text = Convert.ToString(argumentosFacial["LISTENER_PORT"]);
            }

            txtFacialIntelbrasUsuario.Text = "admin";
            if (argumentosFacial.ContainsKey("DEVICE_USERNAME")) {
                txtFacialIntelbrasUsuario.Text = Convert.ToString(argumentosFacial["DEVICE_USERNAME"]);
            }

            txtFacialIntelbrasSenha.Text = "";
            if (argumentosFacial.ContainsKey("DEVICE_PASSWORD")) {
                txtFacialIntelbrasSenha.Text = Convert.ToString(argumentosFacial["DEVICE_PASSWORD"]);
            }

            // Embarcado
            chkFacialEmbeddedModo.Checked = true;
            chkFacialEmbeddedModo.Enabled = false;

            // Control iD
            txtFacialControlIDIPSensor.Text = "";
            if (argumentosFacial.ContainsKey("DEVICE_IP")) {
                txtFacialControlIDIPSensor.Text = Convert.ToString(argumentosFacial["DEVICE_IP"]);
            }
            txtFacialControlIDIPPC.Text = ip;
            if (argumentosFacial.ContainsKey("LISTENER_IP")) {
                txtFacialControlIDIPPC.Text = Convert.ToString(argumentosFacial["LISTENER_IP"]);
            }

            txtFacialControlIDPorta.Text = "8000";
            if (argumentosFacial.ContainsKey("LISTENER_PORT")) {
                txtFacialControlIDPorta.Text = Convert.ToString(argumentosFacial["LISTENER_PORT"]);
            }

            // Runs after the port is final so the link shows the saved port. Once "{porta}" has
            // been replaced, the text no longer contains the placeholder.
            lnkFacialControlIDNetSH.Text = lnkFacialControlIDNetSH.Text.Replace("{porta}", txtFacialControlIDPorta.Text);

            txtFacialControlIDUsuario.Text = "admin";
            if (argumentosFacial.ContainsKey("DEVICE_USERNAME")) {
                txtFacialControlIDUsuario.Text = Convert.ToString(argumentosFacial["DEVICE_USERNAME"]);
            }

            txtFacialControlIDSenha.Text = "";
            if (argumentosFacial.ContainsKey("DEVICE_PASSWORD")) {
                txtFacialControlIDSenha.Text = Convert.ToString(argumentosFacial["DEVICE_PASSWORD"]);
            }

            // Topdata
            txtFacialTopdataIPSensor.Text = "";
            if (argumentosFacial.ContainsKey("DEVICE_IP")) {
                txtFacialTopdataIPSensor.Text = Convert.ToString(argumentosFacial["DEVICE_IP"]);
            }
            txtFacialTopdataIPPC.Text = "";
            if (argumentosFacial.ContainsKey("LISTENER_IP")) {
                txtFacialTopdataIPPC.Text = Convert.ToString(argumentosFacial["LISTENER_IP"]);
            }

            txtFacialTopdataPorta.Text = "7792";
            if (argumentosFacial.ContainsKey("LISTENER_PORT")) {
                txtFacialTopdataPorta.Text = Convert.ToString(argumentosFacial["LISTENER_PORT"]);
            }

            txtQrCodeTimeoutEstacao.Text = Global.Parametro.GetValor("INNER_QRCODE_TIMEOUT");
            chkQrCodeEstacao.Checked = Global.Parametro.GetValor("INNER_QRCODE") == "1";
            chkUseBaloonEstacao.Checked = Global.Parametro.GetValor("INNER_USE_BALOON") == "1";
            chkFixedFocusEstacao.Checked = Global.Parametro.GetValor("INNER_SET_FIXED_FOCUS") == "1";

            txtKeyloggerEstacao.Text = Global.Parametro.GetValor("INNER_KEYLOGGER");

            // Each comma-separated "PC=N" entry is shown as "PC - CATRACA N", e.g. "CAIXA1=2"
            // becomes "CAIXA1 - CATRACA 2". An empty value still adds one empty row, because Split
            // returns a single empty piece.
            foreach (var item in Global.Parametro.GetValor("INNER_PC_NAME").Split(',')) {
                lstEstacaoCatraca.Items.Add(item.Replace("=", " - CATRACA "));
            }

            // Called only after every control has its value, so each section's visibility is
            // decided from the loaded data.
            ExibirConfiguracaoCatraca();
            ExibirConfiguracaoBiometria();
            ExibirConfiguracaoFacial();
            ExibirConfiguracaoEstacao();
            ExibirConfiguracaoGrid();

            // The wizard allows five steps and opens at Etapa, which is 1 after the validation
            // prompt and otherwise keeps its earlier value.
            UseManterPreenchimento = true;
            EtapaMaxima = 5;
            Navegar(Etapa);
        }
    }
}
