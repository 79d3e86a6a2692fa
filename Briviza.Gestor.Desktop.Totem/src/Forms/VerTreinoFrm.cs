/*
 * Shows a student's or a predefined training sheet for one division as text and prints it. Callers
 * set the public properties before showing the form. On load, Carregar calls Imprimir(true), which
 * filters ExercicioTable by Divisao and writes the report text into txtFichaText. The Imprimir
 * button calls Imprimir(false), which sends whatever the text box holds to the printer, including
 * any edits the user made. For a student sheet the first pass also records today's session in a
 * database transaction.
 */
using Briviza.Gestor.Library.Components.Desktop.Forms;
using Briviza.Gestor.Library.Core.Classes;
using Briviza.Gestor.Library.Core.Classes.Helpers;
using Briviza.Gestor.Library.Business.Classes.Administracao;
using Briviza.Gestor.Library.Business.Classes.Administracao.Model;
using Briviza.Gestor.Library.Business.Classes.Fitness;
using Briviza.Gestor.Library.Business.Classes.Fitness.Model;
using Briviza.Gestor.Library.Devices.Classes.Helpers;
using System;
using System.Data;

namespace Briviza.Gestor.Desktop.Totem.Forms
{
    public partial class VerTreinoFrm : BaseFrm
    {
        /// <summary>
        /// Used as the issuer on the student sheet only; when null, Global.Funcionario is used. The
        /// predefined sheet always uses Global.Funcionario.
        /// </summary>
        public FuncionarioPst Emissor { get; set; }
        public AlunoFichaTreinoPst AlunoFichaTreino { get; set; }
        public FichaTreinoPst FichaTreino { get; set; }
        /// <summary>
        /// Must have a "divisao" column, because Imprimir sets a RowFilter on that column of its
        /// DefaultView.
        /// </summary>
        public DataTable ExercicioTable { get; set; }
        /// <summary>
        /// If null or empty, Imprimir builds no text and prints nothing, but it still applies the
        /// edit-lock setting.
        /// </summary>
        public string Divisao { get; set; }

        public VerTreinoFrm()
            : base(false)
        {
            InitializeComponent();
            // Only visible in design mode, since OnLoad replaces it with
            // Global.ContainerBackgroundColor at run time.
            pnlTotem.BackColor = System.Drawing.Color.Black;
        }

        private void Carregar() {

            this.Imprimir(true);

        }

