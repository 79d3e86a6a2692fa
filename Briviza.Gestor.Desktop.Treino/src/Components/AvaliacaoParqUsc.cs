/*
 * A user control for a seven-question yes/no health questionnaire, each question with a SIM and a
 * NÃO radio button and a small panel colored red for yes and lime for no. The constructor builds
 * three parallel arrays so that index i stands for question i+1 across buttons and panels.
 * Carregar copies a stored record into the controls and colors every panel at once, raising
 * UseSetCheck so the CheckedChanged handlers stay idle meanwhile. After that, the handlers recolor
 * one panel per user click, and Salvar reads the SIM buttons and the question-5 text box back into
 * a record.
 */
using Briviza.Gestor.Library.Business.Classes.Fitness;
using Briviza.Gestor.Library.Business.Classes.Fitness.Model;
using Briviza.Gestor.Library.Components.Desktop.Containers;
using Briviza.Gestor.Library.Components.Windows.Common;
using Briviza.Gestor.Library.Components.Windows.Containers;
using System;
using System.Windows.Forms;

namespace Briviza.Gestor.Desktop.Treino.Components
{
    public partial class AvaliacaoParqUsc : UserControlCmp
    {
        #region Property

        /// <summary>
        /// Record given to Carregar; Salvar writes into this same instance when it is not null, so
        /// the caller's object is changed in place.
        /// </summary>
        private AlunoAvaliacaoParqPst AlunoAvaliacaoParqEdit;
        private AlunoPst AlunoEdit;
        private RadioButtonCmp[] rbtRespostaSim;
        private RadioButtonCmp[] rbtRespostaNao;
        /// <summary>
        /// Parallel to rbtRespostaSim and rbtRespostaNao: the same index picks the same question in
        /// all three arrays.
        /// </summary>
        private PanelCustomCmp[] pnlResp;
        /// <summary>
        /// True only while Carregar sets Checked values, so the handlers skip recoloring and
        /// Carregar colors every panel itself in one pass.
        /// </summary>
        private Boolean UseSetCheck = false;

        #endregion

        #region Methods
        public void Preencher()
        {
        }
        public void Carregar(AlunoPst Aluno, AlunoAvaliacaoParqPst AlunoAvaliacaoParq)
        {
            this.AlunoAvaliacaoParqEdit = AlunoAvaliacaoParq;
            this.AlunoEdit = Aluno;

            // A null record or one with Id 0 or less leaves the controls as they are, though the
            // record is still kept for Salvar.
            if (AlunoAvaliacaoParq != null && AlunoAvaliacaoParq.Id > 0)
            {
                try
                {
                    UseSetCheck = true;
                    rbtRespSim1.Checked = AlunoAvaliacaoParq.ProblemaCoracao;
                    rbtRespSim2.Checked = AlunoAvaliacaoParq.DorPeito;
                    rbtRespSim3.Checked = AlunoAvaliacaoParq.DorPeitoUltimoMes;
                    rbtRespSim4.Checked = AlunoAvaliacaoParq.Desmaio;
                    rbtRespSim5.Checked = AlunoAvaliacaoParq.ProblemaOsseo;
                    rbtRespSim6.Checked = AlunoAvaliacaoParq.Medicamento;
                    rbtRespSim7.Checked = AlunoAvaliacaoParq.Impedimento;

                    // Each NÃO is set as the opposite of its SIM, so a false answer loads as NÃO
                    // checked rather than as neither button checked.
                    rbtRespNao1.Checked = !rbtRespSim1.Checked;
                    rbtRespNao2.Checked = !rbtRespSim2.Checked;
                    rbtRespNao3.Checked = !rbtRespSim3.Checked;
                    rbtRespNao4.Checked = !rbtRespSim4.Checked;
                    rbtRespNao5.Checked = !rbtRespSim5.Checked;
                    rbtRespNao6.Checked = !rbtRespSim6.Checked;
                    rbtRespNao7.Checked = !rbtRespSim7.Checked;

                    txtRespNao5.Text = AlunoAvaliacaoParq.QualProblemaOsseoMusc;

                    for (Int16 i = 0; i < rbtRespostaSim.Length; i++)
                    {
                        if (rbtRespostaSim[i].Checked)
                        {
                            pnlResp[i].BackColor = System.Drawing.Color.Red;
                        }
                        else
                        {
                            pnlResp[i].BackColor = System.Drawing.Color.Lime;
                        }
                    }                    
                }
                finally
                {
                    // Reset in finally so a failure during loading does not leave the handlers
                    // turned off for later clicks.
                    UseSetCheck = false;
                }
            }
        }

