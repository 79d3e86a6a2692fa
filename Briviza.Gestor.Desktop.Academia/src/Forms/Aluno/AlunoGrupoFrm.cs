/*
 * Supplies the base search form with the three objects it asks for: a query object filtered by
 * status and by an optional name prefix, a deletion object for a selected row that carries an
 * audit text, and the editor form for groups.
 */
namespace Briviza.Gestor.Desktop.Academia.Forms.Aluno
{
    using Briviza.Gestor.Library.Business.Classes.Fitness;
    using Briviza.Gestor.Library.Components.Desktop.Forms;
    using Briviza.Gestor.Library.Core.Interfaces;
    using Briviza.Gestor.Library.Core.Classes.Helpers;
    using System;
    using System.Collections.Generic;
    using System.Windows.Forms;

    public partial class AlunoGrupoFrm : BasePesquisaFrm
    {
        public AlunoGrupoFrm()
        {
            InitializeComponent();
        }

        protected override DataActionItf CriarBusca()
        {
            AlunoGrupoPst retorno = new AlunoGrupoPst();

            retorno.Filters = new List<Library.Core.Classes.Base.BaseMdl.Filter>();
            // Added on every search, so rows whose status is 'EX' are left out whatever name is
            // typed.
            retorno.Filters.Add(new Library.Core.Classes.Base.BaseMdl.Filter("[status] <> 'EX'", Library.Core.Classes.Base.BaseMdl.FilterModeEnm.IsDiferrentOf));
            if (this.txtNome.IsFilled)
            {
                // Prefix match: typing "Ana" sends "Ana%", which matches names starting with it,
                // and the collation makes the comparison ignore case and accents.
                retorno.Filters.Add(new Library.Core.Classes.Base.BaseMdl.Filter("[nome] COLLATE Latin1_general_CI_AI", Library.Core.Classes.Base.BaseMdl.FilterModeEnm.StartWithLike, this.txtNome.Text + "%"));
            }

            return retorno;
        }

        protected override DataActionItf CriarExclusao(object SelRow)
        {
            AlunoGrupoPst Retorno = new AlunoGrupoPst();

            Retorno.Id = Convert.ToInt32(SelRow);
            // The audit text joins the user name, the current time as formatted by FormatterHlp
            // and the EXCLUIR marker, separated by " - ".
            Retorno.Auditoria = this.Sql.UserName + " - " + FormatterHlp.FormatDateTimeToString(DateTime.Now) + " - EXCLUIR";

            return Retorno;
        }

        protected override BaseEditorFrm CriarEditor()
        {
            return new AlunoGrupoEditorFrm();
        }
    }
}
