/*
 * Main window of the kiosk: a black bar of service buttons across the top, with child screens
 * shown in the area below it. Each button calls AbrirServico, which shows an existing screen of
 * the requested type from ChieldForms or creates a new MDI child. ChieldForms grows only through
 * AddChieldForm; AbrirServico does not add the screens it creates. On load, the window fills
 * Global.Alunos and Global.FichasTreino while a status message is shown. Errors from loading and
 * from buttons go to ExceptHandler.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Briviza.Gestor.Desktop.Totem.Components;
using Briviza.Gestor.Library.Business.Classes.Fitness;
using Briviza.Gestor.Library.Components.Desktop.Forms;
using Briviza.Gestor.Library.Core.Classes.Base;
using Briviza.Gestor.Library.Core.Classes.Helpers;

namespace Briviza.Gestor.Desktop.Totem.Forms
{
    /// <summary>
    /// Tela principal do totem: a barra de serviços (uma opção por tela) acima da área das telas,
    /// que ficam abertas e escondidas entre um uso e outro.
    /// </summary>
    public class TotemMdi : BaseMdi
    {
        /// <summary>Altura da barra de serviços (a área das telas começa abaixo dela)</summary>
        private const int ALTURA_SERVICOS = 110;

        /// <summary>Telas já abertas, reutilizadas a cada toque na opção</summary>
        private readonly List<Form> ChieldForms = new List<Form>();

        private FlowLayoutPanel pnlServicos;
        /// <summary>
        /// The message label sits inside the service bar, after the buttons.
        /// </summary>
        private Label lblMensagem;

        public TotemMdi()
        {
            this.InitializeComponent();
        }

        #region Methods

        /// <summary>Exibir mensagem na barra do totem ("" limpa)</summary>
        public void LoadMsg(string Mensagem)
        {
            // Refresh repaints at once, so "Carregando..." is visible while the loading that
            // follows holds the UI thread.
            this.lblMensagem.Text = Mensagem;
            this.lblMensagem.Refresh();
        }

        /// <summary>Registrar a tela aberta para que a opção de serviço a reutilize</summary>
        public void AddChieldForm(Form Chield)
        {
            // Registering the same screen twice has no effect.
            if (!this.ChieldForms.Contains(Chield))
            {
                this.ChieldForms.Add(Chield);
            }
        }

        /// <summary>Carregar os modelos de treino ativos do grupo da unidade</summary>
        public void CarregarFichasTreino()
        {
            // Global.Empresa and its EmpresaGrupo must both be set, because the group id is read
            // directly.
            FichaTreinoPst Ficha = new FichaTreinoPst();
            Ficha.Filters = new List<BaseMdl.Filter>();
            Ficha.Filters.Add(new BaseMdl.Filter("[status]", BaseMdl.FilterModeEnm.Equal, "AT"));
            Ficha.Filters.Add(new BaseMdl.Filter("[empresa_grupo_id]", BaseMdl.FilterModeEnm.Equal, Global.Empresa.EmpresaGrupo.Id));
            Ficha.OrderBy = "descricao ASC";

            Global.FichasTreino = Ficha.Pesquisar();
        }

        /// <summary>Carregar os alunos ativos da unidade (a lista inicial da busca do totem)</summary>
        private void CarregarAlunos()
        {
            // Active students of the current company, in the list view, ordered by name.
            AlunoPst Aluno = new AlunoPst() { View = AlunoPst.ViewList.LISTA };
            Aluno.Filters = new List<BaseMdl.Filter>();
            Aluno.Filters.Add(new BaseMdl.Filter("[status] = 'AT'", BaseMdl.FilterModeEnm.UserDefined));
            Aluno.Filters.Add(new BaseMdl.Filter("[empresa_id]", BaseMdl.FilterModeEnm.EqualTo, Global.Empresa.Id));
            Aluno.Filters.Add(new BaseMdl.Filter(BaseMdl.FilterModeEnm.InSinglyBetween, 15));
            Aluno.OrderBy = "nome ASC";

            Global.Alunos = Aluno.Pesquisar();
        }

        /// <summary>Mostrar a tela do serviço, aberta uma única vez</summary>
        private void AbrirServico<T>() where T : Form, new()
        {
            // Takes the first registered screen that is a T, subclasses included.
            Form Chield = this.ChieldForms.Find(Item => Item is T);
            if (Chield == null)
            {
                Chield = new T();
                Chield.MdiParent = this;
            }
            // Show brings back a hidden reused screen, and BringToFront puts it above the other
            // children.
            Chield.Show();
            Chield.BringToFront();
        }

        private ServicoTotemUsc CriarServico(string Titulo, Image Icone, EventHandler Acao)
        {
            ServicoTotemUsc Servico = new ServicoTotemUsc();
            Servico.Titulo = Titulo;
            Servico.Icone = Icone;
            // Errors raised by a button's action go to ExceptHandler instead of escaping the click
            // event.
            Servico.Click += (sender, e) =>
            {
                try
                {
                    Acao(sender, e);
                }
                catch (Exception ex)
                {
                    this.ExceptHandler(ex);
                }
            };
            return Servico;
        }

        #endregion

        #region Overrides

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            // Skipped in the designer, where no company or database is available.
            if (!ContextHlp.IsDesignMode)
            {
                try
                {
                    this.Text = Global.AppInf + " - " + Global.Empresa.Nome;
                    this.Icon = Global.APP_ICON;
                    this.LoadMsg("Carregando...");
                    this.CarregarAlunos();
                    this.CarregarFichasTreino();
                }
                catch (Exception ex)
                {
                    this.ExceptHandler(ex);
                }
                finally
                {
                    // The message is cleared even when loading fails.
                    this.LoadMsg("");
                }
            }
        }

        #endregion

        /// <summary>
        /// The base panels are hidden. The form's top padding equals the bar height, so the area
        /// for child screens starts below the bar. The bar is anchored on both sides and widens
        /// with the maximized window.
        /// </summary>
        private void InitializeComponent()
        {
            this.pnlServicos = new FlowLayoutPanel();
            this.lblMensagem = new Label();
            this.SuspendLayout();

            this.pnlFormTitle.Visible = false;
            this.pnlFormContainer.Visible = false;

            this.pnlServicos.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.pnlServicos.BackColor = Color.Black;
            this.pnlServicos.Location = new Point(0, 0);
            this.pnlServicos.Name = "pnlServicos";
            this.pnlServicos.Size = new Size(1024, ALTURA_SERVICOS);
            this.pnlServicos.Controls.Add(this.CriarServico("Meu Treino", Properties.Resources.Halter80, (sender, e) => this.AbrirServico<TreinoFrm>()));
            this.pnlServicos.Controls.Add(this.CriarServico("Modelos de Treino", Properties.Resources.Prancheta, (sender, e) => this.AbrirServico<ModeloTreinoFrm>()));
            this.pnlServicos.Controls.Add(this.CriarServico("Horário de Atividade", Properties.Resources.Horario, (sender, e) => this.AbrirServico<HorarioAulaFrm>()));
            this.pnlServicos.Controls.Add(this.CriarServico("Opinião e Feedback", Properties.Resources.Opiniao, (sender, e) => this.AbrirServico<OpiniaoFrm>()));
            this.pnlServicos.Controls.Add(this.CriarServico("Ações do Professor", Properties.Resources.Cadeado80, (sender, e) => this.AbrirServico<AcoesProfessorFrm>()));
            this.pnlServicos.Controls.Add(this.lblMensagem);

            this.lblMensagem.AutoSize = true;
            this.lblMensagem.Font = new Font("Segoe UI", 15F);
            this.lblMensagem.ForeColor = Color.White;
            this.lblMensagem.Margin = new Padding(20, 35, 0, 0);
            this.lblMensagem.Name = "lblMensagem";

            this.BackColor = Color.Black;
            this.ClientSize = new Size(1024, 768);
            this.Controls.Add(this.pnlServicos);
            this.IsMdiContainer = true;
            this.Name = "TotemMdi";
            this.Padding = new Padding(0, ALTURA_SERVICOS, 0, 0);
            this.StartPosition = FormStartPosition.Manual;
            this.WindowState = FormWindowState.Maximized;
            this.ResumeLayout(false);
        }
    }
}
