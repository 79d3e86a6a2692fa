/*
 * Shows a rating dialog: the item name and detail at the top, and three rating buttons whose
 * designer Tags are "3", "2" and "1". A click on one stores a clone of that button's icon, tagged
 * with the rating, in Resposta and closes the form. When UseCodAcesso is set before showing,
 * OnLoad grows the form to reveal the access-code panel. A rating is then accepted only once the
 * typed code matches an active student of the current company, whose id goes to AlunoId. Callers
 * read Resposta and AlunoId after the form closes.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using Briviza.Gestor.Library.Business.Classes.Fitness;
using Briviza.Gestor.Desktop.Totem.Components;
using Briviza.Gestor.Library.Core.Classes;
using Briviza.Gestor.Library.Core.Classes.Base;
using Briviza.Gestor.Library.Core.Classes.Helpers;

namespace Briviza.Gestor.Desktop.Totem.Forms
{
	public partial class OpiniaoRespFrm : Briviza.Gestor.Library.Components.Desktop.Forms.BaseFrm
	{
		#region Propriedades

        public string Item { get; set; }
        public string Detalhe { get; set; }
        /// <summary>
        /// Assigned only by DefinirResposta, so closing through the close button leaves it as the
        /// caller set it.
        /// </summary>
        public Image Resposta { get; set; }
        public Boolean UseCodAcesso { get; set; }
        /// <summary>
        /// Written only when the access code is in use and the lookup finds a row.
        /// </summary>
        public int AlunoId { get; set; }

        #endregion

        #region Métodos

        /// <summary>
        /// An empty or unmatched code throws ExceptionHlp, which the click handlers pass to
        /// ExceptHandler, so the form stays open for another try.
        /// </summary>
        private void DefinirResposta(ServicoTotemUsc usc)
        {
            DataTable tAluno = null;

            try
            {
                if (this.UseCodAcesso)
                {
                    if (String.IsNullOrEmpty(this.txtCodigoAcesso.Text))
                    {
                        throw new ExceptionHlp(DesktopMsg.TOTEM_ALUNO_CODIGO_NAOINF);               
                    }

                    var aluno = new AlunoPst();
                    aluno.Filters = new System.Collections.Generic.List<BaseMdl.Filter>();

                    // Limits the lookup to rows with status 'AT', so a code on any other student
                    // is rejected as invalid.
                    aluno.Filters.Add(new BaseMdl.Filter("[status] = 'AT'", BaseMdl.FilterModeEnm.FMAND));
                    aluno.Filters.Add(new BaseMdl.Filter("[empresa_id]", BaseMdl.FilterModeEnm.Equal, Global.Empresa.Id));
                    aluno.Filters.Add(new BaseMdl.Filter("[codigo_acesso]", BaseMdl.FilterModeEnm.Equal, this.txtCodigoAcesso.Text));
                    
                    tAluno = aluno.Pesquisar();

                    if ((tAluno != null) && (tAluno.Rows.Count > 0))
                    {
                        // If several rows match, the first row's id is taken.
                        this.AlunoId = Convert.ToInt32(tAluno.Rows[0]["id"]);
                    }
                    else
                    {
                        throw new ExceptionHlp(DesktopMsg.TOTEM_ALUNO_CODIGO_INVAL);
                    }
                }              

                // The copy carries the rating tag in its Tag, so the caller gets both the picture
                // and the value from one object.
                this.Resposta = (Image)usc.Icone.Clone();
                this.Resposta.Tag = usc.Tag;

                // Reached only after every check passes, so any thrown error keeps the dialog
                // open.
                this.Close();
            }
            finally
            {
                tAluno = null;
            }
        }
		
		#endregion

        #region Eventos

        protected override void OnLoad(EventArgs e)
		{
            try
            {
                base.OnLoad(e);

                if (!ContextHlp.IsDesignMode)
                {
                    // The title bar is hidden only at runtime.
                    this.pnlFormTitle.Visible = false;

                    this.lblItem.Text = this.Item;
                    this.lblItemDetalhe.Text = this.Detalhe;

                    this.pnlTotem.BackColor = Global.ContainerBackgroundColor;
                }

                if (UseCodAcesso)
                {
                    // 437 is the form's designer MaximumSize height, which gives room for the code
                    // panel placed at y 261.
                    this.Size = new Size(this.Size.Width, 437);
                    this.pnlCodAcesso.Visible = true;
                }     
            }
            catch (Exception ex)
			{
				this.ExceptHandler(ex);
			}
        }


        private void uscBom_Click(object sender, EventArgs e)
        {
            try
            {
                DefinirResposta(this.uscBom);
            }
            catch (Exception ex)
            {
                this.ExceptHandler(ex);
            }
        }

        private void uscRegular_Click(object sender, EventArgs e)
        {
            try
            {
                DefinirResposta(this.uscRegular);
            }
            catch (Exception ex)
            {
                this.ExceptHandler(ex);
            }
        }

        private void uscRuim_Click(object sender, EventArgs e)
        {
            try
            {
                DefinirResposta(this.uscRuim);
            }
            catch (Exception ex)
            {
                this.ExceptHandler(ex);
            }
        }


        /// <summary>
        /// Closes without choosing a rating, so Resposta is not assigned.
        /// </summary>
        private void uscFecOpiniao_Click(object sender, EventArgs e)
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
        #endregion


        #region Construtor

        public OpiniaoRespFrm() : base(false)
		{
			InitializeComponent();

            this.pnlTotem.BackColor = Color.Black;
		}

        #endregion
    }
}
