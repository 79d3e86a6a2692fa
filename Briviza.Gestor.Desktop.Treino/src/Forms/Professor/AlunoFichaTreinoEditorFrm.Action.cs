/*
 * Implements the exercise-grid actions of the student training-sheet editor, working on the
 * DataTable bound to dtgExerc as the editable copy of the sheet's exercises. Some actions change
 * only that table: reordering rows within a division, bulk-setting attributes and copying rows
 * into another division. Others read the table to build persistence objects, either student
 * exercises or template exercises. The remaining actions switch the editor state: closing the
 * sheet, copying it to another student, importing a template, printing one division, or saving the
 * grid as a new template. Printing and converting depend on AlunoFichaTreinoEdit being set by an
 * earlier save, and they wrap their database writes in a Sql transaction that is committed on
 * success or rolled back in the catch block.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Briviza.Gestor.Desktop.Treino.Forms.Configuracao;
using Briviza.Gestor.Library.Business.Classes.Administracao;
using Briviza.Gestor.Library.Business.Classes.Enums;
using Briviza.Gestor.Library.Business.Classes.Fitness;
using Briviza.Gestor.Library.Components.Desktop.Forms;
using Briviza.Gestor.Library.Core.Classes;
using Briviza.Gestor.Library.Core.Classes.Base;
using Briviza.Gestor.Library.Core.Classes.Helpers;
using Briviza.Gestor.Library.Core.Interfaces;
using Briviza.Gestor.Library.Devices.Classes.Helpers;

namespace Briviza.Gestor.Desktop.Treino.Forms.Professor
{
    public partial class AlunoFichaTreinoEditorFrm
    {
        #region UserMethods4

        /// <summary>
        /// MUDAR ORDEM DO EXERCÍCIO SELECIONADO
        /// </summary>
        private bool MudarOrdem(bool UseSubir)
        {
            // Both locals are set to null again in the finally block, whether the method returns
            // or throws.
            DataRow dr = null;
            DataRow[] drs = null;

            try
            {
                bool ret = false;

                //verificar se existe item(os) selecionado(os)
                if (this.dtgExerc.HasSelectedRows(true))
                {
                    // Finds the DataRow behind the current grid row by matching its "id" value and
                    // takes the first match. Select searches the table itself, so the lookup works
                    // however the view is sorted.
                    dr = (this.dtgExerc.DataSource as DataTable).Select("id = " + Convert.ToString(this.dtgExerc.GetRowValue("id")))[0];

                    // The current display position. Because the view is re-sorted by divisao and
                    // ordem afterwards, a swapped row moves exactly one position, and the index is
                    // adjusted to follow it.
                    int rowIdx = this.dtgExerc.CurrentCell.RowIndex;

                    // When UseSubir is true the row moves toward a lower ordem, which is upward in
                    // the grid. Otherwise it moves toward a higher ordem.
                    if (UseSubir)
                    {
                        //obter o exercício com ordem inferior mais próximo (se houve...)
                        string filter = "divisao = '" + Convert.ToString(dr["divisao"]) + "'" +
                            " AND ordem < " + Convert.ToString(dr["ordem"]);

                        // Candidates are rows in the same division with a smaller ordem, sorted
                        // ascending, so the last element is the nearest lower neighbour. For
                        // example, with ordens 1, 3 and 5 in division A and the current row at 5,
                        // drs is [1, 3] and the swap partner is 3.
                        drs = (this.dtgExerc.DataSource as DataTable).Select(filter, "ordem ASC");

                        if ((drs != null) && (drs.Length > 0))
                        {
                            //alterar os novos valores de ordem com a inversão
                            int prevVal = Convert.ToInt32(dr["ordem"]);
                            // Swaps the two ordem values. In the example, the current row gets 3
                            // and the neighbour gets 5, so gaps in the numbering are kept.
                            dr["ordem"] = drs[drs.Length - 1]["ordem"];
                            drs[drs.Length - 1]["ordem"] = prevVal;

                            // Decremented only when a swap happened. A row already first in its
                            // division keeps its index and is simply reselected.
                            rowIdx--;
                        }
                    }
                    else
                    {
                        //obter o exercício com ordem sueprior mais próximo (se houve...)
                        string filter = "divisao = '" + Convert.ToString(dr["divisao"]) + "'" +
                            " AND ordem > " + Convert.ToString(dr["ordem"]);

                        // Ascending order puts the nearest higher neighbour at drs[0]. For a
                        // current ordem of 1 with 3 and 5 present, the row swaps with 3.
                        drs = (this.dtgExerc.DataSource as DataTable).Select(filter, "ordem ASC");

                        if ((drs != null) && (drs.Length > 0))
                        {
                            //alterar os novos valores de ordem com a inversão
                            int prevVal = Convert.ToInt32(dr["ordem"]);
                            dr["ordem"] = drs[0]["ordem"];
                            drs[0]["ordem"] = prevVal;

                            // Incremented only on a swap, mirroring the upward case.
                            rowIdx++;
                        }
                    }

                    //ordenar a tabela
                    (this.dtgExerc.DataSource as DataTable).DefaultView.Sort = "divisao ASC, ordem ASC";

                    // Clears the selection and moves the current cell so the highlight follows the
                    // moved row to its new position in the re-sorted view.
                    this.dtgExerc.ClearSelection();
                    this.dtgExerc.CurrentCell = this.dtgExerc.Rows[rowIdx].Cells[0];
                    this.dtgExerc.Rows[rowIdx].Selected = true;
                    // True whenever a row was selected, even if no neighbour existed and nothing
                    // moved.
                    ret = true;
                }

                // False only when no row was selected.
                return ret;
            }
            finally
            {
                dr = null;
                drs = null;
            }
        }

        /// <summary>
        /// OBTER A LISTA DE EXERCÍCIO DA GRADE EXERCÍCIO PARA PODER GRAVAR
        /// </summary>
        private List<AlunoExercicioTreinoPst> ObterExercicioList()
        {
            // Both locals are set to null in finally. The returned list keeps its own references
            // to the created objects.
            List<AlunoExercicioTreinoPst> retval = null;
            AlunoExercicioTreinoPst aet = null;
            DataTable dt = null;

            try
            {
                // When the grid has no DataTable source the method returns null, not an empty
                // list. An empty table yields an empty list.
                dt = this.dtgExerc.DataSource as DataTable;
                if (dt != null)
                {
                    retval = new List<AlunoExercicioTreinoPst>();

                    // Walks the table's rows in storage order, not the sorted view order, and
                    // includes every row whatever its status. Ordering is carried only by the
                    // ordem column.
                    foreach (DataRow dr in dt.Rows)
                    {
                        aet = new AlunoExercicioTreinoPst();
                        // Ids may be zero or negative for rows created locally by CopiarExerc or
                        // Copiar.
                        aet.Id = Convert.ToInt32(dr["id"]);
                        aet.Status = Convert.ToString(dr["status"]);
                        aet.CodigoExterno = Convert.ToString(dr["codigo_externo"]);
                        // The exercise-template link is optional. When present, only a reference
                        // carrying the Id is attached.
                        if (dr["exercicio_treino_id"] != DBNull.Value)
                        {
                            aet.ExercicioTreino = new ExercicioTreinoPst() { Id = Convert.ToInt32(dr["exercicio_treino_id"]) };
                        }
                        aet.Divisao = Convert.ToString(dr["divisao"]);
                        // Sql.IsNull turns a database null into an empty string for the optional
                        // text columns.
                        aet.Serie = this.Sql.IsNull(dr["serie"], "");
                        aet.Repeticao = this.Sql.IsNull(dr["repeticao"], "");
                        aet.Intervalo = this.Sql.IsNull(dr["intervalo"], "");
                        aet.Carga = this.Sql.IsNull(dr["carga"], "");
                        // Convert.ToInt16 throws if ordem is null or does not fit in a short.
                        aet.Ordem = Convert.ToInt16(dr["ordem"]);
                        aet.Descricao = this.Sql.IsNull(dr["descricao"], "");
                        aet.Observacao = this.Sql.IsNull(dr["observacao"], "");

                        retval.Add(aet);
                    }
                }

                return retval;
            }
            finally
            {
                aet = null;
                dt = null;
            }
        }

        /// <summary>
        /// OBTER A LISTA DE MODELO EXERCÍCIO DA GRADE EXERCÍCIO PARA PODER GRAVAR
        /// </summary>
        private List<ExercicioTreinoPst> ObterModeloExercicioList()
        {
            List<ExercicioTreinoPst> retval = null;
            ExercicioTreinoPst et = null;
            DataTable dt = null;

            try
            {
                // Same rule as ObterExercicioList: null when there is no DataTable source, and an
                // empty list for an empty table.
                dt = this.dtgExerc.DataSource as DataTable;
                if (dt != null)
                {
                    retval = new List<ExercicioTreinoPst>();

                    foreach (DataRow dr in dt.Rows)
                    {
                        et = new ExercicioTreinoPst();
                        //OBS.: o id tem que ser NEGATIVO pq o Exercicios da view tem que ser incluídos
                        et.Id = Convert.ToInt32(dr["id"]) * -1;
                        // Unlike the student exercise list, the template copy takes neither carga,
                        // observacao nor codigo_externo from the grid.
                        et.Status = Convert.ToString(dr["status"]);
                        et.Descricao = this.Sql.IsNull(dr["descricao"], "");
                        et.Divisao = Convert.ToString(dr["divisao"]);
                        et.Serie = this.Sql.IsNull(dr["serie"], "");
                        et.Repeticao = this.Sql.IsNull(dr["repeticao"], "");
                        et.Intervalo = this.Sql.IsNull(dr["intervalo"], "");
                        et.Ordem = Convert.ToInt16(dr["ordem"]);
                        // Every template exercise is tied to the current company group taken from
                        // Global.
                        et.EmpresaGrupo = new EmpresaPst() { Id = Global.Empresa.EmpresaGrupo.Id };

                        retval.Add(et);
                    }
                }

                return retval;
            }
            finally
            {
                et = null;
                dt = null;
            }
        }

        /// <summary>
        /// REPETIR
        /// </summary>
        private void RepetirExerc()
        {
            ExercicioAtributoEditorFrm editFrm = null;
            List<object> objIdList = null;
            DataTable dt = null;
            DataRow dr = null;

            try
            {
                // Collects the "id" values of all selected grid rows. The same bulk change is
                // applied to each of them.
                objIdList = this.dtgExerc.GetSelectedRowsValue("id");
                if ((objIdList != null) && (objIdList.Count > 0))
                {
                    dt = this.dtgExerc.DataSource as DataTable;

                    // The dialog collects which attributes to overwrite and their values. Its
                    // result is read only after ShowDialog returns.
                    editFrm = new ExercicioAtributoEditorFrm(true);
                    editFrm.ShowDialog(this);

                    // Nothing changes unless the dialog reports it was saved. Each UseXInf flag
                    // decides whether that one column is overwritten, and unflagged columns keep
                    // their per-row values.
                    if (editFrm.Salvou)
                    {
                        foreach (object objId in objIdList)
                        {
                            // Re-finds each selected row in the table by id, taking the first
                            // match.
                            dr = dt.Select("id = " + Convert.ToString(objId))[0];

                            if (editFrm.UseSerieInf)
                            {
                                dr["serie"] = editFrm.SerieInf;
                            }
                            if (editFrm.UseRepetInf)
                            {
                                dr["repeticao"] = editFrm.RepetInf;
                            }
                            if (editFrm.UseIntervInf)
                            {
                                dr["intervalo"] = editFrm.IntervInf;
                            }
                            if (editFrm.UseCargaInf)
                            {
                                dr["carga"] = editFrm.CargaInf;
                            }
                        }
                    }
                }
                else
                {
                    // With no selected rows the action fails through ExceptHandler-style messaging
                    // instead of opening the dialog.
                    throw new ExceptionHlp(GlobalMsg.NO_REGISTER_SELECTED);
                }
            }
            finally
            {
                editFrm = null;
                dt = null;
                objIdList = null;
                dr = null;
            }
        }

        /// <summary>
        /// COPIAR
        /// </summary>
        private void CopiarExerc()
        {
            List<object> objIdList = null;
            DataRow[] drs = null;
            DataRow drc = null;
            DataRow dro = null;

            try
            {
                objIdList = this.dtgExerc.GetSelectedRowsValue("id");
                // With nothing selected the method returns silently, without a message.
                if ((objIdList != null) && (objIdList.Count > 0))
                {
                    //perguntar para qual divisão o/s exercicio/s será/ão copiados
                    string oDivisao = this.ShowInputBox("Copiar os Exercícios",
                        "Informe a DIVISÃO para os exercícios copiados.", "", false);
                    if (String.IsNullOrEmpty(oDivisao))
                    {
                        // A cancelled or empty input becomes "", which the range check below
                        // rejects.
                        oDivisao = "";
                    }
                    else
                    {
                        // Normalises input so that " b " becomes "B" before validation.
                        oDivisao = oDivisao.ToUpperInvariant().Trim();
                    }

                    //verificar se a divisão está na faixa correta
                    if ((String.IsNullOrEmpty(oDivisao)) ||
                        (!new List<string>() { "A", "B", "C", "D", "E", "F" }.Contains(oDivisao)))
                    {
                        // Only a single letter from A to F is accepted. Anything else, including
                        // "", aborts before the table is touched.
                        throw new ExceptionHlp(DesktopMsg.TREINO_DIVISAO_NAOINF);
                    }

                    //alterar os atributos da grade para permitir copiar...
                    foreach (DataColumn orDc in (this.dtgExerc.DataSource as DataTable).Columns)
                    {
                        // Relaxes every column so new rows that set only some fields can be added
                        // without null or read-only constraint errors.
                        orDc.AllowDBNull = true;
                        orDc.ReadOnly = false;
                    }

                    //incluir na lista os exercicios cópias
                    foreach (object objId in objIdList)
                    {
                        // The source row for this copy, found by id.
                        dro = (this.dtgExerc.DataSource as DataTable).Select("id = " + Convert.ToString(objId))[0];

                        //copiar
                        drc = (this.dtgExerc.DataSource as DataTable).NewRow();
                        // Negative ids mark rows added here and not yet stored.
                        drc["id"] = NovoIdExercicio();
                        //obter o /próximo valor de ordem para a divisão para a qual está sendo copiado o exercicio de origem
                        object valOrdem = 1;
                        // Rows of the target division sorted by descending ordem, so the first one
                        // holds the highest value. The query runs inside the loop, so copies added
                        // in earlier iterations are counted: copying two exercises into an empty
                        // division D gives ordem 1 and then 2.
                        drs = (this.dtgExerc.DataSource as DataTable).Select("divisao = '" + oDivisao + "'", "ordem DESC");
                        if ((drs != null) && (drs.Length > 0))
                        {
                            // For example, a highest existing ordem of 4 makes the copy ordem 5.
                            // An empty division keeps the default of 1.
                            valOrdem = Convert.ToInt16(drs[0]["ordem"]) + 1;
                        }
                        // valOrdem may hold an int produced by the addition, so it is converted
                        // back to short for the column.
                        drc["ordem"] = Convert.ToInt16(valOrdem);
                        // New copies always start with status "AT", whatever the source row's
                        // status was.
                        drc["status"] = "AT";
                        //copiar a divisão escolhida assim como os demais valores do exercicio
                        drc["divisao"] = oDivisao;
                        drc["descricao"] = dro["descricao"];
                        drc["serie"] = dro["serie"];
                        drc["repeticao"] = dro["repeticao"];
                        drc["intervalo"] = dro["intervalo"];
                        drc["carga"] = dro["carga"];
                        drc["observacao"] = dro["observacao"];

                        (this.dtgExerc.DataSource as DataTable).Rows.Add(drc);
                    }

                    //ordenar a tabela e substituir (pq é uma c&#243;pia)
                    (this.dtgExerc.DataSource as DataTable).DefaultView.Sort = "divisao ASC, ordem ASC";
                    // Replaces the grid source with a new table built from the sorted view, so
                    // storage order matches divisao and ordem. Any earlier reference to the old
                    // table no longer reflects the grid.
                    this.dtgExerc.DataSource = (this.dtgExerc.DataSource as DataTable).DefaultView.ToTable();

                    //verificar se deve auto-salvar pq não repercute na NONE abaixo
                    if (this.chkAutoSalvar.Checked || (!this.chkAutoSalvar.Enabled))
                    {
                        // Auto-save runs when the checkbox is checked, or when it is disabled and
                        // so cannot be chosen by the user. UseAutoSalvar is set before the base
                        // save call so that call can see it.
                        this.Aguardar();
                        this.UseAutoSalvar = true;
                        base.ExecSalvar(false, false, true);
                    }

                    //mensagem de informação
                    this.ShowDialogInformation("Operação realizada com sucesso.");
                }
            }
            finally
            {
                drs = null;
                drc = null;
                objIdList = null;
                dro = null;
            }
        }

        /// <summary>
        /// ENCERRAR
        /// </summary>
        private void Encerrar()
        {
            try
            {
                // Marks the sheet as "EN" through the status combo before saving, so the save
                // stores that status. Exceptions are routed to ExceptHandler instead of
                // propagating.
                this.cmbFichaStatus.Text = "EN";
                base.ExecSalvar(false, true, false);
            }
            catch (Exception ex)
            {
                base.ExceptHandler(ex);
            }
        }

        /// <summary>
        /// COPIAR
        /// </summary>
        private void Copiar()
        {
            AlunoFichaTreinoPst oUltFTAlu = null;
            DataRow alDt = null;

            try
            {
                // Copying requires a sheet already loaded in the editor. The grid rows are what
                // get carried over.
                if (this.AlunoFichaTreinoEdit == null)
                {
                    throw new ExceptionHlp(DesktopMsg.TREINO_COPIA_ERRO);
                }

                // The user is told to pick the destination student next. BuscarAluno returns that
                // student's row, or null when none is chosen, in which case nothing else happens.
                this.ShowDialogExclamation("Esta ficha de treino foi copiada." + ContextHlp.NEW_LINE +
                    "Agora localize o aluno para COLAR essa ficha e finalizar a prescrição.");

                //buscar o aluno destino no banco
                this.BuscarAluno(out alDt);

                if (alDt != null)
                {
                    //obter a úlima ficha do aluno encontrado
                    if (alDt["ult_ficha_treino_id"] != DBNull.Value)
                    {
                        // The destination student's latest sheet is loaded only when one exists.
                        // Otherwise null is passed to the check below.
                        oUltFTAlu = new AlunoFichaTreinoPst(Convert.ToInt32(alDt["ult_ficha_treino_id"]));
                    }

                    //verificar a ficha ATUAL que vai ser substituída
                    this.VerificarAlunoFichaTreinoAtual("COPIAR", Convert.ToString(alDt["nome"]), oUltFTAlu);
                    // Clearing the edited sheet makes the later save create a new sheet instead of
                    // updating the copied one.
                    this.AlunoFichaTreinoEdit = null;

                    //mudar o modo do CRUD
                    base.FormActionType = FormActionTypeList.Incluir;
                    ((List<object>)base.ObjectSelectedList)[0] = Convert.ToInt32(alDt["id"]);

                    //carregar o aluno escolhido (apenas dados do Aluno)
                    this.CarregarAluno(Convert.ToInt32(alDt["id"]), false);

                    //limpar as datas e observação da Ficha de Treino
                    this.txtFichaObservacao.Text = "";
                    // new DateTime() is DateTime.MinValue, which serves to blank the validity date
                    // for the new sheet.
                    this.dtpFichaDtValidade.Value = new DateTime();
                    // Resets the status combo to its first option.
                    this.cmbFichaStatus.SelectedIndex = 0;

                    //alterar os id para poder gravar a partir da cópia...
                    //OBS.: não pode mexer com a coluna [status] pq pode ser copiar exercicios POU ficha!!!
                    if (this.dtgExerc.DataSource != null)
                    {
                        // Turns off AutoIncrement and relaxes the columns so ids and links can be
                        // overwritten in place.
                        foreach (DataColumn dc in (this.dtgExerc.DataSource as DataTable).Columns)
                        {
                            dc.AllowDBNull = true;
                            dc.AutoIncrement = false;
                            dc.ReadOnly = false;
                        }
                        // Assigns ids 0, -1, -2 and so on, and clears the sheet link and external
                        // code so every row is saved as new under the destination student. alDt is
                        // reused here as the loop variable, so the student row is no longer held
                        // after this point.
                        for (int i = 0; i < (this.dtgExerc.DataSource as DataTable).Rows.Count; i++)
                        {
                            alDt = (this.dtgExerc.DataSource as DataTable).Rows[i];
                            alDt["id"] = i * -1;
                            alDt["aluno_ficha_treino_id"] = DBNull.Value;
                            alDt["codigo_externo"] = DBNull.Value;
                        }
                    }

                    //habilitar os componentes
                    base.EnabledValues(true);

                    //habilitar funcionamento dos botões de preenchimento
                    this.HabilitarAplicarExerc();
                    // Re-enables the fill and apply controls so the copied grid can still be
                    // edited.
                    this.HabilitarPreenchExerc();

                    //alterar texto do botão principal para indicar inclusão e habilitar
                    this.mnuSalvar.Text = "Salvar";
                    // Relabels and enables the main action so the user can save the prepared copy.
                    this.mnuSalvar.Enabled = true;

                    //alterações na entrada de dados em função do contexto da tela
                    this.btnFichaCalcularValidade.Enabled = true;
                    // Opens the grid and its action and attribute panels for editing in the
                    // new-sheet context.
                    this.dtgExerc.Enabled = true;
                    this.pnlExercAcoes.Enabled = true;
                    this.pnlExercAtrib.Enabled = true;
                    this.grpExerc.Text = "Exercícios (Treino)";

                    //indicar que a FT está em AT e pode ser usada para prescrever um aluno
                    if (((FuncionarioPst)Global.Funcionario).Grupo.Codigo == GrupoEnm.ESTAGIARIO_DE_ACADEMIA)
                    {
                        //se aut estag=0, remove 'AT' das opções válidas
                        if ((this.UseAutoAutEstag != 1) && (this.cmbFichaStatus.Items.Contains("AT")))
                        {
                            // For users in the intern group whose UseAutoAutEstag is not 1, "AT"
                            // is removed from the status choices, so the copied sheet cannot be
                            // saved as active by them.
                            this.cmbFichaStatus.Items.Remove("AT");
                        }
                    }

                    //mensagem
                    this.ShowDialogInformation("Cópia preparada com sucesso. " + ContextHlp.NEW_LINE +
                        "Informe os demais campos e salve o registro.");
                }
            }
            catch (Exception ex)
            {
                // Any failure, including the missing-sheet check, is shown through ExceptHandler.
                this.ExceptHandler(ex);
            }
            finally
            {
                oUltFTAlu = null;
                alDt = null;
            }
        }

        /// <summary>
        /// IMPORTAR EXERCÍCIOS ANTERIORES
        /// </summary>
        private void Importar()
        {
            FichaTreinoFrm ftFrm = null;
            FichaTreinoPst ftAnt = null;
            DataTable dt = null;

            try
            {
                // Configures the template search as a single-selection picker that only allows
                // transferring a choice back, with no include, change or delete actions.
                ftFrm = new FichaTreinoFrm(false);
                ftFrm.PermissionObject = "frmFichaTreinoImportar";
                ftFrm.FormActionType = FormActionTypeList.Pesquisar;
                ftFrm.UseIncluir = false;
                ftFrm.UseAlterar = false;
                ftFrm.UseExcluir = false;
                ftFrm.UseTransferir = true;
                ftFrm.UseSep1 = false;
                ftFrm.UseUnicaSelecao = true;
                ftFrm.UseManterJanela = false;
                ftFrm.ShowDialog(this);

                // Nothing is imported unless a template was picked.
                if (ftFrm.Selecionou)
                {
                    // Checks the student's current sheet before it is replaced. It is then cleared
                    // and the form switches to inclusion mode, so the import is saved as a new
                    // sheet.
                    this.VerificarAlunoFichaTreinoAtual("IMPORTAR", this.uscAlunoResumo.AlunoNome, this.AlunoFichaTreinoEdit);
                    this.AlunoFichaTreinoEdit = null;

                    // Switching to inclusion mode happens before the grid is cleared and refilled.
                    base.FormActionType = FormActionTypeList.Incluir;

                    //limpa o grade de exercicios
                    if (this.dtgExerc.DataSource != null)
                    {
                        (this.dtgExerc.DataSource as DataTable).Clear();
                    }

                    //importar os dados da ficha selecionada (cópia)
                    ftAnt = new FichaTreinoPst(Convert.ToInt32(((List<object>)ftFrm.ObjectSelectedList)[0]));
                    //descrição
                    this.txtFichaDescricao.Text = ftAnt.Descricao;
                    //objetivo
                    this.cmbFichaObjetivo.SelectedIndex = (short)ftAnt.Objetivo;
                    //observação
                    this.txtFichaObservacao.Text = ftAnt.Observacao;

                    //importar os exercícios

                    //query
                    ExercicioTreinoPst etFilter = new ExercicioTreinoPst();
                    etFilter.Filters = new List<BaseMdl.Filter>();
                    // Loads only the chosen template's exercises whose status is "AT". The second
                    // filter is passed as a raw condition string.
                    etFilter.Filters.Add(new BaseMdl.Filter("[ficha_treino_id]", BaseMdl.FilterModeEnm.Equal, ftAnt.Id));
                    etFilter.Filters.Add(new BaseMdl.Filter("[status] = 'AT'", BaseMdl.FilterModeEnm.Raw));
                    // Runs the query through the filter object and returns the matching template
                    // exercises as a table.
                    dt = etFilter.Pesquisar();

                    if ((dt != null) && (dt.Rows.Count > 0))
                    {
                        // Each template exercise is replayed through the entry fields and
                        // AplicarPreencExerc, the same path as manual entry. Carga and observacao
                        // are blanked for each one.
                        foreach (DataRow dr in dt.Rows)
                        {
                            //preencher a box de divisões com valor escolhido
                            this.cmbExercDivisao.Text = Convert.ToString(dr["divisao"]);
                            //preencher a box de tipos da série com o valor escolhido
                            this.cmbExercDescricao.Text = Convert.ToString(dr["descricao"]);
                            //preencher os campos de séries, repetições, intervalos conforme exercício
                            this.txtExercSerie.Text = this.Sql.IsNull(dr["serie"], "");
                            this.txtExercRepeticao.Text = this.Sql.IsNull(dr["repeticao"], "");
                            this.txtExercInterv.Text = this.Sql.IsNull(dr["intervalo"], "");
                            this.txtExercObservacao.Text = "";
                            this.txtExercCarga.Text = "";

                            //aplica o exercicio na grade
                            bool isOption = false;
                            // The isOption output is not used here.
                            this.AplicarPreencExerc(out isOption);
                        }

                        //retornar o funcionamento da área como antes da importação
                        this.HabilitarAplicarExerc();
                        // Restores the fill and apply controls to their state after entry.
                        this.HabilitarPreenchExerc();

                        // FichaTreinoEdit points to the imported template only when it had at
                        // least one active exercise.
                        this.AlunoExercicioEdit = null;
                        this.FichaTreinoEdit = ftAnt;
                    }
                }
            }
            catch (Exception ex)
            {
                this.ExceptHandler(ex);
            }
            finally
            {
                ftFrm = null;
                ftAnt = null;
                dt = null;
            }
        }

        /// <summary>
        /// IMPRIMIR DIVISÃO DO TREINO
        /// </summary>
        private void Imprimir()
        {
            AlunoFichaTreinoPst alFt = null;
            DataTable dtItens = null;

            try
            {
                //verifica se foi salvo previamente
                if (this.AlunoFichaTreinoEdit == null)
                {
                    // Printing needs a stored sheet, because the session data and items are read
                    // from the database.
                    throw new ExceptionHlp(DesktopMsg.TREINO_IMPRESSAO_ERRO, "Não foi salvo previamente");
                }

                // One server timestamp is used both to suggest the division and to decide whether
                // a new day has started.
                DateTime olteNow = this.Sql.GetDate();

                //recarregar a ficha atual (a que estava na tela pode estar desatualizada!)
                alFt = new AlunoFichaTreinoPst(this.AlunoFichaTreinoEdit.Id);

                // Sheets with status "PD" cannot be printed.
                if (alFt.Status == "PD")
                {
                    throw new ExceptionHlp(DesktopMsg.TREINO_IMPRESSAO_ERRO, "O treino está pendente (PD)");
                }

                // The division computed from the last printed division and its date is offered as
                // the default answer.
                string lcObrigTextoTitulo = alFt.ObterDivisaoTreinoAtual(alFt.Id, alFt.UltDivisaoTreino, alFt.DataUltDivisaoTreino, olteNow);

                //entrar com a divisão a se imprimir
                string lcDiv = this.ShowInputBox("Impressão do Treino",
                    "Informe a Divisão para ser impressa:" + ContextHlp.NEW_LINE +
                    "-> Deve ser uma letra de Divisão existente no treino (ABCDEF);",
                    lcObrigTextoTitulo, false);

                // An empty answer cancels printing silently.
                if (!String.IsNullOrEmpty(lcDiv))
                {
                    string msgTreinoImpr = Global.Parametro.GetValor("MSG_TREINO_IMPR", true);
                    // Upper-cases the division so "b" is validated as "B".
                    lcDiv = lcDiv.ToUpperInvariant();

                    //validar a divisão do treino
                    if (!alFt.ValidarDivisaoTreino(lcDiv, alFt.Id))
                    {
                        // Rejects a letter for which the stored sheet has no exercise.
                        throw new ExceptionHlp(DesktopMsg.TREINO_IMPRESSAO_ERRO, "Não tem exercício com a Divisão " + lcDiv);
                    }

                    // Loads the sheet's exercises for that division from the database, not from
                    // the grid.
                    dtItens = this.PesquisarAlunoExercicio(this.AlunoFichaTreinoEdit.Id, lcDiv);
                    if ((dtItens != null) && (dtItens.Rows.Count > 0))
                    {
                        // The session update and the print run inside one transaction, so a print
                        // failure rolls the update back.
                        this.Sql.BeginTransaction();

                        //caso tenha mudado de dia o treino, então incrementa a SESSÃO
                        if (alFt.DataUltDivisaoTreino.Date != olteNow.Date)
                        {
                            // The session counter advances only on the first print of a calendar
                            // day. For example, session 3 last printed yesterday becomes 4, while
                            // a second print today stays at 4.
                            alFt.Sessao = Convert.ToInt16(alFt.Sessao + 1);
                        }

                        //altera a divisão do treino atual para poder controlar se mudou de dia
                        alFt.UltDivisaoTreino = lcDiv;
                        // The stored date and division are what the next print compares against.
                        alFt.DataUltDivisaoTreino = olteNow;
                        alFt.Alterar(false);

                        // Prints the sheet with the selected items, the current employee, the
                        // configured message and the company-data option.
                        new FitnessRelatorioStc(Global.Empresa.EmpresaGrupo.Id).ImprimirAlunoFichaTreino(alFt, dtItens, Global.Funcionario,
                            msgTreinoImpr, Global.AppInf, new PrinterHlp(), false, false, UseDadosEmpresa);

                        this.Sql.Commit();
                    }
                    else
                    {
                        // Also fails when validation passed but the item query returned no rows.
                        throw new ExceptionHlp(DesktopMsg.TREINO_IMPRESSAO_ERRO, "Não tem exercício com a Divisão " + lcDiv);
                    }
                }
            }
            catch (Exception ex)
            {
                // Every failure rolls back the transaction and is reported through ExceptHandler.
                this.Sql.Rollback();
                this.ExceptHandler(ex);
            }
            finally
            {
                alFt = null;
                dtItens = null;
            }
        }

        /// <summary>
        /// CONVERTER FICHA DE ALUNO EM MODELO
        /// </summary>
        private void Converter()
        {
            FichaTreinoPst ft = null;

            try
            {
                //verifica se foi salvo previamente
                if (this.AlunoFichaTreinoEdit == null)
                {
                    // Conversion needs a stored sheet, although the exercises themselves are read
                    // from the grid.
                    throw new ExceptionHlp(DesktopMsg.TREINO_CONVERSAO_ERRO, "Não foi salvo previamente");
                }

                //entrar com a descrição do modelo
                string lcDesc = this.ShowInputBox("Conversão de Treino em Modelo",
                    "Informe ou altere a descrição que deseja para o Modelo de Treino:" + ContextHlp.NEW_LINE +
                    "-> Deve ser uma descrição que indique a utilidade do Modelo de Treino que será gerado;",
                    this.txtFichaDescricao.Text, false);

                // An empty description cancels without creating anything.
                if (String.IsNullOrEmpty(lcDesc))
                {
                    return;
                }

                //criar instância
                ft = new FichaTreinoPst() { Status = "AT", EmpresaGrupo = new EmpresaPst() { Id = Global.Empresa.EmpresaGrupo.Id } };
                // Audit text is the database user name, the formatted server time and a fixed
                // action label.
                ft.Auditoria = this.Sql.UserName + " - " + FormatterHlp.FormatDateTimeToString(this.Sql.GetDate()) +
                    " - CONVERTER FICHA DE ALUNO EM MODELO";
                ft.Descricao = lcDesc;
                ft.Status = "AT";
                // The combo index is cast directly to TreinoObjetivoEnm. Index 0 or -1 falls back
                // to MANUTENCAO.
                if (this.cmbFichaObjetivo.SelectedIndex > 0)
                {
                    ft.Objetivo = (TreinoObjetivoEnm)this.cmbFichaObjetivo.SelectedIndex;
                }
                else
                {
                    ft.Objetivo = TreinoObjetivoEnm.MANUTENCAO;
                }
                ft.Avulso = true;
                // Only the observation is copied from the sheet header. The description is the one
                // entered above.
                ft.Observacao = this.txtFichaObservacao.Text;

                //obter a lista de exericios
                ft.ExercicioList = this.ObterModeloExercicioList();

                //incluir o modelo de treino
                this.Sql.BeginTransaction();
                // The template and its exercise list, whose ids were negated by
                // ObterModeloExercicioList, are inserted inside the transaction.
                ft.Incluir();
                this.Sql.Commit();

                // The success message appears only after the commit.
                this.ShowDialogInformation("Operação realizada com sucesso.");
            }
            catch (Exception ex)
            {
                this.Sql.Rollback();
                this.ExceptHandler(ex);
            }
            finally
            {
                ft = null;
            }
        }

        #endregion
    }
}
