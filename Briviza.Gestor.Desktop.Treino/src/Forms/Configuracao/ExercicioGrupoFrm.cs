/*
 * Lists the active muscle groups of the logged-in company group in a grid, and lets the user add,
 * rename or delete them. Preencher reloads the grid through Buscar, and deletions reload it again
 * in ConcluirExclusao. CriarEditor opens no editor form: it asks for a description in an input
 * box, saves it inside a transaction, reloads the grid and returns null. The Salvou flag is set by
 * both the save and the delete paths.
 */
using Briviza.Gestor.Library.Business.Classes.Administracao;
using Briviza.Gestor.Library.Business.Classes.Fitness;
using Briviza.Gestor.Library.Business.Classes.Fitness.Model;
using Briviza.Gestor.Library.Components.Desktop.Forms;
using Briviza.Gestor.Library.Components.Windows.Data;
using Briviza.Gestor.Library.Core.Classes;
using Briviza.Gestor.Library.Core.Classes.Base;
using Briviza.Gestor.Library.Core.Classes.Helpers;
using Briviza.Gestor.Library.Core.Interfaces;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Briviza.Gestor.Desktop.Treino.Forms.Configuracao
{
    public partial class ExercicioGrupoFrm : BasePesquisaFrm
    {
        private string Auditoria = null;

        /// <summary>
        /// Becomes true after an include or edit is committed, and also as soon as a deletion is
        /// prepared, before that deletion has run.
        /// </summary>
        public bool Salvou { get; set; }

        public ExercicioGrupoFrm()
            : base(false)
        {
            InitializeComponent();
        }

        protected override void Preencher()
        {
            Buscar();
        }

        protected override DataActionItf CriarBusca()
        {
            ExercicioGrupoPst data = new ExercicioGrupoPst();

            data.Filters = new List<BaseMdl.Filter>();
            // Only status "AT" rows of the current company group are listed, and new records get
            // these same two values so they show up in the list.
            data.Filters.Add(new BaseMdl.Filter("[status]", BaseMdl.FilterModeEnm.Equal, "AT"));
            data.Filters.Add(new BaseMdl.Filter("[empresa_grupo_id]", BaseMdl.FilterModeEnm.Equal, Global.Empresa.EmpresaGrupo.Id));

            return data;
        }

        protected override DataActionItf CriarExclusao(object SelRow)
        {
            Salvou = true;

            // The stamp is built afresh for each deletion, so every deletion in this form
            // carries its own user and time.
            Auditoria = null;
            if (string.IsNullOrEmpty(Auditoria))
            {
                Auditoria = Sql.UserName + " - " + FormatterHlp.FormatDateTimeToString(Sql.GetDate()) + " - EXCLUIR";
            }

            ExercicioGrupoPst data = new ExercicioGrupoPst();
            // SelRow must convert to a number, otherwise Convert throws.
            data.Id = Convert.ToInt32(SelRow);
            data.Auditoria = Auditoria;

            return data;
        }

        protected override void ConcluirExclusao()
        {
            Preencher();
        }

        protected override BaseEditorFrm CriarEditor()
        {
            ExercicioGrupoPst data = null;

            try
            {
                int id = 0;
                string inputValue = "";

                if (IsEditing)
                {
                    if (this.dtgDados.HasSelectedRows(true))
                    {
                        id = Convert.ToInt32(this.dtgDados.GetRowValue("id"));
                        inputValue = Convert.ToString(this.dtgDados.GetRowValue("descricao"));
                    }
                    else
                    {
                        // Editing needs a selected row; this exception passes through the catch
                        // below and is rethrown to the caller.
                        throw new ExceptionHlp(GlobalMsg.NO_SINGLE_REGISTER_SELECTED);
                    }
                }

                // The current description is pre-filled when editing; an empty result skips saving
                // entirely and leaves Salvou unchanged.
                inputValue = this.ShowInputBox(IsEditing ? "Alteração de Grupo" : "Inclusão de Grupo", "Informe a descrição do Grupo Muscular", inputValue, false);

                if (!string.IsNullOrEmpty(inputValue))
                {
                    if (IsEditing)
                    {
                        data = new ExercicioGrupoPst(id);
                        data.Auditoria = Sql.UserName + " - " + FormatterHlp.FormatDateTimeToString(Sql.GetDate()) + " - ALTERAR";
                    }
                    else
                    {
                        data = new ExercicioGrupoPst();
                        data.Status = "AT";
                        data.EmpresaGrupo = new EmpresaPst { Id = Global.Empresa.EmpresaGrupo.Id };
                        data.Auditoria = Sql.UserName + " - " + FormatterHlp.FormatDateTimeToString(Sql.GetDate()) + " - INCLUIR";
                    }

                    // The description is stored upper-cased and trimmed, so " peito " is saved as
                    // "PEITO".
                    data.Descricao = inputValue.ToUpperInvariant().Trim();

                    // The include or update runs in a transaction, and Commit comes before the
                    // reload so the grid reads the saved data.
                    Sql.BeginTransaction();

                    if (IsEditing)
                    {
                        data.Alterar();
                    }
                    else
                    {
                        data.Incluir();
                    }

                    Sql.Commit();

                    this.Preencher();

                    Salvou = true;
                }
            }
            catch
            {
                // Any failure here is rolled back and rethrown to the caller.
                Sql.Rollback();
                throw;
            }
            finally
            {
                data = null;
            }

            // Always returns null, because the record has already been saved above.
            return null;
        }
    }
}
