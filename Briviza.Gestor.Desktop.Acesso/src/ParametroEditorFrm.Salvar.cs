/*
 * Saves the access-control settings edited on the parameter form. It reads the chosen turnstile,
 * biometric and facial device from combo boxes, checks the fields of the selected device, and
 * flattens them into key=value argument strings written through Global.Parametro.SetValor.
 * Turnstile keys can get an _N suffix from cmbNumeroCatraca, so several turnstiles can be stored
 * side by side, while biometric, facial and station keys are shared by all of them. When an
 * operator id is set, one named parameter from the grid is also saved, copied into the grid and
 * TableCat, and logged. After all writes the global parameters are reloaded and ColetarParametro
 * rebuilds TablePar; any exception calls Sql.Rollback and is rethrown.
 */
namespace Briviza.Gestor.Desktop.Acesso.Forms
{
    using Briviza.Gestor.Library.Business.Classes.Administracao;
    using Briviza.Gestor.Library.Business.Classes.Administracao.Model;
    using Briviza.Gestor.Library.Components;
    using Briviza.Gestor.Library.Components.Desktop.Forms;
    using Briviza.Gestor.Library.Core.Classes;
    using Briviza.Gestor.Library.Core.Classes.Helpers;
    using Briviza.Gestor.Library.Core.Interfaces;
    using Briviza.Gestor.Library.Devices.Classes.Helpers;
    using System;
    using System.Linq;

