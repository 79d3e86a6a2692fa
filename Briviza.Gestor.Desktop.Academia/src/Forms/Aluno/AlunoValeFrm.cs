/*
 * Lists a student's open voucher movements (status AT, species VALE, balance above zero), earliest
 * due date first, and acts on the selected row in two ways: paying it through an editor returned
 * by CriarEditor, reached via the include item relabelled "Pagar", or turning its balance into a
 * discount via the added "Descontar" item. Both paths first look for the "{recorrente-inicial}"
 * marker in the row's card number; when found, they conclude the contract in a transaction, reload
 * the grid and then throw, so neither payment nor discount goes ahead. AlunoEdit must be set
 * before CriarBusca or CriarEditor run, since both read its Id.
 */
using Briviza.Gestor.Library.Business.Classes.Administracao;
using Briviza.Gestor.Library.Business.Classes.Administracao.Model;
using Briviza.Gestor.Library.Business.Classes.Comercial;
using Briviza.Gestor.Library.Business.Classes.Enums;
using Briviza.Gestor.Library.Business.Classes.Fitness;
using Briviza.Gestor.Library.Business.Classes.Financeiro;
using Briviza.Gestor.Library.Core.Classes;
using Briviza.Gestor.Library.Core.Classes.Base;
using Briviza.Gestor.Library.Core.Classes.Helpers;
using Briviza.Gestor.Library.Core.Interfaces;
using Briviza.Gestor.Library.Components.Desktop.Forms;
using Briviza.Gestor.Library.Components.Windows.Data;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace Briviza.Gestor.Desktop.Academia.Forms.Aluno
{
    public partial class AlunoValeFrm : BasePesquisaFrm
    {
        /// <summary>
        /// Student whose vouchers are listed; CriarBusca and CriarEditor dereference it without a
        /// null check.
        /// </summary>
        public AlunoPst AlunoEdit { get; set; }


        /// <summary>
        /// Raised only when the editor built in CriarEditor reports a save, with that editor's
        /// arguments passed through unchanged.
        /// </summary>
        public event OnSavedSucessEvent OnSavedSucess;
        public delegate void OnSavedSucessEvent(Object Arg, Int16 Opcao);


        // OVERRIDES

        public AlunoValeFrm() : base(false)
        {
            InitializeComponent();
        }

        /// <summary>
        /// Adds the Descontar item at runtime and relabels the include item as "Pagar", so
        /// including here means paying the selected voucher.
        /// </summary>
        protected override void Inicializar()
        {
            ToolStripItem Menu;

            Menu = ((ToolStrip)this.mnuJanela).Items.Add("Descontar", null, this.mnuDescontar_Click);
            Menu.Name = "mnuDescontar";
            Menu.Image = (Image)GetIcon(Global.CurrentResources, "Desconto");

            this.UseRecarregar = true;

            this.mnuIncluir.Text = "Pagar";
            this.mnuMais.Visible = false;
        }

        /// <summary>
        /// Builds a movement query whose four filters must all match, so the grid shows only this
        /// student's active vouchers that still have a balance.
        /// </summary>
        protected override DataActionItf CriarBusca()
        {
            MovimentoPst obj = new MovimentoPst();

            obj.Filters = new List<BaseMdl.Filter>();
            obj.Filters.Add(new BaseMdl.Filter("[status] = 'AT'", BaseMdl.FilterModeEnm.Expression));
            obj.Filters.Add(new BaseMdl.Filter("[aluno_id]", BaseMdl.FilterModeEnm.Equal, AlunoEdit.Id));
            obj.Filters.Add(new BaseMdl.Filter("[especie_id]", BaseMdl.FilterModeEnm.Equal, (Int32)FormaPagamentoEnm.VALE));
            // ISNULL maps a null balance to 0, so both empty and fully used vouchers are left out.
            obj.Filters.Add(new BaseMdl.Filter("ISNULL([saldo], 0) > 0", BaseMdl.FilterModeEnm.Expression));

            // Sorted by the same field bound to the "Dt Vencto" column.
            obj.OrderBy = "[parcela_vencimento] ASC";

            return obj;
        }

        /// <summary>
        /// Validates the selection before reading, then returns the given column's value from each
        /// selected row; the empty default is passed to GetSelectedRowsValue as is.
        /// </summary>
        public override List<Object> ObterSelecao(String ColumnName = "")
        {
            this.dtgVale.ValidateSelectedRows(true);

            return this.dtgVale.GetSelectedRowsValue(ColumnName);
        }

        protected override BaseEditorFrm CriarEditor()
        {
            try
            {
                // Validation comes first because every row value read below comes from the current
                // row.
                this.dtgVale.ValidateSelectedRows(true);

                // The audit text is user, server date and "DESCONTAR", the same text Descontar
                // builds.
                String Auditoria = this.Sql.UserName + " - " + FormatterHlp.FormatDateTimeToString(this.Sql.GetDate()) + " - DESCONTAR";

                // A missing card number becomes "", so Contains is false and the normal payment
                // path runs.
                if (this.Sql.IsNull<String>(this.dtgVale.GetRowValue("[cartao_numero]"), "").Contains("{recorrente-inicial}"))
                {
                    try
                    {
                        this.Sql.BeginTransaction();

                        // A missing contract id falls back to 0 and a missing contract status to
                        // "AT".
                        var contrato = new ContratoPst() { Id = this.Sql.IsNull<Int32>(this.dtgVale.GetRowValue("[contrato_id]"), 0) };
                        contrato.RecorrenteConcluir(Auditoria, this.Sql.IsNull<String>(this.dtgVale.GetRowValue("[contrato_status]"), "AT"));

                        this.Sql.Commit();
                        this.Buscar();
                    }
                    catch
                    {
                        // Failures while concluding are rolled back and swallowed; either way the
                        // throw below still runs, so no editor is returned.
                        this.Sql.Rollback();
                    }

                    throw new ExceptionHlp(DesktopMsg.RECOR_INICIAL_VALE_NAO_RECEBE);
                }

                // The editor opens in Alter mode with a fresh student loaded by id and a movement
                // holding only the selected row's id.
                AlunoValeEditorFrm frm = new AlunoValeEditorFrm();
                frm.FormActionType = FormActionTypeList.Alter;

                frm.AlunoEdit = new AlunoPst(this.AlunoEdit.Id);
                frm.MovimentoEdit = new MovimentoPst() { Id = Convert.ToInt32(this.dtgVale.GetRowValue("[id]")) };

                // Links editor saves to this form's own OnSavedSucess event.
                frm.OnSavedSucess += this.frm_OnSavedSucess;

                return frm;
            }
            finally
            {

            }
        }

        #region [ OnSavedSucess ]

        private void frm_OnSavedSucess(Object Arg, Int16 Opcao)
        {
            if (this.OnSavedSucess != null)
            {
                this.OnSavedSucess(Arg, Opcao);
            }
        }

        #endregion


        /// <summary>
        /// Runs the discount conversion: wait indicator, row check, recurring-initial check, user
        /// confirmation, approval of the discount size, then the update inside a transaction and a
        /// reload.
        /// </summary>
        private void Descontar()
        {
            FuncionarioPst funcionario = null;
            AutenticacaoFrm frmAut = null;

            try
            {
                this.ShowWait();

                this.dtgVale.ValidateSelectedRows(true);

                String Auditoria = this.Sql.UserName + " - " + FormatterHlp.FormatDateTimeToString(this.Sql.GetDate()) + " - DESCONTAR";


                if (this.Sql.IsNull<String>(this.dtgVale.GetRowValue("[cartao_numero]"), "").Contains("{recorrente-inicial}"))
                {
                    try
                    {
                        this.Sql.BeginTransaction();

                        var contrato = new ContratoPst() { Id = this.Sql.IsNull<Int32>(this.dtgVale.GetRowValue("[contrato_id]"), 0) };
                        contrato.RecorrenteConcluir(Auditoria, this.Sql.IsNull<String>(this.dtgVale.GetRowValue("[contrato_status]"), "AT"));

                        this.Sql.Commit();
                        this.Buscar();
                    }
                    catch
                    {
                        this.Sql.Rollback();
                    }

                    // Thrown after the inner try, so the outer catch reports it through
                    // ExceptHandler.
                    throw new ExceptionHlp(DesktopMsg.RECOR_INICIAL_VALE_NAO_DESCONTA);
                }


                // Nothing is changed unless the user answers Yes.
                if (this.ShowDialogQuestion("Confirma a conversão do saldo do vale em desconto para o aluno?") == System.Windows.Forms.DialogResult.Yes)
                {
                    // ASSINATURA PARA AUTORIZAR O DESCONTO
                    // Takes the balance of the selected row. A missing or null balance falls back
                    // to zero.
                    Object oSaldo = this.dtgVale.GetRowValue("[saldo]"); if (oSaldo == null || oSaldo == DBNull.Value) { oSaldo = 0D; }

                    // The base amount comes from the parent contract when the selected row has
                    // one, else from that row's own contract, else from Id 0.
                    Single vBrutoPago = new ContratoPst(this.Sql.IsNull<Int32>(this.dtgVale.GetRowValue("[contrato_pai_id]"), this.Sql.IsNull<Int32>(this.dtgVale.GetRowValue("[contrato_id]"), 0))).ValorBrutoPago();
                    Single vDesconto = Convert.ToSingle(oSaldo);

                    // Discount as a share of the base amount: a balance of 50 on 200 gives
                    // 50/200*100 = 25, shown as "25.0". Single division by zero yields Infinity or
                    // NaN here rather than an exception.
                    String vPctDesconto = String.Format("{0:##0.0}", (vDesconto / vBrutoPago) * 100);
                    String vTotalDesconto = FormatterHlp.FormatCurrencyToString(vDesconto);
                    String vTotalDevido = FormatterHlp.FormatCurrencyToString(vBrutoPago);

                    frmAut = new AutenticacaoFrm();
                    frmAut.Tarefa = "CONVERTER VALE EM DESCONTO";
                    frmAut.Alerta = "Requer permissão para aplicar " + vPctDesconto + "% de desconto em operações de contratação.";
                    frmAut.Alerta += ContextHlp.NEW_LINE + "Valor devido: " + vTotalDevido + ContextHlp.NEW_LINE;
                    frmAut.Alerta += "Valor de desconto: " + vTotalDesconto + ContextHlp.NEW_LINE;

                    // Employees with hierarchy 2 or more have the discount checked against their
                    // group's limit; below 2 the current employee is used without a check.
                    if (Global.Funcionario.Grupo.Hierarquia >= 2)
                    {
                        if (!frmAut.ValidarDesconto(Global.Funcionario.Grupo.PctMaxDescAdesao, vDesconto, vBrutoPago))
                        {
                            // When over the limit, the authentication dialog runs and the employee
                            // it returns is checked again against that employee's own group limit,
                            // with true as the fourth argument.
                            frmAut.ShowDialog(this);
                            funcionario = frmAut.Validar();

                            frmAut.ValidarDesconto(funcionario.Grupo.PctMaxDescAdesao, vDesconto, vBrutoPago, true);
                        }
                        else
                            funcionario = Global.Funcionario;
                    }
                    else
                        funcionario = Global.Funcionario;

                    // The transaction opens only after approval, so no dialog is shown while it is
                    // open.
                    this.Sql.BeginTransaction();

                    // Only the selected row is converted, and the amount shown for approval
                    // is that row's balance.
                    var mov = new MovimentoPst() { Id = Convert.ToInt32(this.dtgVale.GetRowValue("[id]")) };
                    mov.Auditoria = Auditoria;
                    // The approving employee's id is passed to the conversion, which may be
                    // someone other than the logged-in user.
                    mov.Descontar(funcionario.Id);

                    this.Sql.Commit();

                    this.ShowDialogInformation("Conversão do saldo do vale em desconto realizada com sucesso.");

                    // Reloads with CriarBusca's filters so the grid reflects the converted row.
                    this.Buscar();
                }
            }
            catch (Exception ex)
            {
                // Runs for any failure in the try, including ones raised before BeginTransaction.
                this.Sql.Rollback();
                this.ExceptHandler(ex);
            }
            finally
            {
                this.HideWait();

                frmAut = null;

                funcionario = null;
            }
        }


        // EVENTS

        private void mnuDescontar_Click(object sender, EventArgs e)
        {
            try
            {
                // BeginInvoke queues Descontar on the UI message loop, so it runs after this
                // handler returns and its own exceptions go to its own catch, not this one.
                this.BeginInvoke(new Action(this.Descontar));
            }
            catch (Exception ex)
            {
                this.ExceptHandler(ex);
            }
        }

        private void dtgVale_DoubleClick(object sender, EventArgs e)
        {
            try
            {
                // Double-clicking a row takes the same path as clicking "Pagar".
                this.mnuIncluir.PerformClick();
            }
            catch (Exception ex)
            {
                this.ExceptHandler(ex);
            }
        }
    }
}
