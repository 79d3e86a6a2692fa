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
    /// quadro de cadastro inclui um novo visitante (VisitantePst) com nome, celular, e-mail e consultor.
    /// </summary>
    public partial class VisitanteFrm : BasePesquisaFrm
    {
        private readonly string[] EXCEPT_NOME_VAZIO = { "Informe o nome do visitante.", "Digite o nome e tente novamente." };

        public VisitanteFrm() : base(true)
        {
            InitializeComponent();
        }

        protected override void Inicializar()
        {
            cmbConsultor.LoadDataSource("nome", "id", Global.Consultores, true, true);
            if (Global.Funcionario != null) cmbConsultor.SelectedValue = Global.Funcionario.Id;
        }

        protected override DataActionItf CriarBusca()
        {
            VisitantePst Busca = new VisitantePst { Filters = new List<BaseMdl.Filter> { new BaseMdl.Filter("[empresa_id]", BaseMdl.FilterModeEnm.Equal, Global.Empresa.Id) } };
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
            DateTime DataAtual = Sql.GetDate();
            VisitantePst Visitante = new VisitantePst
            {
                Status = "AT",
                Auditoria = Sql.UserName + " - " + FormatterHlp.FormatDateTimeToString(DataAtual) + " - INCLUIR",
                DataCadastro = DataAtual,
                Empresa = new EmpresaPst { Id = Global.Empresa.Id },
                Nome = FormatterHlp.NormalizeText(txtNovoNome.Text),
                TelCelular = FormatterHlp.PhoneFormat(txtNovoCelular.Text, true),
                Email = FormatterHlp.NormalizeText(txtNovoEmail.Text),
                Consultor = cmbConsultor.IsSelected ? new FuncionarioPst { Id = Convert.ToInt32(cmbConsultor.SelectedValue) } : null,
                Editor = Global.Funcionario
            };
            int NewId;
            Visitante.Incluir(out NewId);

            txtNome.Text = Visitante.Nome;
            txtNovoNome.Text = txtNovoCelular.Text = txtNovoEmail.Text = "";
            Buscar();
        }

        private void btnIncluir_Click(object sender, EventArgs e)
        {
            try { IncluirVisitante(); }
            catch (Exception ex) { ExceptHandler(ex); }
        }
    }
}
