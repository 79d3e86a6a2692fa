/*
 * Searches the unit's visitors by name and keeps an entry frame below the grid for adding or
 * editing one. AlterarVisitante loads the selected visitor into VisitanteEdit and the frame.
 * IncluirVisitante then writes the frame to that visitor, or to a new one when VisitanteEdit is
 * null, clears the frame and searches again. The menu's Incluir and Alterar items are wired to the
 * same handlers as the frame, so every save from this form goes through IncluirVisitante.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Briviza.Gestor.Library.Components.Desktop.Forms;
using Briviza.Gestor.Library.Core.Classes;
using Briviza.Gestor.Library.Core.Classes.Base;
using Briviza.Gestor.Library.Core.Classes.Helpers;
using Briviza.Gestor.Library.Core.Interfaces;
using Briviza.Gestor.Library.Business.Classes.Administracao;
using Briviza.Gestor.Library.Business.Classes.Fitness;

namespace Briviza.Gestor.Desktop.Academia.Forms
{
    /// <summary>
    /// Cadastro e pesquisa de visitantes: a pesquisa lista os visitantes da unidade pelo nome; o
    /// quadro de cadastro inclui um novo visitante (VisitantePst) com nome, celular, e-mail e consultor,
    /// ou grava o visitante que Alterar levou ao quadro; Incluir e Alterar do menu trabalham pelo quadro.
    /// </summary>
    public partial class VisitanteFrm : BasePesquisaFrm
    {
        private readonly string[] EXCEPT_NOME_VAZIO = { "Informe o nome do visitante.", "Digite o nome e tente novamente." };

        /// <summary>
        /// Null while the frame adds a new visitor; set by AlterarVisitante and reset to null after
        /// each save.
        /// </summary>
        private VisitantePst VisitanteEdit;

        public VisitanteFrm() : base(true)
        {
            InitializeComponent();
            mnuIncluir.Click += btnIncluir_Click;
            mnuAlterar.Click += mnuAlterarVisitante_Click;
        }

        protected override void Inicializar()
        {
            // The logged-in employee is preselected as consultant when there is one.
            cmbConsultor.LoadDataSource("nome", "id", Global.Consultores, true, true);
            if (Global.Funcionario != null) cmbConsultor.SelectedValue = Global.Funcionario.Id;
        }

        protected override DataActionItf CriarBusca()
        {
            VisitantePst Busca = new VisitantePst { Filters = new List<BaseMdl.Filter> { new BaseMdl.Filter("[empresa_id]", BaseMdl.FilterModeEnm.Equal, Global.Empresa.Id) } };
            // Visitors with status EX are left out; every other status is listed.
            Busca.Filters.Add(new BaseMdl.Filter("[status] <> 'EX'", BaseMdl.FilterModeEnm.Raw));
            if (txtNome.IsFilled)
                Busca.Filters.Add(new BaseMdl.Filter("[nome] COLLATE Latin1_general_CI_AI", BaseMdl.FilterModeEnm.LikeEnd, txtNome.Text + "%"));
            return Busca;
        }

        /// <summary>
        /// Inclui o visitante do quadro de cadastro e o mostra na pesquisa.
        /// </summary>
        public void IncluirVisitante()
        {
            if (!txtNovoNome.IsFilled)
            {
                txtNovoNome.Focus();
                throw new ExceptionHlp(EXCEPT_NOME_VAZIO);
            }
            // One date is read and used for both the registration date and the audit text.
            DateTime DataAtual = Sql.GetDate();
            // A new visitor starts with status AT, the date read above and the current unit; an
            // edited visitor keeps its own values.
            VisitantePst Visitante = VisitanteEdit ?? new VisitantePst
            {
                Status = "AT",
                DataCadastro = DataAtual,
                Empresa = new EmpresaPst { Id = Global.Empresa.Id }
            };
            // The audit text ends in INCLUIR or ALTERAR, depending on whether a visitor was loaded
            // for editing.
            Visitante.Auditoria = Sql.UserName + " - " + FormatterHlp.FormatDateTimeToString(DataAtual) + (VisitanteEdit == null ? " - INCLUIR" : " - ALTERAR");
            Visitante.Nome = FormatterHlp.NormalizeText(txtNovoNome.Text);
            Visitante.TelCelular = FormatterHlp.PhoneFormat(txtNovoCelular.Text, true);
            Visitante.Email = FormatterHlp.NormalizeText(txtNovoEmail.Text);
            Visitante.Consultor = cmbConsultor.IsSelected ? new FuncionarioPst { Id = Convert.ToInt32(cmbConsultor.SelectedValue) } : null;
            Visitante.Editor = Global.Funcionario;
            if (VisitanteEdit == null)
            {
                int NewId;
                // The new id is not used; the search below finds the visitor by name instead.
                Visitante.Incluir(out NewId);
            }
            else
            {
                Visitante.Alterar();
            }

            // Clearing VisitanteEdit returns the frame to adding, so the next save creates a new
            // visitor.
            VisitanteEdit = null;
            grpNovo.Text = "Novo visitante";
            // Putting the saved name in the search box makes Buscar list that visitor, together
            // with any others sharing the prefix.
            txtNome.Text = Visitante.Nome;
            txtNovoNome.Text = txtNovoCelular.Text = txtNovoEmail.Text = "";
            Buscar();
        }

        /// <summary>
        /// Leva o visitante selecionado ao quadro de cadastro; o botão do quadro grava a alteração.
        /// </summary>
        public void AlterarVisitante()
        {
            List<object> Selecao = ObterSelecao();
            if (Selecao == null || Selecao.Count == 0)
            {
                throw new ExceptionHlp("Selecione o visitante a alterar.");
            }
            VisitanteEdit = new VisitantePst(Convert.ToInt32(Selecao[0]));
            grpNovo.Text = "Alterar visitante";
            txtNovoNome.Text = VisitanteEdit.Nome;
            txtNovoCelular.Text = VisitanteEdit.TelCelular;
            txtNovoEmail.Text = VisitanteEdit.Email;
            // Cleared first so that a visitor without a consultant shows an empty choice instead
            // of the previous one.
            cmbConsultor.SelectedIndex = -1;
            if (VisitanteEdit.Consultor != null) cmbConsultor.SelectedValue = VisitanteEdit.Consultor.Id;
            txtNovoNome.Focus();
        }

        private void mnuAlterarVisitante_Click(object sender, EventArgs e)
        {
            try { AlterarVisitante(); }
            catch (Exception ex) { ExceptHandler(ex); }
        }

        private void btnIncluir_Click(object sender, EventArgs e)
        {
            try { IncluirVisitante(); }
            catch (Exception ex) { ExceptHandler(ex); }
        }
    }
}
