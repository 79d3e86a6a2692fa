/*
 * Lays out the student search screen: filters on top, a results grid, three detail grids, and a
 * hidden color legend.
 */
namespace Briviza.Gestor.Desktop.Academia.Forms.Aluno
{
    public partial class AlunoFrm : Library.Components.Desktop.Forms.BasePesquisaFrm
    {
        /// <summary>
        /// Layout and grid init are suspended until every control is configured; dtgAluno becomes
        /// the base form's DataGrid and gets its event handlers here.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle14 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle15 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle16 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle17 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle18 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle19 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle20 = new System.Windows.Forms.DataGridViewCellStyle();
            this.lblMatricula = new Library.Components.Windows.Common.LabelCmp();
            this.txtMatricula = new Library.Components.Windows.Common.TextBoxCmp();
            this.cmbEmpresa = new Library.Components.Windows.Common.ComboBoxCmp();
            this.lblUnidade = new Library.Components.Windows.Common.LabelCmp();
            this.txtNome = new Library.Components.Windows.Common.TextBoxCmp();
            this.pctAlunoFoto = new Library.Components.Windows.Common.PictureBoxCmp();
            this.grpSepHor1 = new Library.Components.Windows.Containers.GroupBoxCmp();
            this.lblDatas = new Library.Components.Windows.Common.LabelCmp();
            this.lblPlano = new Library.Components.Windows.Common.LabelCmp();
            this.dtgPlanos = new Library.Components.Windows.Data.DataGridViewCmp();
            this.titulo2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.detalhe2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lblPendencias = new Library.Components.Windows.Common.LabelCmp();
            this.dtgBloqueios = new Library.Components.Windows.Data.DataGridViewCmp();
            this.titulo3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.detalhe3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grpSepHor2 = new Library.Components.Windows.Containers.GroupBoxCmp();
            this.grpSepHor3 = new Library.Components.Windows.Containers.GroupBoxCmp();
            this.grpSepHor4 = new Library.Components.Windows.Containers.GroupBoxCmp();
            this.txtBuscaPor = new Library.Components.Windows.Common.TextBoxCmp();
            this.dtgAluno = new Library.Components.Windows.Data.DataGridViewCmp();
            this.pnlCorCancelado = new Library.Components.Windows.Containers.PanelCustomCmp();
            this.grpSepVert3 = new Library.Components.Windows.Containers.GroupBoxCmp();
            this.lblCorCancelado = new Library.Components.Windows.Common.LabelCmp();
            this.lblCorBloqueado = new Library.Components.Windows.Common.LabelCmp();
            this.grpSepVert4 = new Library.Components.Windows.Containers.GroupBoxCmp();
            this.pnlCorBloqueado = new Library.Components.Windows.Containers.PanelCustomCmp();
            this.pnlCorSuspenso = new Library.Components.Windows.Containers.PanelCustomCmp();
            this.grpSepVert2 = new Library.Components.Windows.Containers.GroupBoxCmp();
            this.lblCorSuspenso = new Library.Components.Windows.Common.LabelCmp();
            this.lblCorVencido = new Library.Components.Windows.Common.LabelCmp();
            this.pnlCorVencido = new Library.Components.Windows.Containers.PanelCustomCmp();
            this.grpSepVert5 = new Library.Components.Windows.Containers.GroupBoxCmp();
            this.grpSepVert1 = new Library.Components.Windows.Containers.GroupBoxCmp();
            this.pnlCorTransferido = new Library.Components.Windows.Containers.PanelCustomCmp();
            this.lblCorLiberado = new Library.Components.Windows.Common.LabelCmp();
            this.lblCorTransferido = new Library.Components.Windows.Common.LabelCmp();
            this.pnlCorLiberado = new Library.Components.Windows.Containers.PanelCustomCmp();
            this.pnlLegenda = new Library.Components.Windows.Containers.PanelCmp();
            this.dtgDatas = new Library.Components.Windows.Data.DataGridViewCmp();
            this.dataGridViewTextBoxColumn3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lnkNomeTit = new Library.Components.Windows.Common.LinkLabelCmp();
            this.chkInativo = new Library.Components.Windows.Common.CheckBoxCmp();
            this.chkAtivo = new Library.Components.Windows.Common.CheckBoxCmp();
            this.chkExperimental = new Library.Components.Windows.Common.CheckBoxCmp();
            this.lblContato = new Library.Components.Windows.Common.LabelCmp();
            this.cmbBuscaPor = new Library.Components.Windows.Common.ComboBoxCmp();
            this.chkTop25 = new Library.Components.Windows.Common.CheckBoxCmp();
            this.CODIGO = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.situacao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.data_limite_acesso = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.data_vencto_plano = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.contrato_observacao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tel_celular_formatado = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tel_residencia = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tel_recado = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tel_emergencia = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.email = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cpf = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gympass_id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.endereco_comp = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.data_nascimento = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.idade = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sexo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.data_ult_contato = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.motivo_ult_contato_desc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.observacao_ult_contato = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.data_ult_prox_contato = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.operador_ult_contato_nome = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.data_ultimo_acesso = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dias_ausente = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.origem_desc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.classe_desc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.consultor_nome = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.professor_nome = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.data_ult_validade_treino = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.codigo_acesso = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.abrangencia_desc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.UNIDADE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.empresa_id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grpOpcoesPesquisa.SuspendLayout();
            this.pnlFormTitle.SuspendLayout();
            this.pnlFormContainer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pctAlunoFoto)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtgPlanos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtgBloqueios)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtgAluno)).BeginInit();
            this.pnlLegenda.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtgDatas)).BeginInit();
            this.SuspendLayout();
            // 
            // grpOpcoesPesquisa
            // 
            this.grpOpcoesPesquisa.Controls.Add(this.chkTop25);
            this.grpOpcoesPesquisa.Controls.Add(this.chkExperimental);
            this.grpOpcoesPesquisa.Controls.Add(this.cmbBuscaPor);
            this.grpOpcoesPesquisa.Controls.Add(this.chkInativo);
            this.grpOpcoesPesquisa.Controls.Add(this.chkAtivo);
            this.grpOpcoesPesquisa.Controls.Add(this.lnkNomeTit);
            this.grpOpcoesPesquisa.Controls.Add(this.txtBuscaPor);
            this.grpOpcoesPesquisa.Controls.Add(this.lblContato);
            this.grpOpcoesPesquisa.Controls.Add(this.lblMatricula);
            this.grpOpcoesPesquisa.Controls.Add(this.cmbEmpresa);
            this.grpOpcoesPesquisa.Controls.Add(this.lblUnidade);
            this.grpOpcoesPesquisa.Controls.Add(this.txtMatricula);
            this.grpOpcoesPesquisa.Controls.Add(this.txtNome);
            this.grpOpcoesPesquisa.Location = new System.Drawing.Point(7, 51);
            this.grpOpcoesPesquisa.Size = new System.Drawing.Size(954, 79);
            this.grpOpcoesPesquisa.TabIndex = 11;
            this.grpOpcoesPesquisa.Controls.SetChildIndex(this.txtNome, 0);
            this.grpOpcoesPesquisa.Controls.SetChildIndex(this.txtMatricula, 0);
            this.grpOpcoesPesquisa.Controls.SetChildIndex(this.lblUnidade, 0);
            this.grpOpcoesPesquisa.Controls.SetChildIndex(this.cmbEmpresa, 0);
            this.grpOpcoesPesquisa.Controls.SetChildIndex(this.lblMatricula, 0);
            this.grpOpcoesPesquisa.Controls.SetChildIndex(this.lblContato, 0);
            this.grpOpcoesPesquisa.Controls.SetChildIndex(this.txtBuscaPor, 0);
            this.grpOpcoesPesquisa.Controls.SetChildIndex(this.lnkNomeTit, 0);
            this.grpOpcoesPesquisa.Controls.SetChildIndex(this.chkAtivo, 0);
            this.grpOpcoesPesquisa.Controls.SetChildIndex(this.chkInativo, 0);
            this.grpOpcoesPesquisa.Controls.SetChildIndex(this.btnBuscar, 0);
            this.grpOpcoesPesquisa.Controls.SetChildIndex(this.cmbBuscaPor, 0);
            this.grpOpcoesPesquisa.Controls.SetChildIndex(this.chkExperimental, 0);
            this.grpOpcoesPesquisa.Controls.SetChildIndex(this.chkTop25, 0);
            // 
            // pnlBottom
            // 
            this.pnlBottom.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.pnlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlBottom.Location = new System.Drawing.Point(0, 520);
            this.pnlBottom.Size = new System.Drawing.Size(968, 28);
            this.pnlBottom.TabIndex = 16;
            // 
            // btnBuscar
            // 
            this.btnBuscar.FlatAppearance.BorderSize = 0;
            this.btnBuscar.Location = new System.Drawing.Point(863, 38);
            this.btnBuscar.TabIndex = 12;
            this.ttpBase.SetToolTip(this.btnBuscar, "[CTRL + B] Buscar registros conforme opções informadas");
            // 
            // btnLocalizar
            // 
            this.btnLocalizar.FlatAppearance.BorderSize = 0;
            this.ttpBase.SetToolTip(this.btnLocalizar, "Buscar registros conforme opções informadas");
            // 
            // pnlMenu
            // 
            this.pnlMenu.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(84)))), ((int)(((byte)(84)))), ((int)(((byte)(84)))));
            this.pnlMenu.Size = new System.Drawing.Size(968, 28);
            this.pnlMenu.TabIndex = 9;
            // 
            // pnlFormTitle
            // 
            this.pnlFormTitle.Size = new System.Drawing.Size(968, 20);
            // 
            // pnlFormContainer
            // 
            this.pnlFormContainer.Controls.Add(this.dtgDatas);
            this.pnlFormContainer.Controls.Add(this.pnlLegenda);
            this.pnlFormContainer.Controls.Add(this.dtgAluno);
            this.pnlFormContainer.Controls.Add(this.dtgBloqueios);
            this.pnlFormContainer.Controls.Add(this.lblPendencias);
            this.pnlFormContainer.Controls.Add(this.dtgPlanos);
            this.pnlFormContainer.Controls.Add(this.lblPlano);
            this.pnlFormContainer.Controls.Add(this.lblDatas);
            this.pnlFormContainer.Controls.Add(this.grpSepHor1);
            this.pnlFormContainer.Controls.Add(this.pctAlunoFoto);
            this.pnlFormContainer.Controls.Add(this.grpSepHor2);
            this.pnlFormContainer.Controls.Add(this.grpSepHor3);
            this.pnlFormContainer.Controls.Add(this.grpSepHor4);
            this.pnlFormContainer.Size = new System.Drawing.Size(970, 550);
            this.pnlFormContainer.Controls.SetChildIndex(this.pnlFormTitle, 0);
            this.pnlFormContainer.Controls.SetChildIndex(this.grpSepHor4, 0);
            this.pnlFormContainer.Controls.SetChildIndex(this.grpSepHor3, 0);
            this.pnlFormContainer.Controls.SetChildIndex(this.grpSepHor2, 0);
            this.pnlFormContainer.Controls.SetChildIndex(this.pctAlunoFoto, 0);
            this.pnlFormContainer.Controls.SetChildIndex(this.grpSepHor1, 0);
            this.pnlFormContainer.Controls.SetChildIndex(this.lblDatas, 0);
            this.pnlFormContainer.Controls.SetChildIndex(this.lblPlano, 0);
            this.pnlFormContainer.Controls.SetChildIndex(this.dtgPlanos, 0);
            this.pnlFormContainer.Controls.SetChildIndex(this.lblPendencias, 0);
            this.pnlFormContainer.Controls.SetChildIndex(this.dtgBloqueios, 0);
            this.pnlFormContainer.Controls.SetChildIndex(this.dtgAluno, 0);
            this.pnlFormContainer.Controls.SetChildIndex(this.pnlLegenda, 0);
            this.pnlFormContainer.Controls.SetChildIndex(this.dtgDatas, 0);
            this.pnlFormContainer.Controls.SetChildIndex(this.pnlMenu, 0);
            this.pnlFormContainer.Controls.SetChildIndex(this.pnlBottom, 0);
            this.pnlFormContainer.Controls.SetChildIndex(this.grpOpcoesPesquisa, 0);
            // 
            // pgbCarregando
            // 
            this.pgbCarregando.Tag = -1;
            // 
            // lblTituloJanela
            // 
            this.lblTituloJanela.Size = new System.Drawing.Size(120, 19);
            this.lblTituloJanela.Text = "Aluno - Pesquisa";
            // 
            // lblMatricula
            // 
            this.lblMatricula.AutoSize = true;
            this.lblMatricula.BackColor = System.Drawing.Color.Transparent;
            this.lblMatricula.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.lblMatricula.ForeColor = System.Drawing.Color.Black;
            this.lblMatricula.Location = new System.Drawing.Point(168, 20);
            this.lblMatricula.Name = "lblMatricula";
            this.lblMatricula.Size = new System.Drawing.Size(66, 19);
            this.lblMatricula.TabIndex = 1;
            this.lblMatricula.Text = "Matrícula";
            // 
            // txtMatricula
            // 
            this.txtMatricula.AutoSizeFont = false;
            this.txtMatricula.BackColor = System.Drawing.Color.White;
            this.txtMatricula.BoundText = "";
            this.txtMatricula.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.txtMatricula.ForeColor = System.Drawing.Color.Black;
            this.txtMatricula.IsEnterIgnoreTab = false;
            this.txtMatricula.Location = new System.Drawing.Point(172, 41);
            this.txtMatricula.MaxLength = 10;
            this.txtMatricula.Name = "txtMatricula";
            this.txtMatricula.Size = new System.Drawing.Size(80, 25);
            this.txtMatricula.TabIndex = 2;
            this.txtMatricula.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtMatricula.TextBoxType = Library.Components.Windows.Common.TextBoxTypeList.Numero;
            this.txtMatricula.TextFormat = null;
            this.ttpBase.SetToolTip(this.txtMatricula, "Matrícula do aluno");
            // 
            // cmbEmpresa
            // 
            this.cmbEmpresa.AcceptAllText = false;
            this.cmbEmpresa.BackColor = System.Drawing.Color.White;
            this.cmbEmpresa.DropDownWidth = 300;
            this.cmbEmpresa.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.cmbEmpresa.ForeColor = System.Drawing.Color.Black;
            this.cmbEmpresa.FormattingEnabled = true;
            this.cmbEmpresa.Location = new System.Drawing.Point(9, 41);
            this.cmbEmpresa.Name = "cmbEmpresa";
            this.cmbEmpresa.Size = new System.Drawing.Size(157, 25);
            this.cmbEmpresa.TabIndex = 1;
            this.ttpBase.SetToolTip(this.cmbEmpresa, "Unidade de negócio");
            // 
            // lblUnidade
            // 
            this.lblUnidade.AutoSize = true;
            this.lblUnidade.BackColor = System.Drawing.Color.Transparent;
            this.lblUnidade.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.lblUnidade.ForeColor = System.Drawing.Color.Black;
            this.lblUnidade.Location = new System.Drawing.Point(6, 20);
            this.lblUnidade.Name = "lblUnidade";
            this.lblUnidade.Size = new System.Drawing.Size(60, 19);
            this.lblUnidade.TabIndex = 0;
            this.lblUnidade.Text = "Unidade";
            // 
            // txtNome
            // 
            this.txtNome.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtNome.AutoSizeFont = false;
            this.txtNome.BackColor = System.Drawing.Color.White;
            this.txtNome.BoundText = "";
            this.txtNome.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.txtNome.ForeColor = System.Drawing.Color.Black;
            this.txtNome.IsEnterIgnoreTab = false;
            this.txtNome.Location = new System.Drawing.Point(258, 41);
            this.txtNome.MaxLength = 255;
            this.txtNome.Name = "txtNome";
            this.txtNome.Size = new System.Drawing.Size(212, 25);
            this.txtNome.TabIndex = 6;
            this.txtNome.TextBoxType = Library.Components.Windows.Common.TextBoxTypeList.Texto;
            this.txtNome.TextFormat = null;
            this.ttpBase.SetToolTip(this.txtNome, "Nome do aluno");
            // 
            // pctAlunoFoto
            // 
            this.pctAlunoFoto.BackColor = System.Drawing.Color.Transparent;
            this.pctAlunoFoto.BackgroundImage = Briviza.Gestor.Desktop.Academia.Properties.Resources.Pessoa;
            this.pctAlunoFoto.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pctAlunoFoto.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.pctAlunoFoto.ForeColor = System.Drawing.Color.Black;
            this.pctAlunoFoto.HashName = null;
            this.pctAlunoFoto.IsChanged = false;
            this.pctAlunoFoto.Location = new System.Drawing.Point(8, 136);
            this.pctAlunoFoto.Name = "pctAlunoFoto";
            this.pctAlunoFoto.Size = new System.Drawing.Size(165, 208);
            this.pctAlunoFoto.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pctAlunoFoto.TabIndex = 56;
            this.pctAlunoFoto.TabStop = false;
            this.ttpBase.SetToolTip(this.pctAlunoFoto, "Foto do aluno");
            // 
            // grpSepHor1
            // 
            this.grpSepHor1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grpSepHor1.BackColor = System.Drawing.Color.Transparent;
            this.grpSepHor1.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.grpSepHor1.ForeColor = System.Drawing.Color.Black;
            this.grpSepHor1.Location = new System.Drawing.Point(8, 348);
            this.grpSepHor1.Name = "grpSepHor1";
            this.grpSepHor1.Size = new System.Drawing.Size(953, 12);
            this.grpSepHor1.TabIndex = 4;
            this.grpSepHor1.TabStop = false;
            // 
            // lblDatas
            // 
            this.lblDatas.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblDatas.AutoSize = true;
            this.lblDatas.BackColor = System.Drawing.Color.Transparent;
            this.lblDatas.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.lblDatas.ForeColor = System.Drawing.Color.Black;
            this.lblDatas.Location = new System.Drawing.Point(4, 359);
            this.lblDatas.Name = "lblDatas";
            this.lblDatas.Size = new System.Drawing.Size(110, 19);
            this.lblDatas.TabIndex = 5;
            this.lblDatas.Text = "Datas relevantes";
            // 
            // lblPlano
            // 
            this.lblPlano.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblPlano.AutoSize = true;
            this.lblPlano.BackColor = System.Drawing.Color.Transparent;
            this.lblPlano.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.lblPlano.ForeColor = System.Drawing.Color.Black;
            this.lblPlano.Location = new System.Drawing.Point(300, 359);
            this.lblPlano.Name = "lblPlano";
            this.lblPlano.Size = new System.Drawing.Size(118, 19);
            this.lblPlano.TabIndex = 8;
            this.lblPlano.Text = "Últimos contratos";
            // 
            // dtgPlanos
            // 
            this.dtgPlanos.AllowUserToAddRows = false;
            this.dtgPlanos.AllowUserToDeleteRows = false;
            this.dtgPlanos.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dtgPlanos.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(234)))), ((int)(((byte)(234)))));
            this.dtgPlanos.ColEditableNameList = null;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.WhiteSmoke;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Segoe UI", 10F);
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle1.Padding = new System.Windows.Forms.Padding(0, 2, 0, 2);
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dtgPlanos.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dtgPlanos.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dtgPlanos.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.titulo2,
            this.detalhe2});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Segoe UI", 10F);
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.LightSteelBlue;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dtgPlanos.DefaultCellStyle = dataGridViewCellStyle2;
            this.dtgPlanos.EnableHeadersVisualStyles = false;
            this.dtgPlanos.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.dtgPlanos.IsAsyncDataBind = true;
            this.dtgPlanos.IsEnterToTab = true;
            this.dtgPlanos.Location = new System.Drawing.Point(304, 381);
            this.dtgPlanos.MaintainSelection = true;
            this.dtgPlanos.Name = "dtgPlanos";
            this.dtgPlanos.ReadOnly = true;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.WhiteSmoke;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Segoe UI", 10F);
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle3.Padding = new System.Windows.Forms.Padding(0, 2, 0, 2);
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.LightSteelBlue;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dtgPlanos.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dtgPlanos.RowHeadersWidth = 25;
            this.dtgPlanos.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dtgPlanos.RowSelectStyleFromColumn = null;
            this.dtgPlanos.Size = new System.Drawing.Size(341, 134);
            this.dtgPlanos.StandardTab = true;
            this.dtgPlanos.TabIndex = 10;
            this.ttpBase.SetToolTip(this.dtgPlanos, "Últimos contratos do aluno");
            this.dtgPlanos.UseUniqueSelRow = false;
            // 
            // titulo2
            // 
            this.titulo2.DataPropertyName = "titulo";
            this.titulo2.HeaderText = "";
            this.titulo2.Name = "titulo2";
            this.titulo2.ReadOnly = true;
            this.titulo2.Width = 150;
            // 
            // detalhe2
            // 
            this.detalhe2.DataPropertyName = "detalhe";
            this.detalhe2.HeaderText = "";
            this.detalhe2.Name = "detalhe2";
            this.detalhe2.ReadOnly = true;
            // 
            // lblPendencias
            // 
            this.lblPendencias.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.lblPendencias.AutoSize = true;
            this.lblPendencias.BackColor = System.Drawing.Color.Transparent;
            this.lblPendencias.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.lblPendencias.ForeColor = System.Drawing.Color.Black;
            this.lblPendencias.Location = new System.Drawing.Point(647, 359);
            this.lblPendencias.Name = "lblPendencias";
            this.lblPendencias.Size = new System.Drawing.Size(68, 19);
            this.lblPendencias.TabIndex = 11;
            this.lblPendencias.Text = "Bloqueios";
            // 
            // dtgBloqueios
            // 
            this.dtgBloqueios.AllowUserToAddRows = false;
            this.dtgBloqueios.AllowUserToDeleteRows = false;
            this.dtgBloqueios.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.dtgBloqueios.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(234)))), ((int)(((byte)(234)))));
            this.dtgBloqueios.ColEditableNameList = null;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.WhiteSmoke;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Segoe UI", 10F);
            dataGridViewCellStyle4.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle4.Padding = new System.Windows.Forms.Padding(0, 2, 0, 2);
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dtgBloqueios.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.dtgBloqueios.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dtgBloqueios.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.titulo3,
            this.detalhe3});
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("Segoe UI", 10F);
            dataGridViewCellStyle5.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.Color.LightSteelBlue;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dtgBloqueios.DefaultCellStyle = dataGridViewCellStyle5;
            this.dtgBloqueios.EnableHeadersVisualStyles = false;
            this.dtgBloqueios.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.dtgBloqueios.IsAsyncDataBind = true;
            this.dtgBloqueios.IsEnterToTab = true;
            this.dtgBloqueios.Location = new System.Drawing.Point(651, 381);
            this.dtgBloqueios.MaintainSelection = true;
            this.dtgBloqueios.Name = "dtgBloqueios";
            this.dtgBloqueios.ReadOnly = true;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle6.BackColor = System.Drawing.Color.WhiteSmoke;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("Segoe UI", 10F);
            dataGridViewCellStyle6.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle6.Padding = new System.Windows.Forms.Padding(0, 2, 0, 2);
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.Color.LightSteelBlue;
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dtgBloqueios.RowHeadersDefaultCellStyle = dataGridViewCellStyle6;
            this.dtgBloqueios.RowHeadersWidth = 25;
            this.dtgBloqueios.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dtgBloqueios.RowSelectStyleFromColumn = null;
            this.dtgBloqueios.Size = new System.Drawing.Size(310, 134);
            this.dtgBloqueios.StandardTab = true;
            this.dtgBloqueios.TabIndex = 13;
            this.ttpBase.SetToolTip(this.dtgBloqueios, "Bloqueios ativos do aluno");
            this.dtgBloqueios.UseUniqueSelRow = false;
            // 
            // titulo3
            // 
            this.titulo3.DataPropertyName = "titulo";
            this.titulo3.HeaderText = "";
            this.titulo3.Name = "titulo3";
            this.titulo3.ReadOnly = true;
            this.titulo3.Width = 150;
            // 
            // detalhe3
            // 
            this.detalhe3.DataPropertyName = "detalhe";
            this.detalhe3.HeaderText = "";
            this.detalhe3.Name = "detalhe3";
            this.detalhe3.ReadOnly = true;
            // 
            // grpSepHor2
            // 
            this.grpSepHor2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.grpSepHor2.BackColor = System.Drawing.Color.Transparent;
            this.grpSepHor2.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.grpSepHor2.ForeColor = System.Drawing.Color.Black;
            this.grpSepHor2.Location = new System.Drawing.Point(8, 363);
            this.grpSepHor2.Name = "grpSepHor2";
            this.grpSepHor2.Size = new System.Drawing.Size(290, 12);
            this.grpSepHor2.TabIndex = 6;
            this.grpSepHor2.TabStop = false;
            // 
            // grpSepHor3
            // 
            this.grpSepHor3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grpSepHor3.BackColor = System.Drawing.Color.Transparent;
            this.grpSepHor3.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.grpSepHor3.ForeColor = System.Drawing.Color.Black;
            this.grpSepHor3.Location = new System.Drawing.Point(304, 363);
            this.grpSepHor3.Name = "grpSepHor3";
            this.grpSepHor3.Size = new System.Drawing.Size(341, 12);
            this.grpSepHor3.TabIndex = 9;
            this.grpSepHor3.TabStop = false;
            // 
            // grpSepHor4
            // 
            this.grpSepHor4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.grpSepHor4.BackColor = System.Drawing.Color.Transparent;
            this.grpSepHor4.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.grpSepHor4.ForeColor = System.Drawing.Color.Black;
            this.grpSepHor4.Location = new System.Drawing.Point(651, 363);
            this.grpSepHor4.Name = "grpSepHor4";
            this.grpSepHor4.Size = new System.Drawing.Size(310, 12);
            this.grpSepHor4.TabIndex = 12;
            this.grpSepHor4.TabStop = false;
            // 
            // txtBuscaPor
            // 
            this.txtBuscaPor.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtBuscaPor.AutoSizeFont = false;
            this.txtBuscaPor.BackColor = System.Drawing.Color.White;
            this.txtBuscaPor.BoundText = "";
            this.txtBuscaPor.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.txtBuscaPor.ForeColor = System.Drawing.Color.Black;
            this.txtBuscaPor.IsEnterIgnoreTab = false;
            this.txtBuscaPor.Location = new System.Drawing.Point(584, 41);
            this.txtBuscaPor.MaxLength = 255;
            this.txtBuscaPor.Name = "txtBuscaPor";
            this.txtBuscaPor.Size = new System.Drawing.Size(88, 25);
            this.txtBuscaPor.TabIndex = 8;
            this.txtBuscaPor.TextBoxType = Library.Components.Windows.Common.TextBoxTypeList.Texto;
            this.txtBuscaPor.TextFormat = null;
            this.ttpBase.SetToolTip(this.txtBuscaPor, "Critério de busca");
            // 
            // dtgAluno
            // 
            this.dtgAluno.AllowUserToAddRows = false;
            this.dtgAluno.AllowUserToDeleteRows = false;
            this.dtgAluno.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dtgAluno.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(234)))), ((int)(((byte)(234)))));
            this.dtgAluno.ColEditableNameList = null;
            dataGridViewCellStyle7.BackColor = System.Drawing.Color.WhiteSmoke;
            dataGridViewCellStyle7.Font = new System.Drawing.Font("Segoe UI", 10F);
            dataGridViewCellStyle7.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle7.Padding = new System.Windows.Forms.Padding(0, 2, 0, 2);
            dataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dtgAluno.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle7;
            this.dtgAluno.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dtgAluno.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.CODIGO,
            this.dataGridViewTextBoxColumn2,
            this.situacao,
            this.data_limite_acesso,
            this.data_vencto_plano,
            this.contrato_observacao,
            this.tel_celular_formatado,
            this.tel_residencia,
            this.tel_recado,
            this.tel_emergencia,
            this.email,
            this.cpf,
            this.gympass_id,
            this.endereco_comp,
            this.data_nascimento,
            this.idade,
            this.sexo,
            this.data_ult_contato,
            this.motivo_ult_contato_desc,
            this.observacao_ult_contato,
            this.data_ult_prox_contato,
            this.operador_ult_contato_nome,
            this.data_ultimo_acesso,
            this.dias_ausente,
            this.origem_desc,
            this.classe_desc,
            this.consultor_nome,
            this.professor_nome,
            this.data_ult_validade_treino,
            this.codigo_acesso,
            this.abrangencia_desc,
            this.UNIDADE,
            this.empresa_id,
            this.dataGridViewTextBoxColumn1});
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle8.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle8.Font = new System.Drawing.Font("Segoe UI", 10F);
            dataGridViewCellStyle8.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle8.SelectionBackColor = System.Drawing.Color.LightSteelBlue;
            dataGridViewCellStyle8.SelectionForeColor = System.Drawing.SystemColors.Desktop;
            dataGridViewCellStyle8.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dtgAluno.DefaultCellStyle = dataGridViewCellStyle8;
            this.dtgAluno.EnableHeadersVisualStyles = false;
            this.dtgAluno.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.dtgAluno.IsAsyncDataBind = true;
            this.dtgAluno.IsEnterToTab = true;
            this.dtgAluno.Location = new System.Drawing.Point(181, 136);
            this.dtgAluno.MaintainSelection = true;
            this.dtgAluno.Name = "dtgAluno";
            this.dtgAluno.ReadOnly = true;
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle9.BackColor = System.Drawing.Color.WhiteSmoke;
            dataGridViewCellStyle9.Font = new System.Drawing.Font("Segoe UI", 10F);
            dataGridViewCellStyle9.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle9.Padding = new System.Windows.Forms.Padding(0, 2, 0, 2);
            dataGridViewCellStyle9.SelectionBackColor = System.Drawing.Color.LightSteelBlue;
            dataGridViewCellStyle9.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle9.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dtgAluno.RowHeadersDefaultCellStyle = dataGridViewCellStyle9;
            this.dtgAluno.RowHeadersWidth = 25;
            this.dtgAluno.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dtgAluno.RowSelectStyleFromColumn = null;
            this.dtgAluno.Size = new System.Drawing.Size(780, 211);
            this.dtgAluno.StandardTab = true;
            this.dtgAluno.TabIndex = 80;
            this.ttpBase.SetToolTip(this.dtgAluno, "Resultado da pesquisa");
            this.dtgAluno.UseUniqueSelRow = true;
            this.dtgAluno.OnDataSourceChanged += new Library.Components.Windows.Data.DataGridViewCmp.OnDataSourceChangedEvent(this.dtgAluno_OnDataSourceChanged);
            this.dtgAluno.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dtgAluno_CellFormatting);
            this.dtgAluno.SelectionChanged += new System.EventHandler(this.dtgAluno_SelectionChanged);
            this.dtgAluno.Click += new System.EventHandler(this.dtgAluno_Click);
            this.dtgAluno.DoubleClick += new System.EventHandler(this.dtgAluno_DoubleClick);
            // 
            // pnlCorCancelado
            // 
            this.pnlCorCancelado.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.pnlCorCancelado.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlCorCancelado.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.pnlCorCancelado.ForeColor = System.Drawing.Color.White;
            this.pnlCorCancelado.Location = new System.Drawing.Point(298, 2);
            this.pnlCorCancelado.Name = "pnlCorCancelado";
            this.pnlCorCancelado.Size = new System.Drawing.Size(18, 19);
            this.pnlCorCancelado.TabIndex = 67;
            // 
            // grpSepVert3
            // 
            this.grpSepVert3.BackColor = System.Drawing.Color.Transparent;
            this.grpSepVert3.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.grpSepVert3.ForeColor = System.Drawing.Color.Black;
            this.grpSepVert3.Location = new System.Drawing.Point(289, -1);
            this.grpSepVert3.Name = "grpSepVert3";
            this.grpSepVert3.Size = new System.Drawing.Size(2, 24);
            this.grpSepVert3.TabIndex = 66;
            this.grpSepVert3.TabStop = false;
            // 
            // lblCorCancelado
            // 
            this.lblCorCancelado.AutoSize = true;
            this.lblCorCancelado.BackColor = System.Drawing.Color.Transparent;
            this.lblCorCancelado.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.lblCorCancelado.ForeColor = System.Drawing.Color.Black;
            this.lblCorCancelado.Location = new System.Drawing.Point(318, 2);
            this.lblCorCancelado.Name = "lblCorCancelado";
            this.lblCorCancelado.Size = new System.Drawing.Size(72, 19);
            this.lblCorCancelado.TabIndex = 68;
            this.lblCorCancelado.Text = "Cancelado";
            // 
            // lblCorBloqueado
            // 
            this.lblCorBloqueado.AutoSize = true;
            this.lblCorBloqueado.BackColor = System.Drawing.Color.Transparent;
            this.lblCorBloqueado.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.lblCorBloqueado.ForeColor = System.Drawing.Color.Black;
            this.lblCorBloqueado.Location = new System.Drawing.Point(213, 2);
            this.lblCorBloqueado.Name = "lblCorBloqueado";
            this.lblCorBloqueado.Size = new System.Drawing.Size(74, 19);
            this.lblCorBloqueado.TabIndex = 65;
            this.lblCorBloqueado.Text = "Bloqueado";
            // 
            // grpSepVert4
            // 
            this.grpSepVert4.BackColor = System.Drawing.Color.Transparent;
            this.grpSepVert4.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.grpSepVert4.ForeColor = System.Drawing.Color.Black;
            this.grpSepVert4.Location = new System.Drawing.Point(393, -1);
            this.grpSepVert4.Name = "grpSepVert4";
            this.grpSepVert4.Size = new System.Drawing.Size(2, 24);
            this.grpSepVert4.TabIndex = 69;
            this.grpSepVert4.TabStop = false;
            // 
            // pnlCorBloqueado
            // 
            this.pnlCorBloqueado.BackColor = System.Drawing.Color.Red;
            this.pnlCorBloqueado.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlCorBloqueado.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.pnlCorBloqueado.ForeColor = System.Drawing.Color.White;
            this.pnlCorBloqueado.Location = new System.Drawing.Point(193, 2);
            this.pnlCorBloqueado.Name = "pnlCorBloqueado";
            this.pnlCorBloqueado.Size = new System.Drawing.Size(18, 19);
            this.pnlCorBloqueado.TabIndex = 64;
            // 
            // pnlCorSuspenso
            // 
            this.pnlCorSuspenso.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.pnlCorSuspenso.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlCorSuspenso.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.pnlCorSuspenso.ForeColor = System.Drawing.Color.Black;
            this.pnlCorSuspenso.Location = new System.Drawing.Point(94, 2);
            this.pnlCorSuspenso.Name = "pnlCorSuspenso";
            this.pnlCorSuspenso.Size = new System.Drawing.Size(18, 19);
            this.pnlCorSuspenso.TabIndex = 70;
            // 
            // grpSepVert2
            // 
            this.grpSepVert2.BackColor = System.Drawing.Color.Transparent;
            this.grpSepVert2.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.grpSepVert2.ForeColor = System.Drawing.Color.Black;
            this.grpSepVert2.Location = new System.Drawing.Point(184, -1);
            this.grpSepVert2.Name = "grpSepVert2";
            this.grpSepVert2.Size = new System.Drawing.Size(2, 24);
            this.grpSepVert2.TabIndex = 63;
            this.grpSepVert2.TabStop = false;
            // 
            // lblCorSuspenso
            // 
            this.lblCorSuspenso.AutoSize = true;
            this.lblCorSuspenso.BackColor = System.Drawing.Color.Transparent;
            this.lblCorSuspenso.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.lblCorSuspenso.ForeColor = System.Drawing.Color.Black;
            this.lblCorSuspenso.Location = new System.Drawing.Point(114, 2);
            this.lblCorSuspenso.Name = "lblCorSuspenso";
            this.lblCorSuspenso.Size = new System.Drawing.Size(67, 19);
            this.lblCorSuspenso.TabIndex = 71;
            this.lblCorSuspenso.Text = "Suspenso";
            // 
            // lblCorVencido
            // 
            this.lblCorVencido.AutoSize = true;
            this.lblCorVencido.BackColor = System.Drawing.Color.Transparent;
            this.lblCorVencido.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.lblCorVencido.ForeColor = System.Drawing.Color.Black;
            this.lblCorVencido.Location = new System.Drawing.Point(532, 2);
            this.lblCorVencido.Name = "lblCorVencido";
            this.lblCorVencido.Size = new System.Drawing.Size(57, 19);
            this.lblCorVencido.TabIndex = 62;
            this.lblCorVencido.Text = "Vencido";
            // 
            // pnlCorVencido
            // 
            this.pnlCorVencido.BackColor = System.Drawing.Color.Gray;
            this.pnlCorVencido.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlCorVencido.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.pnlCorVencido.ForeColor = System.Drawing.Color.White;
            this.pnlCorVencido.Location = new System.Drawing.Point(512, 2);
            this.pnlCorVencido.Name = "pnlCorVencido";
            this.pnlCorVencido.Size = new System.Drawing.Size(18, 19);
            this.pnlCorVencido.TabIndex = 61;
            // 
            // grpSepVert5
            // 
            this.grpSepVert5.BackColor = System.Drawing.Color.Transparent;
            this.grpSepVert5.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.grpSepVert5.ForeColor = System.Drawing.Color.Black;
            this.grpSepVert5.Location = new System.Drawing.Point(502, -1);
            this.grpSepVert5.Name = "grpSepVert5";
            this.grpSepVert5.Size = new System.Drawing.Size(2, 24);
            this.grpSepVert5.TabIndex = 81;
            this.grpSepVert5.TabStop = false;
            // 
            // grpSepVert1
            // 
            this.grpSepVert1.BackColor = System.Drawing.Color.Transparent;
            this.grpSepVert1.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.grpSepVert1.ForeColor = System.Drawing.Color.Black;
            this.grpSepVert1.Location = new System.Drawing.Point(85, -1);
            this.grpSepVert1.Name = "grpSepVert1";
            this.grpSepVert1.Size = new System.Drawing.Size(2, 24);
            this.grpSepVert1.TabIndex = 60;
            this.grpSepVert1.TabStop = false;
            // 
            // pnlCorTransferido
            // 
            this.pnlCorTransferido.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.pnlCorTransferido.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlCorTransferido.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.pnlCorTransferido.ForeColor = System.Drawing.Color.White;
            this.pnlCorTransferido.Location = new System.Drawing.Point(403, 2);
            this.pnlCorTransferido.Name = "pnlCorTransferido";
            this.pnlCorTransferido.Size = new System.Drawing.Size(17, 19);
            this.pnlCorTransferido.TabIndex = 82;
            // 
            // lblCorLiberado
            // 
            this.lblCorLiberado.AutoSize = true;
            this.lblCorLiberado.BackColor = System.Drawing.Color.Transparent;
            this.lblCorLiberado.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.lblCorLiberado.ForeColor = System.Drawing.Color.Black;
            this.lblCorLiberado.Location = new System.Drawing.Point(21, 2);
            this.lblCorLiberado.Name = "lblCorLiberado";
            this.lblCorLiberado.Size = new System.Drawing.Size(62, 19);
            this.lblCorLiberado.TabIndex = 59;
            this.lblCorLiberado.Text = "Liberado";
            // 
            // lblCorTransferido
            // 
            this.lblCorTransferido.AutoSize = true;
            this.lblCorTransferido.BackColor = System.Drawing.Color.Transparent;
            this.lblCorTransferido.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.lblCorTransferido.ForeColor = System.Drawing.Color.Black;
            this.lblCorTransferido.Location = new System.Drawing.Point(423, 2);
            this.lblCorTransferido.Name = "lblCorTransferido";
            this.lblCorTransferido.Size = new System.Drawing.Size(76, 19);
            this.lblCorTransferido.TabIndex = 83;
            this.lblCorTransferido.Text = "Transferido";
            // 
            // pnlCorLiberado
            // 
            this.pnlCorLiberado.BackColor = System.Drawing.Color.White;
            this.pnlCorLiberado.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlCorLiberado.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.pnlCorLiberado.ForeColor = System.Drawing.Color.Black;
            this.pnlCorLiberado.Location = new System.Drawing.Point(1, 2);
            this.pnlCorLiberado.Name = "pnlCorLiberado";
            this.pnlCorLiberado.Size = new System.Drawing.Size(18, 19);
            this.pnlCorLiberado.TabIndex = 58;
            // 
            // pnlLegenda
            // 
            this.pnlLegenda.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlLegenda.BackColor = System.Drawing.Color.Transparent;
            this.pnlLegenda.Controls.Add(this.pnlCorLiberado);
            this.pnlLegenda.Controls.Add(this.lblCorTransferido);
            this.pnlLegenda.Controls.Add(this.lblCorLiberado);
            this.pnlLegenda.Controls.Add(this.pnlCorTransferido);
            this.pnlLegenda.Controls.Add(this.grpSepVert1);
            this.pnlLegenda.Controls.Add(this.grpSepVert5);
            this.pnlLegenda.Controls.Add(this.pnlCorVencido);
            this.pnlLegenda.Controls.Add(this.lblCorVencido);
            this.pnlLegenda.Controls.Add(this.lblCorSuspenso);
            this.pnlLegenda.Controls.Add(this.grpSepVert2);
            this.pnlLegenda.Controls.Add(this.pnlCorSuspenso);
            this.pnlLegenda.Controls.Add(this.pnlCorBloqueado);
            this.pnlLegenda.Controls.Add(this.grpSepVert4);
            this.pnlLegenda.Controls.Add(this.lblCorBloqueado);
            this.pnlLegenda.Controls.Add(this.lblCorCancelado);
            this.pnlLegenda.Controls.Add(this.grpSepVert3);
            this.pnlLegenda.Controls.Add(this.pnlCorCancelado);
            this.pnlLegenda.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.pnlLegenda.ForeColor = System.Drawing.Color.Black;
            this.pnlLegenda.Location = new System.Drawing.Point(186, 304);
            this.pnlLegenda.Name = "pnlLegenda";
            this.pnlLegenda.Size = new System.Drawing.Size(655, 22);
            this.pnlLegenda.TabIndex = 84;
            this.pnlLegenda.Visible = false;
            // 
            // dtgDatas
            // 
            this.dtgDatas.AllowUserToAddRows = false;
            this.dtgDatas.AllowUserToDeleteRows = false;
            this.dtgDatas.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.dtgDatas.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(234)))), ((int)(((byte)(234)))));
            this.dtgDatas.ColEditableNameList = null;
            dataGridViewCellStyle10.BackColor = System.Drawing.Color.WhiteSmoke;
            dataGridViewCellStyle10.Font = new System.Drawing.Font("Segoe UI", 10F);
            dataGridViewCellStyle10.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle10.Padding = new System.Windows.Forms.Padding(0, 2, 0, 2);
            dataGridViewCellStyle10.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dtgDatas.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle10;
            this.dtgDatas.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dtgDatas.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn3,
            this.dataGridViewTextBoxColumn4});
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle11.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle11.Font = new System.Drawing.Font("Segoe UI", 10F);
            dataGridViewCellStyle11.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle11.SelectionBackColor = System.Drawing.Color.LightSteelBlue;
            dataGridViewCellStyle11.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle11.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dtgDatas.DefaultCellStyle = dataGridViewCellStyle11;
            this.dtgDatas.EnableHeadersVisualStyles = false;
            this.dtgDatas.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.dtgDatas.IsAsyncDataBind = true;
            this.dtgDatas.IsEnterToTab = true;
            this.dtgDatas.Location = new System.Drawing.Point(8, 381);
            this.dtgDatas.MaintainSelection = true;
            this.dtgDatas.Name = "dtgDatas";
            this.dtgDatas.ReadOnly = true;
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle12.BackColor = System.Drawing.Color.WhiteSmoke;
            dataGridViewCellStyle12.Font = new System.Drawing.Font("Segoe UI", 10F);
            dataGridViewCellStyle12.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle12.Padding = new System.Windows.Forms.Padding(0, 2, 0, 2);
            dataGridViewCellStyle12.SelectionBackColor = System.Drawing.Color.LightSteelBlue;
            dataGridViewCellStyle12.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle12.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dtgDatas.RowHeadersDefaultCellStyle = dataGridViewCellStyle12;
            this.dtgDatas.RowHeadersWidth = 25;
            this.dtgDatas.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dtgDatas.RowSelectStyleFromColumn = null;
            this.dtgDatas.Size = new System.Drawing.Size(290, 134);
            this.dtgDatas.StandardTab = true;
            this.dtgDatas.TabIndex = 85;
            this.ttpBase.SetToolTip(this.dtgDatas, "Datas relevantes do aluno");
            this.dtgDatas.UseUniqueSelRow = false;
            // 
            // dataGridViewTextBoxColumn3
            // 
            this.dataGridViewTextBoxColumn3.DataPropertyName = "titulo";
            this.dataGridViewTextBoxColumn3.HeaderText = "";
            this.dataGridViewTextBoxColumn3.Name = "dataGridViewTextBoxColumn3";
            this.dataGridViewTextBoxColumn3.ReadOnly = true;
            this.dataGridViewTextBoxColumn3.Width = 150;
            // 
            // dataGridViewTextBoxColumn4
            // 
            this.dataGridViewTextBoxColumn4.DataPropertyName = "detalhe";
            this.dataGridViewTextBoxColumn4.HeaderText = "";
            this.dataGridViewTextBoxColumn4.Name = "dataGridViewTextBoxColumn4";
            this.dataGridViewTextBoxColumn4.ReadOnly = true;
            // 
            // lnkNomeTit
            // 
            this.lnkNomeTit.AutoSize = true;
            this.lnkNomeTit.BackColor = System.Drawing.Color.Transparent;
            this.lnkNomeTit.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.lnkNomeTit.ForeColor = System.Drawing.Color.Black;
            this.lnkNomeTit.Location = new System.Drawing.Point(254, 20);
            this.lnkNomeTit.Name = "lnkNomeTit";
            this.lnkNomeTit.Size = new System.Drawing.Size(46, 19);
            this.lnkNomeTit.TabIndex = 113;
            this.lnkNomeTit.TabStop = true;
            this.lnkNomeTit.Text = "Nome";
            this.lnkNomeTit.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkNomeTit_LinkClicked);
            // 
            // chkInativo
            // 
            this.chkInativo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chkInativo.AutoSize = true;
            this.chkInativo.BackColor = System.Drawing.Color.Transparent;
            this.chkInativo.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.chkInativo.ForeColor = System.Drawing.Color.Black;
            this.chkInativo.Location = new System.Drawing.Point(678, 49);
            this.chkInativo.Name = "chkInativo";
            this.chkInativo.Size = new System.Drawing.Size(76, 23);
            this.chkInativo.TabIndex = 117;
            this.chkInativo.Text = "Inativos";
            this.ttpBase.SetToolTip(this.chkInativo, "Alunos inativos (vencidos ou cancelados)");
            this.chkInativo.UseVisualStyleBackColor = false;
            // 
            // chkAtivo
            // 
            this.chkAtivo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chkAtivo.AutoSize = true;
            this.chkAtivo.BackColor = System.Drawing.Color.Transparent;
            this.chkAtivo.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.chkAtivo.ForeColor = System.Drawing.Color.Black;
            this.chkAtivo.Location = new System.Drawing.Point(678, 29);
            this.chkAtivo.Name = "chkAtivo";
            this.chkAtivo.Size = new System.Drawing.Size(66, 23);
            this.chkAtivo.TabIndex = 118;
            this.chkAtivo.Text = "Ativos";
            this.ttpBase.SetToolTip(this.chkAtivo, "Alunos ativos (liberados, suspensos ou bloqueados)");
            this.chkAtivo.UseVisualStyleBackColor = false;
            // 
            // chkExperimental
            // 
            this.chkExperimental.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chkExperimental.AutoSize = true;
            this.chkExperimental.BackColor = System.Drawing.Color.Transparent;
            this.chkExperimental.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.chkExperimental.ForeColor = System.Drawing.Color.Black;
            this.chkExperimental.Location = new System.Drawing.Point(754, 29);
            this.chkExperimental.Name = "chkExperimental";
            this.chkExperimental.Size = new System.Drawing.Size(106, 23);
            this.chkExperimental.TabIndex = 119;
            this.chkExperimental.Text = "Experimental";
            this.ttpBase.SetToolTip(this.chkExperimental, "Buscar também os alunos com plano de forma experimental");
            this.chkExperimental.UseVisualStyleBackColor = false;
            // 
            // lblContato
            // 
            this.lblContato.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblContato.AutoSize = true;
            this.lblContato.BackColor = System.Drawing.Color.Transparent;
            this.lblContato.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.lblContato.ForeColor = System.Drawing.Color.Black;
            this.lblContato.Location = new System.Drawing.Point(473, 19);
            this.lblContato.Name = "lblContato";
            this.lblContato.Size = new System.Drawing.Size(78, 19);
            this.lblContato.TabIndex = 7;
            this.lblContato.Text = "Busca por...";
            // 
            // cmbBuscaPor
            // 
            this.cmbBuscaPor.AcceptAllText = false;
            this.cmbBuscaPor.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbBuscaPor.BackColor = System.Drawing.Color.White;
            this.cmbBuscaPor.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.cmbBuscaPor.ForeColor = System.Drawing.Color.Black;
            this.cmbBuscaPor.FormattingEnabled = true;
            this.cmbBuscaPor.Items.AddRange(new object[] {
            "CPF",
            "TELEFONE",
            "E-MAIL",
            "WELLHUB ID"});
            this.cmbBuscaPor.Location = new System.Drawing.Point(477, 41);
            this.cmbBuscaPor.Name = "cmbBuscaPor";
            this.cmbBuscaPor.Size = new System.Drawing.Size(101, 25);
            this.cmbBuscaPor.TabIndex = 120;
            this.ttpBase.SetToolTip(this.cmbBuscaPor, "Opção de busca");
            // 
            // chkTop25
            // 
            this.chkTop25.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chkTop25.AutoSize = true;
            this.chkTop25.BackColor = System.Drawing.Color.Transparent;
            this.chkTop25.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.chkTop25.ForeColor = System.Drawing.Color.Black;
            this.chkTop25.Location = new System.Drawing.Point(754, 49);
            this.chkTop25.Name = "chkTop25";
            this.chkTop25.Size = new System.Drawing.Size(70, 23);
            this.chkTop25.TabIndex = 121;
            this.chkTop25.Text = "Top 25";
            this.ttpBase.SetToolTip(this.chkTop25, "Listar os primeiros 25 cadastrados pela ordem do cadastro do mais recente ao mais" +
        " antigo");
            this.chkTop25.UseVisualStyleBackColor = false;
            // 
            // CODIGO
            // 
            this.CODIGO.DataPropertyName = "CODIGO";
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle13.ForeColor = System.Drawing.Color.Blue;
            this.CODIGO.DefaultCellStyle = dataGridViewCellStyle13;
            this.CODIGO.HeaderText = "Matrícula";
            this.CODIGO.Name = "CODIGO";
            this.CODIGO.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn2
            // 
            this.dataGridViewTextBoxColumn2.DataPropertyName = "NOME";
            this.dataGridViewTextBoxColumn2.HeaderText = "Nome";
            this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            this.dataGridViewTextBoxColumn2.ReadOnly = true;
            this.dataGridViewTextBoxColumn2.Width = 300;
            // 
            // situacao
            // 
            this.situacao.DataPropertyName = "situacao";
            this.situacao.HeaderText = "Acesso";
            this.situacao.Name = "situacao";
            this.situacao.ReadOnly = true;
            // 
            // data_limite_acesso
            // 
            this.data_limite_acesso.DataPropertyName = "data_limite_acesso";
            this.data_limite_acesso.HeaderText = "Limite Acesso";
            this.data_limite_acesso.Name = "data_limite_acesso";
            this.data_limite_acesso.ReadOnly = true;
            // 
            // data_vencto_plano
            // 
            this.data_vencto_plano.DataPropertyName = "data_vencto_plano";
            this.data_vencto_plano.HeaderText = "Final Contrato";
            this.data_vencto_plano.Name = "data_vencto_plano";
            this.data_vencto_plano.ReadOnly = true;
            // 
            // contrato_observacao
            // 
            this.contrato_observacao.DataPropertyName = "contrato_observacao";
            dataGridViewCellStyle14.Format = "d";
            this.contrato_observacao.DefaultCellStyle = dataGridViewCellStyle14;
            this.contrato_observacao.HeaderText = "Contrato";
            this.contrato_observacao.Name = "contrato_observacao";
            this.contrato_observacao.ReadOnly = true;
            this.contrato_observacao.Width = 200;
            // 
            // tel_celular_formatado
            // 
            this.tel_celular_formatado.DataPropertyName = "tel_celular_formatado";
            this.tel_celular_formatado.HeaderText = "Tel Celular";
            this.tel_celular_formatado.Name = "tel_celular_formatado";
            this.tel_celular_formatado.ReadOnly = true;
            // 
            // tel_residencia
            // 
            this.tel_residencia.DataPropertyName = "tel_residencia";
            this.tel_residencia.HeaderText = "Tel Resid.";
            this.tel_residencia.Name = "tel_residencia";
            this.tel_residencia.ReadOnly = true;
            // 
            // tel_recado
            // 
            this.tel_recado.DataPropertyName = "tel_recado";
            this.tel_recado.HeaderText = "Tel Recado";
            this.tel_recado.Name = "tel_recado";
            this.tel_recado.ReadOnly = true;
            // 
            // tel_emergencia
            // 
            this.tel_emergencia.DataPropertyName = "tel_emergencia";
            this.tel_emergencia.HeaderText = "Tel Emerg.";
            this.tel_emergencia.Name = "tel_emergencia";
            this.tel_emergencia.ReadOnly = true;
            // 
            // email
            // 
            this.email.DataPropertyName = "email";
            this.email.HeaderText = "E-Mail";
            this.email.Name = "email";
            this.email.ReadOnly = true;
            this.email.Width = 150;
            // 
            // cpf
            // 
            this.cpf.DataPropertyName = "cpf";
            this.cpf.HeaderText = "CPF";
            this.cpf.Name = "cpf";
            this.cpf.ReadOnly = true;
            // 
            // gympass_id
            // 
            this.gympass_id.DataPropertyName = "gympass_id";
            this.gympass_id.HeaderText = "Gympass ID";
            this.gympass_id.Name = "gympass_id";
            this.gympass_id.ReadOnly = true;
            this.gympass_id.Width = 125;
            // 
            // endereco_comp
            // 
            this.endereco_comp.DataPropertyName = "endereco_comp";
            this.endereco_comp.HeaderText = "Endereço";
            this.endereco_comp.Name = "endereco_comp";
            this.endereco_comp.ReadOnly = true;
            this.endereco_comp.Width = 200;
            // 
            // data_nascimento
            // 
            this.data_nascimento.DataPropertyName = "data_nascimento";
            dataGridViewCellStyle15.Format = "dd/MM";
            this.data_nascimento.DefaultCellStyle = dataGridViewCellStyle15;
            this.data_nascimento.HeaderText = "Aniversário";
            this.data_nascimento.Name = "data_nascimento";
            this.data_nascimento.ReadOnly = true;
            // 
            // idade
            // 
            this.idade.DataPropertyName = "idade";
            dataGridViewCellStyle16.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.idade.DefaultCellStyle = dataGridViewCellStyle16;
            this.idade.HeaderText = "Idade";
            this.idade.Name = "idade";
            this.idade.ReadOnly = true;
            // 
            // sexo
            // 
            this.sexo.DataPropertyName = "sexo";
            this.sexo.HeaderText = "Sexo";
            this.sexo.Name = "sexo";
            this.sexo.ReadOnly = true;
            this.sexo.Width = 50;
            // 
            // data_ult_contato
            // 
            this.data_ult_contato.DataPropertyName = "data_ult_contato";
            dataGridViewCellStyle17.Format = "d";
            dataGridViewCellStyle17.NullValue = null;
            this.data_ult_contato.DefaultCellStyle = dataGridViewCellStyle17;
            this.data_ult_contato.HeaderText = "Últ Atendimento";
            this.data_ult_contato.Name = "data_ult_contato";
            this.data_ult_contato.ReadOnly = true;
            // 
            // motivo_ult_contato_desc
            // 
            this.motivo_ult_contato_desc.DataPropertyName = "motivo_ult_contato_desc";
            this.motivo_ult_contato_desc.HeaderText = "Últ Resposta do Atendimento";
            this.motivo_ult_contato_desc.Name = "motivo_ult_contato_desc";
            this.motivo_ult_contato_desc.ReadOnly = true;
            this.motivo_ult_contato_desc.Width = 200;
            // 
            // observacao_ult_contato
            // 
            this.observacao_ult_contato.DataPropertyName = "observacao_ult_contato";
            this.observacao_ult_contato.HeaderText = "Últ Obs do Atendimento";
            this.observacao_ult_contato.Name = "observacao_ult_contato";
            this.observacao_ult_contato.ReadOnly = true;
            this.observacao_ult_contato.Width = 250;
            // 
            // data_ult_prox_contato
            // 
            this.data_ult_prox_contato.DataPropertyName = "data_ult_prox_contato";
            dataGridViewCellStyle18.Format = "dd/MM/yyyy";
            this.data_ult_prox_contato.DefaultCellStyle = dataGridViewCellStyle18;
            this.data_ult_prox_contato.HeaderText = "Dt Retornar";
            this.data_ult_prox_contato.Name = "data_ult_prox_contato";
            this.data_ult_prox_contato.ReadOnly = true;
            // 
            // operador_ult_contato_nome
            // 
            this.operador_ult_contato_nome.DataPropertyName = "operador_ult_contato_nome";
            this.operador_ult_contato_nome.HeaderText = "Últ Operador do Atendimento";
            this.operador_ult_contato_nome.Name = "operador_ult_contato_nome";
            this.operador_ult_contato_nome.ReadOnly = true;
            this.operador_ult_contato_nome.Width = 200;
            // 
            // data_ultimo_acesso
            // 
            this.data_ultimo_acesso.DataPropertyName = "data_ultimo_acesso";
            dataGridViewCellStyle19.Format = "G";
            dataGridViewCellStyle19.NullValue = null;
            this.data_ultimo_acesso.DefaultCellStyle = dataGridViewCellStyle19;
            this.data_ultimo_acesso.HeaderText = "Últ Acesso";
            this.data_ultimo_acesso.Name = "data_ultimo_acesso";
            this.data_ultimo_acesso.ReadOnly = true;
            // 
            // dias_ausente
            // 
            this.dias_ausente.DataPropertyName = "dias_ultimo_acesso";
            this.dias_ausente.HeaderText = "Dias Ausente";
            this.dias_ausente.Name = "dias_ausente";
            this.dias_ausente.ReadOnly = true;
            this.dias_ausente.Width = 125;
            // 
            // origem_desc
            // 
            this.origem_desc.DataPropertyName = "origem_desc";
            this.origem_desc.HeaderText = "Origem";
            this.origem_desc.Name = "origem_desc";
            this.origem_desc.ReadOnly = true;
            // 
            // classe_desc
            // 
            this.classe_desc.DataPropertyName = "classe_desc";
            this.classe_desc.HeaderText = "Classe";
            this.classe_desc.Name = "classe_desc";
            this.classe_desc.ReadOnly = true;
            // 
            // consultor_nome
            // 
            this.consultor_nome.DataPropertyName = "consultor_nome";
            this.consultor_nome.HeaderText = "Consultor";
            this.consultor_nome.Name = "consultor_nome";
            this.consultor_nome.ReadOnly = true;
            this.consultor_nome.Width = 200;
            // 
            // professor_nome
            // 
            this.professor_nome.DataPropertyName = "professor_nome";
            this.professor_nome.HeaderText = "Professor";
            this.professor_nome.Name = "professor_nome";
            this.professor_nome.ReadOnly = true;
            this.professor_nome.Width = 150;
            // 
            // data_ult_validade_treino
            // 
            this.data_ult_validade_treino.DataPropertyName = "data_ult_validade_treino";
            dataGridViewCellStyle20.Format = "dd/MM/yyyy";
            this.data_ult_validade_treino.DefaultCellStyle = dataGridViewCellStyle20;
            this.data_ult_validade_treino.HeaderText = "Validade Treino";
            this.data_ult_validade_treino.Name = "data_ult_validade_treino";
            this.data_ult_validade_treino.ReadOnly = true;
            // 
            // codigo_acesso
            // 
            this.codigo_acesso.DataPropertyName = "codigo_acesso";
            this.codigo_acesso.HeaderText = "Código de Acesso";
            this.codigo_acesso.Name = "codigo_acesso";
            this.codigo_acesso.ReadOnly = true;
            this.codigo_acesso.Width = 125;
            // 
            // abrangencia_desc
            // 
            this.abrangencia_desc.DataPropertyName = "abrangencia_desc";
            this.abrangencia_desc.HeaderText = "Clube";
            this.abrangencia_desc.Name = "abrangencia_desc";
            this.abrangencia_desc.ReadOnly = true;
            // 
            // UNIDADE
            // 
            this.UNIDADE.DataPropertyName = "empresa_desc";
            this.UNIDADE.HeaderText = "Unidade Atual";
            this.UNIDADE.Name = "UNIDADE";
            this.UNIDADE.ReadOnly = true;
            this.UNIDADE.Width = 125;
            // 
            // empresa_id
            // 
            this.empresa_id.DataPropertyName = "empresa_id";
            this.empresa_id.HeaderText = "[empresa_id]";
            this.empresa_id.Name = "empresa_id";
            this.empresa_id.ReadOnly = true;
            this.empresa_id.Visible = false;
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.DataPropertyName = "id";
            this.dataGridViewTextBoxColumn1.HeaderText = "[id]";
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.ReadOnly = true;
            this.dataGridViewTextBoxColumn1.Visible = false;
            // 
            // AlunoFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(970, 550);
            this.DataGrid = this.dtgAluno;
            this.MinimumSize = new System.Drawing.Size(970, 550);
            this.Name = "AlunoFrm";
            this.Text = "Aluno - Pesquisa";
            this.Title = "Aluno - Pesquisa";
            this.UseAlterar = false;
            this.UseDetalhar = false;
            this.UseExcluir = false;
            this.UseIncluir = false;
            this.UseSep1 = false;
            this.UseTransferir = false;
            this.UseUnicaSelecao = true;
            this.grpOpcoesPesquisa.ResumeLayout(false);
            this.grpOpcoesPesquisa.PerformLayout();
            this.pnlFormTitle.ResumeLayout(false);
            this.pnlFormTitle.PerformLayout();
            this.pnlFormContainer.ResumeLayout(false);
            this.pnlFormContainer.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pctAlunoFoto)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtgPlanos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtgBloqueios)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtgAluno)).EndInit();
            this.pnlLegenda.ResumeLayout(false);
            this.pnlLegenda.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtgDatas)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
