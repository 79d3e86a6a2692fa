/*
 * Releases the turnstile by hand or from a typed access code, and polls a Gympass gateway for
 * validated check-ins. Typed input goes through LiberarManual. A code found among active students
 * or employees of Global.Empresa is checked with AcessoPst.ValidarEntrada and then recorded by
 * RegistrarAcesso; any other input opens RegistroAcessoEditorFrm. MonitorarGympass uses the
 * SqlGympass connection that ConfigurarGympass creates, so ConfigurarGympass has to run first.
 * Each polled student is released for the day, their fingerprint and face data are stored and
 * loaded into the readers, and their code is added to AlunoGympassListLiberado, which the next
 * poll sends back to the gateway. ConfigurarClube sets up a second polling timer in the same way,
 * driven by a parameter.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Linq;

using Briviza.Gestor.Library.Core;
using Briviza.Gestor.Library.Core.Classes;
using Briviza.Gestor.Library.Core.Classes.Helpers;
using Briviza.Gestor.Library.Core.Classes.Base;
using Briviza.Gestor.Library.Components;
using Briviza.Gestor.Library.Components.Desktop.Forms;
using Briviza.Gestor.Library.Components.Windows.Common;
using Briviza.Gestor.Library.Business.Classes.Administracao;
using Briviza.Gestor.Library.Business.Classes.Administracao.Model;
using Briviza.Gestor.Library.Business.Classes.Fitness;
using Briviza.Gestor.Library.Business.Classes.Recepcao;
using Briviza.Gestor.Library.Business.Classes.Enums;

using System.IO.Ports;

using Briviza.Gestor.Library.Devices;
using Briviza.Gestor.Library.Devices.Classes.Helpers;
using System.Timers;

namespace Briviza.Gestor.Desktop.Acesso.Forms
{
    //acesso gympass
    public partial class CatracaFrm : BaseFrm
    {
        #region Indetificação por código de acesso/Gympass

        /// <summary>
        /// Chooses a path from the first character of Inf. "@" records a request with the rest of
        /// Inf as the observation. "#" looks up an access code and asks the operator to confirm. A
        /// numeric Inf (or the textbox when Inf is empty) is looked up and recorded at once as a
        /// free access. Anything not handled there, and every call with UseBotaoClick, opens the
        /// manual editor. An access code that matches no one throws ExceptionHlp.
        /// </summary>
        public void LiberarManual(string Inf = "", bool ExigeInf = false, bool UseBotaoClick = false, bool UseModoClube = false)
        {
            RegistroAcessoEditorFrm frmAcessoManualEditor = null;
            try
            {
                // Stays -1 only when no input was parsed (button click, or an empty numeric code
                // and empty textbox); ExigeInf later uses this value to skip the editor.
                short UserType = -1;
                // Cleared by each path that has already dealt with the input, so the editor is
                // opened only for input that is still unresolved.
                bool render = true;
                if (!UseBotaoClick)
                {
                    if (!FormatterHlp.IsNumeric(Inf))
                    {
                        // Splits off the first character, e.g. "#123" gives "#" and "123";
                        // Substring needs Inf to hold at least one character here.
                        string[] nameSplited = new string[] { Inf.Substring(0, 1), Inf.Substring(1, Inf.Length - 1) };
                        if (nameSplited[0].Equals("@", StringComparison.InvariantCultureIgnoreCase))
                        {
                            UserType = 2;
                            AcessoPst fisAcesso = new AcessoPst();
                            fisAcesso.Tipo = Convert.ToInt16(AcessoTipoEnm.REQUERIDO);
                            fisAcesso.Observacao = nameSplited[1];
                            fisAcesso.Operador = new FuncionarioPst() { Id = Global.Funcionario.Id };
                            string codigoControle;
                            // No person is attached and the user id is -1, so the access carries
                            // only the operator and the free-text observation.
                            fisAcesso.ValidarEntrada(UserType, -1, Convert.ToInt16(AcessoTipoEnm.REQUERIDO), Global.Empresa.Id, "", out codigoControle);
                            RegistrarAcesso(fisAcesso, codigoControle, true);
                            render = false;
                        }
                        else
                        {
                            // Any prefix other than "@" leaves UserType 0; the "#" branch below
                            // may change it to 1, and other prefixes reach the editor with 0.
                            UserType = 0;
                        }
                        if (nameSplited[0].Equals("#", StringComparison.InvariantCultureIgnoreCase))
                        {
                            string acessoCodigo = nameSplited[1];
                            DataTable table;
                            table = new AlunoPst()
                            {
                                Filters = new List<BaseMdl.Filter>() 
                                { 
                                    new BaseMdl.Filter("[status] = 'AT'", BaseMdl.FilterModeEnm.SQL), 
                                    new BaseMdl.Filter("[empresa_id]", BaseMdl.FilterModeEnm.EQUAL_TO, Global.Empresa.Id),
                                    new BaseMdl.Filter("[codigo_acesso]", BaseMdl.FilterModeEnm.EQUAL_TO, acessoCodigo),
                                }
                            }.Pesquisar();
                            // Needs exactly one matching active student; zero rows or several rows
                            // fall through to the employee lookup.
                            if (table != null && table.Rows.Count == 1)
                            {
                                // Replaces the code with the found name so the confirmation dialog
                                // can show it; the editor still receives Inf as typed.
                                nameSplited[1] = Convert.ToString(table.Rows[0]["nome"]);
                                UserType = 0;
                                // The parameter value is read as Int16 and then as bool, so "0"
                                // gives the confirm-and-register path and any non-zero value, e.g.
                                // "1", leaves render true and sends the operator to the editor.
                                if (!Convert.ToBoolean(Convert.ToInt16(Global.Parametro.GetValor("INNER_OBS_REQUIRED", true, ""))))
                                {
                                    if (ShowDialogQuestion("Liberar o aluno pelo código de acesso " + acessoCodigo + "?" +
                                        ContextHlp.NEW_LINE + nameSplited[1].ToUpperInvariant()) == System.Windows.Forms.DialogResult.Yes)
                                    {
                                        AcessoPst fisAcesso = new AcessoPst();
                                        fisAcesso.Aluno = new AlunoPst() { Id = Convert.ToInt32(table.Rows[0]["id"]) };
                                        fisAcesso.Tipo = Convert.ToInt16(AcessoTipoEnm.REQUERIDO);
                                        fisAcesso.Observacao = "OPERADOR LIBEROU MANUAL";
                                        fisAcesso.Operador = new FuncionarioPst() { Id = Global.Funcionario.Id };
                                        string codigoControle;
                                        fisAcesso.ValidarEntrada(UserType, -1, Convert.ToInt16(AcessoTipoEnm.REQUERIDO), Global.Empresa.Id, "", out codigoControle);
                                        RegistrarAcesso(fisAcesso, codigoControle, true);
                                    }
                                    // Set whether the operator answers Yes or No, so a refused
                                    // confirmation registers nothing and does not open the editor.
                                    render = false;
                                }
                            }
                            else
                            {
                                table = new FuncionarioPst()
                                {
                                    Filters = new List<BaseMdl.Filter>()
                                    { 
                                        new BaseMdl.Filter("[status] = 'AT'", BaseMdl.FilterModeEnm.SQL), 
                                        new BaseMdl.Filter("[empresa_id]", BaseMdl.FilterModeEnm.EQUAL_TO, Global.Empresa.Id),
                                        new BaseMdl.Filter("[codigo_acesso]", BaseMdl.FilterModeEnm.EQUAL_TO, acessoCodigo),
                                    }
                                }.Pesquisar();
                                if (table != null && table.Rows.Count == 1)
                                {
                                    nameSplited[1] = Convert.ToString(table.Rows[0]["nome"]);
                                    UserType = 1;
                                    // Same parameter check as for students: when it is non-zero,
                                    // the found employee is handed to the editor with UserType 1
                                    // instead of being confirmed here.
                                    if (!Convert.ToBoolean(Convert.ToInt16(Global.Parametro.GetValor("INNER_OBS_REQUIRED", true, ""))))
                                    {
                                        if (ShowDialogQuestion("Liberar o funcionário pelo código de acesso " + acessoCodigo + "?" +
                                            ContextHlp.NEW_LINE + nameSplited[1].ToUpperInvariant()) == System.Windows.Forms.DialogResult.Yes)
                                        {
                                            AcessoPst fisAcesso = new AcessoPst();
                                            fisAcesso.Funcionario = new FuncionarioPst() { Id = Convert.ToInt32(table.Rows[0]["id"]) };
                                            fisAcesso.Tipo = Convert.ToInt16(AcessoTipoEnm.REQUERIDO);
                                            fisAcesso.Observacao = "OPERADOR LIBEROU MANUAL";
                                            fisAcesso.Operador = new FuncionarioPst() { Id = Global.Funcionario.Id };
                                            string codigoControle;
                                            fisAcesso.ValidarEntrada(UserType, -1, Convert.ToInt16(AcessoTipoEnm.REQUERIDO), Global.Empresa.Id, "", out codigoControle);
                                            RegistrarAcesso(fisAcesso, codigoControle, true);
                                        }
                                        render = false;
                                    }
                                }
                                else
                                {
                                    // Reached only when neither table has exactly one active match
                                    // for the code in this company.
                                    throw new ExceptionHlp(DesktopMsg.ACESSO_BUSCA_CODIGO_NAO_LOCAL, acessoCodigo);
                                }
                            }
                        }
                    }
                    else
                    {
                        // A numeric Inf is the code itself; an empty Inf falls back to whatever is
                        // in txtIdentificacao.
                        string acessoCodigo = string.IsNullOrEmpty(Inf) ? txtIdentificacao.Text : Inf;
                        // An empty code skips both lookups, so render stays true and UserType
                        // stays -1 for the editor check below.
                        if (!string.IsNullOrEmpty(acessoCodigo))
                        {
                            DataTable table = new AlunoPst()
                            {
                                Filters = new List<BaseMdl.Filter>()
                                { 
                                    new BaseMdl.Filter("[status] = 'AT'", BaseMdl.FilterModeEnm.SQL), 
                                    new BaseMdl.Filter("[empresa_id]", BaseMdl.FilterModeEnm.EQUAL_TO, Global.Empresa.Id),
                                    new BaseMdl.Filter("[codigo_acesso]", BaseMdl.FilterModeEnm.EQUAL_TO, acessoCodigo),
                                }
                            }.Pesquisar();
                            if (table != null && table.Rows.Count == 1)
                            {
                                // Unlike the "#" path, this path asks for no confirmation and
                                // records a LIVRE access with an empty observation.
                                AcessoPst fisAcesso = new AcessoPst()
                                {
                                    Aluno = new AlunoPst() { Id = Convert.ToInt32(table.Rows[0]["id"]) },
                                    Tipo = Convert.ToInt16(AcessoTipoEnm.LIVRE),
                                    Observacao = "",
                                    Operador = new FuncionarioPst() { Id = Global.Funcionario.Id },
                                };
                                UserType = (short)AcessoTipoUsuarioEnm.ALUNO;
                                string codigoControle;
                                // The user id is the row id with "1" put in front, e.g. id 42
                                // gives "142" and then 142; MonitorarGympass builds reader
                                // template ids the same way.
                                fisAcesso.ValidarEntrada(UserType, Convert.ToInt32("1" + Convert.ToString(table.Rows[0]["id"])), Convert.ToInt16(AcessoTipoEnm.LIVRE), Global.Empresa.Id, "", out codigoControle);
                                RegistrarAcesso(fisAcesso, codigoControle, true);
                                render = false;
                            }
                            else
                            {
                                // Employees are searched only when the student search did not
                                // return exactly one row, so a code shared by a student and an
                                // employee resolves to the student.
                                table = new FuncionarioPst()
                                {
                                    Filters = new List<BaseMdl.Filter>()
                                    { 
                                        new BaseMdl.Filter("[status] = 'AT'", BaseMdl.FilterModeEnm.SQL), 
                                        new BaseMdl.Filter("[empresa_id]", BaseMdl.FilterModeEnm.EQUAL_TO, Global.Empresa.Id),
                                        new BaseMdl.Filter("[codigo_acesso]", BaseMdl.FilterModeEnm.EQUAL_TO, acessoCodigo),
                                    }
                                }.Pesquisar();
                                if (table != null && table.Rows.Count == 1)
                                {
                                    AcessoPst accessPst = new AcessoPst()
                                    {
                                        Funcionario = new FuncionarioPst() { Id = Convert.ToInt32(table.Rows[0]["id"]) },
                                        Tipo = Convert.ToInt16(AcessoTipoEnm.LIVRE),
                                        Observacao = "",
                                        Operador = new FuncionarioPst() { Id = Global.Funcionario.Id },
                                    };
                                    UserType = (short)AcessoTipoUsuarioEnm.FUNCIONARIO;
                                    string codigoControle;
                                    // Same "1"-prefixed id as for students, with the user type set
                                    // to FUNCIONARIO.
                                    accessPst.ValidarEntrada(UserType, Convert.ToInt32("1" + Convert.ToString(table.Rows[0]["id"])), Convert.ToInt16(AcessoTipoEnm.LIVRE), Global.Empresa.Id, "", out codigoControle);
                                    RegistrarAcesso(accessPst, codigoControle, true);
                                    render = false;
                                }
                                else
                                {
                                    throw new ExceptionHlp(DesktopMsg.ACESSO_BUSCA_CODIGO_NAO_LOCAL, acessoCodigo);
                                }
                            }
                        }
                    }
                }

                if (render)
                {
                    // Because == binds tighter than &, this reads ExigeInf & (UserType == -1):
                    // when input is required but none was parsed, the method returns without
                    // opening the editor.
                    if (ExigeInf & UserType == -1)
                    {
                        return;
                    }

                    frmAcessoManualEditor = new RegistroAcessoEditorFrm();
                    frmAcessoManualEditor.Name = "frmRegistroAcesso";
                    // OnUpdatePerson is wired before ShowDialog so the handler receives updates
                    // while the modal editor is open.
                    frmAcessoManualEditor.OnUpdatePerson += new RegistroAcessoEditorFrm.OnUpdatePersonEvent(frmAcessoManualEditor_OnUpdatePerson);
                    frmAcessoManualEditor.FormActionType = FormActionTypeList.INSERT;
                    // The editor gets the person and club tables held by this form, along with the
                    // club mode and the type and raw text parsed above.
                    frmAcessoManualEditor.Pessoas = TablePes;
                    frmAcessoManualEditor.Clubes = TableClu;
                    frmAcessoManualEditor.UseModoClube = UseModoClube;
                    frmAcessoManualEditor.UserTypeInf = UserType;
                    frmAcessoManualEditor.UserNameInf = Inf;
                    frmAcessoManualEditor.ShowDialog(this);
                    // Salvou is false when the dialog closes without saving; then nothing is
                    // recorded.
                    if (frmAcessoManualEditor.Salvou)
                    {
                        AcessoPst fisAcesso = (AcessoPst)frmAcessoManualEditor.ObjectSaveList[0];
                        // A negative type is passed to PrepararAcesso before the positive-type
                        // check, so if PrepararAcesso leaves a type above zero the access is
                        // registered in this same call.
                        if (fisAcesso.Tipo < 0)
                        {
                            PrepararAcesso(fisAcesso);
                        }
                        if (fisAcesso.Tipo > 0)
                        {
                            string codigoControle;
                            // Always validated as REQUERIDO, using the user type and id chosen in
                            // the editor instead of those parsed here.
                            fisAcesso.ValidarEntrada(frmAcessoManualEditor.UserType, frmAcessoManualEditor.UserId, Convert.ToInt16(AcessoTipoEnm.REQUERIDO), Global.Empresa.Id, "", out codigoControle);
                            RegistrarAcesso(fisAcesso, codigoControle, true);
                        }
                    }
                }
            }
            finally
            {
                // Drops the local reference; the form itself is not closed or disposed at this
                // point.
                frmAcessoManualEditor = null;
            }
        }

        /// <summary>
        /// The button's Tag picks the action: 1 records a REQUERIDO access, 2 calls
        /// Inner_OnSpin(true), and a null Tag does nothing.
        /// </summary>
        private void LiberarAvulso()
        {
            Briviza.Gestor.Library.Business.Classes.Recepcao.AcessoPst fisAcesso = null;
            try
            {
                object cmt = btnLiberarAvulso.Tag;
                if (cmt != null)
                {
                    if (Convert.ToInt16(cmt) == 1)
                    {
                        // Defaults to the logged-in employee; mode 2 below may replace it through
                        // the out value of Criticar.
                        int oper = Global.Funcionario.Id;
                        fisAcesso = new Library.Business.Classes.Recepcao.AcessoPst();
                        fisAcesso.Tipo = Convert.ToInt16(AcessoTipoEnm.REQUERIDO);

                        // Ties the free release to the last identified student only when
                        // UseLiberaManualBio is on; if the current message is an error, its label
                        // text becomes the observation.
                        if (UltAlunoId > 0 && UseLiberaManualBio)
                        {
                            fisAcesso.Aluno = new AlunoPst() { Id = UltAlunoId };
                            if (MensagemTipoAtual == MensagemTipoList.ERRO)
                            {
                                fisAcesso.Observacao = lblAcao.Text;
                            }
                        }

                        // Mode 1 asks for an observation only when none came from the error
                        // message; an empty or cancelled answer throws and nothing is recorded.
                        if (UseLibAvuObs == 1 && string.IsNullOrEmpty(fisAcesso.Observacao))
                        {
                            string observacao = ShowInputBox("G3 Acesso", "Informe uma observação para liberar avulso:", "");
                            if (string.IsNullOrEmpty(observacao))
                            {
                                throw new ExceptionHlp(DesktopMsg.ACESSO_AVULSO_EXIGE_OBS);
                            }
                            fisAcesso.Observacao = observacao.Trim();
                        }
                        else if (UseLibAvuObs == 2)
                        {
                            // Mode 2 records no typed observation; the operator id passed to the
                            // access comes from Criticar's out parameter.
                            Program.MdiInstance.Criticar("Liberar acesso manual", out oper, true, 100);
                        }

                        fisAcesso.Operador = new FuncionarioPst() { Id = oper };
                        // Fills "AVULSO" whenever no observation was set, e.g. in mode 0 or in
                        // mode 2.
                        if (string.IsNullOrEmpty(fisAcesso.Observacao))
                        {
                            fisAcesso.Observacao = "AVULSO";
                        }
                        // Recorded without calling ValidarEntrada, so the control code passed is
                        // empty.
                        RegistrarAcesso(fisAcesso, "", true);
                    }
                    // Checked separately from the value 1, so Tag 2 spins the turnstile without
                    // creating an access record.
                    if (Convert.ToInt16(cmt) == 2)
                    {
                        Inner_OnSpin(true);
                    }
                }
            }
            finally
            {
                fisAcesso = null;
            }
        }


        #region Monitoramento Gympass

        /// <summary>
        /// Runs only when the company uses Gympass, and only once, because tmrGympass is checked
        /// for null before the timer and SqlGympass are created.
        /// </summary>
        private void ConfigurarGympass()
        {
            if (Global.Empresa.UseGympass()
                && tmrGympass == null)
            {
                SqlGympass = SqlHlp.New();
                tmrGympass = new System.Timers.Timer();
                tmrGympass.Elapsed += new ElapsedEventHandler(tmrGympass_Elapsed);
                tmrGympass.Interval = 2500;
                // With AutoReset false the timer raises Elapsed once per Start, about 2.5 s later;
                // each further poll needs another Start.
                tmrGympass.AutoReset = false;
                tmrGympass.Start();
            }
        }

        /// <summary>
        /// Runs one polling pass. Codes already released are sent to the gateway, and each new row
        /// is released, stored and loaded into the readers. The first row's name or the first log
        /// message is then shown, and errors are only logged, and only in stack-trace mode.
        /// </summary>
        private void MonitorarGympass()
        {
            SqlHlp _sql = SqlGympass;
            bool render = false;
            DataPackHlp _dp = null;
            DataSet _ds = null;
            DataTable _tb = null, _tl = null;
            AcessoPst fisAcesso = null;
            AlunoPst fisAluno = null;
            DataRow[] _rs = null;
            try
            {
                // The list and the gateway are created the first time they are needed and kept on
                // the form, so later passes reuse them.
                if (AlunoGympassListLiberado == null)
                {
                    AlunoGympassListLiberado = new List<string>();
                }

                if (GatewayWeb == null)
                {
                    GatewayWeb = Global.CreateGateway("");
                }

                // Sends every code released so far in this session to the gateway, and the rows
                // coming back are again checked against that list.
                _dp = new DataPackHlp(GatewayWeb.GympassColetar(AlunoGympassListLiberado.ToArray()));
                if (_dp != null && string.IsNullOrEmpty(_dp.DataException))
                {
                    _ds = _dp.GetData();
                    _tb = _ds.Tables[0];
                    // The first table holds students to release; an optional second table holds
                    // log messages shown further down.
                    if (_ds.Tables.Count > 1)
                    {
                        _tl = _ds.Tables[1];
                    }

                    if (_tb != null && _tb.Rows.Count > 0)
                    {
                        // Clone copies only the columns, so GympassFIR starts empty with the
                        // fingerprint reader's layout (or the face reader's when there is no
                        // fingerprint reader) and fills up with the templates seen in this
                        // session.
                        if (GympassFIR == null)
                        {
                            if (_Biometric != null && _Biometric.Templates != null)
                            {
                                GympassFIR = FormatterHlp.ConvertDataTableNullable(_Biometric.Templates.Clone());
                            }
                            else if (Face != null && Face.Templates != null)
                            {
                                GympassFIR = FormatterHlp.ConvertDataTableNullable(Face.Templates.Clone());
                            }
                        }

                        // With neither reader present GympassFIR stays null, so no row is released
                        // or added to the list, and only the log table is handled.
                        if (GympassFIR != null)
                        {
                            foreach (DataRow row in _tb.Rows)
                            {
                                int aluno_id = 0;
                                string aluno_cod = Convert.ToString(row["aluno_cod"]);//passa o que ja tem
                                string aluno_nome = Convert.ToString(row["aluno_nome"]);

                                string aluno_bio_fir1 = _sql.IsNull<string>(row["biometria_1"], "");
                                string aluno_bio_fir2 = _sql.IsNull<string>(row["biometria_2"], "");
                                string aluno_ft_png = _sql.IsNull<string>(row["aluno_foto"], "");
                                string aluno_ft_png_sav = _sql.IsNull<string>(row["aluno_foto_ok"], "");//foi procesada pelo back
                                string aluno_codigo_ac = _sql.IsNull<string>(row["aluno_codigo_acesso"], "");
                                int aluno_fce_id = 0;
                                // UseBiometria2 decides which of the two fingerprint fields is
                                // loaded into the reader; both are still stored in the database
                                // below.
                                string aluno_fir = aluno_bio_fir1;
                                if (UseBiometria2)
                                {
                                    aluno_fir = aluno_bio_fir2;
                                }
                                // Each code is handled once per list lifetime, even if the gateway
                                // returns it again.
                                if (!AlunoGympassListLiberado.Contains(aluno_cod))
                                {
                                    fisAluno = new AlunoPst() { SqlCustom = _sql };

                                    //libera acesso
                                    try
                                    {
                                        // Releases the student for today in a separate
                                        // transaction; the id returned is 0 when this step fails
                                        // and its error is swallowed.
                                        _sql.BeginTransaction();
                                        aluno_id = fisAluno.LiberarHoje(aluno_cod);
                                        _sql.Commit();
                                    }
                                    catch
                                    {
                                        // In stack-trace mode the error reaches the outer catch,
                                        // which ends the pass before the code is listed, so it is
                                        // retried on the next poll; otherwise processing continues
                                        // with aluno_id 0.
                                        _sql.Rollback();
                                        if (ContextHlp.UseShowStackTrace)
                                        {
                                            throw;
                                        }
                                    }

                                    //salva biometria
                                    DataTable _ts = null;
                                    // Both Pst objects share SqlGympass through SqlCustom, so
                                    // their transactions run on that one connection.
                                    fisAcesso = new AcessoPst { SqlCustom = _sql };
                                    try
                                    {
                                        _sql.BeginTransaction();
                                        // Stores the fingerprints only for a released student; the
                                        // transaction still commits when aluno_id is 0 and nothing
                                        // was written.
                                        if (aluno_id > 0)
                                        {
                                            _ts = fisAcesso.UltimaBiometriaIncluir(Global.Empresa.Id, aluno_id, 0, aluno_bio_fir1, aluno_bio_fir2);
                                        }
                                        _sql.Commit();
                                        if (_ts != null && _ts.Rows.Count > 0)
                                        {
                                            // The face id is the id of the first row returned, -1
                                            // when that value is null, and stays 0 when no row
                                            // comes back; it is saved with the face template.
                                            aluno_fce_id = _sql.IsNull<int>(_ts.Rows[0]["id"], -1);
                                        }
                                    }
                                    catch (Exception ex)
                                    {
                                        _sql.Rollback();
                                        ExceptHandler(ex);
                                    }
                                    finally
                                    {
                                        _ts = null;
                                    }

                                    //verifica se já existe biometria igual e decide se atualiza ou insere
                                    int vSid = Convert.ToInt32("1" + Convert.ToString(aluno_id));//aluno logo vai com um

                                    //Biometria
                                    if (_Biometric != null && _Biometric.Templates != null && !string.IsNullOrEmpty(aluno_fir) && aluno_id > 0)
                                    {
                                        // A template already in GympassFIR is not loaded again,
                                        // but it is still added to GympassFIR below.
                                        if (GympassFIR.Select("fir= '" + aluno_fir + "'").Length == 0)
                                        {
                                            // vSid is the student id with "1" put in front, e.g.
                                            // 42 gives 142, matching the ids LiberarManual passes
                                            // for students; with aluno_id 0 this block and the
                                            // face block are skipped.
                                            _rs = _Biometric.Templates.Select("id = " + Convert.ToString(vSid), "user_type DESC");
                                            if (_rs.Length == 0 && !string.IsNullOrEmpty(aluno_fir))
                                            {
                                                // A new template row is built only when the reader
                                                // has no row with this id; it is loaded into the
                                                // reader and also sent to _Inner as a
                                                // "{load-template}" action.
                                                _rs = new DataRow[] { _Biometric.Templates.NewRow() };
                                                _rs[0]["id"] = vSid;
                                                _rs[0]["fir"] = aluno_fir;
                                                _rs[0]["user_type"] = 0;
                                                _rs[0]["user_name"] = aluno_nome;
                                                _Biometric.LoadTemplate(_rs[0]);
                                                if (_Inner != null)
                                                {
                                                    _Inner.OnReceiveAction("{load-template}", Convert.ToString(vSid), aluno_fir);
                                                }
                                            }

                                        }
                                        // Marks this fingerprint as seen so that later passes do
                                        // not load it again.
                                        DataRow nrow = GympassFIR.NewRow();
                                        nrow["fir"] = aluno_fir;
                                        GympassFIR.Rows.Add(nrow);
                                    }

                                    //FACE
                                    if (Face != null && Face.Templates != null && !string.IsNullOrEmpty(aluno_ft_png) && aluno_id > 0)
                                    {
                                        // Faces are keyed by the same vSid and loaded only when
                                        // the face reader has no row with that id yet.
                                        _rs = Face.Templates.Select("id = " + Convert.ToString(vSid), "id DESC");
                                        if (_rs == null || _rs.Length == 0)
                                        {
                                            _rs = new DataRow[] { Face.Templates.NewRow() };
                                            _rs[0]["id"] = vSid;
                                            _rs[0]["user_type"] = 0;
                                            _rs[0]["user_name"] = aluno_nome;
                                            _rs[0]["user_photo"] = aluno_ft_png;
                                            _rs[0]["user_access_code"] = aluno_codigo_ac;
                                            _rs[0]["user_photo_face"] = aluno_ft_png_sav;
                                            _rs[0]["user_face_id"] = aluno_fce_id;
                                            try
                                            {
                                                // A failed face load is reported only in stack-trace
                                                // mode and does not stop the code from being added
                                                // to the list.
                                                Face.LoadTemplate(_rs[0]);
                                            }
                                            catch (Exception ex)
                                            {
                                                if (ContextHlp.UseShowStackTrace)
                                                {
                                                    ExceptHandler(ex);
                                                }
                                            }
                                        }
                                    }

                                    // Added even when the release above failed and was rolled back
                                    // without rethrowing, so such a code is not tried again while
                                    // the list is kept.
                                    AlunoGympassListLiberado.Add(aluno_cod);
                                }
                            }

                            //limpa intermitência na frase
                            if (UltAlunoGmp != Convert.ToString(_tb.Rows[0]["aluno_nome"]))
                            {
                                // Only the first row's name is compared, so the same name repeated
                                // across polls does not show the message again.
                                render = true;
                                UltAlunoGmp = Convert.ToString(_tb.Rows[0]["aluno_nome"]);
                                if (UseBalao)
                                {
                                    // Invoke runs the popup on the form's UI thread.
                                    Invoke(new Action(() => ComponentsHlp.ShowPopupNotify(ContextHlp.APP_NAME + ": GYMPASS",
                                        FormatterHlp.Abbreviate(UltAlunoGmp).ToUpperInvariant() + ContextHlp.NEW_LINE +
                                        "Check-IN validado com sucesso")));
                                }
                                else
                                {
                                    DefinirMensagem(MensagemTipoList.ESPERANDO, "GYMPASS: " + FormatterHlp.Abbreviate(UltAlunoGmp).ToUpperInvariant());
                                }
                            }

                        }
                    }
                    //tem critica do gympass e está pegou ela.
                    if (_tl != null && _tl.Rows.Count > 0)
                    {
                        // Every non-empty log table is handed to the main window, even when its
                        // message is not shown.
                        Program.MdiInstance.TableLog = _tl;
                        // The log message is skipped when a check-in message was just shown in
                        // this pass, and also when it equals the previous one.
                        if (!render && UltCriticaGmp != Convert.ToString(_tl.Rows[0]["log"]))
                        {
                            UltCriticaGmp = Convert.ToString(_tl.Rows[0]["log"]);
                            if (UseBalao)
                            {
                                Invoke(new Action(() => ComponentsHlp.ShowPopupNotify(ContextHlp.APP_NAME + ": GYMPASS", (UltCriticaGmp +
                                    ContextHlp.NEW_LINE + ContextHlp.NEW_LINE + "DICA: Confira na opção de alertas e se necessário atualize o cadastro do aluno"))));
                            }
                            else
                            {
                                DefinirMensagem(MensagemTipoList.ESPERANDO, UltCriticaGmp);
                            }
                            // Also sent to the turnstile each time a new log message is shown.
                            NotificarCatraca("BIOMETRIA IMPORTADA");
                        }
                    }
                }

                return;
            }
            catch (Exception ex)
            {
                // Errors in a pass are written to the log only in stack-trace mode; otherwise the
                // pass ends silently and the next poll starts afresh.
                if (ContextHlp.UseShowStackTrace)
                {
                    ContextHlp.WriteLog(DateTime.Now, "Erro ao monitorar o Gympass", FormatterHlp.FormatExceptionText(ex), LogClasseList.CATRACA, "", Global.Empresa.CodigoExterno);
                }
            }
            finally
            {
                _ds = null;
                _tb = null;
                _tl = null;
                _dp = null;
                fisAcesso = null;
                fisAluno = null;
                _rs = null;
            }
        }
        #endregion
        #endregion

        #region Monitoramento Clubes

        private void ConfigurarClube()
        {
            // Mirrors ConfigurarGympass, but the switch is the USE_CLUBE_BIOMETRIA parameter read
            // as Int16 and enabled when greater than zero, and it uses its own connection
            // SqlClube.
            if (Convert.ToInt16(Global.Parametro.GetValor("USE_CLUBE_BIOMETRIA", true, "")) > 0
                && tmrClube == null)
            {
                SqlClube = SqlHlp.New();
                tmrClube = new System.Timers.Timer();
                tmrClube.Elapsed += new ElapsedEventHandler(tmrClube_Elapsed);
                // Same one-shot 2.5 s timer: AutoReset false means a single Elapsed per Start.
                tmrClube.Interval = 2500;
                tmrClube.AutoReset = false;
                tmrClube.Start();
            }
        }
        #endregion
    }
}