        /// <summary>
        /// UseObterTexto true builds the report text into the text box. False prints the text box
        /// contents instead of rebuilding them.
        /// </summary>
        private void Imprimir(Boolean UseObterTexto)
        {
            AlunoFichaTreinoPst aluno = null;
            FichaTreinoPst ficha = null;
            DataTable tblExercicioDivisao = null;

            try
            {
                DateTime dataAtual = this.Sql.GetDate();
                //Rodape do Treino
                string MsgTreino = Global.Parametro.GetValor("MSG_TREINO_IMPR", true, string.Empty);
                // Editing is allowed only when this parameter is exactly "1". Any other value,
                // including empty, locks the text box.
                Boolean TreinoTextoEditavel = Global.Parametro.GetValor("USE_TOTEM_EDITA_TEXTO_FICHA", true, string.Empty) == "1";

                aluno = this.AlunoFichaTreino;
                ficha = this.FichaTreino;
                string divisaoFicha = Divisao;
                if (!String.IsNullOrEmpty(divisaoFicha))
                {
                    // Quotes are doubled for the filter expression. For example, "b" gives divisao
                    // = 'B', and O'X gives divisao = 'O''X'.
                    divisaoFicha = divisaoFicha.ToUpperInvariant();
                    this.ExercicioTable.DefaultView.RowFilter = "divisao = '" + divisaoFicha.Replace("'", "''") + "'";

                    #region Ficha Personal

                    if (aluno != null)
                    {
                        tblExercicioDivisao = this.ExercicioTable.DefaultView.ToTable(); //não leva divisão vazia

                        if (tblExercicioDivisao != null && tblExercicioDivisao.Rows.Count > 0)
                        {
                            // Updates only when the last training was on another day or in another
                            // division. If the last date was yesterday, Sessao goes from 4 to 5.
                            // If it was today but in division A and now B, only the division
                            // changes. Because aluno is the same object on the later print call,
                            // this usually finds nothing to update then.
                            if (aluno.DataUltDivisaoTreino.Date != dataAtual.Date || aluno.UltDivisaoTreino != divisaoFicha)
                            {
                                try
                                {
                                    this.Sql.BeginTransaction();
                                    if (aluno.DataUltDivisaoTreino.Date != dataAtual.Date)
                                    {
                                        aluno.Sessao = Convert.ToInt16(aluno.Sessao + 1);
                                    }

                                    aluno.UltDivisaoTreino = divisaoFicha;
                                    aluno.DataUltDivisaoTreino = dataAtual;
                                    // Alterar and Commit run inside the transaction, so a failure
                                    // rolls back and the exception is rethrown to the outer catch.
                                    aluno.Alterar(false);
                                    this.Sql.Commit();
                                }
                                catch
                                {
                                    this.Sql.Rollback();
                                    throw;
                                }
                            }
                            if (UseObterTexto)
                            {
                                string ret = new FitnessRelatorioStc(Global.Empresa.EmpresaGrupo.Id).ImprimirAlunoFichaTreino(
                                   aluno, tblExercicioDivisao,
                                   Emissor != null ? Emissor : Global.Funcionario,
                                   MsgTreino, Global.AppInf, new PrinterHlp(), UseObterTexto, false,
                                   Global.Parametro.GetValor("USE_DADOS_EMPRESA_FICHA_TREINO", true, "") == "1");

                                this.txtFichaText.Text = ret;
                            }
                            else
                            {
                                new PrinterHlp().PrintText(this.txtFichaText.Text);
                            }
                        }
                        else
                        {
                            // A student sheet with no exercises in this division is an error. A
                            // predefined sheet in the same case is silently left unchanged.
                            throw new ExceptionHlp(DesktopMsg.TREINO_IMPRESSAO_ERRO, new object[] { "Não tem exercício com a Divisão " + divisaoFicha });
                        }
                    }

                    #endregion

                    #region Ficha Predefinida

                    // Checked independently of the student branch, so if both sheets are set, this
                    // text replaces the student text.
                    if (ficha != null)
                    {
                        tblExercicioDivisao = this.ExercicioTable.DefaultView.ToTable(); //não leva divisão vazia

                        if (tblExercicioDivisao != null && tblExercicioDivisao.Rows.Count > 0)
                        {
                            if (UseObterTexto)
                            {
                                string ret = new FitnessRelatorioStc(Global.Empresa.EmpresaGrupo.Id).ImprimirFichaTreino(ficha, Global.Empresa, tblExercicioDivisao,
                                    Global.Funcionario, MsgTreino, Global.AppInf, new PrinterHlp(), UseObterTexto, Global.Parametro.GetValor("USE_DADOS_EMPRESA_FICHA_TREINO", true, "") == "1");

                                this.txtFichaText.Text = ret;
                            }
                            else
                            {
                                new PrinterHlp().PrintText(this.txtFichaText.Text);
                            }
                        }
                    }

                    #endregion
                }
                // Applied after the text is built, so the lock state matches the warning label on
                // every call.
                this.txtFichaText.ReadOnly = !TreinoTextoEditavel;
                this.uscAvisoEdicao.ExclamationText = TreinoTextoEditavel ? "Edição de texto PERMITIDA" : "Edição de texto BLOQUEADA";
                this.uscImprimir.Focus();
            }
            catch
            {
                this.Sql.Rollback();
                throw;
            }
            finally
            {
                aluno = null;
                tblExercicioDivisao = null;
                ficha = null;
            }
        }

        /// <summary>
        /// Errors go to ExceptHandler so a failed print does not escape the click event.
        /// </summary>
        private void uscImprimir_Click(object sender, EventArgs e)
        {
            try
            {
                this.Imprimir(false);
            }
            catch (Exception ex)
            {
                this.ExceptHandler(ex);
            }
        }

        protected override void OnLoad(EventArgs e)
        {
            try
            {
                base.OnLoad(e);

                // The title bar is hidden and the themed colour applied only at run time. Carregar
                // still runs in both cases, so the sheet is filled as soon as the form loads.
                if (!ContextHlp.IsDesignMode)
                {
                    this.pnlFormTitle.Visible = false;
                    this.pnlTotem.BackColor = Global.ContainerBackgroundColor;
                    this.BackColor = this.pnlTotem.BackColor;
                }
                this.Carregar();
            }
            catch (Exception ex)
            {
                this.ExceptHandler(ex);
            }
        }

        private void uscFechar_Click(object sender, EventArgs e)
        {
            try
            {
                this.Close();
            }
            catch (Exception ex)
            {
                this.ExceptHandler(ex);
            }
        }
    }
}
