/*
 * Runs a two-step window for receiving one open installment of a student's recurring or carnet
 * plan. In step 1, dtgParcelas lists the open installments. In step 2, uscFormaPagamento is set up
 * with the chosen row's value, and Salvar records the receipt inside a database transaction.
 * Preencher loads parameters and the grid, then always lands on step 1 through VoltarEtapa;
 * AvancarEtapa, VoltarEtapa, Navegar and ControlarAcao share EtapaAtual to swap the two
 * overlapping panels and to enable buttons and menu items. The Trocar, Cobrar and Baixar menu
 * actions run deferred through BeginInvoke while the window menu is disabled. Cobrar, Baixar and
 * step 2 refuse an installment when an earlier one of the same contract is still open, and a
 * successful save can raise OnSavedSucess so a receipt can be printed.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using Briviza.Gestor.Desktop.Academia.Forms.Caixa;
using Briviza.Gestor.Desktop.Academia.Forms.Integracao;
using Briviza.Gestor.Library.Business.Classes.Administracao;
using Briviza.Gestor.Library.Business.Classes.Administracao.Model;
using Briviza.Gestor.Library.Business.Classes.Enums;
using Briviza.Gestor.Library.Business.Classes.Fitness;
using Briviza.Gestor.Library.Business.Classes.Financeiro;
using Briviza.Gestor.Library.Components.Desktop.Forms;
using Briviza.Gestor.Library.Components.Windows.Common;
using Briviza.Gestor.Library.Core.Classes;
using Briviza.Gestor.Library.Core.Classes.Base;
using Briviza.Gestor.Library.Core.Classes.Helpers;
using Briviza.Gestor.Library.Core.Interfaces;

namespace Briviza.Gestor.Desktop.Academia.Forms.Aluno
{
    public partial class AlunoCobrancaEditorFrm : BaseEditorFrm
    {
        #region Atributos

        /// <summary>
        /// Signature of OnSavedSucess. ShowSavedMessage raises it with the generated transaction
        /// code as Arg and 2 as Opcao.
        /// </summary>
        public delegate void OnSavedSucessEvent(object Arg, short Opcao);

        /// <summary>
        /// Raised only from ShowSavedMessage, after a save that produced a transaction code, when
        /// printing is enabled by parameter and the operator says yes.
        /// </summary>
        public event OnSavedSucessEvent OnSavedSucess;

        /// <summary>
        /// Current step, kept between 1 and EtapaMaxima by AvancarEtapa and VoltarEtapa;
        /// ControlarAcao reads it to enable navigation and saving.
        /// </summary>
        private int EtapaAtual = 1;
        /// <summary>
        /// Last step; mnuSalvar is enabled only while EtapaAtual equals it.
        /// </summary>
        private int EtapaMaxima = 2;
        private int HieUseRecebSimples;
        /// <summary>
        /// Read from CAR_USE_BOLETO in Preencher. When true, carnet saves also require a web
        /// connection, the Boleto column is shown and the info text is extended.
        /// </summary>
        private bool CarUseBoleto;
        /// <summary>
        /// Read from USE_COBRAR_REC_ANTEC. When false, Cobrar refuses future installments for users
        /// whose group hierarchy is 4 or higher.
        /// </summary>
        private bool UseCobrarRecAntec;
        /// <summary>
        /// Cleared in Preencher and set by Salvar to the code from GerarTransacao; ShowSavedMessage
        /// raises OnSavedSucess only when it is not empty.
        /// </summary>
        private string TransacaoMovGerada = "";

        #endregion

        #region Propriedades

        /// <summary>
        /// Must be set with a positive Id before Preencher runs, otherwise Preencher throws;
        /// Preencher then replaces it with a fresh AlunoPst loaded by that Id.
        /// </summary>
        public AlunoPst AlunoEdit { get; set; }

        /// <summary>
        /// RECORRENTE selects the recurring mode with the Trocar, Cobrar and Baixar menu items and
        /// the TPS prefix filter; CARNET adds the CAR prefix filter, and any value other than
        /// RECORRENTE takes the carnet title branch.
        /// </summary>
        public CobrancaPlanoEnm Cobranca { get; set; }

        #endregion

        #region Construtor

        public AlunoCobrancaEditorFrm()
        {
            InitializeComponent();
        }

        #endregion

        #region Override

        /// <summary>
        /// Fills the window from scratch. It reads parameters, reloads the student, sets the
        /// mode-specific title, info labels and menu items, loads the open installments into the
        /// grid, and returns to step 1. Trocar, Cobrar and Baixar call it again after a change, so
        /// every step here must tolerate running more than once.
        /// </summary>
        protected override void Preencher()
        {
            MovimentoPst paramPst = null;

            try
            {
                // The warning control sits on pnlMenu, so it takes the menu's back colour to blend
                // in.
                uscRequerInternet.BackColor = mnuJanela.BackColor;

                TransacaoMovGerada = "";
                UseManterJanela = false;

                // A value of 0 turns off the question in Salvar about affecting the cash register;
                // otherwise it is the highest group hierarchy allowed to skip the cash register.
                HieUseRecebSimples = Convert.ToInt32(Global.Parametro.GetValor("HIE_USE_RECEB_SIMPLES", true, ""));
                // Parameters are compared to 1 after Convert.ToInt16, so only a value of 1 turns
                // the flag on.
                CarUseBoleto = Convert.ToInt16(Global.Parametro.GetValor("CAR_USE_BOLETO", true, "")).Equals((short)1);
                UseCobrarRecAntec = Convert.ToInt16(Global.Parametro.GetValor("USE_COBRAR_REC_ANTEC", true, "")).Equals((short)1);

                lblInfoRec.Visible = false;
                lblInfoCar.Visible = false;

                if ((AlunoEdit != null) && (AlunoEdit.Id > 0))
                {
                    AlunoEdit = new AlunoPst(AlunoEdit.Id);

                    if (Cobranca == CobrancaPlanoEnm.RECORRENTE)
                    {
                        Title = Title = "Cobrança Recorrente - Receber";

                        uscRequerInternet.Visible = true;
                        lblInfoRec.Visible = true;
                        lblInfoCar.Visible = false;

                        // The ItemTextExists guards keep repeated Preencher calls from adding
                        // duplicate menu items; each field is assigned only when its item is
                        // created.
                        if (!mnuJanela.ItemTextExists("Trocar"))
                        {
                            mnuTrocar = mnuJanela.Items.Add("Trocar", GetIcon(Global.CurrentResources, "TrocarCartao"), mnuTrocar_Click);
                            mnuTrocar.Name = "mnuTrocar";
                        }

                        if (!mnuJanela.ItemTextExists("Cobrar"))
                        {
                            mnuCobrar = mnuJanela.Items.Add("Cobrar", GetIcon("Executar"), mnuCobrar_Click);
                            mnuCobrar.Name = "mnuCobrar";
                        }

                        if (!mnuJanela.ItemTextExists("Baixar"))
                        {
                            mnuBaixar = mnuJanela.Items.Add("Baixar", GetIcon(Global.CurrentResources, "Descer"), mnuBaixar_Click);
                            mnuBaixar.Name = "mnuBaixar";

                            // Baixar is enabled only when the user's group hierarchy is at most
                            // this parameter; ControlarAcao repeats the same check whenever the
                            // window is back on step 1.
                            var HieMaxBaixaDireto = Convert.ToInt16(Global.Parametro.GetValor("HIE_MAX_BAIXA_DIRETO", true, ""));

                            mnuBaixar.Enabled = Global.Funcionario.Grupo.Hierarquia <= HieMaxBaixaDireto;
                        }
                    }
                    else
                    {
                        Title = Title = "Cobrança Carnet - Receber";

                        uscRequerInternet.Visible = false;
                        lblInfoRec.Visible = false;
                        lblInfoCar.Visible = true;

                        // With carnet boletos, Salvar will call CheckWebConnection, so the
                        // internet warning is shown and a note about the boleto being settled is
                        // appended to lblInfoCar.
                        if (CarUseBoleto)
                        {
                            uscRequerInternet.Visible = true;
                            lblInfoCar.Text += ContextHlp.NEW_LINE + ContextHlp.NEW_LINE +
                                               @"-> O boleto associado à parcela será baixado nesse recebimento presencial em média com 24h;";
                        }
                    }

                    txtNomeAluno.Text = AlunoEdit.Codigo + @" - " + AlunoEdit.Nome;
                }
                else
                {
                    throw new ExceptionHlp(@"Recurso indisponível no momento.");
                }

                // Open installments only: active status, an active or missing contract status,
                // this student, the current company and a positive balance. The grid's hidden
                // columns (id, codigo_externo, contrato_id, parcela, parcelas) come from this
                // result through their DataPropertyName.
                paramPst = new MovimentoPst();
                paramPst.Filters = new List<BaseMdl.Filter>();
                paramPst.Filters.Add(new BaseMdl.Filter(@"[status]", BaseMdl.FilterModeEnm.Equal, "AT"));
                paramPst.Filters.Add(new BaseMdl.Filter(@"ISNULL([contrato_status], 'AT')", BaseMdl.FilterModeEnm.Equal, "AT"));
                paramPst.Filters.Add(new BaseMdl.Filter(@"[aluno_id]", BaseMdl.FilterModeEnm.Equal, AlunoEdit.Id));
                paramPst.Filters.Add(new BaseMdl.Filter(@"[relacao_empresa_id]", BaseMdl.FilterModeEnm.Equal, Global.Empresa.Id));
                paramPst.Filters.Add(new BaseMdl.Filter(@"ISNULL([saldo], 0) > 0", BaseMdl.FilterModeEnm.Natural));
                if (Cobranca == CobrancaPlanoEnm.RECORRENTE)
                {
                    paramPst.Filters.Add(new BaseMdl.Filter(@"[prefixo]", BaseMdl.FilterModeEnm.Equal, "TPS"));

                    use_boleto.Visible = false;
                    especie_descritivo.Visible = true;
                }
                if (Cobranca == CobrancaPlanoEnm.CARNET)
                {
                    paramPst.Filters.Add(new BaseMdl.Filter(@"[prefixo]", BaseMdl.FilterModeEnm.Equal, "CAR"));

                    use_boleto.Visible = CarUseBoleto;
                    especie_descritivo.Visible = !CarUseBoleto;
                }

                // Ascending due date puts the oldest open installment in row 0, which Trocar
                // relies on.
                paramPst.OrderBy = "parcela_vencimento ASC";

                dtgParcelas.DataSource = paramPst.Pesquisar();

                // VoltarEtapa decrements EtapaAtual and clamps it at 1, so from either step the
                // window returns to step 1 with the grid in front.
                VoltarEtapa();
            }
            finally
            {
                paramPst = null;
            }
        }

        /// <summary>
        /// Records the receipt of the selected installment. It validates the connection, the
        /// payment lines, early payment and any discount, then inside one database transaction
        /// calls MovimentoPst.Receber and, for recurring plans, the gateway settlement. It returns
        /// null and leaves TransacaoMovGerada set for ShowSavedMessage.
        /// </summary>
        protected override DataActionItf Salvar(ref string SavedMessage)
        {
            // The recurring flow calls the gateway in Baixar(string, string, float), and carnet
            // with boleto is flagged as needing the internet, so connectivity is checked before
            // anything is written.
            if ((Cobranca == CobrancaPlanoEnm.RECORRENTE) || (CarUseBoleto))
            {
                Global.CheckWebConnection();
            }

            var movList = uscFormaPagamento.Salvar(ref SavedMessage);

            if (movList == null)
            {
                throw new ExceptionHlp(DesktopMsg.SEM_MOVIMENTO);
            }

            const string operation = @"RECEBIMENTO DE PARCELA COM DESCONTO";
            var obsDesconto = "";
            var hoje = Sql.GetDate();
            // The due date goes through ObterParcelaVencimento's formatted string and is parsed
            // back here.
            var parcelaVencto = FormatterHlp.FormatStringToDate(ObterParcelaVencimento(), "vencimento");
            var valorPagar = uscFormaPagamento.ValorPagar;
            var saldoPagar = uscFormaPagamento.SaldoPagar;
            var valorPago = uscFormaPagamento.ValorPago;
            // The transaction code is generated before the confirmations, so an operator who
            // cancels below leaves a generated code unused by this window.
            var codigoGerado = new MovimentoPst().GerarTransacao();

            if (parcelaVencto.Date > hoje.Date)
            {
                // Days are truncated, so when hoje carries a time of day the count can be one less
                // than the calendar gap. For example, 2.375 days between now and the due date
                // shows as 2.
                if (ShowDialogQuestion(@"A parcela escolhida ainda vai vencer em " + Convert.ToString(Convert.ToInt32(Math.Truncate((parcelaVencto - hoje).TotalDays))) + @" dia(s): " + FormatterHlp.FormatDateToString(parcelaVencto) + ContextHlp.NEW_LINE + @"Confirma o recebimento ANTECIPADO?") != DialogResult.Yes)
                {
                    throw new ExceptionHlp(@"Operação interrompida pelo operador.");
                }
            }

            // SaldoPagar still above zero means part of the installment stays unpaid and is
            // treated as a discount. The current user's group limit is tried first; if it does not
            // cover the discount, another employee must authenticate, and the note records the
            // name of whoever granted it.
            if (saldoPagar > 0)
            {
                FuncionarioMdl funcionarioCsn;
                var auth = new AutenticacaoFrm();

                auth.Tarefa = operation;
                auth.Alerta = @"Requer permissão para aplicar desconto no recebimento de parcela.";

                var valido = auth.ValidarDesconto(Global.Funcionario.Grupo.PctMaxDescReceb, saldoPagar, valorPagar, false);

                if (!valido)
                {
                    auth.ShowDialog(this);

                    funcionarioCsn = auth.Validar();

                    auth.ValidarDesconto(funcionarioCsn.Grupo.PctMaxDescReceb, saldoPagar, valorPagar, true);
                }
                else
                {
                    funcionarioCsn = Global.Funcionario;
                }

                obsDesconto = @"DESCONTO DE " + FormatterHlp.FormatCurrencyToString(saldoPagar) + @" CONCEDIDO POR " + funcionarioCsn.Nome;
            }

            // When enabled and the user's hierarchy is within the limit, answering no switches
            // every payment line to ReceberMensalSemCaixa. Trim removes the leading space when
            // there was no discount text.
            if (HieUseRecebSimples > 0)
            {
                var usr_hie_ok = Global.Funcionario.Grupo.Hierarquia <= HieUseRecebSimples;

                if (usr_hie_ok)
                {
                    if (ShowDialogQuestion(@"Deseja que esse recebimento altere o caixa?") != DialogResult.Yes)
                    {
                        foreach (var m in movList)
                        {
                            m.Operacao.Id = Convert.ToInt32(OperacaoEnm.ReceberMensalSemCaixa);
                        }

                        obsDesconto += @" O OPERADOR OPTOU POR NÃO AFETAR O CAIXA";
                        obsDesconto = obsDesconto.Trim();
                    }
                }
            }

            // Only the Id is set, taken from the selected row, so Receber acts on the installment
            // chosen in step 1.
            var movRecebido = new MovimentoPst { Id = ObterMovimentoId() };
            movRecebido.Auditoria = Sql.UserName + @" - " + FormatterHlp.FormatDateTimeToString(hoje) + @" - RECEBER";

            try
            {
                // Receipt and gateway settlement share one transaction, so a gateway error thrown
                // by Baixar rolls back the local receipt.
                Sql.BeginTransaction();

                if (Cobranca == CobrancaPlanoEnm.RECORRENTE)
                {
                    movRecebido.Receber(Global.Funcionario.Id, TipoRecebimentoEnm.Normal, codigoGerado, movList, obsDesconto);

                    // The settlement passes the installment's external code and the amount
                    // actually paid, not the installment value.
                    Baixar(ObterMovimentoCod(), movRecebido.Auditoria, valorPago);
                }
                else if (Cobranca == CobrancaPlanoEnm.CARNET)
                {
                    movRecebido.Receber(Global.Funcionario.Id, TipoRecebimentoEnm.PrestacaoCarne, codigoGerado, movList, obsDesconto);
                }

                TransacaoMovGerada = codigoGerado;

                Sql.Commit();
            }
            catch
            {
                Sql.Rollback();
                throw;
            }

            return null;
        }

        /// <summary>
        /// After the base message, the receipt is offered only when USE_SUGERE_IMPR_COMP equals
        /// "S", someone subscribed to OnSavedSucess and Salvar produced a transaction code.
        /// </summary>
        protected override void ShowSavedMessage(string SavedMessage)
        {
            base.ShowSavedMessage(SavedMessage);

            if (Global.Parametro.GetValor("USE_SUGERE_IMPR_COMP", true, "").Equals("S"))
            {

                if ((OnSavedSucess != null) && (!string.IsNullOrEmpty(TransacaoMovGerada)))
                {
                    if (ShowDialogQuestion(@"Deseja imprimir o comprovante de pagamento agora?") == DialogResult.Yes)
                    {
                        OnSavedSucess(TransacaoMovGerada, 2); // IMPRIMIR
                    }
                }
            }
        }

        #endregion

        #region Metodos

        /// <summary>
        /// Resets both step labels to the common font and bolds the one passed in, so only the
        /// current step stands out.
        /// </summary>
        private void DefinirEtapa(LabelCustomCmp lbl)
        {
            lblEtapa1.Font = ThemeHlp.CommonFont;
            lblEtapa2.Font = ThemeHlp.CommonFont;

            lbl.Font = new Font(ThemeHlp.CommonFont.FontFamily, ThemeHlp.CommonFont.Size, FontStyle.Bold,
                ThemeHlp.CommonFont.Unit);
        }

        /// <summary>
        /// Like the other Obter methods, it calls ValidateSelectedRows(true) on the grid before
        /// reading a named cell of the current row.
        /// </summary>
        private int ObterMovimentoId()
        {
            dtgParcelas.ValidateSelectedRows(true);

            return Convert.ToInt32(dtgParcelas.CurrentRow.Cells["id"].Value);
        }

        private float ObterValor()
        {
            dtgParcelas.ValidateSelectedRows(true);

            return Convert.ToSingle(dtgParcelas.CurrentRow.Cells["valor"].Value);
        }

        private string ObterMovimentoCod()
        {
            dtgParcelas.ValidateSelectedRows(true);

            return Convert.ToString(dtgParcelas.CurrentRow.Cells["codigo_externo"].Value);
        }

        /// <summary>
        /// Returns the due date as a formatted string, not a DateTime; Salvar and Cobrar parse it
        /// back with FormatStringToDate.
        /// </summary>
        private string ObterParcelaVencimento()
        {
            dtgParcelas.ValidateSelectedRows(true);

            return FormatterHlp.FormatDateToString(Convert.ToDateTime(dtgParcelas.CurrentRow.Cells["parcela_vencimento"].Value));
        }

        /// <summary>
        /// Reports whether the loaded grid holds another open installment of the same contract with
        /// a lower installment number. Contracts with a single installment always pass. For
        /// example, selecting installment 5 of a 12-installment contract while installment 3 of
        /// that contract is still listed returns true. Only rows loaded by Preencher are
        /// considered, so only installments with a positive balance count.
        /// </summary>
        private bool VerificarExisteParcelaAnt()
        {
            bool retorno;

            dtgParcelas.ValidateSelectedRows(true);

            var p = Convert.ToInt32(dtgParcelas.CurrentRow.Cells["parcelas"].Value);

            if (p > 1)
            {
                var parc = Convert.ToInt32(dtgParcelas.CurrentRow.Cells["parcela"].Value);
                var id = Convert.ToInt32(dtgParcelas.CurrentRow.Cells["id"].Value);
                var ctrID = Convert.ToInt32(dtgParcelas.CurrentRow.Cells["contrato_id"].Value);

                // DataTable.Select with a filter string built from the numeric values; the cast
                // assumes the grid's data source is a DataTable and throws otherwise.
                var dr = ((DataTable)dtgParcelas.DataSource)
                                .Select("contrato_id = " + Convert.ToString(ctrID) +
                                        " AND id <> " + Convert.ToString(id) +
                                        " AND parcela < " + Convert.ToString(parc), "parcela ASC");

                retorno = dr.Length > 0;
            }
            else
            {
                retorno = false;
            }

            return retorno;
        }

        /// <summary>
        /// Shows the panel for a step. grpDestino and uscFormaPagamento share the same location and
        /// size, so BringToFront decides which one is visible.
        /// </summary>
        private void Navegar(int Etapa)
        {
            if (Etapa.Equals(1)) // PASSO DESTINO
            {
                if (mnuTrocar != null){ mnuTrocar.Enabled = true; }
                if (mnuCobrar != null){ mnuCobrar.Enabled = true; }
                
                DefinirEtapa(lblEtapa1);

                grpDestino.Visible = true;
                grpDestino.BringToFront();
            }

            if (Etapa.Equals(2))
            {
                var Continuar = true;

                // Refusing step 2 calls VoltarEtapa, which resets EtapaAtual to 1 and redraws step
                // 1. AvancarEtapa then runs ControlarAcao with that value, so the buttons stay
                // consistent.
                if (VerificarExisteParcelaAnt())
                {
                    ShowDialogExclamation(@"Não é permitido receber uma parcela de mensalidade havendo outra com vencimento anterior em aberto!");
                    Continuar = false;

                    VoltarEtapa();
                }

                if (Continuar)
                {
                    if (mnuTrocar != null){ mnuTrocar.Enabled = false; }
                    if (mnuCobrar != null){ mnuCobrar.Enabled = false; }
                    
                    DefinirEtapa(lblEtapa2);

                    // Value and balance both start at the row's value; whatever the operator
                    // leaves in SaldoPagar becomes the discount checked in Salvar.
                    var valor = ObterValor();

                    uscFormaPagamento.ValorPagar = valor;
                    uscFormaPagamento.SaldoPagar = valor;
                    uscFormaPagamento.Operacao = OperacaoEnm.ReceberMensal;
                    // Values the payment control must reject for this operation; they are passed
                    // as-is to FormaPagtoInvalidaList.
                    uscFormaPagamento.FormaPagtoInvalidaList = new List<object>() {"VAL", "CAR"};
                    uscFormaPagamento.AlunoEdit = AlunoEdit;
                    uscFormaPagamento.EmpresaEdit = (AlunoEdit != null) && (AlunoEdit.Id > 0) ? AlunoEdit.Empresa : Global.Empresa;
                    uscFormaPagamento.UseCriticaSobra = true;
                    uscFormaPagamento.UseCriticaZerado = true;
                    uscFormaPagamento.FormActionType = FormActionType;
                    // Inicializar runs after every property is set, so the control starts with
                    // this installment's values.
                    uscFormaPagamento.Inicializar();

                    uscFormaPagamento.Visible = true;
                    uscFormaPagamento.BringToFront();
                }
            }
        }

        /// <summary>
        /// Moves one step back, never below 1, then redraws and refreshes the actions. Errors go to
        /// ExceptHandler instead of propagating, and the wait indicator is always hidden.
        /// </summary>
        private void VoltarEtapa()
        {
            var eta = EtapaAtual;

            try
            {
                ShowWait();

                eta--;

                if (eta < 1)
                {
                    eta = 1;
                }

                EtapaAtual = eta;

                Navegar(eta);
                ControlarAcao();
            }
            catch (Exception ex)
            {
                ExceptHandler(ex);
            }
            finally
            {
                HideWait();
            }
        }

        /// <summary>
        /// Moves one step forward, never past EtapaMaxima. Navegar may send the window back to step
        /// 1, which is why ControlarAcao runs after it.
        /// </summary>
        private void AvancarEtapa()
        {
            var eta = EtapaAtual;

            try
            {
                ShowWait();

                eta++;

                if (eta > EtapaMaxima)
                {
                    eta = EtapaMaxima;
                }

                EtapaAtual = eta;

                Navegar(eta);
                ControlarAcao();
            }
            catch (Exception ex)
            {
                ExceptHandler(ex);
            }
            finally
            {
                HideWait();
            }
        }

        /// <summary>
        /// Applies the rules for the current step: Voltar only after step 1, Avançar and the
        /// recurring menu actions only before the last step, Salvar only on it. Baixar also needs
        /// the hierarchy parameter and is disabled on the save step. This runs after Navegar, so
        /// its values win over the ones Navegar set.
        /// </summary>
        private void ControlarAcao()
        {
            btnVoltarEtapa.Enabled = EtapaAtual > 1;
            btnAvancarEtapa.Enabled = EtapaAtual < EtapaMaxima;

            mnuSalvar.Enabled = EtapaAtual == EtapaMaxima;

            if (mnuTrocar != null)
            {
                mnuTrocar.Enabled = !mnuSalvar.Enabled;
            }

            if (mnuCobrar != null)
            {
                mnuCobrar.Enabled = !mnuSalvar.Enabled;
            }

            if (mnuBaixar != null)
            {
                if (!mnuSalvar.Enabled)
                {
                    var HieMaxBaixaDireto = Convert.ToInt16(Global.Parametro.GetValor("HIE_MAX_BAIXA_DIRETO", true, ""));

                    mnuBaixar.Enabled = Global.Funcionario.Grupo.Hierarquia <= HieMaxBaixaDireto;
                }
                else
                {
                    mnuBaixar.Enabled = false;
                }
            }
        }

        /// <summary>
        /// Opens the link with the system shell only when it is an absolute http or https address;
        /// anything else is silently ignored.
        /// </summary>
        private static void AbrirUrl(string url)
        {
            Uri uri;

            if (Uri.TryCreate(url, UriKind.Absolute, out uri) &&
                ((uri.Scheme == Uri.UriSchemeHttp) || (uri.Scheme == Uri.UriSchemeHttps)))
            {
                Process.Start(new ProcessStartInfo(url));
            }
        }

        #endregion

        // ACOES MENU

        #region Trocar

        private void Trocar()
        {
            // Always works from row 0 of the grid, which is the oldest open installment given
            // Preencher's ordering, not from the selected row.
            RecorrenteOpcaoFrm frm = null;
            List<object> objSelList = null;
            DataTable dtTemp = null;
            var valorPago = 0F;
            var movimentoId = 0;

            try
            {
                ShowWait();

                frm = new RecorrenteOpcaoFrm();

                dtTemp = (DataTable) dtgParcelas.DataSource;

                if ((dtTemp != null) && (dtTemp.Rows.Count > 0))
                {
                    frm.VenctoParcela = Convert.ToDateTime(dtTemp.Rows[0]["parcela_vencimento"]);
                    frm.ValorParcela = Convert.ToSingle(dtTemp.Rows[0]["valor"]);
                }
                else
                {
                    throw new ExceptionHlp(DesktopMsg.COBRANCA_CONTRATO_NAO_TROCA_CARTAO, @"Não há parcela em aberto.");
                }

                // Throws when RecorrenteOpcaoFrm was not saved. When the operator chose to include
                // the installment, its value and id go to RecorrenteEditorFrm as ValorAut and
                // MovimentoId; otherwise both stay 0.
                frm.ShowDialog(this); // chama o form de opção

                if (frm.Salvou)
                {
                    objSelList = new List<object> { Convert.ToInt32(dtTemp.Rows[0]["contrato_id"]) };

                    if (frm.UseParcela)
                    {
                        valorPago = Convert.ToSingle(dtTemp.Rows[0]["valor"]);
                        movimentoId = Convert.ToInt32(dtTemp.Rows[0]["id"]);
                    }
                }
                else
                {
                    throw new ExceptionHlp(DesktopMsg.COBRANCA_CONTRATO_NAO_TROCA_CARTAO, @"Não foi escolhida a opção de troca.");
                }

                var frmEdit = new RecorrenteEditorFrm
                {
                    FormActionType = FormActionTypeList.Alterar,
                    ObjectSelectedList = objSelList,
                    UseTrocaCartao = true,
                    PermissionObject = "frmContratoTrocaCartaoEditor",
                    ValorAut = valorPago,
                    MovimentoId = movimentoId
                };

                frmEdit.ShowDialog(this);

                // The grid is reloaded only when the editor reports authorisation; Preencher also
                // returns the window to step 1.
                if (frmEdit.Autorizou)
                {
                    Preencher();
                }
            }
            catch (Exception ex)
            {
                ExceptHandler(ex);
            }
            finally
            {
                frm = null;
                objSelList = null;
                dtTemp = null;

                HideWait();

                // Re-enables the window menu that mnuTrocar_Click disabled before deferring this
                // call.
                mnuJanela.Enabled = true;
            }
        }
        /// <summary>
        /// The menu is disabled for the whole action, which runs after the click on the window's
        /// thread (it opens dialogs and refills the grid); the action's finally block re-enables
        /// it. This catch covers only a failure to start it.
        /// </summary>
        private void mnuTrocar_Click(object sender, EventArgs e)
        {
            try
            {
                mnuJanela.Enabled = false;

                BeginInvoke(new Action(Trocar));
            }
            catch (Exception ex)
            {
                mnuJanela.Enabled = true;

                ExceptHandler(ex);
            }
        }

        #endregion

        #region Cobrar

        /// <summary>
        /// Asks the gateway to charge the selected installment immediately. On success it hides the
        /// movement locally and reloads the grid; in every case it logs and shows the gateway's
        /// message. The early return after a declined confirmation still passes through the finally
        /// block.
        /// </summary>
        private void Cobrar()
        {
            Desktop.Financeiro.GatewayProxy.GatewayWsv service = null;

            try
            {
                ShowWait();

                if (VerificarExisteParcelaAnt())
                {
                    throw new ExceptionHlp(DesktopMsg.COBRANCA_CONTRATO_NAO_COBRA_IMEDIATO, @"Tem outra parcela com vencimento anterior em aberto.");
                }

                var MovDataVenct = ObterParcelaVencimento();
                var MovCod = ObterMovimentoCod();
                
                // Without USE_COBRAR_REC_ANTEC, users with hierarchy 4 or higher may charge only
                // installments whose due date is today or earlier.
                if ((!UseCobrarRecAntec) && (Global.Funcionario.Grupo.Hierarquia >= 4))
                {
                    var hoje = Sql.GetDate();
                    var parcVencto = FormatterHlp.FormatStringToDate(MovDataVenct, "vencimento");

                    if (parcVencto.Date > hoje.Date)
                    {
                        throw new ExceptionHlp(DesktopMsg.COBRANCA_CONTRATO_NAO_COBRA_IMEDIATO, @"Usuário com restrição para receber antecipado.");
                    }
                }

                if (ShowDialogQuestion(@"Confirma executar a cobrança on-line imediata da parcela com vencimento em " + MovDataVenct + @"?" + ContextHlp.NEW_LINE + ContextHlp.NEW_LINE + @"ATENÇÃO: Ao confirmar será acionada a operadora de cartão imediatamente para solicitar autorização da parcela com o cartão cadastrado!") != DialogResult.Yes)
                {
                    return;
                }

                service = Global.CreateGateway("");

                // The reply is upper-cased and split on '|', so the message shown is in capitals.
                // For example, "1|X" hides the movement and shows "X", "0|X" only shows "X", and a
                // reply with no '|' is shown whole.
                var response = service.CobrancaCobrar(MovCod).ToUpperInvariant().Split('|');

                if ((response.Length > 1) && (response[0] == "1")) // atualiza movimento
                {
                    response[0] = response[1]; // Repassa mensagem limpa para exibir no msgbox por fim

                    // Retry loop: each failure rolls back and waits 500 ms, and the exception is
                    // rethrown once tenta has reached 3, allowing four attempts in all.
                    var tenta = (short)0;

                    while(true)
                    {
                        try
                        {
                            Sql.BeginTransaction();

                            var moviPst = new MovimentoPst { Id = ObterMovimentoId() };
                            moviPst.Auditoria = Sql.UserName + @" - " + FormatterHlp.FormatDateTimeToString(Sql.GetDate()) + @" - COBRAR IMEDIATO";
                            moviPst.Ocultar();
                        
                            Sql.Commit();

                            break;
                        }
                        catch
                        {
                            Sql.Rollback();

                            Thread.Sleep(500);

                            if (tenta >= 3)
                            {
                                throw;
                            }
                        }

                        tenta++;
                    }

                    // Reloading drops the hidden movement from the grid and returns the window to
                    // step 1.
                    Preencher();
                }
                else if (response.Length > 1) // retorna a mensagem de erro
                {
                    response[0] = response[1];
                }

                Global.Funcionario.IncluirLog(@"EXECUTOU COBRANÇA ON-LINE IMEDIATA DE PARCELA RECORRENTE: " + response[0], ContextHlp.GetHostName());

                ShowDialogInformation(response[0]); // mostra a resposta na tela
            }
            catch (Exception ex)
            {
                ExceptHandler(ex);
            }
            finally
            {
                HideWait();

                if (service != null) { service.Dispose(); }
                service = null;

                mnuJanela.Enabled = true;
            }
        }
        /// <summary>
        /// Same deferral as mnuTrocar_Click; Cobrar's finally re-enables the menu, including when
        /// the operator declines the confirmation.
        /// </summary>
        private void mnuCobrar_Click(object sender, EventArgs e)
        {
            try
            {
                mnuJanela.Enabled = false;

                BeginInvoke(new Action(Cobrar));
            }
            catch (Exception ex)
            {
                mnuJanela.Enabled = true;

                ExceptHandler(ex);
            }
        }

        #endregion

        #region Baixar

        /// <summary>
        /// Settles the selected installment without charging it or touching the cash register. It
        /// zeroes the balance, tells the gateway with a paid amount of 0, and extends the student's
        /// access limit by one month.
        /// </summary>
        private void Baixar()
        {
            try
            {
                ShowWait();

                if (VerificarExisteParcelaAnt())
                {
                    throw new ExceptionHlp(DesktopMsg.COBRANCA_CONTRATO_NAO_BAIXA_IMEDIATO, @"Tem outra parcela com vencimento anterior em aberto.");
                }

                var MovDataVenct = ObterParcelaVencimento();
                var MovCod = ObterMovimentoCod();

                if (ShowDialogQuestion(@"Confirma apenas baixar a parcela com vencimento em " + MovDataVenct + @"?" + ContextHlp.NEW_LINE + ContextHlp.NEW_LINE + @"ATENÇÃO: Ao confirmar a parcela será baixada sem gerar cobrança nem lançamento no caixa!") != DialogResult.Yes)
                {
                    return;
                }

                var hoje = Sql.GetDate();
                // Loaded in full by Id, because Alterar writes the whole record back with
                // DataBaixa and a zero Saldo.
                var moviPst = new MovimentoPst(ObterMovimentoId());

                moviPst.Auditoria = Sql.UserName + @" - " + FormatterHlp.FormatDateTimeToString(hoje) + @" - BAIXAR";
                moviPst.DataBaixa = hoje;
                moviPst.Saldo = 0F;
                moviPst.Aluno.Carregar(); // PARA RECUPERAR O ULTIMO LIMITE DE ACESSO

                var tenta = (short)0;

                // Same retry pattern as Cobrar, up to four attempts 500 ms apart. Each retry
                // repeats the record update, the gateway call and the access-limit change inside a
                // new transaction.
                while (true) // APLICA CICLO INFINITO CONFORME CONDICAO NO TRY/CATCH
                {
                    try
                    {
                        Sql.BeginTransaction();

                        moviPst.Alterar();

                        Baixar(MovCod, moviPst.Auditoria, 0F);

                        // AddMonths keeps the day when it exists and otherwise uses the month's
                        // last day, so a limit on the 31st followed by a 30-day month moves to the
                        // 30th.
                        moviPst.Aluno.MudarLimiteAcesso(moviPst.Auditoria, moviPst.Aluno.Id,
                                                        moviPst.Aluno.DataLimiteAcesso.AddMonths(1),
                                                        moviPst.Aluno.DataLimiteAcesso, @"BAIXA DIRETA SEM COBRAR NEM RECEBER DA PARCELA COM VENCTO " + FormatterHlp.FormatDateToString(moviPst.ParcelaVencimento) + @" E CÓDIGO " + moviPst.CodigoExterno, Global.Funcionario.Id);

                        Sql.Commit();
                        
                        break;
                    }
                    catch
                    {
                        Sql.Rollback();

                        Thread.Sleep(500);

                        if (tenta >= 3)
                        {
                            throw;
                        }
                    }

                    tenta++;
                }
                
                Preencher();

                Global.Funcionario.IncluirLog(@"EXECUTOU BAIXA SEM GERAR COBRANÇA NEM LANÇAMENTO NO CAIXA DE PARCELA RECORRENTE OU CARNET: CÓDIGO " + MovCod, ContextHlp.GetHostName());

                ShowDialogInformation("Operação realizada com sucesso.");
            }
            catch (Exception ex)
            {
                ExceptHandler(ex);
            }
            finally
            {
                HideWait();

                mnuJanela.Enabled = true;
            }
        }
        /// <summary>
        /// Same deferral as mnuTrocar_Click; Baixar's finally re-enables the menu.
        /// </summary>
        private void mnuBaixar_Click(object sender, EventArgs e)
        {
            try
            {
                mnuJanela.Enabled = false;

                BeginInvoke(new Action(Baixar));
            }
            catch (Exception ex)
            {
                mnuJanela.Enabled = true;

                ExceptHandler(ex);
            }
        }

        #endregion

        #region BaixarService

        /// <summary>
        /// Settles a movement on the gateway by its external code. Any reply other than exactly
        /// "Ok" is thrown as an ExceptionHlp carrying the reply text, which rolls back the caller's
        /// transaction. When Global.UsePivot is set, nothing is called.
        /// </summary>
        private void Baixar(string MovimentoCod, string Auditoria, float TotPago)
        {
            Desktop.Financeiro.GatewayProxy.GatewayWsv service = null;

            try
            {
                if (!Global.UsePivot)
                {
                    service = Global.CreateGateway("");

                    var response = service.CobrancaBaixar(Auditoria, MovimentoCod, 0, TotPago);

                    if (response != @"Ok")
                    {
                        throw new ExceptionHlp(response);
                    }
                }
            }
            finally
            {
                if (service != null)
                {
                    service.Dispose();
                }

                service = null;
            }
        }
        #endregion

        #region Eventos

        private void btnVoltarEtapa_Click(object sender, EventArgs e)
        {
            VoltarEtapa();
        }

        /// <summary>
        /// Navigation errors are handled inside AvancarEtapa and VoltarEtapa, so the button
        /// handlers need no try block.
        /// </summary>
        private void btnAvancarEtapa_Click(object sender, EventArgs e)
        {
            AvancarEtapa();
        }

        /// <summary>
        /// Column index 3 is use_boleto, the fourth column added in the designer. It can be clicked
        /// only while visible, which Preencher allows only for carnet plans with CAR_USE_BOLETO. A
        /// link containing '|' offers a choice between the PIX QR page and the boleto in the first
        /// part. A plain http link is opened directly, a value containing txid shows the row's
        /// observacao, and anything else opens the web application's QR page for the movement code.
        /// </summary>
        private void dtgParcelas_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (e.ColumnIndex == 3) // BOLETO
                {
                    var urlPdf = dtgParcelas.GetRowValue("bol_url_pdf");

                    if (urlPdf != DBNull.Value)
                    {
                        var partes = Convert.ToString(urlPdf).Split('|');

                        if (partes.Length > 1)
                        {
                            // Yes opens the QR page and No opens the boleto; any other answer does
                            // nothing.
                            var opcao = ShowDialogQuestion("Atenção: Essa parcela possui QRCODE PIX.\r\n\r\nSIM - Exibir o QRCODE\r\nNÃO - Exibir o BOLETO");

                            if (opcao == DialogResult.Yes)
                            {
                                var codigo = dtgParcelas.GetRowValue("codigo_externo");

                                AbrirUrl(Convert.ToString(ContextHlp.GetSettings(SettingKeyList.URL_WEB_APPLICATION) + "webforms/qrcpagtopge.aspx?movimento_cod=" + (codigo != null ? codigo.ToString() : null)));
                            }
                            else if (opcao == DialogResult.No)
                            {
                                AbrirUrl(Convert.ToString(partes[0]));
                            }
                        }
                        else if (partes[0].Contains("http"))
                        {
                            AbrirUrl(Convert.ToString(partes[0]));
                        }
                        else if (partes[0].Contains("txid"))
                        {
                            var observacao = dtgParcelas.GetRowValue("observacao");

                            if (observacao != DBNull.Value)
                            {
                                ShowDialogExclamation(Convert.ToString(observacao));
                            }
                        }
                        else
                        {
                            var codigo = dtgParcelas.GetRowValue("codigo_externo");

                            AbrirUrl(Convert.ToString(ContextHlp.GetSettings(SettingKeyList.URL_WEB_APPLICATION) + "webforms/qrcpagtopge.aspx?movimento_cod=" + (codigo != null ? codigo.ToString() : null)));
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                ExceptHandler(ex);
            }
        }

        #endregion
    }
}