        public AlunoAvaliacaoParqPst Salvar()
        {
            // No Carregar call, or a null record, means a new instance is built; otherwise the
            // loaded one is overwritten field by field.
            AlunoAvaliacaoParqPst _AlunoAvaliacaoParq = AlunoAvaliacaoParqEdit;

            if (_AlunoAvaliacaoParq == null)
            {
                _AlunoAvaliacaoParq = new AlunoAvaliacaoParqPst();
            }

            _AlunoAvaliacaoParq.Status = "AT";
            _AlunoAvaliacaoParq.ProblemaCoracao = rbtRespSim1.Checked;
            _AlunoAvaliacaoParq.DorPeito = rbtRespSim2.Checked;
            _AlunoAvaliacaoParq.DorPeitoUltimoMes = rbtRespSim3.Checked;
            _AlunoAvaliacaoParq.Desmaio = rbtRespSim4.Checked;
            _AlunoAvaliacaoParq.ProblemaOsseo = rbtRespSim5.Checked;
            _AlunoAvaliacaoParq.Medicamento = rbtRespSim6.Checked;
            _AlunoAvaliacaoParq.Impedimento = rbtRespSim7.Checked;
            _AlunoAvaliacaoParq.QualProblemaOsseoMusc = txtRespNao5.Text;

            return _AlunoAvaliacaoParq;
        }

        #endregion

        #region Event

        /// <summary>
        /// Matches the sender by Name to find its index, e.g. rbtRespSim5 matches i = 4, so
        /// pnlResp5 turns red; the matching event from the button being unchecked fails the Checked
        /// test and is ignored.
        /// </summary>
        private void rbtRespSim_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (!UseSetCheck)
                {
                    for (Int16 i = 0; i < rbtRespostaSim.Length; i++)
                    {
                        if (rbtRespostaSim[i].Name == ((RadioButtonCmp)sender).Name
                           && rbtRespostaSim[i].Checked)
                        {
                            pnlResp[i].BackColor = System.Drawing.Color.Red;
                            break;
                        }
                    }
                }
            }
            catch (Exception erro)
            {
                ExceptHandler(erro);
            }
        }

        /// <summary>
        /// Mirror of rbtRespSim_CheckedChanged over rbtRespostaNao, coloring the panel at the same
        /// index lime.
        /// </summary>
        private void rbtRespNao_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (!UseSetCheck)
                {
                    for (Int16 i = 0; i < rbtRespostaNao.Length; i++)
                    {
                        if (rbtRespostaNao[i].Name == ((RadioButtonCmp)sender).Name
                            && rbtRespostaNao[i].Checked)
                        {
                            pnlResp[i].BackColor = System.Drawing.Color.Lime;
                            break;
                        }
                    }
                }
            }
            catch (Exception erro)
            {
                ExceptHandler(erro);
            }
        }

        public AvaliacaoParqUsc()
        {
            InitializeComponent();

            // Built after InitializeComponent so the controls exist; the order must match the
            // question numbers, since the handlers and Carregar pair entries by index.
            rbtRespostaSim = new RadioButtonCmp[] { rbtRespSim1, rbtRespSim2, rbtRespSim3, rbtRespSim4, rbtRespSim5, rbtRespSim6, rbtRespSim7 };
            rbtRespostaNao = new RadioButtonCmp[] { rbtRespNao1, rbtRespNao2, rbtRespNao3, rbtRespNao4, rbtRespNao5, rbtRespNao6, rbtRespNao7 };
            pnlResp = new PanelCustomCmp[] { pnlResp1, pnlResp2, pnlResp3, pnlResp4, pnlResp5, pnlResp6, pnlResp7 };
        }
        #endregion
    }
}
