/*
 * Drives a student search form: picking a row in the student grid loads that student's photo,
 * dates, blocks and plans into the side grids, and the selected student's adhesion receipt can be
 * printed or sent as a link. ExibirDetalheAluno relies on the UseProcDetAluno flag to avoid nested
 * loads and on UltDetAlunoId to skip a reload of the student already shown. CarregarInfoAluno also
 * records the student's company in AlunoEmpresaId, and ValidarEmpresa later checks it against
 * Global.Empresa before an action runs. To send a receipt, ImprimirMatric finds the student's most
 * recent contract, builds an encrypted, shortened link and hands it to ImprimirLink, which sends
 * it through WhatsApp and/or SMS depending on the PRINTER_ACTION parameter. Errors in these flows
 * go to ExceptHandler rather than escaping the form.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;

using System.Windows.Forms;

using Briviza.Gestor.Library.Core.Classes;
using Briviza.Gestor.Library.Core.Classes.Base;
using Briviza.Gestor.Library.Core.Classes.Helpers;
using Briviza.Gestor.Library.Components.Desktop.Forms;
using Briviza.Gestor.Library.Components.Windows.Common;
using Briviza.Gestor.Library.Components.Windows.Containers;
using Briviza.Gestor.Library.Components.Windows.Data;
using Briviza.Gestor.Library.Business.Classes.Administracao;
using Briviza.Gestor.Library.Business.Classes.Administracao.Model;
using Briviza.Gestor.Library.Business.Classes.Comercial;
using Briviza.Gestor.Library.Business.Classes.Fitness;
using Briviza.Gestor.Library.Gateway;
using static Briviza.Gestor.Library.Gateway.WhatsAppHlp;
using Briviza.Gestor.Library.Devices.Classes.Helpers;
using Briviza.Gestor.Desktop.Financeiro.GatewayProxy;
using System.Drawing;

namespace Briviza.Gestor.Desktop.Academia.Forms.Aluno
{
    public partial class AlunoFrm : BasePesquisaFrm
    {
        #region Variáveis locais

        private ParametroPst Parametro;

        /// <summary>
        /// True only while ExibirDetalheAluno is loading details; any call that arrives while it is
        /// set returns at once without doing anything, so a load cannot start inside another load.
        /// </summary>
        private bool UseProcDetAluno;

        public String PreFiltro { get; set; }

        #endregion

        #region Componentes

        private IContainer components;
        private LabelCmp lblMatricula;
        private TextBoxCmp txtMatricula;
        private ComboBoxCmp cmbEmpresa;
        private LabelCmp lblUnidade;
        private TextBoxCmp txtNome;
        private PictureBoxCmp pctAlunoFoto;
        private DataGridViewCmp dtgBloqueios;
        private LabelCmp lblPendencias;
        private DataGridViewCmp dtgPlanos;
        private LabelCmp lblPlano;
        private LabelCmp lblDatas;
        private GroupBoxCmp grpSepHor1;
        private GroupBoxCmp grpSepHor2;
        private GroupBoxCmp grpSepHor3;
        private GroupBoxCmp grpSepHor4;
        private TextBoxCmp txtBuscaPor;
        private DataGridViewCmp dtgAluno;
        private PanelCmp pnlLegenda;
        private PanelCustomCmp pnlCorLiberado;
        private LabelCmp lblCorTransferido;
        private LabelCmp lblCorLiberado;
        private PanelCustomCmp pnlCorTransferido;
        private GroupBoxCmp grpSepVert1;
        private GroupBoxCmp grpSepVert5;
        private PanelCustomCmp pnlCorVencido;
        private LabelCmp lblCorVencido;
        private LabelCmp lblCorSuspenso;
        private GroupBoxCmp grpSepVert2;
        private PanelCustomCmp pnlCorSuspenso;
        private PanelCustomCmp pnlCorBloqueado;
        private GroupBoxCmp grpSepVert4;
        private LabelCmp lblCorBloqueado;
        private LabelCmp lblCorCancelado;
        private GroupBoxCmp grpSepVert3;
        private PanelCustomCmp pnlCorCancelado;
        private DataGridViewCmp dtgDatas;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn4;
        private DataGridViewTextBoxColumn titulo3;
        private DataGridViewTextBoxColumn detalhe3;
        private DataGridViewTextBoxColumn titulo2;
        private DataGridViewTextBoxColumn detalhe2;
        private LinkLabelCmp lnkNomeTit;
        private CheckBoxCmp chkInativo;
        private CheckBoxCmp chkAtivo;
        private CheckBoxCmp chkExperimental;
        private ComboBoxCmp cmbBuscaPor;
        private LabelCmp lblContato;
        private CheckBoxCmp chkTop25;
        private DataGridViewTextBoxColumn CODIGO;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private DataGridViewTextBoxColumn situacao;
        private DataGridViewTextBoxColumn data_limite_acesso;
        private DataGridViewTextBoxColumn data_vencto_plano;
        private DataGridViewTextBoxColumn contrato_observacao;
        private DataGridViewTextBoxColumn tel_celular_formatado;
        private DataGridViewTextBoxColumn tel_residencia;
        private DataGridViewTextBoxColumn tel_recado;
        private DataGridViewTextBoxColumn tel_emergencia;
        private DataGridViewTextBoxColumn email;
        private DataGridViewTextBoxColumn cpf;
        private DataGridViewTextBoxColumn gympass_id;
        private DataGridViewTextBoxColumn endereco_comp;
        private DataGridViewTextBoxColumn data_nascimento;
        private DataGridViewTextBoxColumn idade;
        private DataGridViewTextBoxColumn sexo;
        private DataGridViewTextBoxColumn data_ult_contato;
        private DataGridViewTextBoxColumn motivo_ult_contato_desc;
        private DataGridViewTextBoxColumn observacao_ult_contato;
        private DataGridViewTextBoxColumn data_ult_prox_contato;
        private DataGridViewTextBoxColumn operador_ult_contato_nome;
        private DataGridViewTextBoxColumn data_ultimo_acesso;
        private DataGridViewTextBoxColumn dias_ausente;
        private DataGridViewTextBoxColumn origem_desc;
        private DataGridViewTextBoxColumn classe_desc;
        private DataGridViewTextBoxColumn consultor_nome;
        private DataGridViewTextBoxColumn professor_nome;
        private DataGridViewTextBoxColumn data_ult_validade_treino;
        private DataGridViewTextBoxColumn codigo_acesso;
        private DataGridViewTextBoxColumn abrangencia_desc;
        private DataGridViewTextBoxColumn UNIDADE;
        private DataGridViewTextBoxColumn empresa_id;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;

        #endregion

        #region Ações de exibição localizadas

        /// <summary>
        /// Sends LinkComp to TelCelular through each channel whose code appears in PrinterAction.
        /// The search is a case-insensitive substring match, so a value containing both "SWHA" and
        /// "SSMS" sends by both, and the two results are joined into one dialog.
        /// </summary>
        private void ImprimirLink(string PrinterAction, string Nome, string TelCelular, string LinkComp)
        {
            GatewayWsv gwsv = null;
            WhatsAppMessage msg = null;
            WhatsAppResult rsp = null;

            try
            {
                string lRspWha = "";

                if (PrinterAction.IndexOf("SWHA", StringComparison.InvariantCultureIgnoreCase) > -1)
                {
                    WhatsAppHlp wha = new WhatsAppHlp(Global.Empresa.Swha);

                    msg = new WhatsAppMessage();
                    msg.Text = LinkComp;
                    msg.Name = Nome;
                    msg.To = Convert.ToString(TelCelular);
                    // The key combines the phone with the current tick count, so two sends to the
                    // same number in one session still get different keys.
                    msg.Key = TelCelular + "-" + Convert.ToString(DateTime.Now.Ticks);

                    rsp = wha.SendText(msg, this, false);

                    if (rsp.Sucess)
                    {
                        // Each WhatsApp result ends with a line break so that an SMS result
                        // appended below starts on its own line.
                        lRspWha = "WhatsApp: Ok" + ContextHlp.NEW_LINE;
                    }
                    else
                    {
                        lRspWha = "WhatsApp: " + rsp.Resume + ContextHlp.NEW_LINE;
                    }
                }

                if (PrinterAction.IndexOf("SSMS", StringComparison.InvariantCultureIgnoreCase) > -1)
                {
                    gwsv = Global.CreateGateway();

                    // The SMS body is the encrypted LinkComp. The gateway answers with a string:
                    // "Ok" in any letter case counts as success, and any other text is shown to
                    // the user as the failure reason.
                    string lRetSms = gwsv.EnviarSms(Convert.ToString(TelCelular), CryptoHlp.Encrypt(LinkComp), Global.Empresa.Smss);

                    if (lRetSms.Equals("Ok", StringComparison.InvariantCultureIgnoreCase))
                    {
                        lRspWha += "Sms: Ok";
                    }
                    else
                    {
                        lRspWha += "Sms: " + lRetSms;
                    }
                }

                // Stays empty when PrinterAction has neither code, and then no dialog appears at
                // all.
                if (!string.IsNullOrEmpty(lRspWha))
                {
                    ShowDialogInformation("Resultado do envio: " + ContextHlp.NEW_LINE + lRspWha);
                }
            }
            catch (Exception ex)
            {
                // An exception from the WhatsApp step skips the SMS step, because both run inside
                // the same try block.
                ExceptHandler(ex);
            }
            finally
            {
                // The gateway is created only on the SMS path, so it is disposed only when that
                // path ran.
                if (gwsv != null)
                {
                    gwsv.Dispose();
                }
                gwsv = null;
                msg = null;
                rsp = null;
            }
        }

        /// <summary>
        /// Resets AlunoEmpresaId to -1 before anything else, so an AlunoId of zero or less leaves
        /// no company recorded and a later ValidarEmpresa check passes. Errors from the dates,
        /// blocks or plans queries are not caught here and reach the caller's handler.
        /// </summary>
        private void CarregarInfoAluno(int AlunoId, int EmpresaId, int FotoId)
        {
            AlunoPst lAluno = null;

            try
            {
                AlunoEmpresaId = -1;

                if (AlunoId > 0)
                {
                    // The company is recorded before the detail queries run, so it stays set even
                    // if a later query throws.
                    AlunoEmpresaId = EmpresaId;

                    //Carregar todos os detalhes do aluno
                    lAluno = new AlunoPst() { Id = AlunoId };

                    //Carregar Foto
                    if (FotoId > 0)
                    {
                        try
                        {
                            // A failure loading the photo is swallowed, and shown only when
                            // UseShowStackTrace is on, so the dates, blocks and plans still load.
                            pctAlunoFoto.Image = lAluno.ObterReplicaFoto(new ArquivoPst(FotoId));
                        }
                        catch (Exception ex)
                        {
                            //Engole as exceções na exibição do detalhe
                            if (ContextHlp.UseShowStackTrace)
                            {
                                ExceptHandler(ex);
                            }
                        }
                    }

                    //Carregar datas
                    dtgDatas.DataSource = lAluno.ObterDatas();
                    //Carregar bloqueios
                    dtgBloqueios.DataSource = lAluno.ObterBloqueios();
                    //Carregar Planos 
                    dtgPlanos.DataSource = lAluno.ObterPlanos();
                }
            }
            finally
            {
                lAluno = null;
            }
        }

        /// <summary>
        /// Blocks the action only when a company was recorded and it differs from the current one.
        /// For example, AlunoEmpresaId 3 with Global.Empresa.Id 5 throws, while -1 or 0 always
        /// passes.
        /// </summary>
        private void ValidarEmpresa()
        {
            if (AlunoEmpresaId > 0 && !AlunoEmpresaId.Equals(Global.Empresa.Id))
            {
                throw new ExceptionHlp(DesktopMsg.EXCEPT_NO_ACTION_ACCEPT);
            }
        }

        private void ValidarSelecao()
        {
            ValidarSelecao(false);
        }

        /// <summary>
        /// The row-selection check always runs. The company check follows only when asked for, as
        /// the interactive receipt flow does.
        /// </summary>
        private void ValidarSelecao(bool UseValidarEmpresa)
        {
            dtgAluno.ValidateSelectedRows(true);

            if (UseValidarEmpresa)
            {
                ValidarEmpresa();
            }
        }

        #region Exibindo detalhe do pesquisar

        /// <summary>
        /// Reads the current grid selection, reloads details only when the first selected id
        /// differs from the last one shown, and clears the details when nothing is selected.
        /// </summary>
        private void ExibirDetalheAluno()
        {
            if (!UseProcDetAluno)
            {
                //Deve ativar o processamento de informações do detalhe do alunoo
                UseProcDetAluno = true;

                try
                {
                    ShowWait();

                    // The grid stays disabled during the load and is re-enabled in the finally
                    // block, even if loading fails.
                    dtgAluno.Enabled = false;
                    dtgAluno.Refresh();

                    // Only the first selected entry is used as the student id, even if several
                    // rows are selected.
                    this.ObjectSelectedList = ObterSelecao("");

                    if (this.ObjectSelectedList != null && this.ObjectSelectedList.Count > 0)
                    {
                        //Obtém Id do Aluno que deverá ter suas informações carregadas
                        int lAlunoId = Convert.ToInt32(this.ObjectSelectedList[0]);

                        // Reselecting the student already shown does nothing. For example, with 42
                        // displayed, selecting 42 again skips every query.
                        if (!UltDetAlunoId.Equals(lAlunoId))
                        {
                            //Limpar detalhes do aluno anterior
                            LimparDetalheAluno();

                            //Salvar o Id do aluno que terá seus dados exibidos
                            UltDetAlunoId = lAlunoId;

                            //Carregar dados complementares do aluno
                            int lEmpresaId = Sql.IsNull(dtgAluno.GetRowValue("empresa_id"), 0);
                            // Null cells become 0, so a row with no foto_id skips the photo load
                            // and one with no empty_id records no company.
                            int lFotoId = Sql.IsNull(dtgAluno.GetRowValue("foto_id"), 0);

                            CarregarInfoAluno(lAlunoId, lEmpresaId, lFotoId);
                        }
                    }
                    else
                    {
                        // With an empty selection the panels are cleared, and UltDetAlunoId is
                        // reset so the next selection always loads.
                        LimparDetalheAluno();
                    }
                }
                catch (Exception ex)
                {
                    ExceptHandler(ex);
                }
                finally
                {
                    dtgAluno.Enabled = true;
                    dtgAluno.Refresh();

                    HideWait();

                    //Deve informar o final do processamento das informações do detalhe do aluno
                    UseProcDetAluno = false;
                }
            }
        }

        /// <summary>
        /// Setting UltDetAlunoId to -1 makes the next ExibirDetalheAluno call reload, even for the
        /// same student.
        /// </summary>
        private void LimparDetalheAluno()
        {
            UltDetAlunoId = -1;
            pctAlunoFoto.Image = null;
            dtgDatas.DataSource = null;
            dtgBloqueios.DataSource = null;
            dtgPlanos.DataSource = null;
            this.Refresh();
        }

        #endregion

        #region Imprimir Contrato e Comprovantes

        /// <summary>
        /// Prints for the first selected student in interactive mode.
        /// </summary>
        private void ImprimirMatric()
        {
            ImprimirMatric(Convert.ToInt32(ObterSelecao("")[0]), true);
        }

        /// <summary>
        /// With UseShowWait true, the method shows the wait screen, validates the selection and
        /// company, and asks for confirmation. With false, it goes straight to the work with no
        /// validation or prompt. UseImprimirLink switches from printing to sending a link.
        /// </summary>
        private void ImprimirMatric(int AlunoId, bool UseShowWait, bool UseImprimirLink = false)
        {
            DataTable dt = null;

            try
            {
                bool lExecutar = false;

                if (UseShowWait)
                {
                    ShowWait();

                    ValidarSelecao(true);

                    // Answering anything other than Yes leaves lExecutar false, so nothing more
                    // happens apart from the cleanup in finally.
                    if (ShowDialogQuestion("" + (UseImprimirLink ? "Enviar" : "Imprimir") + " o comprovante de adesão para o aluno selecionado?") == DialogResult.Yes)
                    {
                        ShowNotify("Emitindo o comprovante de adesão...");

                        lExecutar = true;
                    }
                }
                else
                {
                    lExecutar = true;
                }

                if (lExecutar)
                {
                    //Obtendo os dados da matrícula do aluno
                    ContratoPst lCnt = new ContratoPst();

                    lCnt.Filters = new List<BaseMdl.Filter>();
                    // Only contracts with status AT or SA that belong to this student are read.
                    lCnt.Filters.Add(new BaseMdl.Filter(@"[status] IN ('AT', 'SA')", BaseMdl.FilterModeEnm.VI_SI));
                    lCnt.Filters.Add(new BaseMdl.Filter(@"[aluno_id]", BaseMdl.FilterModeEnm.I_G, AlunoId));

                    dt = lCnt.Pesquisar();

                    if (dt != null && dt.Rows.Count > 0)
                    {
                        // Newest start date first, then newest registration, then highest id. If
                        // two contracts share a start date, the one registered later comes first.
                        // ToTable copies the rows in this order so Rows[0] is that contract, since
                        // Rows alone ignores DefaultView sorting.
                        dt.DefaultView.Sort = "data_vigencia_inicio DESC, data_cadastro DESC, id DESC";

                        dt = dt.DefaultView.ToTable();

                        if (!UseImprimirLink)
                        {
                            ComercialRelatorioStc lCrs = new ComercialRelatorioStc(Global.Empresa.EmpresaGrupo.Id);
                            // The print path passes the chosen contract, the logged-in employee
                            // and app info to the commercial report for the group company.
                            lCrs.ImprimirComprovanteMatricula(new ContratoPst(Convert.ToInt32(dt.Rows[0]["id"])), Global.Funcionario, Global.AppInf, new PrinterHlp());
                        }
                        else
                        {
                            // The phone is taken from the selected row's tel_celular, and a DBNull
                            // becomes an empty string so the input box opens blank.
                            object Telefone = ObterSelecao("tel_celular")[0];

                            if (Telefone == DBNull.Value)
                            {
                                Telefone = "";
                            }

                            // The user can edit or clear the number. An empty answer throws
                            // TMK_MSG_NEGADA instead of sending.
                            Telefone = ShowInputBox("Comprovante de Adesão Digital", "Informe o telefone celular para envio do comprovante: ", Convert.ToString(Telefone));

                            if (Convert.ToString(Telefone).Length > 0)
                            {
                                // The template is filled by text replacement, so contract code
                                // "C1" and operator code "F9" give "0|C1|F9". The result is then
                                // encrypted and URL-encoded so it can sit in the query string.
                                string lDados = @"0|{contrato_cod}|{operador_cod}";

                                lDados = lDados.Replace("{contrato_cod}", Convert.ToString(dt.Rows[0]["codigo_externo"]));
                                lDados = lDados.Replace("{operador_cod}", Global.Funcionario.CodigoExterno);

                                lDados = CryptoHlp.UrlEncode(CryptoHlp.Encrypt(lDados));


                                string lUrl = ContextHlp.GetSettings(SettingKeyList.URL_WEB_APPLICATION) + @"webforms/prtdadospge.aspx?dados={dados}";

                                lUrl = lUrl.Replace("{dados}", lDados);

                                // The full URL is replaced by the gateway's shortened form before
                                // it goes into the message text.
                                lUrl = (Global.CreateGateway()).ReduzirUrl(lUrl);

                                string MsgTextLink = "Comprovante de Adesão {link}";

                                MsgTextLink = MsgTextLink.Replace("{link}", lUrl);

                                // This parameter decides which channels ImprimirLink uses. An
                                // empty value means nothing is sent and no result dialog appears.
                                string PrinterAction = Global.Parametro.GetValor("PRINTER_ACTION", true, "");

                                ImprimirLink(PrinterAction, Convert.ToString(ObterSelecao("nome")[0]), Convert.ToString(Telefone), MsgTextLink);
                            }
                            else
                            {
                                throw new ExceptionHlp(DesktopMsg.TMK_MSG_NEGADA, "o telefone celular não foi informado");
                            }
                        }
                    }
                    else
                    {
                        // Raised when the student has no contract in the filtered statuses, so
                        // neither the print nor the link path runs.
                        throw new ExceptionHlp(DesktopMsg.REL_COMPROVANTE_MATRICULA_INV);
                    }
                }
            }
            catch (Exception ex)
            {
                ExceptHandler(ex);
            }
            finally
            {
                // The notification and wait screen are cleared only when this call opened them.
                if (UseShowWait)
                {
                    ShowNotify("");
                    HideWait();
                }

                dt = null;
            }
        }

        /// <summary>
        /// Same flow as printing, but for the first selected student in link-sending mode.
        /// </summary>
        private void EnviarMatric()
        {
            ImprimirMatric(Convert.ToInt32(ObterSelecao("")[0]), true, true);
        }
        /// <summary>
        /// EnviarContr passes true and ImprimirContr passes false to the same ImprimirContr
        /// overload, mirroring the EnviarMatric and ImprimirMatric pair.
        /// </summary>
        private void EnviarContr()
        {
            ImprimirContr(true);
        }

        private void ImprimirContr()
        {
            ImprimirContr(false);
        }

        #endregion

        #endregion
    }
}
