/*
 * Lists card holders fetched from the gateway service in a grid and saves one holder's released
 * status and note back through the same service. ExecutarBusca builds a gateway, calls
 * CobrancaPortadorConsultar and returns the first table of the reply. Clicking, double-clicking or
 * changing the selection in the grid copies that row's holder, note and status into the input
 * fields through Editar. The Salvar menu item queues Salvar, which sends those fields with an
 * operator stamp to CobrancaPortadorEditar and, on an "Ok" reply, clears the fields and calls
 * Buscar. Each method creates its own gateway and disposes it in a finally block.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using Briviza.Gestor.Desktop.Financeiro.GatewayProxy;
using DataPackHlp = Briviza.Gestor.Library.Core.Classes.Helpers.DataPackHlp;
using Briviza.Gestor.Library.Business.Classes.Administracao.Model;
using Briviza.Gestor.Library.Components.Desktop;
using Briviza.Gestor.Library.Components.Desktop.Containers;
using Briviza.Gestor.Library.Components.Desktop.Forms;
using Briviza.Gestor.Library.Components.Windows.Common;
using Briviza.Gestor.Library.Components.Windows.Data;
using Briviza.Gestor.Library.Core.Classes.Helpers;

namespace Briviza.Gestor.Desktop.Academia.Forms.Integracao
{
    /// <summary>
    /// Screen that lists card holders from the gateway service and saves one holder with a note, a
    /// released flag and an operator stamp.
    /// </summary>
    public class RecorrentePortadorFrm : BasePesquisaFrm
    {
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Read-only grid that allows a single selection. Its columns bind to cartao_portador,
        /// observacao, operador_nome and ativo, and its selection events call Editar.
        /// </summary>
        private DataGridViewCmp dtgPortador;
        private TextBoxCmp txtPortador;
        private LabelCmp labelCmp1;
        private LabelCmp labelCmp2;
        /// <summary>
        /// Holds "SIM" at index 0 and "NÃO" at index 1. Salvar and Editar both map the index to a
        /// status code.
        /// </summary>
        private ComboBoxCmp cmbAtivo;
        private TextBoxCmp txtObs;
        private LabelCmp labelCmp3;
        private DataGridViewTextBoxColumn cartao_portador;
        private DataGridViewTextBoxColumn observacao;
        private DataGridViewTextBoxColumn operador_nome;
        private DataGridViewTextBoxColumn ativo;
        private ExclamationMessageCmp uscRequerInternet;

        #region Inicializar

        /// <summary>
        /// Sets the combo to "SIM" and adds the Salvar and Adicionar menu items at positions 0 and
        /// 1.
        /// </summary>
        protected override void Inicializar()
        {
            cmbAtivo.SelectedIndex = 0;

            // The checks keep the Salvar and Adicionar items from being added twice if Inicializar
            // runs again.
            if (!mnuJanela.ItemTextExists("Salvar"))
            {
                mnuJanela.AddItem(0, "Salvar",
                    GetIcon("Salvar"), mnuSalvar_Click);
            }

            if (!mnuJanela.ItemTextExists("Adicionar"))
            {
                mnuJanela.AddItem(1, "Adicionar",
                    GetIcon("Incluir"), mnuAdicionar_Click);
            }                                                                         
        }

        #endregion        
        #region Metodos de Formulario

        /// <summary>
        /// Reloads the list, then empties the text fields. The combo keeps whatever Inicializar or
        /// a previous edit left in it.
        /// </summary>
        protected override void Preencher()
        {
            // Gives the warning the menu's background colour.
            uscRequerInternet.BackColor = mnuJanela.BackColor;
            Buscar();
            // If the reload leaves a row selected and SelectionChanged calls Editar, clearing here
            // still leaves the fields empty.
            txtPortador.Text = "";
            txtObs.Text = "";
        }

        #endregion
        #region Operacoes

        /// <summary>
        /// No catch block, so gateway errors go to the caller. The finally block still disposes the
        /// gateway.
        /// </summary>
        protected override DataTable ExecutarBusca()
        {
            GatewayWsv gateway = null;
            DataPackHlp dataPack = null;
            DataTable dataTable = null;

            try
            {
                // Each call builds a new gateway with an empty argument.
                gateway = Global.CreateGateway("");
                dataPack = new DataPackHlp(gateway.CobrancaPortadorConsultar());
                
                // If the service reports DataException, the method returns null instead of a
                // table.
                if (dataPack != null && string.IsNullOrEmpty(dataPack.DataException))
                {
                    // Only the first table of the reply is used.
                    dataTable = dataPack.GetData().Tables[0];
                }
                               
                return (dataTable);
            }
            finally
            {
                if (gateway != null)
                    gateway.Dispose();
                gateway = null;
                dataPack = null;
            }
        }

        /// <summary>
        /// The fields are not checked here. An empty holder or note is sent as it stands.
        /// </summary>
        public void Salvar()
        {
            GatewayWsv gateway = null;
            string operador;

            try
            {
                // The operator stamp is the user name, the Sql.GetDate() value and the form
                // action, joined by " - ".
                operador = Sql.UserName + " - " + FormatterHlp.FormatDateTimeToString(Sql.GetDate()) + " - " + Convert.ToString(FormActionType);
                // Only index 0 ("SIM") sends "AT". Any other index, including -1 after a save or
                // with no row selected, sends "EX".
                string status = cmbAtivo.SelectedIndex == 0 ? "AT" : "EX";

                gateway = Global.CreateGateway("");
                // Arguments in order: status code, operator stamp,
                // Global.Funcionario.CodigoExterno, holder text, note text.
                string result = gateway.CobrancaPortadorEditar(status, operador, Global.Funcionario.CodigoExterno, txtPortador.Text, txtObs.Text);
                // An empty result does nothing: no message, the fields stay filled and the grid is
                // not reloaded.
                if (!string.IsNullOrEmpty(result))
                {
                    // Any reply other than "Ok" (in any case) is thrown and then reported by
                    // ExceptHandler below.
                    if (!result.Equals("Ok", StringComparison.InvariantCultureIgnoreCase))
                        throw new ExceptionHlp(result);

                    ShowDialogInformation("Operação realizada com sucesso.");
                    txtPortador.Text = "";
                    txtObs.Text = "";
                    // Clears the choice, so saving again without picking one sends "EX".
                    cmbAtivo.SelectedIndex = -1;
                    Buscar();
                }

                return;
            }
            catch (Exception e)
            {
                // Reports both a rejected reply thrown above and any failure while building or
                // calling the gateway.
                ExceptHandler(e);
            }
            finally
            {
                if (gateway != null)
                    gateway.Dispose();
                gateway = null;
            }

            return;
        }

        /// <summary>
        /// Runs on click, double click and selection change, so a single click can fill the same
        /// fields more than once.
        /// </summary>
        private void Editar()
        {
            if (dtgPortador.HasSelectedRows(true))
            {
                // Convert.ToString returns "" for a null value, so a missing holder shows as an
                // empty field.
                txtPortador.Text = Convert.ToString(dtgPortador.GetRowValue("cartao_portador"));
                // A null note becomes "".
                txtObs.Text = Sql.IsNull(dtgPortador.GetRowValue("observacao"), "");
                // A null status counts as "AT" ("SIM"). Any other code selects "NÃO".
                cmbAtivo.SelectedIndex = Sql.IsNull(dtgPortador.GetRowValue("status"), "AT") == "AT" ? 0 : 1;
            }
            else
            {
                // With no row selected, the fields are cleared and the combo is left with no
                // choice.
                txtPortador.Text = "";
                txtObs.Text = "";
                cmbAtivo.SelectedIndex = -1;
            }
        }

        #endregion
        #region Eventos de Formularios

        /// <summary>
        /// BeginInvoke posts Salvar to the form's message queue, so it runs on the UI thread after
        /// this handler returns.
        /// </summary>
        private void mnuSalvar_Click(object sender, EventArgs e)
        {
            try
            {
                // Salvar catches its own exceptions, so this catch only covers starting the call.
                BeginInvoke(new Action(Salvar));
            }
            catch (Exception ex)
            {
                ExceptHandler(ex);
            }
        }

        /// <summary>
        /// Starts a new entry by emptying the text fields without touching the grid selection.
        /// </summary>
        private void mnuAdicionar_Click(object sender, EventArgs e)
        {
            try
            {
                // Only the text fields are cleared. The released choice keeps its current value.
                txtPortador.Text = "";
                txtObs.Text = "";
            }
            catch (Exception ex)
            {
                ExceptHandler(ex);
            }
        }

        private void dtgPortador_Click(object sender, EventArgs e)
        {
            try
            {
                Editar();
            }
            catch (Exception ex)
            {
                ExceptHandler(ex);
            }
        }

        /// <summary>
        /// Same behaviour as a single click: the row is loaded into the fields.
        /// </summary>
        private void dtgPortador_DoubleClick(object sender, EventArgs e)
        {
            try
            {
                Editar();
            }
            catch (Exception ex)
            {
                ExceptHandler(ex);
            }
        }

        /// <summary>
        /// Keeps the fields in step with keyboard or programmatic selection changes as well as
        /// mouse clicks.
        /// </summary>
        private void dtgPortador_SelectionChanged(object sender, EventArgs e)
        {
            try
            {
                Editar();
            }
            catch (Exception ex)
            {
                ExceptHandler(ex);
            }
        }

        #endregion

        public RecorrentePortadorFrm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Frees the designer components before the base form disposes itself.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Forms Designer generated code

        /// <summary>
        /// Fixes the form at 444x416, hides btnBuscar, turns off the base form's other actions
        /// through the Use flags and registers dtgPortador as the base DataGrid.
        /// </summary>
        private void InitializeComponent()
        {
            var dataGridViewCellStyle1 = new DataGridViewCellStyle();
            var dataGridViewCellStyle2 = new DataGridViewCellStyle();
            var dataGridViewCellStyle3 = new DataGridViewCellStyle();
            dtgPortador = new DataGridViewCmp();
            cartao_portador = new DataGridViewTextBoxColumn();
            observacao = new DataGridViewTextBoxColumn();
            operador_nome = new DataGridViewTextBoxColumn();
            ativo = new DataGridViewTextBoxColumn();
            labelCmp1 = new LabelCmp();
            txtPortador = new TextBoxCmp();
            cmbAtivo = new ComboBoxCmp();
            labelCmp2 = new LabelCmp();
            txtObs = new TextBoxCmp();
            labelCmp3 = new LabelCmp();
            uscRequerInternet = new ExclamationMessageCmp();
            grpOpcoesPesquisa.SuspendLayout();
            pnlMenu.SuspendLayout();
            pnlFormTitle.SuspendLayout();
            pnlFormContainer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)dtgPortador).BeginInit();
            SuspendLayout();
            // 
            // grpOpcoesPesquisa
            // 
            grpOpcoesPesquisa.Anchor = AnchorStyles.Top | AnchorStyles.Left;
            grpOpcoesPesquisa.Controls.Add(txtObs);
            grpOpcoesPesquisa.Controls.Add(labelCmp3);
            grpOpcoesPesquisa.Controls.Add(labelCmp2);
            grpOpcoesPesquisa.Controls.Add(cmbAtivo);
            grpOpcoesPesquisa.Controls.Add(txtPortador);
            grpOpcoesPesquisa.Controls.Add(labelCmp1);
            grpOpcoesPesquisa.Location = new Point(7, 51);
            grpOpcoesPesquisa.Size = new Size(428, 131);
            grpOpcoesPesquisa.TabIndex = 11;
            grpOpcoesPesquisa.Text = "Cadastro";
            grpOpcoesPesquisa.Controls.SetChildIndex(btnBuscar, 0);
            grpOpcoesPesquisa.Controls.SetChildIndex(labelCmp1, 0);
            grpOpcoesPesquisa.Controls.SetChildIndex(txtPortador, 0);
            grpOpcoesPesquisa.Controls.SetChildIndex(cmbAtivo, 0);
            grpOpcoesPesquisa.Controls.SetChildIndex(labelCmp2, 0);
            grpOpcoesPesquisa.Controls.SetChildIndex(labelCmp3, 0);
            grpOpcoesPesquisa.Controls.SetChildIndex(txtObs, 0);
            // 
            // pnlBottom
            // 
            pnlBottom.Location = new Point(0, 386);
            pnlBottom.Size = new Size(443, 28);
            pnlBottom.TabIndex = 16;
            // 
            // btnBuscar
            // 
            btnBuscar.Anchor = AnchorStyles.Top | AnchorStyles.Left;
            btnBuscar.FlatAppearance.BorderSize = 0;
            btnBuscar.Location = new Point(518, 39);
            btnBuscar.TabIndex = 12;
            ttpBase.SetToolTip(btnBuscar, "[CTRL + B] Buscar registros conforme opções informadas");
            btnBuscar.Visible = false;
            // 
            // pnlMenu
            // 
            pnlMenu.BackColor = Color.FromArgb(84, 84, 84);
            pnlMenu.Controls.Add(uscRequerInternet);
            pnlMenu.Dock = DockStyle.None;
            pnlMenu.Size = new Size(443, 28);
            pnlMenu.TabIndex = 9;
            pnlMenu.Controls.SetChildIndex(uscRequerInternet, 0);
            // 
            // pnlFormTitle
            // 
            pnlFormTitle.Dock = DockStyle.None;
            pnlFormTitle.Size = new Size(624, 20);
            // 
            // btnLocalizar
            // 
            btnLocalizar.FlatAppearance.BorderSize = 0;
            ttpBase.SetToolTip(btnLocalizar, "Buscar registros conforme opções informadas");
            // 
            // pnlFormContainer
            // 
            pnlFormContainer.Controls.Add(dtgPortador);
            pnlFormContainer.Size = new Size(444, 416);
            pnlFormContainer.Controls.SetChildIndex(pnlFormTitle, 0);
            pnlFormContainer.Controls.SetChildIndex(pnlMenu, 0);
            pnlFormContainer.Controls.SetChildIndex(pnlBottom, 0);
            pnlFormContainer.Controls.SetChildIndex(grpOpcoesPesquisa, 0);
            pnlFormContainer.Controls.SetChildIndex(dtgPortador, 0);
            // 
            // pgbCarregando
            // 
            pgbCarregando.Tag = -1;
            // 
            // lblTituloJanela
            // 
            lblTituloJanela.Size = new Size(272, 19);
            lblTituloJanela.Text = "Recorrente - Liberar o Titular/Portador";
            // 
            // dtgPortador
            // 
            dtgPortador.AllowUserToAddRows = false;
            dtgPortador.AllowUserToDeleteRows = false;
            dtgPortador.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left;
            dtgPortador.BackgroundColor = Color.FromArgb(234, 234, 234);
            dtgPortador.ColEditableNameList = null;
            dataGridViewCellStyle1.BackColor = Color.WhiteSmoke;
            dataGridViewCellStyle1.Font = new Font("Segoe UI", 10F);
            dataGridViewCellStyle1.ForeColor = Color.Black;
            dataGridViewCellStyle1.Padding = new Padding(0, 2, 0, 2);
            dataGridViewCellStyle1.WrapMode = DataGridViewTriState.True;
            dtgPortador.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            dtgPortador.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dtgPortador.Columns.AddRange(new DataGridViewColumn[] { cartao_portador, observacao, operador_nome, ativo });
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = SystemColors.Window;
            dataGridViewCellStyle2.Font = new Font("Segoe UI", 10F);
            dataGridViewCellStyle2.ForeColor = Color.Black;
            dataGridViewCellStyle2.SelectionBackColor = Color.LightSteelBlue;
            dataGridViewCellStyle2.SelectionForeColor = Color.Black;
            dataGridViewCellStyle2.WrapMode = DataGridViewTriState.False;
            dtgPortador.DefaultCellStyle = dataGridViewCellStyle2;
            dtgPortador.EnableHeadersVisualStyles = false;
            dtgPortador.Font = new Font("Segoe UI", 10F);
            dtgPortador.IsAsyncDataBind = true;
            dtgPortador.IsEnterToTab = true;
            dtgPortador.Location = new Point(7, 188);
            dtgPortador.MaintainSelection = true;
            dtgPortador.Name = "dtgPortador";
            dtgPortador.ReadOnly = true;
            dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = Color.WhiteSmoke;
            dataGridViewCellStyle3.Font = new Font("Segoe UI", 10F);
            dataGridViewCellStyle3.ForeColor = Color.Black;
            dataGridViewCellStyle3.Padding = new Padding(0, 2, 0, 2);
            dataGridViewCellStyle3.SelectionBackColor = Color.LightSteelBlue;
            dataGridViewCellStyle3.SelectionForeColor = Color.Black;
            dataGridViewCellStyle3.WrapMode = DataGridViewTriState.False;
            dtgPortador.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            dtgPortador.RowHeadersWidth = 25;
            dtgPortador.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            dtgPortador.RowSelectStyleFromColumn = null;
            dtgPortador.Size = new Size(428, 192);
            dtgPortador.StandardTab = true;
            dtgPortador.TabIndex = 50;
            dtgPortador.UseUniqueSelRow = true;
            dtgPortador.SelectionChanged += dtgPortador_SelectionChanged;
            dtgPortador.Click += dtgPortador_Click;
            dtgPortador.DoubleClick += dtgPortador_DoubleClick;
            // 
            // cartao_portador
            // 
            cartao_portador.DataPropertyName = "cartao_portador";
            cartao_portador.HeaderText = "Titular/Portador";
            cartao_portador.Name = "cartao_portador";
            cartao_portador.ReadOnly = true;
            cartao_portador.Width = 150;
            // 
            // observacao
            // 
            observacao.DataPropertyName = "observacao";
            observacao.HeaderText = "Observação";
            observacao.Name = "observacao";
            observacao.ReadOnly = true;
            observacao.Width = 150;
            // 
            // operador_nome
            // 
            operador_nome.DataPropertyName = "operador_nome";
            operador_nome.HeaderText = "Operador";
            operador_nome.Name = "operador_nome";
            operador_nome.ReadOnly = true;
            operador_nome.Width = 150;
            // 
            // ativo
            // 
            ativo.DataPropertyName = "ativo";
            ativo.HeaderText = "Ativo";
            ativo.Name = "ativo";
            ativo.ReadOnly = true;
            ativo.Width = 75;
            // 
            // labelCmp1
            // 
            labelCmp1.AutoSize = true;
            labelCmp1.BackColor = Color.Transparent;
            labelCmp1.Font = new Font("Segoe UI", 10F);
            labelCmp1.ForeColor = Color.Black;
            labelCmp1.Location = new Point(7, 20);
            labelCmp1.Name = "labelCmp1";
            labelCmp1.Size = new Size(115, 19);
            labelCmp1.TabIndex = 13;
            labelCmp1.Text = "Titular/Portador *";
            // 
            // txtPortador
            // 
            txtPortador.AutoSizeFont = false;
            txtPortador.BackColor = Color.White;
            txtPortador.BoundText = "";
            txtPortador.Font = new Font("Segoe UI", 10F);
            txtPortador.ForeColor = Color.Black;
            txtPortador.IsEnterIgnoreTab = false;
            txtPortador.Location = new Point(11, 42);
            txtPortador.MaxLength = 255;
            txtPortador.Name = "txtPortador";
            txtPortador.Size = new Size(324, 25);
            txtPortador.TabIndex = 14;
            txtPortador.TextBoxType = TextBoxTypeList.Text;
            txtPortador.TextFormat = null;
            // 
            // cmbAtivo
            // 
            cmbAtivo.AcceptAllText = false;
            cmbAtivo.BackColor = Color.White;
            cmbAtivo.Font = new Font("Segoe UI", 10F);
            cmbAtivo.ForeColor = Color.Black;
            cmbAtivo.FormattingEnabled = true;
            cmbAtivo.Items.AddRange(new object[] { "SIM", "NÃO" });
            cmbAtivo.Location = new Point(342, 42);
            cmbAtivo.Name = "cmbAtivo";
            cmbAtivo.Size = new Size(74, 25);
            cmbAtivo.TabIndex = 15;
            // 
            // labelCmp2
            // 
            labelCmp2.AutoSize = true;
            labelCmp2.BackColor = Color.Transparent;
            labelCmp2.Font = new Font("Segoe UI", 10F);
            labelCmp2.ForeColor = Color.Black;
            labelCmp2.Location = new Point(338, 20);
            labelCmp2.Name = "labelCmp2";
            labelCmp2.Size = new Size(61, 19);
            labelCmp2.TabIndex = 16;
            labelCmp2.Text = "Liberar *";
            // 
            // txtObs
            // 
            txtObs.AutoSizeFont = false;
            txtObs.BackColor = Color.White;
            txtObs.BoundText = "";
            txtObs.Font = new Font("Segoe UI", 10F);
            txtObs.ForeColor = Color.Black;
            txtObs.IsEnterIgnoreTab = false;
            txtObs.Location = new Point(11, 94);
            txtObs.MaxLength = 1024;
            txtObs.Name = "txtObs";
            txtObs.Size = new Size(405, 25);
            txtObs.TabIndex = 18;
            txtObs.TextBoxType = TextBoxTypeList.Text;
            txtObs.TextFormat = null;
            // 
            // labelCmp3
            // 
            labelCmp3.AutoSize = true;
            labelCmp3.BackColor = Color.Transparent;
            labelCmp3.Font = new Font("Segoe UI", 10F);
            labelCmp3.ForeColor = Color.Black;
            labelCmp3.Location = new Point(7, 72);
            labelCmp3.Name = "labelCmp3";
            labelCmp3.Size = new Size(91, 19);
            labelCmp3.TabIndex = 17;
            labelCmp3.Text = "Observação *";
            // 
            // uscRequerInternet
            // 
            uscRequerInternet.AccessibleName = "1";
            uscRequerInternet.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            uscRequerInternet.AutoSize = true;
            uscRequerInternet.BackColor = Color.Transparent;
            uscRequerInternet.ExclamationBlack = false;
            uscRequerInternet.ExclamationText = "";
            uscRequerInternet.Font = new Font("Microsoft Sans Serif", 11F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            uscRequerInternet.FormActionType = FormActionTypeList.None;
            uscRequerInternet.Location = new Point(278, 2);
            uscRequerInternet.Margin = new Padding(0);
            uscRequerInternet.MaximumSize = new Size(0, 25);
            uscRequerInternet.MinimumSize = new Size(164, 25);
            uscRequerInternet.Name = "uscRequerInternet";
            uscRequerInternet.Size = new Size(164, 25);
            uscRequerInternet.TabIndex = 127;
            // 
            // RecorrentePortadorFrm
            // 
            AutoScaleDimensions = new SizeF(7F, 17F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(444, 416);
            DataGrid = dtgPortador;
            MaximumSize = new Size(444, 416);
            MinimumSize = new Size(444, 416);
            Name = "RecorrentePortadorFrm";
            Text = "Recorrente - Liberar o Titular/Portador";
            Title = "Recorrente - Liberar o Titular/Portador";
            UseAlterar = false;
            UseDetalhar = false;
            UseExcluir = false;
            UseIncluir = false;
            UseMenuMais = false;
            UsePesquisar = false;
            UseTransferir = false;
            UseUnicaSelecao = true;
            grpOpcoesPesquisa.ResumeLayout(false);
            grpOpcoesPesquisa.PerformLayout();
            pnlMenu.ResumeLayout(false);
            pnlMenu.PerformLayout();
            pnlFormTitle.ResumeLayout(false);
            pnlFormTitle.PerformLayout();
            pnlFormContainer.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)dtgPortador).EndInit();
            ResumeLayout(false);
        }
        #endregion
    }
}
