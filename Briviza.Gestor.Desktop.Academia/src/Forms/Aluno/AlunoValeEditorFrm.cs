/*
 * Collects payment of a movement's outstanding balance. Inicializar seeds the embedded payment
 * control with the movement's remaining balance and its restrictions, and Preencher initializes
 * that control. Salvar takes the payments entered in the control and records them as a receipt on
 * MovimentoEdit inside a database transaction. After a save, ShowSavedMessage can offer to print a
 * receipt by raising OnSavedSucess with the transaction code that Salvar kept.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Briviza.Gestor.Library.Business.Classes.Fitness;
using Briviza.Gestor.Library.Components.Desktop.Forms;
using Briviza.Gestor.Library.Core.Classes;
using Briviza.Gestor.Library.Core.Classes.Helpers;
using Briviza.Gestor.Library.Core.Interfaces;
using Briviza.Gestor.Library.Business.Classes.Enums;
using Briviza.Gestor.Library.Business.Classes.Financeiro;

namespace Briviza.Gestor.Desktop.Academia.Forms.Aluno
{
    public partial class AlunoValeEditorFrm : BaseEditorFrm
    {
        public delegate void OnSavedSucessEvent(object Arg, Int16 Opcao);
        public event OnSavedSucessEvent OnSavedSucess;
        /// <summary>
        /// Stays empty until a save commits; ShowSavedMessage skips the print prompt while it is
        /// empty.
        /// </summary>
        private string TransacaoMovGerada = "";

        public AlunoValeEditorFrm()
        {
            this.InitializeComponent();
        }

        #region Overload

        protected override DataActionItf Salvar(ref string SavedMessage)
        { 
            List<MovimentoPst> MovimentoRecebimentoList = null;

            try
            {
                // A null list is treated as no payment entered and aborts the save with an error
                // before anything is written.
                MovimentoRecebimentoList = this.uscFormaPagamento.Salvar(ref SavedMessage);
                if (MovimentoRecebimentoList == null)
                {
                    throw new ExceptionHlp(DesktopMsg.SEM_MOVIMENTO);
                }

                this.MovimentoEdit.Auditoria = Sql.UserName + " - " + FormatterHlp.FormatDateTimeToString(this.Sql.GetDate()) + " - RECEBER";

                // Generated before the transaction opens so the same code goes to Receber and is
                // kept for the print prompt.
                string TransacaoMov = this.MovimentoEdit.GerarTransacao();

                try
                {
                    this.Sql.BeginTransaction();

                    this.MovimentoEdit.Receber(Global.Funcionario.Id, TipoRecebimentoEnm.SaldoDevedor, TransacaoMov, MovimentoRecebimentoList, "");
 

                    this.Sql.Commit();
                }
                catch
                {
                    // Rolls back and rethrows so the failure reaches the caller;
                    // TransacaoMovGerada is then not updated.
                    this.Sql.Rollback();
                    throw;
                }

                this.TransacaoMovGerada = TransacaoMov;

                return null;
            }
            finally
            {
                MovimentoRecebimentoList = null;
            }
        }

        protected override void Inicializar()
        {

            this.UseManterJanela = false;
            // The control is configured only for a stored movement (Id above zero); in that case
            // AlunoEdit must be set, because its Empresa is read below.
            if ((this.MovimentoEdit != null) && (MovimentoEdit.Id > 0))
            {
                // The same balance is used as both the amount to pay and the outstanding balance.
                float ValorSaldo = this.MovimentoEdit.ObterSaldo();
                this.uscFormaPagamento.ValorPagar = ValorSaldo;
                this.uscFormaPagamento.SaldoPagar = ValorSaldo;
                this.uscFormaPagamento.Operacao = OperacaoEnm.BaixaComDevolucao;
                // The control rejects the payment method codes listed here.
                this.uscFormaPagamento.FormaPagtoInvalidaList = new List<object>() { "VAL", "CAR" };
                this.uscFormaPagamento.AlunoEdit = this.AlunoEdit;
                this.uscFormaPagamento.EmpresaEdit = this.AlunoEdit.Empresa;

                this.uscFormaPagamento.UseCriticaSobra = true;
                this.uscFormaPagamento.UseCriticaZerado = true;
                this.uscFormaPagamento.FormActionType = this.FormActionType;
            }
 

            this.uscFormaPagamento.btnInserirPagto.Focus();

        }


        protected override void Preencher()
        {   
            uscAlerta.BackColor = this.mnuJanela.BackColor;

            this.uscFormaPagamento.Inicializar();
        }


        protected override void ShowSavedMessage(string SavedMessage)
        {
            base.ShowSavedMessage(SavedMessage);

            // The prompt appears only when the parameter is "S", a handler is subscribed and a
            // save produced a transaction code; the handler receives that code with option 2.
            if (Global.Parametro.GetValor("USE_SUGERE_IMPR_COMP", true, "") == "S")
            { 
                if (this.OnSavedSucess != null)
                {
                    if (!string.IsNullOrEmpty(TransacaoMovGerada))
                    {
                        if (this.ShowDialogQuestion("Deseja imprimir o comprovante de pagamento agora?") == DialogResult.Yes)
                        {
                            this.OnSavedSucess.Invoke(TransacaoMovGerada, 2);
                        }
                    }
                }
            }
        }

        #endregion 

        #region Properties Entrada

        public Library.Business.Classes.Financeiro.MovimentoPst MovimentoEdit
        {
            set;
            get;
        }
        #endregion

        #region Properties Entrada
        public Library.Business.Classes.Fitness.AlunoPst AlunoEdit
        {
            set;
            get;
        }
        #endregion
    }
}
