/*
 * Loads a student's training prescription into the editor and manages the exercise grid, which
 * holds the prescription's exercises grouped by division. CarregarAluno reads the student. When a
 * prescription id is found and UseUltFicha is true, it fills the header controls, the teacher
 * combo through CarregarProfessor and the grid through CarregarAlunoExercicio and
 * PesquisarAlunoExercicio; otherwise it prepares an insert. Exercise editing works on the grid's
 * DataTable in memory. PreencherExerc copies the selected row into the input controls and keeps it
 * in AlunoExercicioEdit, AplicarPreencExerc validates the inputs and writes them back into that
 * row or a new one, and RemoverExerc deletes selected rows. HabilitarAplicarExerc and
 * HabilitarPreenchExerc switch which buttons and inputs are enabled for each step.
 */
using Briviza.Gestor.Desktop.Treino.Forms.Configuracao;
using Briviza.Gestor.Library.Business.Classes.Administracao;
using Briviza.Gestor.Library.Business.Classes.Administracao.Model;
using Briviza.Gestor.Library.Business.Classes.Enums;
using Briviza.Gestor.Library.Business.Classes.Fitness;
using Briviza.Gestor.Library.Business.Classes.Fitness.Model;
using Briviza.Gestor.Library.Components.Desktop.Forms;
using Briviza.Gestor.Library.Components.Windows.Common;
using Briviza.Gestor.Library.Core.Classes;
using Briviza.Gestor.Library.Core.Classes.Base;
using Briviza.Gestor.Library.Core.Classes.Helpers;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace Briviza.Gestor.Desktop.Treino.Forms.Professor
{
    //Editor - Prescrição de treino no SISTEMA (Status PD - PENDENTE DE APROVAÇÃO) e no APP (Status AT - ATIVO)
    public partial class AlunoFichaTreinoEditorFrm : BaseEditorFrm
    {
        #region "ROTINAS COMPLEMENTARES (BaseFrm)"
        /// <summary>
        /// Throws to the caller on any failure. Only local references are cleared in finally, so
        /// AlunoEdit and AlunoFichaTreinoEdit keep whatever was assigned before an exception.
        /// </summary>
        public void CarregarAluno(int AlunoId, bool UseUltFicha = true)
        {
            AlunoFichaTreinoPst AlunoFichaTreinoAtual = null;
            AlunoPst AlunoAtual = null;
            try
            {
                grpExerc.Text = "Exercícios (Treino)";
                pnlExercAtrib.Enabled = true;

                // The student is loaded by id and kept in AlunoEdit, which holds the student for
                // the rest of the form.
                AlunoAtual = new AlunoPst(AlunoId);
                uscAlunoResumo.CarregarAluno(AlunoAtual);
                AlunoEdit = AlunoAtual;

                // An AlunoFichaTreinoDetalheId above zero wins. The student's last prescription is
                // used only when that id is zero or negative. Example: detail id 0 and last
                // prescription 57 loads prescription 57.
                var ultficha = AlunoFichaTreinoDetalheId;
                if (ultficha <= 0 && AlunoAtual.UltAlunoFichaTreino != null && AlunoAtual.UltAlunoFichaTreino.Id > 0)
                {
                    ultficha = AlunoAtual.UltAlunoFichaTreino.Id;
                }
                // With UseUltFicha false, any existing prescription is ignored and the else branch
                // prepares a new one.
                if (UseUltFicha && ultficha > 0)
                {
                    AlunoFichaTreinoAtual = new AlunoFichaTreinoPst(ultficha);
                    // "EN" is added so the status of an existing prescription, which may already
                    // be closed, can be shown in the combo.
                    if (!cmbFichaStatus.Items.Contains("EN")) cmbFichaStatus.Items.Add("EN"); //Reforço - Adiciona se não existe

                    // View mode is kept. Any other mode becomes Edit because a stored record is
                    // now loaded.
                    if (FormActionType != FormActionTypeList.View)
                    {
                        FormActionType = FormActionTypeList.Edit; //Tipo do Formulário
                        if (mnuEncerrar != null) mnuEncerrar.Enabled = true;
                    }

                    // Approval mode is on only for a pending ("PD") prescription that is opened by
                    // someone outside the intern group.
                    UseModoAut = (AlunoFichaTreinoAtual.Status.Equals("PD") && Global.Funcionario.Grupo.Codigo != GrupoEnm.ESTAGIARIO_DE_ACADEMIA); //Modo Mais: Aprovação/Autorização

                    txtFichaDescricao.Text = AlunoFichaTreinoAtual.Descricao;
                    // Objetivo is used directly as the combo index, so its numeric value must
                    // match the position of the item in cmbFichaObjetivo.
                    cmbFichaObjetivo.SelectedIndex = Convert.ToInt16(AlunoFichaTreinoAtual.Objetivo);

                    // Intern rules depend on UseAutoAutEstag. With 2 and an active ("AT")
                    // prescription, the exercises become read-only. With 1, the status options are
                    // left untouched. In every other case, including 2 with a non-active status,
                    // "AT" is removed from the combo and the loaded status is set to "PD". That
                    // only happens if "AT" is still among the items.
                    if (FormActionType != FormActionTypeList.View && Global.Funcionario.Grupo.Codigo == GrupoEnm.ESTAGIARIO_DE_ACADEMIA)
                    {
                        bool UserGrantAut = true;
                        if (UseAutoAutEstag == 2)
                        {
                            if (AlunoFichaTreinoAtual.Status == "AT")
                            {
                                cmbFichaStatus.Text = AlunoFichaTreinoAtual.Status; //Forçar o carregamento antes de desabilitar o campo
                                grpExerc.Text = "Exercícios (Visualização)";
                                grpExerc.Tag = true;
                                pnlExercAtrib.Enabled = false;
                                // -1 matches no mode in HabilitarAplicarExerc, so every exercise
                                // button stays disabled and the alert is hidden.
                                HabilitarAplicarExerc(-1);
                                mnuJanela.ItemTextEnable("Importar", false);
                                mnuJanela.ItemTextEnable("Copiar", false);
                                UserGrantAut = false;
                            }
                        }
                        else if (UseAutoAutEstag == 1) UserGrantAut = false;

                        if (UserGrantAut)
                        {
                            if (cmbFichaStatus.Items.Contains("AT"))
                            {
                                cmbFichaStatus.Items.Remove("AT");
                                AlunoFichaTreinoAtual.Status = "PD";
                            }
                        }
                    }
                    // The status is applied after the intern rules, so a status forced to "PD" is
                    // the one the combo shows.
                    cmbFichaStatus.Text = AlunoFichaTreinoAtual.Status;
                    cmbFichaFreq.Text = Convert.ToString(AlunoFichaTreinoAtual.Frequencia);
                    txtFichaSessoes.Text = Convert.ToString(AlunoFichaTreinoAtual.Sessoes);
                    dtpFichaDtValidade.Value = AlunoFichaTreinoAtual.DataValidade;

                    // The teacher record is loaded before its Attributes row is passed on.
                    // CarregarProfessor adds that row to the list when it is missing and then
                    // selects it.
                    AlunoFichaTreinoAtual.Professor.Carregar();
                    CarregarProfessor(AlunoAtual.Empresa.Id, AlunoFichaTreinoAtual.Professor.Attributes);
                    if (FormActionType == FormActionTypeList.View) cmbFichaProfessor.Text = AlunoFichaTreinoAtual.Professor.Nome;
                    // Clears the text highlight left in the combo after its text was set.
                    cmbFichaProfessor.SelectionStart = 0; cmbFichaProfessor.SelectionLength = 0;
                    // The authorizer's name is shown only when one is recorded with a positive id.
                    // Otherwise the field keeps its current text.
                    if (AlunoFichaTreinoAtual.Autorizador != null && AlunoFichaTreinoAtual.Autorizador.Id > 0)
                    {
                        AlunoFichaTreinoAtual.Autorizador.Carregar();
                        txtFichaAutorizador.Text = AlunoFichaTreinoAtual.Autorizador.Nome;
                    }
                    txtFichaObservacao.Text = AlunoFichaTreinoAtual.Observacao;

                    // The grid is filled from the stored exercises before the prescription becomes
                    // the form's current one.
                    CarregarAlunoExercicio(AlunoFichaTreinoAtual.Id);
                    AlunoFichaTreinoEdit = AlunoFichaTreinoAtual;
                }
                else
                {
                    // New prescription: there is no current record, and the teacher combo defaults
                    // to the logged-in employee because no attributes row is passed.
                    AlunoFichaTreinoEdit = null;
                    FormActionType = FormActionTypeList.Insert; //Tipo do Formulário

                    CarregarProfessor(AlunoAtual.Empresa.Id);

                    // For an intern, any UseAutoAutEstag above zero removes "AT", so a new
                    // prescription can only start as pending.
                    if (Global.Funcionario.Grupo.Codigo == GrupoEnm.ESTAGIARIO_DE_ACADEMIA)
                    {
                        if (UseAutoAutEstag > 0)
                        {
                            if (cmbFichaStatus.Items.Contains("AT"))
                            {
                                cmbFichaStatus.Items.Remove("AT");
                            }
                        }
                    }
                    cmbFichaStatus.Text = "PD";
                }
                // Runs after every teacher selection above. The combo stays editable only when the
                // user's hierarchy value is at most the HIE_MAX_EDITA_PRESCRITOR parameter.
                // Example: parameter 3 with hierarchy 2 enables it, and hierarchy 4 disables it.
                if (cmbFichaProfessor.IsSelected)
                {
                    //PODE MODIFICAR O PROFESSOR DE UM EXERCÍCIO OU PRESCRIÇÃO - Obs: CHAMAR ISSO A ÚLTIMA VEZ
                    int hiemaxeditaprescr = Convert.ToInt32(Global.Parametro.GetValor("HIE_MAX_EDITA_PRESCRITOR"));
                    cmbFichaProfessor.Enabled = (Global.Funcionario.Grupo.Hierarquia <= hiemaxeditaprescr);
                }
                // Auto-save is enabled and checked only for a stored prescription with a positive
                // id. For a new one, the checkbox is left as it was.
                if (AlunoFichaTreinoEdit != null && AlunoFichaTreinoEdit.Id > 0)
                {
                    chkAutoSalvar.Enabled = true;
                    chkAutoSalvar.Checked = true;
                }
            }
            finally
            {
                AlunoFichaTreinoAtual = null;
                AlunoAtual = null;
            }
        }
        #endregion

        #region "ROTINAS"

        /// <summary>
        /// Binds the teacher combo to Global.Professores, then makes sure the logged-in employee
        /// and, when given, the prescription's teacher have rows. Rows are imported after binding,
        /// into the same table the combo displays.
        /// </summary>
        private void CarregarProfessor(int EmpresaId, DataRow ProfessorAttributes = null)
        {
            DataTable ProfessorDataTable = null;
            try
            {
                ProfessorDataTable = Global.Professores;

                cmbFichaProfessor.LoadDataSource("nome", "id", ProfessorDataTable, true, false);
                if (ProfessorDataTable != null)
                {
                    // The logged-in employee is imported only when no row with that id exists, so
                    // repeated loads add no duplicates.
                    if (ProfessorDataTable.Select("id = " + Convert.ToString(Global.Funcionario.Id)).Length == 0)
                    {
                        ProfessorDataTable.ImportRow(Global.Funcionario.Attributes);
                    }
                    if (ProfessorAttributes != null)
                    {
                        // The prescription's teacher may be missing from the list, for example
                        // when that teacher is no longer in it. That teacher is then added so the
                        // stored value can still be selected.
                        if (ProfessorDataTable.Select("id = " + Convert.ToString(Convert.ToInt32(ProfessorAttributes["id"]))).Length == 0)
                        {
                            ProfessorDataTable.ImportRow(ProfessorAttributes);
                        }
                    }
                }
                // Selection happens after the imports, so the chosen id is always present in the
                // bound table.
                if (ProfessorAttributes != null) cmbFichaProfessor.SelectedValue = Convert.ToInt32(ProfessorAttributes["id"]);
                else cmbFichaProfessor.SelectedValue = Global.Funcionario.Id;
            }
            finally
            {
                ProfessorDataTable = null;
            }
        }

        /// <summary>
        /// Fills the exercise description combo from the catalog: active exercises with no
        /// ficha_treino_id that belong to the current company group, ordered by description. Each
        /// item shows the description and uses the id as its value.
        /// </summary>
        private void CarregarListaExercicio()
        {
            ExercicioTreinoPst Exercicio = null;
            try
            {
                Exercicio = new ExercicioTreinoPst();
                Exercicio.Filters = new List<BaseMdl.Filter>();
                Exercicio.Filters.Add(new BaseMdl.Filter("[status]", BaseMdl.FilterModeEnm.Equals, "AT"));
                Exercicio.Filters.Add(new BaseMdl.Filter("[ficha_treino_id] IS NULL", BaseMdl.FilterModeEnm.Custom));
                Exercicio.Filters.Add(new BaseMdl.Filter("[empresa_grupo_id]", BaseMdl.FilterModeEnm.Equals, Global.Empresa.EmpresaGrupo.Id));
                Exercicio.OrderBy = "descricao";
                cmbExercDescricao.LoadDataSource("descricao", "id", Exercicio.Pesquisar(), true, false);
            }
            finally
            {
                Exercicio = null;
            }
        }

        /// <summary>
        /// Every call first disables all eight exercise buttons and hides the alert, then enables a
        /// set by mode. Mode 0 is normal work, 1 is editing (apply and undo) and 2 is selection
        /// (add, apply, remove, undo). Any other value leaves every button disabled.
        /// </summary>
        private void HabilitarAplicarExerc(short ModoApply = 0)
        {
            foreach (ButtonCmp item in new ButtonCmp[] { btnExercAdicionar, btnExercAplicar, btnExercRemover, btnExercDesfazer, btnExercSubir, btnExercDescer, btnExercCopiar, btnExercRepetir }) { item.Enabled = false; }
            ExibirAlerta(false);
            if (ModoApply == 0) //OPERAÇÃO NORMAL
            {
                btnExercAdicionar.Enabled = true;
                btnExercRemover.Enabled = true;
                btnExercSubir.Enabled = true;
                btnExercDescer.Enabled = true;
                btnExercRepetir.Enabled = true;
                btnExercCopiar.Enabled = true;
                btnExercRepetir.Enabled = true;
            }
            else if (ModoApply == 1) //MODO DE EDIÇÃO
            {
                btnExercAplicar.Enabled = true;
                btnExercDesfazer.Enabled = true;
            }
            else if (ModoApply == 2) //MODO DE SELEÇÃO
            {
                foreach (ButtonCmp item in new ButtonCmp[] { btnExercAdicionar, btnExercAplicar, btnExercRemover, btnExercDesfazer }) { item.Enabled = true; }
            }
        }

        /// <summary>
        /// UseEnable applies to all seven inputs. ModoClear 1 clears every input and the picture.
        /// ModoClear 2 clears only the description, the observation and the picture, so the
        /// division, series, repetitions, interval and load stay for the next entry. Any other
        /// value clears nothing.
        /// </summary>
        private void HabilitarPreenchExerc(bool UseEnable = true, short ModoClear = 0)
        {
            foreach (Control item in new Control[] { cmbExercDivisao, cmbExercDescricao, txtExercSerie, txtExercRepeticao, txtExercInterv, txtExercCarga, txtExercObservacao }) { item.Enabled = UseEnable; }
            if (ModoClear == 1)
            {
                cmbExercDivisao.SelectedIndex = -1; cmbExercDivisao.Text = "";
                cmbExercDescricao.SelectedIndex = -1; cmbExercDescricao.Text = "";
                foreach (TextBox item in new TextBox[] { txtExercSerie, txtExercRepeticao, txtExercInterv, txtExercCarga, txtExercObservacao }) { item.Text = ""; }
                LimparImagem();
            }
            else if (ModoClear == 2)
            {
                cmbExercDescricao.SelectedIndex = -1; cmbExercDescricao.Text = "";
                txtExercObservacao.Text = "";
                LimparImagem();
            }
        }

        /// <summary>
        /// Checks the student's current prescription before a copied or imported one is pasted. A
        /// null prescription or one already closed ("EN") passes silently. Otherwise the user must
        /// agree to close it, or an exception with the operation name stops the caller.
        /// </summary>
        private void VerificarAlunoFichaTreinoAtual(string OperacaoNome, string AlunoNome, AlunoFichaTreinoPst AlunoFichaTreinoAtual)
        {
            try
            {
                if (AlunoFichaTreinoAtual != null && AlunoFichaTreinoAtual.Status != "EN")
                {
                    if (ShowDialogQuestion(AlunoNome + " possui um treino prescrito." + ContextHlp.NEW_LINE + "Deseja ENCERRAR o treino que possui para COLAR esse novo treino copiado?") == System.Windows.Forms.DialogResult.Yes)
                    {
                        // The closing time comes from the database server, not the local clock. It
                        // is written into the audit text together with the user name and the
                        // "ENCERRAR" action.
                        var DatNow = Sql.GetDate();
                        Sql.BeginTransaction();
                        AlunoFichaTreinoAtual.Status = "EN";
                        AlunoFichaTreinoAtual.Auditoria = Sql.UserName + " - " + FormatterHlp.FormatDateTimeToString(DatNow) + " - " + "ENCERRAR";
                        AlunoFichaTreinoAtual.Alterar(false);
                        Sql.Commit();
                    }
                    else throw new ExceptionHlp(DesktopMsg.PRESC_TREINO_IMPORT_COPIA_ERRO, OperacaoNome);
                }
            }
            catch
            {
                // Any failure, including the user's refusal above, goes through Rollback and is
                // rethrown unchanged.
                Sql.Rollback();
                throw;
            }
        }

        /// <summary>
        /// Returns the active exercises of a prescription, optionally limited to one division; an
        /// empty Divisao means every division. The result is null when the search returns null.
        /// </summary>
        private DataTable PesquisarAlunoExercicio(int AlunoFichaTreinoId, string Divisao = "")
        {
            AlunoExercicioTreinoPst AlunoExercicioTreino = null;
            DataTable AlunoExercicio = null;
            try
            {
                AlunoExercicioTreino = new AlunoExercicioTreinoPst();
                AlunoExercicioTreino.Filters = new List<BaseMdl.Filter>();
                AlunoExercicioTreino.Filters.Add(new BaseMdl.Filter("[status] = 'AT'", BaseMdl.FilterModeEnm.Custom));
                AlunoExercicioTreino.Filters.Add(new BaseMdl.Filter("[aluno_ficha_treino_id]", BaseMdl.FilterModeEnm.Equals, AlunoFichaTreinoId));
                if (!String.IsNullOrEmpty(Divisao)) AlunoExercicioTreino.Filters.Add(new BaseMdl.Filter("[divisao]", BaseMdl.FilterModeEnm.Equals, Divisao));
                AlunoExercicio = AlunoExercicioTreino.Pesquisar();
                if (AlunoExercicio != null)
                {
                    // Column constraints are lifted so the grid can change values, add rows with
                    // negative ids and leave fields empty in memory.
                    foreach (DataColumn item in AlunoExercicio.Columns)
                    {
                        item.AllowDBNull = true;
                        item.AutoIncrement = false;
                        item.ReadOnly = false;
                    }

                    // Rows are sorted by division and order, and ordem is renumbered from 1 within
                    // each division. Example: A(2), A(5), B(3) becomes A(1), A(2), B(1). The
                    // renumbering is done on the sorted copy returned by ToTable, which is the
                    // table returned, and is not saved here.
                    int CurrOrdem = 1; string CurrDivisao = "";
                    AlunoExercicio.DefaultView.Sort = "divisao ASC, ordem ASC"; AlunoExercicio = AlunoExercicio.DefaultView.ToTable();
                    foreach (DataRow Rows in AlunoExercicio.Rows)
                    {
                        if (!CurrDivisao.Equals(Convert.ToString(Rows["divisao"]))) CurrOrdem = 1;
                        CurrDivisao = Convert.ToString(Rows["divisao"]);
                        Rows["ordem"] = CurrOrdem; CurrOrdem++;
                    }
                }
                return AlunoExercicio;
            }
            finally
            {
                AlunoExercicioTreino = null;
            }
        }

        /// <summary>
        /// Replaces the grid's data with the renumbered table for the prescription, covering all
        /// divisions.
        /// </summary>
        private void CarregarAlunoExercicio(int AlunoFichaTreinoId)
        {
            dtgExerc.DataSource = PesquisarAlunoExercicio(AlunoFichaTreinoId);
        }

        /// <summary>
        /// Errors while loading the picture are swallowed. The detailed handler runs only when
        /// UseShowStackTrace is set, and otherwise the picture keeps its previous image.
        /// </summary>
        private void CarregarImagem(int ImagemId)
        {
            try
            {
                pctImagem.Image = new ExercicioTreinoPst().ObterReplicaImagem(new ArquivoPst(ImagemId));
            }
            catch (Exception ex)
            {
                if (ContextHlp.UseShowStackTrace) ExceptHandler(ex);
            }
        }

        /// <summary>
        /// Shows the "CameraIndisp" icon from the current resources in place of an exercise
        /// picture.
        /// </summary>
        private void LimparImagem()
        {
            pctImagem.Image = GetIcon(Global.CurrentResources, "CameraIndisp");
        }

        /// <summary>
        /// Validates the exercise inputs, then writes them into the row being edited or into a new
        /// grid row. UseCadExerc reports whether a new catalog exercise was registered during this
        /// call. Every validation failure throws before the grid is touched.
        /// </summary>
        private void AplicarPreencExerc(out bool UseCadExerc)
        {
            DataRow[] ExercFindRows = null;
            DataRow[] ExercCadFindRows = null;
            DataRow NewRowExerc = null;
            try
            {
                UseCadExerc = false; int PExercicioTreinoId = 0;

                //Validação - Início
                if (String.IsNullOrEmpty(cmbExercDivisao.Text)) throw new ExceptionHlp(DesktopMsg.MOD_TREINO_EXERC_INCOMPL, "A divisão não foi informada");

                //S05 - Verificar se a descrição do exercício existe
                if (Convert.ToString(cmbExercDescricao.Text).Length == 0) throw new ExceptionHlp(DesktopMsg.MOD_TREINO_EXERC_INCOMPL, "A descrição não foi informada");
                // When the typed description fails the combo's validation and EXIGE_EXERC_PRE_CAD
                // is above zero, the text must first be registered as a catalog exercise. When the
                // parameter is zero or less, the text is accepted as free text with no catalog
                // link.
                if (!cmbExercDescricao.ValidateCurrentText())
                {
                    // Registration needs both rights. The second, mnuArquivo, is checked only when
                    // the first, mnuArquivoExe, is granted.
                    bool UseAllowRegExerc = CheckSecurityRules("mnuArquivoExe", "TreinoMdi");
                    if (UseAllowRegExerc) UseAllowRegExerc = CheckSecurityRules("mnuArquivo", "TreinoMdi");

                    string PExercDescricao = cmbExercDescricao.Text;
                    if (Convert.ToInt16(Global.Parametro.GetValor("EXIGE_EXERC_PRE_CAD")) > 0)
                    {
                        if (UseAllowRegExerc)
                        {
                            if (ShowDialogQuestion("O exercício (" + PExercDescricao + ") não foi previamente cadastrado." + ContextHlp.NEW_LINE + "Deseja cadastrar agora?") == System.Windows.Forms.DialogResult.Yes)
                            {
                                var ExercicioCadFrm = new ExercicioTreinoEditorFrm { FormActionType = FormActionTypeList.Insert, UseManterJanela = false, Sugestao = PExercDescricao }; //Tipo do Formulário
                                ExercicioCadFrm.ShowDialog(this); //Modal
                                // If the modal editor closes without saving, the exercise is
                                // refused and the grid stays unchanged.
                                if (!ExercicioCadFrm.Salvou) throw new ExceptionHlp(DesktopMsg.MOD_TREINO_EXERC_INCOMPL, "O exercício (" + PExercDescricao + ") não foi cadastrado");
                                // PExercicioTreinoId stays 0 after registering, so the row written
                                // by this call gets no exercicio_treino_id.
                                UseCadExerc = true;
                            }
                            else throw new ExceptionHlp(DesktopMsg.MOD_TREINO_EXERC_INCOMPL, "O exercício (" + PExercDescricao + ") não existe");
                        }
                        else throw new ExceptionHlp(DesktopMsg.MOD_TREINO_EXERC_INCOMPL, "O exercício (" + PExercDescricao + ") não existe");
                    }
                }
                else //Default - Exercício pré-cadastrado
                {
                    // For a listed exercise, the catalog id is found in the combo's data table by
                    // the selected value. If no item is selected, the id stays 0.
                    if (cmbExercDescricao.IsSelected)
                    {
                        ExercCadFindRows = ((DataTable)cmbExercDescricao.DataSource).Select("id = " + Convert.ToString(cmbExercDescricao.SelectedValue));
                        if (ExercCadFindRows != null && ExercCadFindRows.Length > 0) { PExercicioTreinoId = Convert.ToInt32(ExercCadFindRows[0]["id"]); }
                    }
                }

                //S04 - Verificar se a divisão do treino existe
                string PDivisao = cmbExercDivisao.Text.ToUpperInvariant().Trim(); //Default
                // The division is uppercased and trimmed before the check, so " b " becomes "B".
                // Only A to F pass. Text made only of spaces passes the first check but fails
                // here.
                if (String.IsNullOrEmpty(PDivisao) || !(new List<string>() { "A", "B", "C", "D", "E", "F" }.Contains(PDivisao)))
                {
                    throw new ExceptionHlp(DesktopMsg.TREINO_DIVISAO_NAOINF);
                }
                //Validação - Fim

                //S06 - Atualizar o Grid
                foreach (DataColumn item in ((DataTable)dtgExerc.DataSource).Columns)
                {
                    // Constraints are lifted again because the grid may now be bound to a table
                    // rebuilt by an earlier sort.
                    item.AllowDBNull = true;
                    item.ReadOnly = false;
                }

                // When editing, the row chosen by PreencherExerc is overwritten in place and keeps
                // its id and ordem. Only new rows get a fresh id and an order.
                if (AlunoExercicioEdit != null) NewRowExerc = AlunoExercicioEdit;
                else
                {
                    NewRowExerc = ((DataTable)dtgExerc.DataSource).NewRow();
                    // New rows get a negative id so they cannot clash with a saved id, which is
                    // positive. The grid lookups by "id = ..." depend on ids staying unique
                    // within the table.
                    NewRowExerc["id"] = NovoIdExercicio(); //Futuro ID - Não pode existir - Início por -1

                    //Obtém a maior ordem para a divisão
                    Object NextOrdem = 1; ExercFindRows = ((DataTable)dtgExerc.DataSource).Select("divisao = '" + PDivisao + "'", "ordem DESC");
                    // The next order is the highest ordem already in the same division plus 1, or
                    // 1 when the division has no rows. Example: division B with orders 1, 2, 3
                    // gives 4.
                    if (ExercFindRows != null && ExercFindRows.Length > 0) NextOrdem = Convert.ToInt16(ExercFindRows[0]["ordem"]) + 1;
                    NewRowExerc["ordem"] = Convert.ToInt16(NextOrdem);
                }
                NewRowExerc["status"] = "AT";
                NewRowExerc["divisao"] = PDivisao;
                NewRowExerc["descricao"] = cmbExercDescricao.Text;
                NewRowExerc["serie"] = txtExercSerie.Text;
                NewRowExerc["repeticao"] = txtExercRepeticao.Text;
                NewRowExerc["intervalo"] = txtExercInterv.Text;
                NewRowExerc["carga"] = txtExercCarga.Text;
                NewRowExerc["observacao"] = txtExercObservacao.Text;

                // The catalog link is written only for a matched catalog exercise. Otherwise the
                // column is left as it was.
                if (PExercicioTreinoId > 0) NewRowExerc["exercicio_treino_id"] = PExercicioTreinoId;

                // Only a new row is added. An edited row already belongs to the table.
                if (AlunoExercicioEdit == null) ((DataTable)dtgExerc.DataSource).Rows.Add(NewRowExerc);

                //Reordenar o grid - Ordem - Por divisão
                ((DataTable)dtgExerc.DataSource).DefaultView.Sort = "divisao ASC, ordem ASC"; dtgExerc.DataSource = ((DataTable)dtgExerc.DataSource).DefaultView.ToTable();

                // The grid now holds a new sorted table, so the remembered edit row is dropped.
                // The next apply therefore adds a new row unless PreencherExerc picks one again.
                AlunoExercicioEdit = null;
            }
            finally
            {
                ExercFindRows = null;
                ExercCadFindRows = null;
                NewRowExerc = null;
            }
        }

        /// <summary>
        /// Runs only when the grid has a selected row. It switches the form to selection mode,
        /// clears and enables the inputs and shows alert 2. It then fills the inputs from the row
        /// found by its id, which may be negative for a row not yet stored. That row is kept in
        /// AlunoExercicioEdit for AplicarPreencExerc.
        /// </summary>
        private void PreencherExerc()
        {
            DataRow AlunoExercicioEditRow = null;
            try
            {
                if (dtgExerc.HasSelectedRows())
                {
                    HabilitarAplicarExerc(2);
                    HabilitarPreenchExerc(true, 1);
                    ExibirAlerta(true, 2);
                    btnExercAdicionar.Enabled = true;

                    var AlunoExercicioTreinoIdString = Convert.ToString(dtgExerc.GetRowValue("id"));
                    if (!String.IsNullOrEmpty(AlunoExercicioTreinoIdString))
                    {
                        AlunoExercicioEditRow = ((DataTable)dtgExerc.DataSource).Select("id = " + AlunoExercicioTreinoIdString)[0];
                        cmbExercDivisao.Text = Convert.ToString(AlunoExercicioEditRow["divisao"]);
                        cmbExercDescricao.Text = Convert.ToString(AlunoExercicioEditRow["descricao"]);
                        // Empty database values are shown as empty text instead of failing the
                        // string conversion.
                        txtExercSerie.Text = Sql.IsNull<string>(AlunoExercicioEditRow["serie"], "");
                        txtExercRepeticao.Text = Sql.IsNull<string>(AlunoExercicioEditRow["repeticao"], "");
                        txtExercInterv.Text = Sql.IsNull<string>(AlunoExercicioEditRow["intervalo"], "");
                        txtExercCarga.Text = Sql.IsNull<string>(AlunoExercicioEditRow["carga"], "");
                        txtExercObservacao.Text = Sql.IsNull<string>(AlunoExercicioEditRow["observacao"], "");
                        AlunoExercicioEdit = AlunoExercicioEditRow;
                    }
                }
            }
            finally
            {
                AlunoExercicioEditRow = null;
            }
        }

        /// <summary>
        /// Removes each selected row, found by id, from the grid's table in memory only; nothing is
        /// written to the database here. The remaining rows keep their ordem values. With no
        /// selection, NO_REGISTER_SELECTED is thrown.
        /// </summary>
        private void RemoverExerc()
        {
            List<Object> RowId = null; DataTable AlunoExercicio = null;
            DataRow AlunoExercicioEditRow = null;
            try
            {
                RowId = dtgExerc.GetSelectedRowsValue("id");
                if (RowId != null && RowId.Count > 0)
                {
                    //Remover a linha atual do grid aluno exercicio
                    AlunoExercicio = (DataTable)dtgExerc.DataSource;
                    foreach (var item in RowId)
                    {
                        AlunoExercicioEditRow = AlunoExercicio.Select("id = " + Convert.ToString(item))[0];
                        AlunoExercicio.Rows.Remove(AlunoExercicioEditRow);
                    }
                }
                else throw new ExceptionHlp(GlobalMsg.NO_REGISTER_SELECTED);
            }
            finally
            {
                AlunoExercicio = null; RowId = null; AlunoExercicioEditRow = null;
            }
        }

        /// <summary>
        /// The id of a row added to the exercise grid and not yet stored: one below the smallest id
        /// in the table, starting at -1, so ids stay unique after rows were removed.
        /// </summary>
        private int NovoIdExercicio()
        {
            // MIN over an empty table gives DBNull, which yields -1. Examples: ids 12, -1, -2 give
            // -3, and ids 5, 8 give -1.
            Object MinId = ((DataTable)dtgExerc.DataSource).Compute("MIN(id)", null);
            return (MinId == DBNull.Value || Convert.ToInt32(MinId) >= 0) ? -1 : Convert.ToInt32(MinId) - 1;
        }
        #endregion
    }
}
