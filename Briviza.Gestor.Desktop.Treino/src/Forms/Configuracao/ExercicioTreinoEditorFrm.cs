/*
 * Edits one training exercise: a required description, an optional muscle group picked from a
 * combo, and an optional picture. Preencher and Carregar fill the controls for a new or an
 * existing record. Salvar turns the controls back into an ExercicioTreinoPst and returns it. Two
 * fields carry state between these steps: ExercicioTreinoEdit holds the loaded exercise, and
 * Imagem holds the working image record, which the image buttons replace or clear. The group link
 * opens the group editor and, after a save there, reloads the combo while keeping the current
 * choice.
 */
namespace Briviza.Gestor.Desktop.Treino.Forms.Configuracao
{
    #region

    using System;
    using System.ComponentModel;
    using System.Windows.Forms;
    using Library.Business.Classes.Fitness;
    using Library.Business.Classes.Fitness.Model;
    using Library.Components.Windows.Common;
    using Briviza.Gestor.Library.Components.Desktop.Forms;
    using Library.Core.Classes.Helpers;
    using Properties;
    using System.Drawing;
    using System.IO;

    #endregion

    public class ExercicioTreinoEditorFrm : BaseEditorFrm
    {


        public ExercicioTreinoEditorFrm()
        {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if ((disposing) && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the control tree between SuspendLayout and ResumeLayout so layout runs once at
        /// the end. Equal minimum and maximum sizes fix the window at 508x319. The long tips text
        /// of lblDicas comes from the form's resource file, and the two image buttons and the group
        /// link are wired to their handlers here.
        /// </summary>
        private void InitializeComponent()
        {
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(ExercicioTreinoEditorFrm));
            this.flowLayoutPanelCmp1 = new Briviza.Gestor.Library.Components.Windows.Containers.FlowLayoutPanelCmp();
            this.groupBoxCmp1 = new Briviza.Gestor.Library.Components.Windows.Containers.GroupBoxCmp();
            this.labelCmp1 = new Briviza.Gestor.Library.Components.Windows.Common.LabelCmp();
            this.txtDescricao = new Briviza.Gestor.Library.Components.Windows.Common.TextBoxCmp();
            this.pctImagem = new Briviza.Gestor.Library.Components.Windows.Common.PictureBoxCmp();
            this.btnBuscarImagem = new Briviza.Gestor.Library.Components.Windows.Common.ButtonCmp();
            this.btnLimparImagem = new Briviza.Gestor.Library.Components.Windows.Common.ButtonCmp();
            this.groupBoxCmp2 = new Briviza.Gestor.Library.Components.Windows.Containers.GroupBoxCmp();
            this.lnkGrupoMuscularEditar = new Briviza.Gestor.Library.Components.Windows.Common.LinkLabelCmp();
            this.labelCmp2 = new Briviza.Gestor.Library.Components.Windows.Common.LabelCmp();
            this.cmbGrupo = new Briviza.Gestor.Library.Components.Windows.Common.ComboBoxCmp();
            this.lblDicas = new Briviza.Gestor.Library.Components.Windows.Common.LabelCustomCmp();
            this.pnlFormTitle.SuspendLayout();
            this.pnlFormContainer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pctImagem)).BeginInit();
            this.groupBoxCmp2.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlMenu
            // 
            this.pnlMenu.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(84)))), ((int)(((byte)(84)))), ((int)(((byte)(84)))));
            this.pnlMenu.Size = new System.Drawing.Size(506, 28);
            this.pnlMenu.TabIndex = 9;
            // 
            // pnlBottom
            // 
            this.pnlBottom.Anchor = ((System.Windows.Forms.AnchorStyles.Top) | System.Windows.Forms.AnchorStyles.Left);
            this.pnlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlBottom.Location = new System.Drawing.Point(0, 289);
            this.pnlBottom.Size = new System.Drawing.Size(506, 28);
            this.pnlBottom.TabIndex = 11;
            // 
            // pnlFormTitle
            // 
            this.pnlFormTitle.Controls.Add(this.groupBoxCmp1);
            this.pnlFormTitle.Controls.Add(this.flowLayoutPanelCmp1);
            this.pnlFormTitle.Size = new System.Drawing.Size(506, 20);
            this.pnlFormTitle.Controls.SetChildIndex(this.lblTituloJanela, 0);
            this.pnlFormTitle.Controls.SetChildIndex(this.flowLayoutPanelCmp1, 0);
            this.pnlFormTitle.Controls.SetChildIndex(this.groupBoxCmp1, 0);
            // 
            // pnlFormContainer
            // 
            this.pnlFormContainer.Controls.Add(this.groupBoxCmp2);
            this.pnlFormContainer.Size = new System.Drawing.Size(508, 319);
            this.pnlFormContainer.Controls.SetChildIndex(this.groupBoxCmp2, 0);
            this.pnlFormContainer.Controls.SetChildIndex(this.pnlFormTitle, 0);
            this.pnlFormContainer.Controls.SetChildIndex(this.pnlMenu, 0);
            this.pnlFormContainer.Controls.SetChildIndex(this.pnlBottom, 0);
            // 
            // pgbCarregando
            // 
            this.pgbCarregando.Tag = -1;
            // 
            // lblTituloJanela
            // 
            this.lblTituloJanela.Size = new System.Drawing.Size(143, 19);
            this.lblTituloJanela.Text = "Exercício - Cadastro";
            // 
            // flowLayoutPanelCmp1
            // 
            this.flowLayoutPanelCmp1.BackColor = System.Drawing.Color.Transparent;
            this.flowLayoutPanelCmp1.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.flowLayoutPanelCmp1.ForeColor = System.Drawing.Color.Black;
            this.flowLayoutPanelCmp1.Location = new System.Drawing.Point(3, 22);
            this.flowLayoutPanelCmp1.Name = "flowLayoutPanelCmp1";
            this.flowLayoutPanelCmp1.Size = new System.Drawing.Size(604, 229);
            this.flowLayoutPanelCmp1.TabIndex = 126;
            // 
            // groupBoxCmp1
            // 
            this.groupBoxCmp1.BackColor = System.Drawing.Color.Transparent;
            this.groupBoxCmp1.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.groupBoxCmp1.ForeColor = System.Drawing.Color.Black;
            this.groupBoxCmp1.Location = new System.Drawing.Point(3, 20);
            this.groupBoxCmp1.Name = "groupBoxCmp1";
            this.groupBoxCmp1.Size = new System.Drawing.Size(200, 100);
            this.groupBoxCmp1.TabIndex = 126;
            this.groupBoxCmp1.TabStop = false;
            this.groupBoxCmp1.Text = "groupBoxCmp1";
            // 
            // labelCmp1
            // 
            this.labelCmp1.AutoSize = true;
            this.labelCmp1.BackColor = System.Drawing.Color.Transparent;
            this.labelCmp1.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.labelCmp1.ForeColor = System.Drawing.Color.Black;
            this.labelCmp1.Location = new System.Drawing.Point(142, 18);
            this.labelCmp1.Name = "labelCmp1";
            this.labelCmp1.Size = new System.Drawing.Size(77, 19);
            this.labelCmp1.TabIndex = 125;
            this.labelCmp1.Text = "Descrição *";
            // 
            // txtDescricao
            // 
            this.txtDescricao.AutoSizeFont = false;
            this.txtDescricao.BackColor = System.Drawing.Color.White;
            this.txtDescricao.BoundText = "";
            this.txtDescricao.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.txtDescricao.ForeColor = System.Drawing.Color.Black;
            this.txtDescricao.IsEnterIgnoreTab = false;
            this.txtDescricao.Location = new System.Drawing.Point(146, 40);
            this.txtDescricao.MaxLength = 255;
            this.txtDescricao.Name = "txtDescricao";
            this.txtDescricao.Size = new System.Drawing.Size(332, 25);
            this.txtDescricao.TabIndex = 126;
            this.txtDescricao.TextBoxType = Briviza.Gestor.Library.Components.Windows.Common.TextBoxTypeList.Normal;
            this.txtDescricao.TextFormat = null;
            // 
            // pctImagem
            // 
            this.pctImagem.BackColor = System.Drawing.Color.Transparent;
            this.pctImagem.BackgroundImage = global::Briviza.Gestor.Desktop.Treino.Properties.Resources.CameraIndisp;
            this.pctImagem.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pctImagem.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.pctImagem.ForeColor = System.Drawing.Color.Black;
            this.pctImagem.HashName = null;
            this.pctImagem.IsChanged = false;
            this.pctImagem.Location = new System.Drawing.Point(11, 24);
            this.pctImagem.Name = "pctImagem";
            this.pctImagem.Size = new System.Drawing.Size(124, 145);
            this.pctImagem.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pctImagem.TabIndex = 129;
            this.pctImagem.TabStop = false;
            // 
            // btnBuscarImagem
            // 
            this.btnBuscarImagem.Anchor = ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.btnBuscarImagem.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(84)))), ((int)(((byte)(84)))), ((int)(((byte)(84)))));
            this.btnBuscarImagem.FlatAppearance.BorderSize = 0;
            this.btnBuscarImagem.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnBuscarImagem.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.btnBuscarImagem.ForeColor = System.Drawing.Color.White;
            this.btnBuscarImagem.Image = global::Briviza.Gestor.Desktop.Treino.Properties.Resources.LupaBranca;
            this.btnBuscarImagem.Location = new System.Drawing.Point(70, 176);
            this.btnBuscarImagem.Margin = new System.Windows.Forms.Padding(4);
            this.btnBuscarImagem.Name = "btnBuscarImagem";
            this.btnBuscarImagem.Size = new System.Drawing.Size(30, 26);
            this.btnBuscarImagem.TabIndex = 139;
            this.btnBuscarImagem.UseVisualStyleBackColor = false;
            this.btnBuscarImagem.Click += new System.EventHandler(this.btnBuscarImagem_Click);
            // 
            // btnLimparImagem
            // 
            this.btnLimparImagem.Anchor = ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.btnLimparImagem.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(84)))), ((int)(((byte)(84)))), ((int)(((byte)(84)))));
            this.btnLimparImagem.FlatAppearance.BorderSize = 0;
            this.btnLimparImagem.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnLimparImagem.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.btnLimparImagem.ForeColor = System.Drawing.Color.White;
            this.btnLimparImagem.Image = global::Briviza.Gestor.Desktop.Treino.Properties.Resources.Limpar;
            this.btnLimparImagem.Location = new System.Drawing.Point(105, 176);
            this.btnLimparImagem.Margin = new System.Windows.Forms.Padding(4);
            this.btnLimparImagem.Name = "btnLimparImagem";
            this.btnLimparImagem.Size = new System.Drawing.Size(30, 26);
            this.btnLimparImagem.TabIndex = 140;
            this.btnLimparImagem.UseVisualStyleBackColor = false;
            this.btnLimparImagem.Click += new System.EventHandler(this.btnLimparImagem_Click);
            // 
            // groupBoxCmp2
            // 
            this.groupBoxCmp2.BackColor = System.Drawing.Color.Transparent;
            this.groupBoxCmp2.Controls.Add(this.lnkGrupoMuscularEditar);
            this.groupBoxCmp2.Controls.Add(this.labelCmp2);
            this.groupBoxCmp2.Controls.Add(this.cmbGrupo);
            this.groupBoxCmp2.Controls.Add(this.lblDicas);
            this.groupBoxCmp2.Controls.Add(this.btnLimparImagem);
            this.groupBoxCmp2.Controls.Add(this.btnBuscarImagem);
            this.groupBoxCmp2.Controls.Add(this.pctImagem);
            this.groupBoxCmp2.Controls.Add(this.txtDescricao);
            this.groupBoxCmp2.Controls.Add(this.labelCmp1);
            this.groupBoxCmp2.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.groupBoxCmp2.ForeColor = System.Drawing.Color.Black;
            this.groupBoxCmp2.Location = new System.Drawing.Point(7, 50);
            this.groupBoxCmp2.Name = "groupBoxCmp2";
            this.groupBoxCmp2.Size = new System.Drawing.Size(491, 232);
            this.groupBoxCmp2.TabIndex = 126;
            this.groupBoxCmp2.TabStop = false;
            this.groupBoxCmp2.Text = "Cadastro";
            // 
            // lnkGrupoMuscularEditar
            // 
            this.lnkGrupoMuscularEditar.AutoSize = true;
            this.lnkGrupoMuscularEditar.BackColor = System.Drawing.Color.Transparent;
            this.lnkGrupoMuscularEditar.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.lnkGrupoMuscularEditar.ForeColor = System.Drawing.Color.Black;
            this.lnkGrupoMuscularEditar.Location = new System.Drawing.Point(439, 68);
            this.lnkGrupoMuscularEditar.Name = "lnkGrupoMuscularEditar";
            this.lnkGrupoMuscularEditar.Size = new System.Drawing.Size(44, 19);
            this.lnkGrupoMuscularEditar.TabIndex = 144;
            this.lnkGrupoMuscularEditar.TabStop = true;
            this.lnkGrupoMuscularEditar.Text = "Editar";
            this.ttpBase.SetToolTip(this.lnkGrupoMuscularEditar, "Editar a lista de grupo muscular");
            this.lnkGrupoMuscularEditar.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkGrupoMuscularEditar_LinkClicked);
            // 
            // labelCmp2
            // 
            this.labelCmp2.AutoSize = true;
            this.labelCmp2.BackColor = System.Drawing.Color.Transparent;
            this.labelCmp2.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.labelCmp2.ForeColor = System.Drawing.Color.Black;
            this.labelCmp2.Location = new System.Drawing.Point(142, 68);
            this.labelCmp2.Name = "labelCmp2";
            this.labelCmp2.Size = new System.Drawing.Size(108, 19);
            this.labelCmp2.TabIndex = 143;
            this.labelCmp2.Text = "Grupo Muscular";
            // 
            // cmbGrupo
            // 
            this.cmbGrupo.AcceptAllText = false;
            this.cmbGrupo.BackColor = System.Drawing.Color.White;
            this.cmbGrupo.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.cmbGrupo.ForeColor = System.Drawing.Color.Black;
            this.cmbGrupo.FormattingEnabled = true;
            this.cmbGrupo.Location = new System.Drawing.Point(146, 90);
            this.cmbGrupo.Name = "cmbGrupo";
            this.cmbGrupo.Size = new System.Drawing.Size(332, 25);
            this.cmbGrupo.TabIndex = 142;
            // 
            // lblDicas
            // 
            this.lblDicas.BackColor = System.Drawing.Color.Transparent;
            this.lblDicas.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.lblDicas.ForeColor = System.Drawing.Color.Black;
            this.lblDicas.Location = new System.Drawing.Point(142, 118);
            this.lblDicas.Name = "lblDicas";
            this.lblDicas.Size = new System.Drawing.Size(336, 110);
            this.lblDicas.TabIndex = 141;
            this.lblDicas.Text = resources.GetString("lblDicas.Text");
            // 
            // ExercicioTreinoEditorFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(508, 319);
            this.MaximumSize = new System.Drawing.Size(508, 319);
            this.MinimumSize = new System.Drawing.Size(508, 319);
            this.Name = "ExercicioTreinoEditorFrm";
            this.Text = "Exercício - Cadastro";
            this.Title = "Exercício - Cadastro";
            this.UseNavegar = false;
            this.UseSep1 = false;
            this.pnlFormTitle.ResumeLayout(false);
            this.pnlFormTitle.PerformLayout();
            this.pnlFormContainer.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pctImagem)).EndInit();
            this.groupBoxCmp2.ResumeLayout(false);
            this.groupBoxCmp2.PerformLayout();
            this.ResumeLayout(false);

        }
        /// <summary>
        /// Image record to be saved with the exercise; null means no image.
        /// </summary>
        private Library.Business.Classes.Administracao.ArquivoPst Imagem;
        private System.ComponentModel.IContainer components;
        private Library.Components.Windows.Containers.GroupBoxCmp groupBoxCmp1;
        private Library.Components.Windows.Containers.FlowLayoutPanelCmp flowLayoutPanelCmp1;
        private Library.Components.Windows.Containers.GroupBoxCmp groupBoxCmp2;
        private ButtonCmp btnLimparImagem;
        private ButtonCmp btnBuscarImagem;
        private PictureBoxCmp pctImagem;
        private TextBoxCmp txtDescricao;
        private LabelCmp labelCmp1;
        private LabelCustomCmp lblDicas;
        private LinkLabelCmp lnkGrupoMuscularEditar;
        private LabelCmp labelCmp2;
        private ComboBoxCmp cmbGrupo;

        #region Properties

        /// <summary>
        /// Initial description for a new record, copied into the text box by Preencher; Carregar
        /// ignores it.
        /// </summary>
        public string Sugestao { get; set; }

        /// <summary>
        /// Set by Carregar; while null, Salvar builds a new exercise instead of filling this
        /// instance.
        /// </summary>
        public ExercicioTreinoPst ExercicioTreinoEdit { get; set; }

        #endregion

        #region Methods

        /// <summary>
        /// Defaults for a new record: placeholder picture and the suggested description.
        /// </summary>
        protected override void Preencher()
        {
            // The combo is filled before anything else so the user can pick a group on a new
            // record.
            CarregarGrupoMuscular();
            // Sets only the shown picture; the Imagem field is left as it is, so a new record
            // saves without an image unless one is picked.
            pctImagem.Image = GetIcon(Global.CurrentResources, "CameraIndisp");
            txtDescricao.Text = Sugestao;
        }

        #region Carregar

        /// <summary>
        /// Index picks the entry of ObjectSelectedList whose value is converted to the exercise id
        /// and passed to the ExercicioTreinoPst constructor. With a null list nothing is loaded and
        /// ExercicioTreinoEdit keeps its value. There is no catch, so a non-numeric entry or a load
        /// failure reaches the caller; the finally only drops the local reference.
        /// </summary>
        protected override void Carregar(int Index)
        {
            ExercicioTreinoPst ExercicioTreino = null;
            try
            {
                if (ObjectSelectedList != null)
                {
                    ExercicioTreino = new ExercicioTreinoPst(Convert.ToInt32(ObjectSelectedList[Index]));
                    txtDescricao.Text = ExercicioTreino.Descricao;

                    if (ExercicioTreino.ExercicioGrupo != null)
                    {
                        // Selects an item only if the combo already holds this id.
                        cmbGrupo.SelectedValue = ExercicioTreino.ExercicioGrupo.Id;

                        // The combo lists only active groups of this company group, so in Search
                        // mode the description is written as text in case the id is not among the
                        // items.
                        if (FormActionType == FormActionTypeList.Search)
                        {
                            ExercicioTreino.ExercicioGrupo.Carregar();
                            // The cast is needed because Descricao is read through the
                            // ExercicioGrupoMdl type.
                            cmbGrupo.Text = ((ExercicioGrupoMdl)ExercicioTreino.ExercicioGrupo).Descricao;
                        }
                    }

                    if (ExercicioTreino.Imagem != null)
                    {
                        ExercicioTreino.Imagem.Carregar();
                        // Keeping the loaded record lets Salvar update it rather than create a
                        // second image.
                        Imagem = ExercicioTreino.Imagem;

                        // A picture that fails to load is not fatal; the form opens without it and
                        // shows the error only when stack traces are enabled.
                        try
                        {
                            pctImagem.Image = ExercicioTreino.ObterReplicaImagem(Imagem);
                        }
                        catch (Exception ex)
                        {
                            if (ContextHlp.UseShowStackTrace)
                            {
                                ExceptHandler(ex);
                            }
                        }
                    }

                    // Stored last, so a load that throws before this point leaves the previous
                    // edit target in place.
                    this.ExercicioTreinoEdit = ExercicioTreino;
                }
            }
            finally
            {
                ExercicioTreino = null;
            }
        }

        #endregion

        #region Salvar

        /// <summary>
        /// Only fills and returns the object; SavedMessage is not changed here. Because the text
        /// and the combo are copied on every call, a second save sends the current screen values
        /// again.
        /// </summary>
        protected override Library.Core.Interfaces.DataActionItf Salvar(ref string SavedMessage)
        {
            ExercicioTreinoPst ExercicioTreino = this.ExercicioTreinoEdit;

            // Only a new exercise gets the company group; an edited one keeps the group it was
            // stored with.
            if (ExercicioTreino == null)
            {
                ExercicioTreino = new ExercicioTreinoPst();
                ExercicioTreino.EmpresaGrupo = new Library.Business.Classes.Administracao.EmpresaPst() { Id = Global.Empresa.EmpresaGrupo.Id };
            }

            // Every save marks the record active and restamps the audit as user, server date and
            // the form action name.
            ExercicioTreino.Status = "AT";
            // Example: user "admin" in Search mode gives "admin - " plus the formatted server date
            // plus " - Search"; the action is the enum member name.
            ExercicioTreino.Auditoria = Sql.UserName + " - " + FormatterHlp.FormatDateTimeToString(Sql.GetDate()) + " - " + Convert.ToString(FormActionType);
            ExercicioTreino.Descricao = txtDescricao.Text;
            


            // When the exercise already links an image, the working image takes that id, so saving
            // updates the existing record instead of adding one. After a load, both references
            // point to the same object, so this only matters if they differ.
            if (ExercicioTreino.Imagem != null && Imagem != null)
            {
                Imagem.Id = ExercicioTreino.Imagem.Id;
            }
            // A null here (after LimparImagem) unlinks the picture from the exercise on save.
            ExercicioTreino.Imagem = Imagem;

            // Reset first so that an empty combo removes a previously saved group when editing.
            ExercicioTreino.ExercicioGrupo = null;
            if (cmbGrupo.IsSelected)
            {
                // The group is sent as a bare object carrying only its id, taken from the combo's
                // value column.
                ExercicioTreino.ExercicioGrupo = new ExercicioGrupoPst() { Id = Convert.ToInt32(cmbGrupo.SelectedValue) };
            }

            return ExercicioTreino;
        }

        /// <summary>
        /// An empty name from the dialog, as when it is cancelled, leaves the picture and Imagem
        /// unchanged. Image.FromFile throws on a file that is not a readable image, and
        /// btnBuscarImagem_Click reports that error.
        /// </summary>
        private void BuscarImagem()
        {
            string fileName = ShowFileDialog("Imagens (*.jpg, *.jpeg, *.bmp, *.png, *.gif) | *.jpg; *.jpeg; *.bmp; *.png; *.gif");

            if (!string.IsNullOrEmpty(fileName))
            {
                pctImagem.Image = Image.FromFile(fileName);
                pctImagem.IsChanged = true;
                // Ticks give each new pick a distinct hash name.
                pctImagem.HashName = Convert.ToString(DateTime.Now.Ticks);

                // An image record that was already loaded is reused so it keeps its id for Salvar.
                if (Imagem == null)
                { 
                    Imagem = new Library.Business.Classes.Administracao.ArquivoPst();
                }

                if (pctImagem.Image != null)
                {
                    // The record points at a resized temporary copy produced by SaveImageFileTemp,
                    // not at the chosen file itself.
                    Imagem.IsNewFile = true;
                    // Nome and NomeRelativo below are built from the name of the temporary file
                    // created here, not from the file the user picked.
                    Imagem.FileObject = new FileInfo(Imagem.SaveImageFileTemp(pctImagem.Image, 200, 250,Global.Empresa.Id));
                    Imagem.Nome = "exerc-" + Imagem.FileObject.Name;
                    // Company id padded to three digits, then "0", then the temp file name.
                    // Example: company 7 and "a.jpg" give "0070a.jpg"; company 1234 is not cut and
                    // gives "12340a.jpg".
                    Imagem.NomeRelativo = string.Format("{0:000}", Global.Empresa.Id) + "0" + Imagem.FileObject.Name;
                    Imagem.Status = "AT";
                    Imagem.Empresa = new Library.Business.Classes.Administracao.EmpresaPst() { Id = Global.Empresa.Id };
                }
                else
                {
                    Imagem.IsRemoveOnly = true;
                }
            }
        }

        /// <summary>
        /// With Image set to null the picture box falls back to the CameraIndisp background set in
        /// InitializeComponent. IsChanged is still raised, so the removal counts as a change.
        /// </summary>
        private void LimparImagem()
        {
            pctImagem.IsChanged = true;
            pctImagem.Image = null;
            pctImagem.HashName = "";
            Imagem = null;
        }

        /// <summary>
        /// Each call replaces the combo items with the result of a fresh query, so a selection made
        /// earlier is lost unless the caller restores it as GrupoMuscularEditar does.
        /// </summary>
        private void CarregarGrupoMuscular()
        {
            ExercicioGrupoPst ExercicioGrupo = null;
            try
            {
                ExercicioGrupo = new ExercicioGrupoPst() { Filters = new System.Collections.Generic.List<Library.Core.Classes.Base.BaseMdl.Filter>() };
                // Only active groups of the current company group are offered.
                ExercicioGrupo.Filters.Add(new Library.Core.Classes.Base.BaseMdl.Filter("[status] = 'AT'", Library.Core.Classes.Base.BaseMdl.FilterModeEnm.Free));
                // Equal mode compares the column with the value given as the third argument.
                ExercicioGrupo.Filters.Add(new Library.Core.Classes.Base.BaseMdl.Filter("[empresa_grupo_id]", Library.Core.Classes.Base.BaseMdl.FilterModeEnm.Equal, Global.Empresa.EmpresaGrupo.Id));

                // "descricao" is shown to the user and "id" becomes SelectedValue, which Salvar
                // and Carregar use.
                cmbGrupo.LoadDataSource("descricao", "id", ExercicioGrupo.Pesquisar(), true, true);
            }
            finally
            {
                ExercicioGrupo = null;
            }
        }
        private void GrupoMuscularEditar()
        {
            try
            {
                var exercicioTreinoGrupoFrm = new ExercicioGrupoFrm();
                // ShowDialog blocks until the group editor closes, so Salvou is read only after
                // the user is done there.
                exercicioTreinoGrupoFrm.FormActionType = FormActionTypeList.Select;
                exercicioTreinoGrupoFrm.ShowDialog(this);
                // Reload only after the group list was saved, and restore the previous choice by
                // id because reloading rebuilds the items.
                if (exercicioTreinoGrupoFrm.Salvou)
                {
                    object SelectId = null;

                    if (cmbGrupo.IsSelected)
                    {
                        SelectId = cmbGrupo.SelectedValue;
                    }

                    CarregarGrupoMuscular();

                    if (SelectId != null)
                    {
                        cmbGrupo.SelectedValue = SelectId;
                    }
                }
            }
            finally
            {
                
            }
            

        }

        #endregion

        #endregion

        #region Events

        /// <summary>
        /// Each handler sends any exception to ExceptHandler, so a bad image file or a failed query
        /// is reported there instead of escaping the event.
        /// </summary>
        private void btnBuscarImagem_Click(object sender, EventArgs e)
        {
            try
            {
                BuscarImagem();
            }
            catch (Exception ex)
            {
                ExceptHandler(ex);
            }
        }

        private void btnLimparImagem_Click(object sender, EventArgs e)
        {
            try
            {
                LimparImagem();
            }
            catch (Exception ex)
            {
                ExceptHandler(ex);
            }
        }

        /// <summary>
        /// Reloading the combo here affects only this form's items; the exercise keeps its group
        /// until Salvar runs.
        /// </summary>
        private void lnkGrupoMuscularEditar_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                GrupoMuscularEditar();
            }
            catch (Exception ex)
            {
                ExceptHandler(ex);
            }
        }

        #endregion
    }
}