    public partial class ParametroEditorFrm : BaseEditorFrm
    {
        /// <summary>
        /// Returns null and leaves SavedMessage unassigned. Validation failures are thrown as
        /// ExceptionHlp after the offending control gets focus, so the caller shows the message
        /// with the cursor already on the field to correct.
        /// </summary>
        protected override DataActionItf Salvar(ref string SavedMessage)
        {
            try
            {
                // These defaults are kept when cmbCatraca maps to none of the five handled
                // manufacturers: empty port and arguments, Entrada side, timeout "5", Serial
                // connection and empty spin wait. They are still saved below.
                string porta = "";
                InnerHlp.SideEnm lado = InnerHlp.SideEnm.Entrada;
                string spinTimeout = "5";
                string argumentos = "";
                string argumentosBiometria = "";
                // Both combos reserve index 0 for a leading entry, so index n becomes enum value
                // n-1 and index 0 itself yields -1. For example, index 3 gives value 2.
                InnerHlp.ManufacturerEnm manufacturer = (InnerHlp.ManufacturerEnm) (this.cmbCatraca.SelectedIndex - 1);
                BiometricHlp.ManufacturerEnm biometria = (BiometricHlp.ManufacturerEnm) (this.cmbBiometria.SelectedIndex - 1);
                // Unlike the two combos above, the facial combo maps its index straight to the
                // enum value with no offset.
                FaceHlp.ManufacturerEnm sensorFacial = (FaceHlp.ManufacturerEnm) this.cmbSensorFacial.SelectedIndex;
                InnerHlp.ConnectionEnm conexao = InnerHlp.ConnectionEnm.Serial;
                string spinWait = "";
                // Only one branch runs per manufacturer. Each checks its own controls, fills
                // argumentos from a template, and sets porta, conexao and spinWait.
                if (manufacturer == InnerHlp.ManufacturerEnm.InnerSerial)
                {
                    // This fails only when nothing is selected and no text was typed, so a
                    // hand-typed port name is accepted.
                    if (!this.cmbPortaSerial.IsSelected && string.IsNullOrEmpty(this.cmbPortaSerial.Text))
                    {
                        this.cmbPortaSerial.Focus();
                        throw new ExceptionHlp(DesktopMsg.CONFIG_PARAM_ERROR, new object[] { "Porta" });
                    }
                    if (!this.txtReleaseSerial.IsFilled)
                    {
                        // The default is written back into the textbox, so the user sees the value
                        // that gets saved.
                        this.txtReleaseSerial.Text = "*D#";
                    }
                    string release = this.txtReleaseSerial.Text;
                    // RTS wins: when both giro boxes are checked, release becomes "RTS", and the
                    // DTR choice appears only as its own 0/1 flag further on.
                    if (this.chkRTSSerialGiro.Checked)
                    {
                        release = "RTS";
                    }
                    else if (this.chkDTRSerialGiro.Checked)
                    {
                        release = "DTR";
                    }
                    // Each placeholder in the template appears once and is swapped by
                    // String.Replace. Text fields go in as typed, and checkboxes become "1" or
                    // "0".
                    argumentos = "INNER_RELEASE={txtReleaseSerial};INNER_BAUDRATE={txtBaudRateSerial};INNER_WAIT={txtWaitSerial};INNER_RTS={chkRTSSerial};INNER_DTR={chkDTRSerial};INNER_RTS_RELEASE={chkRTSSerialGiro};INNER_DTR_RELEASE={chkDTRSerialGiro};INNER_HEXADECIMAL={chkHexadecimalSerial};INNER_CONFIGURE={txtConfigSerial}";
                    argumentos = argumentos.Replace("{txtReleaseSerial}", release);
                    argumentos = argumentos.Replace("{txtBaudRateSerial}", this.txtBaudRateSerial.Text);
                    argumentos = argumentos.Replace("{txtWaitSerial}", this.txtWaitSerial.Text);
                    argumentos = argumentos.Replace("{chkRTSSerial}", this.chkRTSSerial.Checked ? "1" : "0");
                    argumentos = argumentos.Replace("{chkDTRSerial}", this.chkDTRSerial.Checked ? "1" : "0");
                    argumentos = argumentos.Replace("{chkRTSSerialGiro}", this.chkRTSSerialGiro.Checked ? "1" : "0");
                    argumentos = argumentos.Replace("{chkDTRSerialGiro}", this.chkDTRSerialGiro.Checked ? "1" : "0");
                    argumentos = argumentos.Replace("{chkHexadecimalSerial}", this.chkHexadecimalSerial.Checked ? "1" : "0");
                    argumentos = argumentos.Replace("{txtConfigSerial}", this.txtConfigSerial.Text);
                    // Only the number is kept, so "COM3 " becomes "3".
                    porta = this.cmbPortaSerial.Text.Replace("COM", "").Trim();
                    // Only a selected value replaces the default "5". FormatterHlp parses the text
                    // to Int32, also receiving the label text, and the result is turned back into
                    // a string.
                    if (this.cmbSpinTimeoutSerial.IsSelected)
                    {
                        spinTimeout = Convert.ToString(FormatterHlp.FormatStringToInt32(this.cmbSpinTimeoutSerial.Text, this.lblSpinTimeoutSerial.Text, true));
                    }
                    conexao = InnerHlp.ConnectionEnm.Serial;
                    // A serial turnstile always stores spin wait "0".
                    spinWait = "0";
                }
                else if (manufacturer == InnerHlp.ManufacturerEnm.InnerTopdata)
                {
                    // Port, number, connection, actuation, spin and side are all required before
                    // anything is written.
                    if (this.txtPortaTopdata.Text == "")
                    {
                        this.txtPortaTopdata.Focus();
                        throw new ExceptionHlp(DesktopMsg.CONFIG_PARAM_ERROR, new object[] { this.lblPortaTopdata.Text });
                    }
                    // Index 0 is the placeholder entry for this combo and the next three, so it
                    // counts as no choice.
                    if (this.cmbNumeroTopdata.SelectedIndex == 0)
                    {
                        this.cmbNumeroTopdata.Focus();
                        throw new ExceptionHlp(DesktopMsg.CONFIG_PARAM_ERROR, new object[] { this.lblNumeroTopdata.Text });
                    }
                    if (this.cmbConexaoTopdata.SelectedIndex == 0)
                    {
                        this.cmbConexaoTopdata.Focus();
                        throw new ExceptionHlp(DesktopMsg.CONFIG_PARAM_ERROR, new object[] { this.lblConexaoTopdata.Text });
                    }
                    // Only connection indexes 1 and 3 are accepted. Any other index gets
                    // CONFIG_PARAM_INVAL with the label text and a note that the choice was
                    // discontinued.
                    if ((this.cmbConexaoTopdata.SelectedIndex != 1) && (this.cmbConexaoTopdata.SelectedIndex != 3))
                    {
                        this.cmbConexaoTopdata.Focus();
                        throw new ExceptionHlp(DesktopMsg.CONFIG_PARAM_INVAL, new object[] { this.lblConexaoTopdata.Text + " escolhida foi descontinuada" });
                    }
                    if (this.cmbAcionamentoTopdata.SelectedIndex == 0)
                    {
                        this.cmbAcionamentoTopdata.Focus();
                        throw new ExceptionHlp(DesktopMsg.CONFIG_PARAM_ERROR, new object[] { this.lblAcionamentoTopdata.Text });
                    }
                    if (this.cmbSpinTopdata.SelectedIndex == 0)
                    {
                        this.cmbSpinTopdata.Focus();
                        throw new ExceptionHlp(DesktopMsg.CONFIG_PARAM_ERROR, new object[] { this.lblSpinTopdata.Text });
                    }
                    // Side is tested with < 0 rather than == 0 because index 0 is a real side,
                    // cast directly to SideEnm below.
                    if (this.cmbSideTopdata.SelectedIndex < 0)
                    {
                        this.cmbSideTopdata.Focus();
                        throw new ExceptionHlp(DesktopMsg.CONFIG_PARAM_ERROR, new object[] { this.lblSideTopdata.Text });
                    }
                    // Digit count, keypad and card pattern are fixed at 14, 1 and 1. Connection
                    // and actuation are saved as index minus one, so connection index 3 is stored
                    // as 2, while the biometric, number and facial indexes are stored as they are.
                    argumentos = "INNER_BIOMETRICO={cmbBiometriaTopdata};INNER_NUMERO={cmbNumeroTopdata};INNER_QTD_DIGITOS=14;INNER_TECLADO=1;INNER_PADRAO_CARTAO=1;INNER_TIPO_CONEXAO={cmbConexaoTopdata};INNER_ACIONAMENTO={cmbAcionamentoTopdata};INNER_INVERTIDA={chkInvertidaTopdata};INNER_LONG_BIP={chkBipTopdata};INNER_SERVER_IP={txtIPTopdata};INNER_FACIAL_EMBEDDED={cmbFacialTopdata};INNER_TIPO_LEITOR={varFacialTopdata};";
                    argumentos = argumentos.Replace("{cmbBiometriaTopdata}", Convert.ToString(this.cmbBiometriaTopdata.SelectedIndex));
                    argumentos = argumentos.Replace("{cmbNumeroTopdata}", Convert.ToString(this.cmbNumeroTopdata.SelectedIndex));
                    argumentos = argumentos.Replace("{cmbConexaoTopdata}", Convert.ToString(this.cmbConexaoTopdata.SelectedIndex - 1));
                    argumentos = argumentos.Replace("{cmbAcionamentoTopdata}", Convert.ToString(this.cmbAcionamentoTopdata.SelectedIndex - 1));
                    argumentos = argumentos.Replace("{chkInvertidaTopdata}", this.chkInvertidaTopdata.Checked ? "1" : "0");
                    argumentos = argumentos.Replace("{chkBipTopdata}", this.chkBipTopdata.Checked ? "1" : "0");
                    argumentos = argumentos.Replace("{txtIPTopdata}", this.txtIPTopdata.Text);
                    argumentos = argumentos.Replace("{cmbFacialTopdata}", Convert.ToString(this.cmbFacialTopdata.SelectedIndex));
                    argumentos = argumentos.Replace("{varFacialTopdata}", this.cmbFacialTopdata.SelectedIndex == 1 ? "7" : "0");
                    porta = this.txtPortaTopdata.Text;
                    if (this.cmbSpinTopdata.IsSelected)
                    {
                        // Spin values below 5 are raised to 5: text "3" is saved as "5", while "8"
                        // stays "8".
                        int spin = FormatterHlp.FormatStringToInt32(this.cmbSpinTopdata.Text, this.lblSpinTopdata.Text, true);
                        if (spin < 5)
                        {
                            spin = 5;
                        }
                        spinTimeout = Convert.ToString(spin);
                    }
                    lado = (InnerHlp.SideEnm) this.cmbSideTopdata.SelectedIndex;
                    if (this.cmbConexaoTopdata.SelectedIndex == 0)
                    {
                        conexao = InnerHlp.ConnectionEnm.Serial;
                    }
                    else
                    {
                        conexao = InnerHlp.ConnectionEnm.DLL;
                    }
                    // This is the only branch where the user sets INNER_SPIN_WAIT; each other
                    // handled manufacturer stores "0".
                    spinWait = this.chkGiroTopData.Checked ? "1" : "0";
                }
                else if (manufacturer == InnerHlp.ManufacturerEnm.InnerTCA)
                {
                    // This branch requires both a port and a remote IP.
                    if (this.txtPortaTCA.Text == "")
                    {
                        this.txtPortaTCA.Focus();
                        throw new ExceptionHlp(DesktopMsg.CONFIG_PARAM_ERROR, new object[] { "Porta" });
                    }
                    if (this.txtRemoteIpTCA.Text == "")
                    {
                        this.txtRemoteIpTCA.Focus();
                        throw new ExceptionHlp(DesktopMsg.CONFIG_PARAM_ERROR, new object[] { "IP Remoto" });
                    }
                    // Only the remote IP and the 0/1 biometric flag go into the arguments. The
                    // port is saved under its own key.
                    argumentos = "INNER_REMOTE_IP={txtRemoteIpTCA};INNER_BIO={chkBioTCA}";
                    argumentos = argumentos.Replace("{txtRemoteIpTCA}", this.txtRemoteIpTCA.Text);
                    argumentos = argumentos.Replace("{chkBioTCA}", this.chkBioTCA.Checked ? "1" : "0");
                    porta = this.txtPortaTCA.Text;
                    conexao = InnerHlp.ConnectionEnm.DLL;
                    spinWait = "0";
                }
                else if (manufacturer == InnerHlp.ManufacturerEnm.InnerUSB)
                {
                    if (this.txtPortaUSB.Text == "")
                    {
                        this.txtPortaUSB.Focus();
                        throw new ExceptionHlp(DesktopMsg.CONFIG_PARAM_ERROR, new object[] { "Porta" });
                    }
                    // The six relay checkboxes are saved as 0/1 flags, and the port is the only
                    // required field.
                    argumentos = "RELE1={chkRele1USB};USE_RELE1_ACTIVE={chkUseRele1ActiveUSB};RELE2={chkRele2USB};USE_RELE2_ACTIVE={chkUseRele2ActiveUSB};USE_RELE1_RELEASE={chkUseRele1ReleaseUSB};USE_RELE2_RELEASE={chkUseRele2ReleaseUSB}";
                    argumentos = argumentos.Replace("{chkRele1USB}", this.chkRele1USB.Checked ? "1" : "0");
                    argumentos = argumentos.Replace("{chkUseRele1ActiveUSB}", this.chkUseRele1ActiveUSB.Checked ? "1" : "0");
                    argumentos = argumentos.Replace("{chkRele2USB}", this.chkRele2USB.Checked ? "1" : "0");
                    argumentos = argumentos.Replace("{chkUseRele2ActiveUSB}", this.chkUseRele2ActiveUSB.Checked ? "1" : "0");
                    argumentos = argumentos.Replace("{chkUseRele1ReleaseUSB}", this.chkUseRele1ReleaseUSB.Checked ? "1" : "0");
                    argumentos = argumentos.Replace("{chkUseRele2ReleaseUSB}", this.chkUseRele2ReleaseUSB.Checked ? "1" : "0");
                    porta = this.txtPortaUSB.Text;
                    // The value is taken as typed, with no numeric parse or lower bound, unlike
                    // the serial and InnerTopdata branches.
                    spinTimeout = this.txtSpinTimeoutUSB.Text;
                    // This is the only branch that stores the USB connection type.
                    conexao = InnerHlp.ConnectionEnm.USB;
                    spinWait = "0";
                }
                else if (manufacturer == InnerHlp.ManufacturerEnm.InnerCatracaHenry)
                {
                    // Port, remote IP and a non-placeholder lock choice are required.
                    if (this.txtPortaHenry.Text == "")
                    {
                        this.txtPortaHenry.Focus();
                        throw new ExceptionHlp(DesktopMsg.CONFIG_PARAM_ERROR, new object[] { "Porta" });
                    }
                    if (this.txtRemoteIpHenry.Text == "")
                    {
                        this.txtRemoteIpHenry.Focus();
                        throw new ExceptionHlp(DesktopMsg.CONFIG_PARAM_ERROR, new object[] { "IP Remoto" });
                    }
                    if (this.cmbLockHenry.SelectedIndex == 0)
                    {
                        this.cmbLockHenry.Focus();
                        throw new ExceptionHlp(DesktopMsg.CONFIG_PARAM_ERROR, new object[] { "Bloqueio" });
                    }
                    // Maps the cmbLockHenry index to the saved code. Index 0 is rejected above, so
                    // the stored value is one of the three letters.
                    string[] bloqueios = new string[] { "", "E", "S", "B" };
                    argumentos = "INNER_REMOTE_IP={txtRemoteIpHenry};INNER_BIO={chkBioHenry};INNER_LOCK={cmbLockHenry}";
                    argumentos = argumentos.Replace("{txtRemoteIpHenry}", this.txtRemoteIpHenry.Text);
                    argumentos = argumentos.Replace("{chkBioHenry}", this.chkBioHenry.Checked ? "1" : "0");
                    argumentos = argumentos.Replace("{cmbLockHenry}", bloqueios[this.cmbLockHenry.SelectedIndex]);
                    porta = this.txtPortaHenry.Text;
                    conexao = InnerHlp.ConnectionEnm.DLL;
                    spinWait = "0";
                }
                // The suffix keeps each turnstile's keys apart. With cmbNumeroCatraca showing "2"
                // at a positive index, INNER_PORT is saved as INNER_PORT_2; at index 0 the keys
                // are written without a suffix.
                string sufixo = "";
                if (this.cmbNumeroCatraca.SelectedIndex > 0)
                {
                    sufixo = "_" + this.cmbNumeroCatraca.Text;
                }
                // These seven writes happen before the biometric check below, so a later
                // validation error reaches the catch after they were already set.
                Global.Parametro.SetValor("INNER_SPIN_TIMEOUT" + sufixo, spinTimeout);
                Global.Parametro.SetValor("INNER_MANUFACTURER" + sufixo, Convert.ToString((int) manufacturer));
                Global.Parametro.SetValor("INNER_PORT" + sufixo, porta);
                Global.Parametro.SetValor("INNER_SIDE" + sufixo, Convert.ToString((int) lado));
                Global.Parametro.SetValor("INNER_ARGUMENTS" + sufixo, argumentos);
                Global.Parametro.SetValor("INNER_CONNECTION" + sufixo, Convert.ToString((int) conexao));
                Global.Parametro.SetValor("INNER_SPIN_WAIT" + sufixo, spinWait);
                // Embedded mode is optional for NITGEN; without it the biometric argument stays
                // empty.
                if ((biometria == BiometricHlp.ManufacturerEnm.NITGEN) && this.chkEmbarcadoNitgen.Checked)
                {
                    argumentosBiometria = "INNER_BIOMETRICO=1";
                }
                // LC is accepted only in embedded mode. Otherwise the save stops here and goes
                // through the catch.
                if (biometria == BiometricHlp.ManufacturerEnm.LC)
                {
                    if (this.chkEmbarcadoLC.Checked)
                    {
                        argumentosBiometria = "INNER_BIOMETRICO=1";
                    }
                    else
                    {
                        throw new ExceptionHlp(DesktopMsg.CONFIG_PARAM_INVAL, new object[] { "A biometria LC só está disponível para uso embarcado" });
                    }
                }
                // Biometric and facial keys take no suffix, so every turnstile shares them.
                Global.Parametro.SetValor("BIOMETRIC_ARGUMENTS", argumentosBiometria);
                Global.Parametro.SetValor("BIOMETRIC_MANUFACTURER", Convert.ToString((int) biometria));
                string argumentosFacial = "";
                // Only these three facial manufacturers get arguments. Any other choice saves an
                // empty FACE_ARGUMENTS along with its manufacturer number.
                if (((sensorFacial == FaceHlp.ManufacturerEnm.Intelbras) || (sensorFacial == FaceHlp.ManufacturerEnm.ControlID)) || (sensorFacial == FaceHlp.ManufacturerEnm.Topdata))
                {
                    argumentosFacial = "DEVICE_IP={txtFacialIPSensor};LISTENER_IP={txtFacialIPPC};LISTENER_PORT={txtFacialPorta};DEVICE_USERNAME={txtFacialUsuario};DEVICE_PASSWORD={txtFacialSenha}";
                    if (sensorFacial == FaceHlp.ManufacturerEnm.Intelbras)
                    {
                        argumentosFacial = argumentosFacial.Replace("{txtFacialIPSensor}", this.txtFacialIntelbrasIPSensor.Text);
                        argumentosFacial = argumentosFacial.Replace("{txtFacialIPPC}", this.txtFacialIntelbrasIPPC.Text);
                        argumentosFacial = argumentosFacial.Replace("{txtFacialPorta}", this.txtFacialIntelbrasPorta.Text);
                        argumentosFacial = argumentosFacial.Replace("{txtFacialUsuario}", this.txtFacialIntelbrasUsuario.Text);
                        argumentosFacial = argumentosFacial.Replace("{txtFacialSenha}", this.txtFacialIntelbrasSenha.Text);
                    }
                    else if (sensorFacial == FaceHlp.ManufacturerEnm.ControlID)
                    {
                        argumentosFacial = argumentosFacial.Replace("{txtFacialIPSensor}", this.txtFacialControlIDIPSensor.Text);
                        argumentosFacial = argumentosFacial.Replace("{txtFacialIPPC}", this.txtFacialControlIDIPPC.Text);
                        argumentosFacial = argumentosFacial.Replace("{txtFacialPorta}", this.txtFacialControlIDPorta.Text);
                        argumentosFacial = argumentosFacial.Replace("{txtFacialUsuario}", this.txtFacialControlIDUsuario.Text);
                        argumentosFacial = argumentosFacial.Replace("{txtFacialSenha}", this.txtFacialControlIDSenha.Text);
                    }
                    else if (sensorFacial == FaceHlp.ManufacturerEnm.Topdata)
                    {
                        argumentosFacial = argumentosFacial.Replace("{txtFacialIPSensor}", this.txtFacialTopdataIPSensor.Text);
                        argumentosFacial = argumentosFacial.Replace("{txtFacialIPPC}", this.txtFacialTopdataIPPC.Text);
                        argumentosFacial = argumentosFacial.Replace("{txtFacialPorta}", this.txtFacialTopdataPorta.Text);
                        // This device has no credential fields, so the username and password keys
                        // are saved empty.
                        argumentosFacial = argumentosFacial.Replace("{txtFacialUsuario}", "");
                        argumentosFacial = argumentosFacial.Replace("{txtFacialSenha}", "");
                    }
                }
                Global.Parametro.SetValor("FACE_ARGUMENTS", argumentosFacial);
                Global.Parametro.SetValor("FACE_MANUFACTURER", Convert.ToString((int) sensorFacial));
                string estacoes = "";
                // Each list item such as "PC01 - CATRACA 2" becomes "PC01=2". The pairs are joined
                // with commas and the trailing comma is cut off; an empty list saves "". The Count
                // check stops Substring from getting a length of -1.
                if (this.lstEstacaoCatraca.Items.Count > 0)
                {
                    foreach (string estacao in this.lstEstacaoCatraca.Items)
                    {
                        estacoes = estacoes + estacao.Replace(" - CATRACA ", "=") + ",";
                    }
                    estacoes = estacoes.Substring(0, estacoes.Length - 1);
                }
                Global.Parametro.SetValor("INNER_PC_NAME", estacoes);
                // Station options are stored as typed text or 0/1 flags, without a suffix and
                // without validation.
                Global.Parametro.SetValor("INNER_QRCODE_TIMEOUT", this.txtQrCodeTimeoutEstacao.Text);
                Global.Parametro.SetValor("INNER_QRCODE", this.chkQrCodeEstacao.Checked ? "1" : "0");
                Global.Parametro.SetValor("INNER_USE_BALOON", this.chkUseBaloonEstacao.Checked ? "1" : "0");
                Global.Parametro.SetValor("INNER_SET_FIXED_FOCUS", this.chkFixedFocusEstacao.Checked ? "1" : "0");
                Global.Parametro.SetValor("INNER_KEYLOGGER", this.txtKeyloggerEstacao.Text);
                // The single free-form parameter edit runs only when an operator id is set and
                // txtNome is not empty.
                if (this.OperadorId > 0)
                {
                    string nome = this.txtNome.Text;
                    if (!string.IsNullOrEmpty(nome))
                    {
                        // Users whose group hierarchy is above 1 cannot change the four names
                        // listed; hierarchy 1 or lower may. The casts require Global.Funcionario
                        // and its Grupo to be FuncionarioMdl and GrupoMdl.
                        if (((GrupoMdl) ((FuncionarioMdl) Global.Funcionario).Grupo).Hierarquia > 1)
                        {
                            var hierarque = new[] { "RUNTIME_LOCK", "CURRENT_DATE", "RUNTIME_MODE", "USE_GERAR_TOKEN" };

                            if (hierarque.Contains(nome))
                            {
                                throw new ExceptionHlp(DesktopMsg.PARAMETRO_NAO_ALTERA_HIE);
                            }
                        }
                        Global.Parametro.SetValor(nome, this.txtValor.Text);
                        // Keeps the grid row and the TableCat cache in step with the saved value.
                        // In the filter the name is quoted with each ' doubled, so O'X becomes
                        // 'O''X'. Select(...)[0] throws when TableCat has no row with that name,
                        // which lands in the catch.
                        if (this.dtgParam.CurrentRow != null)
                        {
                            this.dtgParam.CurrentRow.Cells["valor"].Value = this.txtValor.Text;
                            this.TableCat.Select("nome = '" + nome.Replace("'", "''") + "'")[0]["valor"] = this.txtValor.Text;
                        }
                        if (this.OperadorId != 0)
                        {
                            // The change is logged under the operator loaded by OperadorId,
                            // together with the IP returned by ContextHlp.GetIP.
                            FuncionarioPst operador = new FuncionarioPst(this.OperadorId);
                            operador.Carregar();
                            operador.IncluirLog("ALTEROU A CONFIGURACAO DO PARAMETRO | " + nome + " = " + this.txtValor.Text + " | (ACESSO)", ContextHlp.GetIP());
                        }
                        else
                        {
                            Global.Funcionario.IncluirLog("ALTEROU A CONFIGURACAO DO PARAMETRO | " + nome + " = " + this.txtValor.Text + " | (ACESSO)", ContextHlp.GetIP());
                        }
                    }
                }
                // The reload runs after every write so Global sees the new values.
                // ColetarParametro then rebuilds TablePar from them.
                Global.RecarregarParametro();
                this.ColetarParametro();
                return null;
            }
            catch
            {
                // Any failure, including the validation exceptions above, calls Sql.Rollback. It
                // then rethrows with a bare throw, which keeps the original stack trace.
                this.Sql.Rollback();
                throw;
            }
            finally
            {
            }
        }

        /// <summary>
        /// Loads the parameters of Global.Empresa and keeps only rows whose empresa_id is set.
        /// DefaultView.ToTable copies the filtered rows into a new DataTable, so TablePar holds
        /// just those rows rather than a filtered view over all of them.
        /// </summary>
        private void ColetarParametro()
        {
            this.TablePar = new ParametroPst(Global.Empresa.Id, false).Pesquisar();
            this.TablePar.DefaultView.RowFilter = "empresa_id IS NOT NULL";
            this.TablePar = this.TablePar.DefaultView.ToTable();
        }
    }
}
