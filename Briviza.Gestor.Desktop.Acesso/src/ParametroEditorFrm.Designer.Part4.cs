/*
 * Configures the parameter grid, its filter boxes and the facial-sensor panels; all five sensor
 * groups share one location and size, so they overlap inside grpFacial.
 */
using Briviza.Gestor.Library.Components.Desktop.Forms;
using Briviza.Gestor.Library.Components.Windows.Common;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using Briviza.Gestor.Desktop.Acesso.Properties;
using Briviza.Gestor.Library.Components.Desktop.Containers;

namespace Briviza.Gestor.Desktop.Acesso.Forms
{
    public partial class ParametroEditorFrm : BaseEditorFrm
    {
        #region Métodos InitializeComponent

        /// <summary>
        /// Only assigns properties to existing fields and never constructs them, so every control
        /// must already be instantiated before this runs.
        /// </summary>
        private void InitializeComponentPart4()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ParametroEditorFrm));
            this.dtgParam.RowSelectStyleFromColumn = null;
            this.dtgParam.Size = new System.Drawing.Size(367, 184);
            this.dtgParam.StandardTab = true;
            this.dtgParam.TabIndex = 73;
            this.dtgParam.UseUniqueSelRow = true;
            this.dtgParam.SelectionChanged += new System.EventHandler(this.dtgParam_SelectionChanged);
            this.dtgParam.Click += new System.EventHandler(this.dtgParam_Click);
            this.dtgParam.DoubleClick += new System.EventHandler(this.dtgParam_DoubleClick);
            // nome
            this.nome.DataPropertyName = "nome";
            this.nome.HeaderText = "Nome";
            this.nome.Name = "nome";
            this.nome.ReadOnly = true;
            this.nome.Width = 175;
            // valor
            this.valor.DataPropertyName = "valor";
            this.valor.HeaderText = "Valor";
            this.valor.Name = "valor";
            this.valor.ReadOnly = true;
            // detalhe
            this.detalhe.DataPropertyName = "detalhe";
            this.detalhe.HeaderText = "Detalhe";
            this.detalhe.Name = "detalhe";
            this.detalhe.ReadOnly = true;
            this.detalhe.Width = 300;
            // id
            this.id.DataPropertyName = "id";
            this.id.HeaderText = "[id]";
            this.id.Name = "id";
            this.id.ReadOnly = true;
            this.id.Visible = false;
            // 
            // txtDetalheBusca
            // 
            this.txtDetalheBusca.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.txtDetalheBusca.AutoSizeFont = false;
            this.txtDetalheBusca.BackColor = System.Drawing.Color.White;
            this.txtDetalheBusca.BoundText = "";
            this.txtDetalheBusca.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.txtDetalheBusca.ForeColor = System.Drawing.Color.Black;
            this.txtDetalheBusca.IsEnterIgnoreTab = false;
            this.txtDetalheBusca.Location = new System.Drawing.Point(183, 46);
            this.txtDetalheBusca.MaxLength = 255;
            this.txtDetalheBusca.Name = "txtDetalheBusca";
            this.txtDetalheBusca.Size = new System.Drawing.Size(195, 25);
            this.txtDetalheBusca.TabIndex = 71;
            this.txtDetalheBusca.TextBoxType = Library.Components.Windows.Common.TextBoxTypeList.String;
            this.txtDetalheBusca.TextFormat = null;
            this.txtDetalheBusca.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtDetalheBusca_KeyUp);
            // 
            // labelCmp3
            // 
            this.labelCmp3.AutoSize = true;
            this.labelCmp3.BackColor = System.Drawing.Color.Transparent;
            this.labelCmp3.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.labelCmp3.ForeColor = System.Drawing.Color.Black;
            this.labelCmp3.Location = new System.Drawing.Point(179, 24);
            this.labelCmp3.Name = "labelCmp3";
            this.labelCmp3.Size = new System.Drawing.Size(120, 19);
            this.labelCmp3.TabIndex = 70;
            this.labelCmp3.Text = "Filtrar por Detalhe";
            // 
            // txtNomeBusca
            // 
            this.txtNomeBusca.AutoSizeFont = false;
            this.txtNomeBusca.BackColor = System.Drawing.Color.White;
            this.txtNomeBusca.BoundText = "";
            this.txtNomeBusca.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.txtNomeBusca.ForeColor = System.Drawing.Color.Black;
            this.txtNomeBusca.IsEnterIgnoreTab = false;
            this.txtNomeBusca.Location = new System.Drawing.Point(10, 46);
            this.txtNomeBusca.MaxLength = 255;
            this.txtNomeBusca.Name = "txtNomeBusca";
            this.txtNomeBusca.Size = new System.Drawing.Size(167, 25);
            this.txtNomeBusca.TabIndex = 69;
            this.txtNomeBusca.TextBoxType = Library.Components.Windows.Common.TextBoxTypeList.String;
            this.txtNomeBusca.TextFormat = null;
            this.txtNomeBusca.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtNomeBusca_KeyUp);
            // 
            // lblDescricao
            // 
            this.lblDescricao.AutoSize = true;
            this.lblDescricao.BackColor = System.Drawing.Color.Transparent;
            this.lblDescricao.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.lblDescricao.ForeColor = System.Drawing.Color.Black;
            this.lblDescricao.Location = new System.Drawing.Point(6, 24);
            this.lblDescricao.Name = "lblDescricao";
            this.lblDescricao.Size = new System.Drawing.Size(110, 19);
            this.lblDescricao.TabIndex = 68;
            this.lblDescricao.Text = "Filtrar por Nome";
            // 
            // grpParamSel
            // 
            this.grpParamSel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.grpParamSel.BackColor = System.Drawing.Color.Transparent;
            this.grpParamSel.Controls.Add(this.txtValor);
            this.grpParamSel.Controls.Add(this.lblValor);
            this.grpParamSel.Controls.Add(this.txtDetalhe);
            this.grpParamSel.Controls.Add(this.lblDetalhe);
            this.grpParamSel.Controls.Add(this.txtNome);
            this.grpParamSel.Controls.Add(this.lblNome);
            this.grpParamSel.Controls.Add(this.pnlCorDestaque);            
            this.grpParamSel.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.grpParamSel.ForeColor = System.Drawing.Color.Black;
            this.grpParamSel.Location = new System.Drawing.Point(10, 263);
            this.grpParamSel.Name = "grpParamSel";
            this.grpParamSel.Size = new System.Drawing.Size(368, 164);
            this.grpParamSel.TabIndex = 72;
            this.grpParamSel.TabStop = false;
            this.grpParamSel.Text = "Parâmetro Selecionado";
            // 
            // txtValor
            // 
            this.txtValor.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.txtValor.AutoSizeFont = false;
            this.txtValor.BackColor = System.Drawing.Color.White;
            this.txtValor.BoundText = "";
            this.txtValor.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.txtValor.ForeColor = System.Drawing.Color.Black;
            this.txtValor.IsEnterIgnoreTab = false;
            this.txtValor.Location = new System.Drawing.Point(195, 43);
            this.txtValor.MaxLength = 255;
            this.txtValor.Name = "txtValor";
            this.txtValor.Size = new System.Drawing.Size(164, 25);
            this.txtValor.TabIndex = 63;
            this.txtValor.TextBoxType = Library.Components.Windows.Common.TextBoxTypeList.String;
            this.txtValor.TextFormat = null;
            // 
            // lblValor
            // 
            this.lblValor.AutoSize = true;
            this.lblValor.BackColor = System.Drawing.Color.Transparent;
            this.lblValor.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.lblValor.ForeColor = System.Drawing.Color.Black;
            this.lblValor.Location = new System.Drawing.Point(191, 21);
            this.lblValor.Name = "lblValor";
            this.lblValor.Size = new System.Drawing.Size(40, 19);
            this.lblValor.TabIndex = 62;
            this.lblValor.Text = "Valor";
            // 
            // txtDetalhe
            // 
            this.txtDetalhe.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.txtDetalhe.AutoSizeFont = false;
            this.txtDetalhe.BackColor = System.Drawing.Color.White;
            this.txtDetalhe.BoundText = "";
            this.txtDetalhe.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.txtDetalhe.ForeColor = System.Drawing.Color.Black;
            this.txtDetalhe.IsEnterIgnoreTab = false;
            this.txtDetalhe.Location = new System.Drawing.Point(10, 92);
            this.txtDetalhe.Multiline = true;
            this.txtDetalhe.Name = "txtDetalhe";
            this.txtDetalhe.ReadOnly = true;
            this.txtDetalhe.Size = new System.Drawing.Size(349, 63);
            this.txtDetalhe.TabIndex = 61;
            this.txtDetalhe.TextBoxType = Library.Components.Windows.Common.TextBoxTypeList.String;
            this.txtDetalhe.TextFormat = null;
            // 
            // lblDetalhe
            // 
            this.lblDetalhe.AutoSize = true;
            this.lblDetalhe.BackColor = System.Drawing.Color.Transparent;
            this.lblDetalhe.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.lblDetalhe.ForeColor = System.Drawing.Color.Black;
            this.lblDetalhe.Location = new System.Drawing.Point(6, 70);
            this.lblDetalhe.Name = "lblDetalhe";
            this.lblDetalhe.Size = new System.Drawing.Size(56, 19);
            this.lblDetalhe.TabIndex = 60;
            this.lblDetalhe.Text = "Detalhe";
            // 
            // txtNome
            // 
            this.txtNome.AutoSizeFont = false;
            this.txtNome.BackColor = System.Drawing.Color.White;
            this.txtNome.BoundText = "";
            this.txtNome.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.txtNome.ForeColor = System.Drawing.Color.Black;
            this.txtNome.IsEnterIgnoreTab = false;
            this.txtNome.Location = new System.Drawing.Point(10, 43);
            this.txtNome.MaxLength = 255;
            this.txtNome.Name = "txtNome";
            this.txtNome.ReadOnly = true;
            this.txtNome.Size = new System.Drawing.Size(179, 25);
            this.txtNome.TabIndex = 59;
            this.txtNome.TextBoxType = Library.Components.Windows.Common.TextBoxTypeList.String;
            this.txtNome.TextFormat = null;
            // 
            // lblNome
            // 
            this.lblNome.AutoSize = true;
            this.lblNome.BackColor = System.Drawing.Color.Transparent;
            this.lblNome.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.lblNome.ForeColor = System.Drawing.Color.Black;
            this.lblNome.Location = new System.Drawing.Point(6, 21);
            this.lblNome.Name = "lblNome";
            this.lblNome.Size = new System.Drawing.Size(46, 19);
            this.lblNome.TabIndex = 58;
            this.lblNome.Text = "Nome";
            // 
            // pnlCorDestaque
            // 
            this.pnlCorDestaque.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlCorDestaque.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.pnlCorDestaque.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.pnlCorDestaque.ForeColor = System.Drawing.Color.Black;
            this.pnlCorDestaque.Location = new System.Drawing.Point(193, 41);
            this.pnlCorDestaque.Name = "pnlCorDestaque";
            this.pnlCorDestaque.Size = new System.Drawing.Size(168, 29);
            this.pnlCorDestaque.TabIndex = 136;
            // 
            // grpFacial
            // 
            this.grpFacial.BackColor = System.Drawing.Color.Transparent;
            this.grpFacial.Controls.Add(this.exclamationMessageCmp3);
            this.grpFacial.Controls.Add(this.labelCmp9);
            this.grpFacial.Controls.Add(this.cmbSensorFacial);
            this.grpFacial.Controls.Add(this.grpSensorFacial0);
            this.grpFacial.Controls.Add(this.grpSensorFacialEmbedded);
            this.grpFacial.Controls.Add(this.grpSensorFacialTopdata);
            this.grpFacial.Controls.Add(this.grpSensorFacialControlID);
            this.grpFacial.Controls.Add(this.grpSensorFacialIntelbras);
            this.grpFacial.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.grpFacial.ForeColor = System.Drawing.Color.Black;
            this.grpFacial.Location = new System.Drawing.Point(189, 51);
            this.grpFacial.Name = "grpFacial";
            this.grpFacial.Size = new System.Drawing.Size(386, 438);
            this.grpFacial.TabIndex = 70;
            this.grpFacial.TabStop = false;
            this.grpFacial.Text = "3. Facial";
            // 
            // grpSensorFacial0
            // 
            this.grpSensorFacial0.BackColor = System.Drawing.Color.Transparent;
            this.grpSensorFacial0.Controls.Add(this.lblNenhumSensorFacial);
            this.grpSensorFacial0.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.grpSensorFacial0.ForeColor = System.Drawing.Color.Black;
            this.grpSensorFacial0.Location = new System.Drawing.Point(10, 70);
            this.grpSensorFacial0.Name = "grpSensorFacial0";
            this.grpSensorFacial0.Size = new System.Drawing.Size(365, 357);
            this.grpSensorFacial0.TabIndex = 1;
            this.grpSensorFacial0.TabStop = false;
            // 
            // lblNenhumSensorFacial
            // 
            this.lblNenhumSensorFacial.BackColor = System.Drawing.Color.Transparent;
            this.lblNenhumSensorFacial.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblNenhumSensorFacial.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.lblNenhumSensorFacial.ForeColor = System.Drawing.Color.Black;
            this.lblNenhumSensorFacial.Location = new System.Drawing.Point(3, 21);
            this.lblNenhumSensorFacial.Name = "lblNenhumSensorFacial";
            this.lblNenhumSensorFacial.Size = new System.Drawing.Size(359, 333);
            this.lblNenhumSensorFacial.TabIndex = 1;
            this.lblNenhumSensorFacial.Text = "Nenhum sensor facial selecionado.";
            this.lblNenhumSensorFacial.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // exclamationMessageCmp3
            // 
            this.exclamationMessageCmp3.AccessibleName = "1";
            this.exclamationMessageCmp3.AutoSize = true;
            this.exclamationMessageCmp3.BackColor = System.Drawing.Color.Transparent;
            this.exclamationMessageCmp3.ExclamationBlack = true;
            this.exclamationMessageCmp3.ExclamationText = "Se não constar aqui é porque não é compatível...";
            this.exclamationMessageCmp3.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.exclamationMessageCmp3.FormActionType = Library.Components.Desktop.Forms.FormActionTypeList.None;
            this.exclamationMessageCmp3.Location = new System.Drawing.Point(196, 46);
            this.exclamationMessageCmp3.Margin = new System.Windows.Forms.Padding(0);
            this.exclamationMessageCmp3.MaximumSize = new System.Drawing.Size(164, 25);
            this.exclamationMessageCmp3.MinimumSize = new System.Drawing.Size(164, 25);
            this.exclamationMessageCmp3.Name = "exclamationMessageCmp3";
            this.exclamationMessageCmp3.Size = new System.Drawing.Size(164, 25);
            this.exclamationMessageCmp3.TabIndex = 73;
            // 
            // labelCmp9
            // 
            this.labelCmp9.AutoSize = true;
            this.labelCmp9.BackColor = System.Drawing.Color.Transparent;
            this.labelCmp9.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.labelCmp9.ForeColor = System.Drawing.Color.Black;
            this.labelCmp9.Location = new System.Drawing.Point(6, 25);
            this.labelCmp9.Name = "labelCmp9";
            this.labelCmp9.Size = new System.Drawing.Size(35, 19);
            this.labelCmp9.TabIndex = 66;
            this.labelCmp9.Text = "Tipo";
            // 
            // cmbSensorFacial
            // 
            this.cmbSensorFacial.AcceptAllText = false;
            this.cmbSensorFacial.BackColor = System.Drawing.Color.White;
            this.cmbSensorFacial.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.cmbSensorFacial.ForeColor = System.Drawing.Color.Black;
            this.cmbSensorFacial.FormattingEnabled = true;
            this.cmbSensorFacial.Location = new System.Drawing.Point(10, 45);
            this.cmbSensorFacial.Name = "cmbSensorFacial";
            this.cmbSensorFacial.Size = new System.Drawing.Size(180, 25);
            this.cmbSensorFacial.TabIndex = 65;
            this.cmbSensorFacial.SelectedIndexChanged += new System.EventHandler(this.cmbSensorFacial_SelectedIndexChanged);
            // 
            // grpSensorFacialEmbedded
            // 
            this.grpSensorFacialEmbedded.BackColor = System.Drawing.Color.Transparent;
            this.grpSensorFacialEmbedded.Controls.Add(this.labelCustomCmp20);
            this.grpSensorFacialEmbedded.Controls.Add(this.labelCustomCmp21);
            this.grpSensorFacialEmbedded.Controls.Add(this.pictureBoxCmp2);
            this.grpSensorFacialEmbedded.Controls.Add(this.chkFacialEmbeddedModo);
            this.grpSensorFacialEmbedded.Controls.Add(this.labelCmp10);
            this.grpSensorFacialEmbedded.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.grpSensorFacialEmbedded.ForeColor = System.Drawing.Color.Black;
            this.grpSensorFacialEmbedded.Location = new System.Drawing.Point(10, 70);
            this.grpSensorFacialEmbedded.Name = "grpSensorFacialEmbedded";
            this.grpSensorFacialEmbedded.Size = new System.Drawing.Size(365, 357);
            this.grpSensorFacialEmbedded.TabIndex = 72;
            this.grpSensorFacialEmbedded.TabStop = false;
            // 
            // labelCustomCmp20
            // 
            this.labelCustomCmp20.AutoSize = true;
            this.labelCustomCmp20.BackColor = System.Drawing.Color.Transparent;
            this.labelCustomCmp20.Font = new System.Drawing.Font("Segoe UI", 7F, System.Drawing.FontStyle.Italic);
            this.labelCustomCmp20.ForeColor = System.Drawing.Color.Black;
            this.labelCustomCmp20.Location = new System.Drawing.Point(7, 172);
            this.labelCustomCmp20.Name = "labelCustomCmp20";
            this.labelCustomCmp20.Size = new System.Drawing.Size(95, 12);
            this.labelCustomCmp20.TabIndex = 72;
            this.labelCustomCmp20.Text = "* Imagem ilustrativa";
            // 
            // labelCustomCmp21
            // 
            this.labelCustomCmp21.BackColor = System.Drawing.Color.Transparent;
            this.labelCustomCmp21.Font = new System.Drawing.Font("Segoe UI", 7F);
            this.labelCustomCmp21.ForeColor = System.Drawing.Color.Black;
            this.labelCustomCmp21.Location = new System.Drawing.Point(11, 217);
            this.labelCustomCmp21.Name = "labelCustomCmp21";
            this.labelCustomCmp21.Size = new System.Drawing.Size(346, 134);
            this.labelCustomCmp21.TabIndex = 71;
            this.labelCustomCmp21.Text = resources.GetString("labelCustomCmp21.Text");
            // 
            // pictureBoxCmp2
            // 
            this.pictureBoxCmp2.BackColor = System.Drawing.Color.Transparent;
            this.pictureBoxCmp2.BackgroundImage = global::Briviza.Gestor.Desktop.Acesso.Properties.Resources.FacialEmbedded;
            this.pictureBoxCmp2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pictureBoxCmp2.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.pictureBoxCmp2.ForeColor = System.Drawing.Color.Black;
            this.pictureBoxCmp2.HashName = null;
            this.pictureBoxCmp2.IsChanged = false;
            this.pictureBoxCmp2.Location = new System.Drawing.Point(10, 20);
            this.pictureBoxCmp2.Name = "pictureBoxCmp2";
            this.pictureBoxCmp2.Size = new System.Drawing.Size(170, 151);
            this.pictureBoxCmp2.TabIndex = 70;
            this.pictureBoxCmp2.TabStop = false;
            // 
            // chkFacialEmbeddedModo
            // 
            this.chkFacialEmbeddedModo.AutoSize = true;
            this.chkFacialEmbeddedModo.BackColor = System.Drawing.Color.Transparent;
            this.chkFacialEmbeddedModo.Checked = true;
            this.chkFacialEmbeddedModo.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkFacialEmbeddedModo.Enabled = false;
            this.chkFacialEmbeddedModo.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.chkFacialEmbeddedModo.ForeColor = System.Drawing.Color.Black;
            this.chkFacialEmbeddedModo.Location = new System.Drawing.Point(13, 194);
            this.chkFacialEmbeddedModo.Name = "chkFacialEmbeddedModo";
            this.chkFacialEmbeddedModo.Size = new System.Drawing.Size(236, 23);
            this.chkFacialEmbeddedModo.TabIndex = 69;
            this.chkFacialEmbeddedModo.Text = "Dispositivo embarcado na Catraca";
            this.chkFacialEmbeddedModo.UseVisualStyleBackColor = false;
            // 
            // labelCmp10
            // 
            this.labelCmp10.AutoSize = true;
            this.labelCmp10.BackColor = System.Drawing.Color.Transparent;
            this.labelCmp10.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.labelCmp10.ForeColor = System.Drawing.Color.Black;
            this.labelCmp10.Location = new System.Drawing.Point(196, 20);
            this.labelCmp10.Name = "labelCmp10";
            this.labelCmp10.Size = new System.Drawing.Size(140, 114);
            this.labelCmp10.TabIndex = 0;
            this.labelCmp10.Text = "Modelos suportados:\r\n\r\n- ID Face (Control ID)\r\n- T4 (Topdata)\r\n- F4 (Topdata)\r\n- Ai5 (Impo" +
    "rtado)";
            // 
            // grpSensorFacialTopdata
            // 
            this.grpSensorFacialTopdata.BackColor = System.Drawing.Color.Transparent;
            this.grpSensorFacialTopdata.Controls.Add(this.txtFacialTopdataIPPC);
            this.grpSensorFacialTopdata.Controls.Add(this.labelCustomCmp35);
            this.grpSensorFacialTopdata.Controls.Add(this.txtFacialTopdataPorta);
            this.grpSensorFacialTopdata.Controls.Add(this.labelCustomCmp38);
            this.grpSensorFacialTopdata.Controls.Add(this.txtFacialTopdataIPSensor);
            this.grpSensorFacialTopdata.Controls.Add(this.labelCustomCmp39);
            this.grpSensorFacialTopdata.Controls.Add(this.labelCustomCmp40);
            this.grpSensorFacialTopdata.Controls.Add(this.labelCustomCmp41);
            this.grpSensorFacialTopdata.Controls.Add(this.pictureBoxCmp5);
            this.grpSensorFacialTopdata.Controls.Add(this.labelCmp12);
            this.grpSensorFacialTopdata.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.grpSensorFacialTopdata.ForeColor = System.Drawing.Color.Black;
            this.grpSensorFacialTopdata.Location = new System.Drawing.Point(10, 70);
            this.grpSensorFacialTopdata.Name = "grpSensorFacialTopdata";
            this.grpSensorFacialTopdata.Size = new System.Drawing.Size(365, 357);
            this.grpSensorFacialTopdata.TabIndex = 75;
            this.grpSensorFacialTopdata.TabStop = false;
            // 
            // txtFacialTopdataPorta
            // 
            this.txtFacialTopdataPorta.AutoSizeFont = false;
            this.txtFacialTopdataPorta.BackColor = System.Drawing.Color.White;
            this.txtFacialTopdataPorta.BoundText = "";
            this.txtFacialTopdataPorta.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.txtFacialTopdataPorta.ForeColor = System.Drawing.Color.Black;
            this.txtFacialTopdataPorta.IsEnterIgnoreTab = false;
            this.txtFacialTopdataPorta.Location = new System.Drawing.Point(236, 210);
            this.txtFacialTopdataPorta.MaxLength = 5;
            this.txtFacialTopdataPorta.Name = "txtFacialTopdataPorta";
            this.txtFacialTopdataPorta.Size = new System.Drawing.Size(55, 25);
            this.txtFacialTopdataPorta.TabIndex = 76;
            this.txtFacialTopdataPorta.TextBoxType = Library.Components.Windows.Common.TextBoxTypeList.String;
            this.txtFacialTopdataPorta.TextFormat = null;
            // 
            // labelCustomCmp38
            // 
            this.labelCustomCmp38.AutoSize = true;
            this.labelCustomCmp38.BackColor = System.Drawing.Color.Transparent;
            this.labelCustomCmp38.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.labelCustomCmp38.ForeColor = System.Drawing.Color.Black;
            this.labelCustomCmp38.Location = new System.Drawing.Point(232, 190);
            this.labelCustomCmp38.Name = "labelCustomCmp38";
            this.labelCustomCmp38.Size = new System.Drawing.Size(41, 19);
            this.labelCustomCmp38.TabIndex = 75;
            this.labelCustomCmp38.Text = "Porta";
            // 
            // txtFacialTopdataIPSensor
            // 
            this.txtFacialTopdataIPSensor.AutoSizeFont = false;
            this.txtFacialTopdataIPSensor.BackColor = System.Drawing.Color.White;
            this.txtFacialTopdataIPSensor.BoundText = "";
            this.txtFacialTopdataIPSensor.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.txtFacialTopdataIPSensor.ForeColor = System.Drawing.Color.Black;
            this.txtFacialTopdataIPSensor.IsEnterIgnoreTab = false;
            this.txtFacialTopdataIPSensor.Location = new System.Drawing.Point(10, 210);
            this.txtFacialTopdataIPSensor.MaxLength = 16;
            this.txtFacialTopdataIPSensor.Name = "txtFacialTopdataIPSensor";
            this.txtFacialTopdataIPSensor.Size = new System.Drawing.Size(107, 25);
            this.txtFacialTopdataIPSensor.TabIndex = 74;
            this.txtFacialTopdataIPSensor.TextBoxType = Library.Components.Windows.Common.TextBoxTypeList.String;
            this.txtFacialTopdataIPSensor.TextFormat = null;
            // 
            // labelCustomCmp39
            // 
            this.labelCustomCmp39.AutoSize = true;
            this.labelCustomCmp39.BackColor = System.Drawing.Color.Transparent;
            this.labelCustomCmp39.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.labelCustomCmp39.ForeColor = System.Drawing.Color.Black;
            this.labelCustomCmp39.Location = new System.Drawing.Point(7, 190);
            this.labelCustomCmp39.Name = "labelCustomCmp39";
            this.labelCustomCmp39.Size = new System.Drawing.Size(86, 19);
            this.labelCustomCmp39.TabIndex = 73;
            this.labelCustomCmp39.Text = "IP do Sensor";
            // 
            // labelCustomCmp40
            // 
            this.labelCustomCmp40.AutoSize = true;
            this.labelCustomCmp40.BackColor = System.Drawing.Color.Transparent;
            this.labelCustomCmp40.Font = new System.Drawing.Font("Segoe UI", 7F, System.Drawing.FontStyle.Italic);
            this.labelCustomCmp40.ForeColor = System.Drawing.Color.Black;
            this.labelCustomCmp40.Location = new System.Drawing.Point(7, 172);
            this.labelCustomCmp40.Name = "labelCustomCmp40";
            this.labelCustomCmp40.Size = new System.Drawing.Size(95, 12);
            this.labelCustomCmp40.TabIndex = 72;
            this.labelCustomCmp40.Text = "* Imagem ilustrativa";
            // 
            // labelCustomCmp41
            // 
            this.labelCustomCmp41.BackColor = System.Drawing.Color.Transparent;
            this.labelCustomCmp41.Font = new System.Drawing.Font("Segoe UI", 7F);
            this.labelCustomCmp41.ForeColor = System.Drawing.Color.Black;
            this.labelCustomCmp41.Location = new System.Drawing.Point(8, 241);
            this.labelCustomCmp41.Name = "labelCustomCmp41";
            this.labelCustomCmp41.Size = new System.Drawing.Size(349, 110);
            this.labelCustomCmp41.TabIndex = 71;
            this.labelCustomCmp41.Text = "Aviso: Libere a porta informada ou desative o firewall para garantir a comunicaçã" +
    "o entre o sensor e o PC.";
            // 
            // pictureBoxCmp5
            // 
            this.pictureBoxCmp5.BackColor = System.Drawing.Color.Transparent;
            this.pictureBoxCmp5.BackgroundImage = global::Briviza.Gestor.Desktop.Acesso.Properties.Resources.FacialTopdata;
            this.pictureBoxCmp5.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.pictureBoxCmp5.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.pictureBoxCmp5.ForeColor = System.Drawing.Color.Black;
            this.pictureBoxCmp5.HashName = null;
            this.pictureBoxCmp5.IsChanged = false;
            this.pictureBoxCmp5.Location = new System.Drawing.Point(10, 20);
            this.pictureBoxCmp5.Name = "pictureBoxCmp5";
            this.pictureBoxCmp5.Size = new System.Drawing.Size(170, 151);
            this.pictureBoxCmp5.TabIndex = 70;
            this.pictureBoxCmp5.TabStop = false;
            // 
            // labelCmp12
            // 
            this.labelCmp12.AutoSize = true;
            this.labelCmp12.BackColor = System.Drawing.Color.Transparent;
            this.labelCmp12.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.labelCmp12.ForeColor = System.Drawing.Color.Black;
            this.labelCmp12.Location = new System.Drawing.Point(196, 20);
            this.labelCmp12.Name = "labelCmp12";
            this.labelCmp12.Size = new System.Drawing.Size(138, 76);
            this.labelCmp12.TabIndex = 0;
            this.labelCmp12.Text = "Modelos suportados:\r\n\r\n- T4\r\n- F4";
            // 
            // grpSensorFacialControlID
            // 
            this.grpSensorFacialControlID.BackColor = System.Drawing.Color.Transparent;
            this.grpSensorFacialControlID.Controls.Add(this.lnkFacialControlIDNetSH);
            this.grpSensorFacialControlID.Controls.Add(this.txtFacialControlIDIPPC);
            this.grpSensorFacialControlID.Controls.Add(this.labelCustomCmp25);
            this.grpSensorFacialControlID.Controls.Add(this.txtFacialControlIDSenha);
            this.grpSensorFacialControlID.Controls.Add(this.labelCustomCmp26);
            this.grpSensorFacialControlID.Controls.Add(this.txtFacialControlIDUsuario);
            this.grpSensorFacialControlID.Controls.Add(this.labelCustomCmp27);
            this.grpSensorFacialControlID.Controls.Add(this.txtFacialControlIDPorta);
            this.grpSensorFacialControlID.Controls.Add(this.labelCustomCmp28);
            this.grpSensorFacialControlID.Controls.Add(this.txtFacialControlIDIPSensor);
            this.grpSensorFacialControlID.Controls.Add(this.labelCustomCmp29);
            this.grpSensorFacialControlID.Controls.Add(this.labelCustomCmp30);
            this.grpSensorFacialControlID.Controls.Add(this.labelCustomCmp31);
            this.grpSensorFacialControlID.Controls.Add(this.pictureBoxCmp4);
            this.grpSensorFacialControlID.Controls.Add(this.labelCmp8);
            this.grpSensorFacialControlID.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.grpSensorFacialControlID.ForeColor = System.Drawing.Color.Black;
            this.grpSensorFacialControlID.Location = new System.Drawing.Point(10, 70);
            this.grpSensorFacialControlID.Name = "grpSensorFacialControlID";
            this.grpSensorFacialControlID.Size = new System.Drawing.Size(365, 357);
            this.grpSensorFacialControlID.TabIndex = 74;
            this.grpSensorFacialControlID.TabStop = false;
            // 
            // lnkFacialControlIDNetSH
            // 
            this.lnkFacialControlIDNetSH.AutoSize = true;
            this.lnkFacialControlIDNetSH.BackColor = System.Drawing.Color.Transparent;
            this.lnkFacialControlIDNetSH.Font = new System.Drawing.Font("Segoe UI", 7F);
            this.lnkFacialControlIDNetSH.ForeColor = System.Drawing.Color.Black;
            this.lnkFacialControlIDNetSH.Location = new System.Drawing.Point(8, 327);
            this.lnkFacialControlIDNetSH.Name = "lnkFacialControlIDNetSH";
            this.lnkFacialControlIDNetSH.Size = new System.Drawing.Size(241, 12);
            this.lnkFacialControlIDNetSH.TabIndex = 83;
            this.lnkFacialControlIDNetSH.TabStop = true;
            this.lnkFacialControlIDNetSH.Tag = "netsh http add urlacl url=http://+:{porta}/ user=Todos";
            this.lnkFacialControlIDNetSH.Text = "netsh http add urlacl url=http://+:{porta}/ user=Todos";
            this.lnkFacialControlIDNetSH.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkFacialControlIDNetSH_LinkClicked);
            // 
            // txtFacialControlIDIPPC
            // 
            this.txtFacialControlIDIPPC.AutoSizeFont = false;
            this.txtFacialControlIDIPPC.BackColor = System.Drawing.Color.White;
            this.txtFacialControlIDIPPC.BoundText = "";
            this.txtFacialControlIDIPPC.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.txtFacialControlIDIPPC.ForeColor = System.Drawing.Color.Black;
            this.txtFacialControlIDIPPC.IsEnterIgnoreTab = false;
            this.txtFacialControlIDIPPC.Location = new System.Drawing.Point(10, 258);
            this.txtFacialControlIDIPPC.MaxLength = 16;
            this.txtFacialControlIDIPPC.Name = "txtFacialControlIDIPPC";
            this.txtFacialControlIDIPPC.Size = new System.Drawing.Size(107, 25);
            this.txtFacialControlIDIPPC.TabIndex = 82;
            this.txtFacialControlIDIPPC.TextBoxType = Library.Components.Windows.Common.TextBoxTypeList.String;
            this.txtFacialControlIDIPPC.TextFormat = null;
            // 
            // labelCustomCmp25
            // 
            this.labelCustomCmp25.AutoSize = true;
            this.labelCustomCmp25.BackColor = System.Drawing.Color.Transparent;
            this.labelCustomCmp25.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.labelCustomCmp25.ForeColor = System.Drawing.Color.Black;
            this.labelCustomCmp25.Location = new System.Drawing.Point(7, 238);
            this.labelCustomCmp25.Name = "labelCustomCmp25";
            this.labelCustomCmp25.Size = new System.Drawing.Size(62, 19);
            this.labelCustomCmp25.TabIndex = 81;
            this.labelCustomCmp25.Text = "IP do PC";
            // 
            // txtFacialControlIDSenha
            // 
            this.txtFacialControlIDSenha.AutoSizeFont = false;
            this.txtFacialControlIDSenha.BackColor = System.Drawing.Color.White;
            this.txtFacialControlIDSenha.BoundText = "";
            this.txtFacialControlIDSenha.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.txtFacialControlIDSenha.ForeColor = System.Drawing.Color.Black;
            this.txtFacialControlIDSenha.IsEnterIgnoreTab = false;
            this.txtFacialControlIDSenha.Location = new System.Drawing.Point(207, 210);
            this.txtFacialControlIDSenha.MaxLength = 255;
            this.txtFacialControlIDSenha.Name = "txtFacialControlIDSenha";
            this.txtFacialControlIDSenha.Size = new System.Drawing.Size(78, 25);
            this.txtFacialControlIDSenha.TabIndex = 80;
            this.txtFacialControlIDSenha.TextBoxType = Library.Components.Windows.Common.TextBoxTypeList.String;
            this.txtFacialControlIDSenha.TextFormat = null;
            // 
            // labelCustomCmp26
            // 
            this.labelCustomCmp26.AutoSize = true;
            this.labelCustomCmp26.BackColor = System.Drawing.Color.Transparent;
            this.labelCustomCmp26.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.labelCustomCmp26.ForeColor = System.Drawing.Color.Black;
            this.labelCustomCmp26.Location = new System.Drawing.Point(203, 188);
            this.labelCustomCmp26.Name = "labelCustomCmp26";
            this.labelCustomCmp26.Size = new System.Drawing.Size(46, 19);
            this.labelCustomCmp26.TabIndex = 79;
            this.labelCustomCmp26.Text = "Senha";
            // 
            // txtFacialControlIDUsuario
            // 
            this.txtFacialControlIDUsuario.AutoSizeFont = false;
            this.txtFacialControlIDUsuario.BackColor = System.Drawing.Color.White;
            this.txtFacialControlIDUsuario.BoundText = "";
            this.txtFacialControlIDUsuario.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.txtFacialControlIDUsuario.ForeColor = System.Drawing.Color.Black;
            this.txtFacialControlIDUsuario.IsEnterIgnoreTab = false;
            this.txtFacialControlIDUsuario.Location = new System.Drawing.Point(123, 210);
            this.txtFacialControlIDUsuario.MaxLength = 255;
            this.txtFacialControlIDUsuario.Name = "txtFacialControlIDUsuario";
            this.txtFacialControlIDUsuario.Size = new System.Drawing.Size(78, 25);
            this.txtFacialControlIDUsuario.TabIndex = 78;
            this.txtFacialControlIDUsuario.TextBoxType = Library.Components.Windows.Common.TextBoxTypeList.String;
            this.txtFacialControlIDUsuario.TextFormat = null;
            // 
            // labelCustomCmp27
            // 
            this.labelCustomCmp27.AutoSize = true;
            this.labelCustomCmp27.BackColor = System.Drawing.Color.Transparent;
            this.labelCustomCmp27.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.labelCustomCmp27.ForeColor = System.Drawing.Color.Black;
            this.labelCustomCmp27.Location = new System.Drawing.Point(119, 188);
            this.labelCustomCmp27.Name = "labelCustomCmp27";
            this.labelCustomCmp27.Size = new System.Drawing.Size(56, 19);
            this.labelCustomCmp27.TabIndex = 77;
            this.labelCustomCmp27.Text = "Usuário";
            // 
            // txtFacialControlIDPorta
            // 
            this.txtFacialControlIDPorta.AutoSizeFont = false;
            this.txtFacialControlIDPorta.BackColor = System.Drawing.Color.White;
            this.txtFacialControlIDPorta.BoundText = "";
            this.txtFacialControlIDPorta.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.txtFacialControlIDPorta.ForeColor = System.Drawing.Color.Black;
            this.txtFacialControlIDPorta.IsEnterIgnoreTab = false;
            this.txtFacialControlIDPorta.Location = new System.Drawing.Point(123, 258);
            this.txtFacialControlIDPorta.MaxLength = 5;
            this.txtFacialControlIDPorta.Name = "txtFacialControlIDPorta";
            this.txtFacialControlIDPorta.Size = new System.Drawing.Size(55, 25);
            this.txtFacialControlIDPorta.TabIndex = 76;
            this.txtFacialControlIDPorta.TextBoxType = Library.Components.Windows.Common.TextBoxTypeList.String;
            this.txtFacialControlIDPorta.TextFormat = null;
            this.txtFacialControlIDPorta.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtFacialControlIDPorta_KeyUp);
            // 
            // labelCustomCmp28
            // 
            this.labelCustomCmp28.AutoSize = true;
            this.labelCustomCmp28.BackColor = System.Drawing.Color.Transparent;
            this.labelCustomCmp28.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.labelCustomCmp28.ForeColor = System.Drawing.Color.Black;
            this.labelCustomCmp28.Location = new System.Drawing.Point(119, 238);
            this.labelCustomCmp28.Name = "labelCustomCmp28";
            this.labelCustomCmp28.Size = new System.Drawing.Size(41, 19);
            this.labelCustomCmp28.TabIndex = 75;
            this.labelCustomCmp28.Text = "Porta";
            // 
            // txtFacialControlIDIPSensor
            // 
            this.txtFacialControlIDIPSensor.AutoSizeFont = false;
            this.txtFacialControlIDIPSensor.BackColor = System.Drawing.Color.White;
            this.txtFacialControlIDIPSensor.BoundText = "";
            this.txtFacialControlIDIPSensor.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.txtFacialControlIDIPSensor.ForeColor = System.Drawing.Color.Black;
            this.txtFacialControlIDIPSensor.IsEnterIgnoreTab = false;
            this.txtFacialControlIDIPSensor.Location = new System.Drawing.Point(10, 210);
            this.txtFacialControlIDIPSensor.MaxLength = 16;
            this.txtFacialControlIDIPSensor.Name = "txtFacialControlIDIPSensor";
            this.txtFacialControlIDIPSensor.Size = new System.Drawing.Size(107, 25);
            this.txtFacialControlIDIPSensor.TabIndex = 74;
            this.txtFacialControlIDIPSensor.TextBoxType = Library.Components.Windows.Common.TextBoxTypeList.String;
            this.txtFacialControlIDIPSensor.TextFormat = null;
            // 
            // labelCustomCmp29
            // 
            this.labelCustomCmp29.AutoSize = true;
            this.labelCustomCmp29.BackColor = System.Drawing.Color.Transparent;
            this.labelCustomCmp29.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.labelCustomCmp29.ForeColor = System.Drawing.Color.Black;
            this.labelCustomCmp29.Location = new System.Drawing.Point(7, 190);
            this.labelCustomCmp29.Name = "labelCustomCmp29";
            this.labelCustomCmp29.Size = new System.Drawing.Size(86, 19);
            this.labelCustomCmp29.TabIndex = 73;
            this.labelCustomCmp29.Text = "IP do Sensor";
            // 
            // labelCustomCmp30
            // 
            this.labelCustomCmp30.AutoSize = true;
            this.labelCustomCmp30.BackColor = System.Drawing.Color.Transparent;
            this.labelCustomCmp30.Font = new System.Drawing.Font("Segoe UI", 7F, System.Drawing.FontStyle.Italic);
            this.labelCustomCmp30.ForeColor = System.Drawing.Color.Black;
            this.labelCustomCmp30.Location = new System.Drawing.Point(7, 172);
            this.labelCustomCmp30.Name = "labelCustomCmp30";
            this.labelCustomCmp30.Size = new System.Drawing.Size(95, 12);
            this.labelCustomCmp30.TabIndex = 72;
            this.labelCustomCmp30.Text = "* Imagem ilustrativa";
            // 
            // labelCustomCmp31
            // 
            this.labelCustomCmp31.BackColor = System.Drawing.Color.Transparent;
            this.labelCustomCmp31.Font = new System.Drawing.Font("Segoe UI", 7F);
            this.labelCustomCmp31.ForeColor = System.Drawing.Color.Black;
            this.labelCustomCmp31.Location = new System.Drawing.Point(8, 288);
            this.labelCustomCmp31.Name = "labelCustomCmp31";
            this.labelCustomCmp31.Size = new System.Drawing.Size(349, 38);
            this.labelCustomCmp31.TabIndex = 71;
            this.labelCustomCmp31.Text = "Aviso: Libere a porta informada ou desative o firewall para garantir a comunicaçã" +
    "o entre o sensor e o PC. É necessário executar o seguinte comando (com a porta) " +
    "pelo prompt (cmd) como administrador:";
            // 
            // pictureBoxCmp4
            // 
            this.pictureBoxCmp4.BackColor = System.Drawing.Color.Transparent;
            this.pictureBoxCmp4.BackgroundImage = global::Briviza.Gestor.Desktop.Acesso.Properties.Resources.FacialControlId;
            this.pictureBoxCmp4.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.pictureBoxCmp4.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.pictureBoxCmp4.ForeColor = System.Drawing.Color.Black;
            this.pictureBoxCmp4.HashName = null;
            this.pictureBoxCmp4.IsChanged = false;
            this.pictureBoxCmp4.Location = new System.Drawing.Point(10, 20);
            this.pictureBoxCmp4.Name = "pictureBoxCmp4";
            this.pictureBoxCmp4.Size = new System.Drawing.Size(170, 151);
            this.pictureBoxCmp4.TabIndex = 70;
            this.pictureBoxCmp4.TabStop = false;
            // 
            // labelCmp8
            // 
            this.labelCmp8.AutoSize = true;
            this.labelCmp8.BackColor = System.Drawing.Color.Transparent;
            this.labelCmp8.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.labelCmp8.ForeColor = System.Drawing.Color.Black;
            this.labelCmp8.Location = new System.Drawing.Point(196, 20);
            this.labelCmp8.Name = "labelCmp8";
            this.labelCmp8.Size = new System.Drawing.Size(138, 57);
            this.labelCmp8.TabIndex = 0;
            this.labelCmp8.Text = "Modelos suportados:\r\n\r\n- ID FACE\r\n";
            // 
            // grpSensorFacialIntelbras
            // 
            this.grpSensorFacialIntelbras.BackColor = System.Drawing.Color.Transparent;
            this.grpSensorFacialIntelbras.Controls.Add(this.txtFacialIntelbrasIPPC);
            this.grpSensorFacialIntelbras.Controls.Add(this.labelCustomCmp24);
            this.grpSensorFacialIntelbras.Controls.Add(this.txtFacialIntelbrasSenha);
            this.grpSensorFacialIntelbras.Controls.Add(this.labelCustomCmp34);
            this.grpSensorFacialIntelbras.Controls.Add(this.txtFacialIntelbrasUsuario);
            this.grpSensorFacialIntelbras.Controls.Add(this.labelCustomCmp33);
            this.grpSensorFacialIntelbras.Controls.Add(this.txtFacialIntelbrasPorta);
            this.grpSensorFacialIntelbras.Controls.Add(this.labelCustomCmp32);
            this.grpSensorFacialIntelbras.Controls.Add(this.txtFacialIntelbrasIPSensor);
            this.grpSensorFacialIntelbras.Controls.Add(this.labelCustomCmp19);
            this.grpSensorFacialIntelbras.Controls.Add(this.labelCustomCmp22);
            this.grpSensorFacialIntelbras.Controls.Add(this.labelCustomCmp23);
            this.grpSensorFacialIntelbras.Controls.Add(this.pictureBoxCmp3);
            this.grpSensorFacialIntelbras.Controls.Add(this.labelCmp11);
            this.grpSensorFacialIntelbras.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.grpSensorFacialIntelbras.ForeColor = System.Drawing.Color.Black;
            this.grpSensorFacialIntelbras.Location = new System.Drawing.Point(10, 70);
            this.grpSensorFacialIntelbras.Name = "grpSensorFacialIntelbras";
            this.grpSensorFacialIntelbras.Size = new System.Drawing.Size(365, 357);
            this.grpSensorFacialIntelbras.TabIndex = 2;
            this.grpSensorFacialIntelbras.TabStop = false;
            // 
            // txtFacialIntelbrasIPPC
            // 
            this.txtFacialIntelbrasIPPC.AutoSizeFont = false;
            this.txtFacialIntelbrasIPPC.BackColor = System.Drawing.Color.White;
            this.txtFacialIntelbrasIPPC.BoundText = "";
            this.txtFacialIntelbrasIPPC.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.txtFacialIntelbrasIPPC.ForeColor = System.Drawing.Color.Black;
            this.txtFacialIntelbrasIPPC.IsEnterIgnoreTab = false;
            this.txtFacialIntelbrasIPPC.Location = new System.Drawing.Point(10, 258);
            this.txtFacialIntelbrasIPPC.MaxLength = 16;
            this.txtFacialIntelbrasIPPC.Name = "txtFacialIntelbrasIPPC";
            this.txtFacialIntelbrasIPPC.Size = new System.Drawing.Size(107, 25);
            this.txtFacialIntelbrasIPPC.TabIndex = 82;
            this.txtFacialIntelbrasIPPC.TextBoxType = Library.Components.Windows.Common.TextBoxTypeList.String;
            this.txtFacialIntelbrasIPPC.TextFormat = null;
            // 
            // labelCustomCmp24
            // 
            this.labelCustomCmp24.AutoSize = true;
            this.labelCustomCmp24.BackColor = System.Drawing.Color.Transparent;
            this.labelCustomCmp24.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.labelCustomCmp24.ForeColor = System.Drawing.Color.Black;
            this.labelCustomCmp24.Location = new System.Drawing.Point(7, 238);
            this.labelCustomCmp24.Name = "labelCustomCmp24";
            this.labelCustomCmp24.Size = new System.Drawing.Size(62, 19);
            this.labelCustomCmp24.TabIndex = 81;
            this.labelCustomCmp24.Text = "IP do PC";
            // 
            // txtFacialIntelbrasSenha
            // 
            this.txtFacialIntelbrasSenha.AutoSizeFont = false;
            this.txtFacialIntelbrasSenha.BackColor = System.Drawing.Color.White;
            this.txtFacialIntelbrasSenha.BoundText = "";
            this.txtFacialIntelbrasSenha.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.txtFacialIntelbrasSenha.ForeColor = System.Drawing.Color.Black;
            this.txtFacialIntelbrasSenha.IsEnterIgnoreTab = false;
            this.txtFacialIntelbrasSenha.Location = new System.Drawing.Point(207, 210);
            this.txtFacialIntelbrasSenha.MaxLength = 255;
            this.txtFacialIntelbrasSenha.Name = "txtFacialIntelbrasSenha";
            this.txtFacialIntelbrasSenha.Size = new System.Drawing.Size(78, 25);
            this.txtFacialIntelbrasSenha.TabIndex = 80;
            this.txtFacialIntelbrasSenha.TextBoxType = Library.Components.Windows.Common.TextBoxTypeList.String;
            this.txtFacialIntelbrasSenha.TextFormat = null;
            // 
            // labelCustomCmp34
            // 
            this.labelCustomCmp34.AutoSize = true;
        }

        #endregion
    }
}
