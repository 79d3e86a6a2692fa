using System;
using System.Data;
using System.Text;
using System.Windows.Forms;
using Briviza.Gestor.Library.Core.Interfaces;
using Briviza.Gestor.Library.Core.Classes.Helpers;
using Briviza.Gestor.Library.Components.Windows.Common;

namespace Briviza.Gestor.Library.Components.Desktop.Forms
{
    /// <summary>
    /// FORM AJUDAS DE CONTEXTO
    /// </summary>
    public partial class AjudaContextoFrm : BasePesquisaFrm
    {
        #region PROPERTIES 

        /// <summary>
        /// CONTEXTO DE DADOS
        /// </summary>
        public DataActionItf DataSource { get; set; }

        /// <summary>
        /// TABLE DE DADOS
        /// </summary>
        public DataTable TableSource { get; set; }

        /// <summary>
        /// Default caption for both the code column header and its label. Preencher copies it into
        /// both, so set it before the form fills.
        /// </summary>
        private string mDataFieldCodTitle = "Código";
        /// <summary>
        /// TÍTULO: NOME DO CAMPO DE CÓDIGO
        /// </summary>
        public string DataFieldCodTitle
        {
            get { return mDataFieldCodTitle; }
            set { mDataFieldCodTitle = value; }
        }

        /// <summary>
        /// NOME DO CAMPO DE CÓDIGO
        /// </summary>
        public string DataFieldCod { get; set; }

        private string mDataFieldTextTitle = "Descrição / Nome";
        /// <summary>
        /// TÍTULO: NOME DO CAMPO
        /// </summary>
        public string DataFieldTextTitle
        {
            get { return mDataFieldTextTitle; }
            set { mDataFieldTextTitle = value; }
        }

        /// <summary>
        /// NOME DO CAMPO
        /// </summary>
        public string DataFieldText { get; set; }

        /// <summary>
        /// NOME DO CAMPO DE DETALHE (COLUNA EXTRA OPCIONAL)
        /// </summary>
        public string DataFieldDetail { get; set; }

        /// <summary>
        /// TÍTULO: CAMPO DE DETALHE
        /// </summary>
        public string DataFieldTextDetail { get; set; }

        #endregion

        #region EVENTS

        /// <summary>
        /// EVENT HANDLERS
        /// </summary>
        /// <param name="Sender">OBJETO</param>
        /// <param name="Codigo">CÓDIGO</param>
        /// <param name="Descricao">DESCRIÇÃO</param>
        /// <returns>TABLE DE DADOS</returns>
        public delegate DataTable OnExternalFindEvent(AjudaContextoFrm Sender, string Codigo, string Descricao);

        /// <summary>
        /// EVENTO EXTERNO DE LOCALIZAÇÃO
        /// </summary>
        public event OnExternalFindEvent OnExternalFind;

        /// <summary>
        /// EVENTO DE KEY UP NO CÓDIGO 
        /// </summary>
        /// <param name="sender">OBJETO</param>
        /// <param name="e">EVENTO</param>
        private void txtCodigo_KeyUp(object sender, KeyEventArgs e)
        {
            // This runs on every key release, including keys that leave the text unchanged, such
            // as arrows.
            BuscarLocal();
        }

        /// <summary>
        /// EVENTO DE KEY UP NA DESCRIÇÃO
        /// </summary>
        /// <param name="sender">OBJETO</param>
        /// <param name="e">EVENTO</param>
        private void txtDescricao_KeyUp(object sender, KeyEventArgs e)
        {
            BuscarLocal();
        }

        #endregion
        
        #region CONSTRUCTORS

        /// <summary>
        /// CONSTRUTOR
        /// </summary>
        /// <param name="Titulo">TÍTULO</param>
        /// <param name="UseUnicaSelecao">USA ÚNICA SELEÇÃO</param>
        public AjudaContextoFrm(string Titulo, bool UseUnicaSelecao)
            : base(false)
        {
            InitializeComponent();

            //TÍTULO PADRÃO
            Title = Titulo + " - Busca";

            //USA ÚNICA SELEÇÃO
            this.UseUnicaSelecao = UseUnicaSelecao;
        }

        #endregion

        #region INITIALIZE

        /// <summary>
        /// INICIALIZAR
        /// </summary>
        protected override void Inicializar()
        {
            UseManterJanela = false;
            UseTransferir = true;
        }

        /// <summary>
        /// PREENCHER
        /// </summary>
        protected override void Preencher()
        {
            //CÓDIGO
            if (!string.IsNullOrEmpty(DataFieldCod))
            {
                // Columns 0 and 1 are colCod and descricao, in designer order. The hidden id
                // column at index 2 keeps its "id" binding.
                dtgDados.Columns[0].DataPropertyName = DataFieldCod;
            }
            else
            {
                // Both field names are required, because the local filter builds its expressions
                // from them.
                throw new ExceptionHlp("Operação indefinida.");
            }

            //DESCRIÇÃO
            if (!string.IsNullOrEmpty(DataFieldText))
            {
                dtgDados.Columns[1].DataPropertyName = DataFieldText;
            }
            else
            {
                throw new ExceptionHlp("Operação indefinida.");
            }

            //INICILIZAÇÃO DOS CAMPOS PADRÕE
            dtgDados.Columns[0].HeaderText = DataFieldCodTitle;
            dtgDados.Columns[1].HeaderText = DataFieldTextTitle;
            if (!string.IsNullOrEmpty(DataFieldDetail) && !dtgDados.Columns.Contains("detalhe"))
            {
                dtgDados.Columns.Insert(2, new DataGridViewTextBoxColumn { Name = "detalhe", DataPropertyName = DataFieldDetail, HeaderText = DataFieldTextDetail, ReadOnly = true });
            }
            lblCodigo.Text = DataFieldCodTitle;
            lblDescricao.Text = DataFieldTextTitle;
            pnlMenu.BackColor = ThemeHlp.MenuBackColor;

            //BUSCAR
            Buscar();

            //FOCO
            txtDescricao.Focus();
        }
        
        #endregion

        #region METHODS

        /// <summary>
        /// CRIAR BUSCA
        /// </summary>
        /// <returns>CONTEXTO DE DADOS</returns>
        protected override DataActionItf CriarBusca()
        {
            // Returns whatever the caller assigned, and null if DataSource was never set.
            return DataSource;
        }

        /// <summary>
        /// EXECUTAR BUSCA
        /// </summary>
        /// <returns>TABLE DE DADOS</returns>
        protected override DataTable ExecutarBusca()
        {
            return TableSource;
        }

        /// <summary>
        /// BUSCAR LOCAL
        /// </summary>
        private void BuscarLocal()
        {
            DataTable Dt = null;

            // With no OnExternalFind handler, the rows already in the grid are filtered in memory.
            // With a handler, every key release asks it for a new table.
            try
            {
                //VERIFICA SE É QUERY LIVRE
                if (OnExternalFind == null)
                {
                    //STRING DE FILTRAGEM
                    string Filter = "";

                    //TABELA
                    Dt = (DataTable)dtgDados.DataSource;

                    //CÓDIGO
                    if (Dt != null && Dt.Rows.Count > 1)
                    {
                        // The filter is only built when more than one row is shown. Otherwise
                        // Filter stays empty and any earlier RowFilter is cleared.
                        if (txtCodigo.IsFilled)
                        {
                            // Example: code field "cod" and typed text "50%" give cod LIKE
                            // '%50[%]%'.
                            Filter += DataFieldCod + " LIKE '%" + EscapeLike(txtCodigo.Text) + "%'";
                        }

                        //DESCRIÇÃO
                        if (txtDescricao.IsFilled)
                        {
                            // " AND " is added only when a code condition exists, so a
                            // description-only search has no leading operator.
                            if (!string.IsNullOrEmpty(Filter))
                            {
                                Filter += " AND ";
                            }

                            Filter += DataFieldText + " LIKE '%" + EscapeLike(txtDescricao.Text) + "%'";
                        }
                    }

                    //FILTRAGEM
                    Dt.DefaultView.RowFilter = Filter;
                    this.SetRowCount(Dt.DefaultView);
                }
                else
                {
                    // The handler gets the raw text of both boxes, unescaped, and its table
                    // replaces the grid source.
                    try
                    {
                        //BUSCA EXTERNA
                        ShowWait();

                        //PROCURA
                        Dt = OnExternalFind(this, txtCodigo.Text, txtDescricao.Text);
                        dtgDados.DataSource = Dt;
                        this.SetRowCount(Dt.DefaultView);
                    }
                    finally
                    {
                        // This runs even when the handler throws, so the wait indicator never
                        // stays on. The exception then reaches ExceptHandler.
                        this.HideWait();
                    }
                }
            }
            catch (Exception ex)
            {
                ExceptHandler(ex);
            }
            finally
            {
                //EXCLUI O OBJETO
                Dt = null;
            }
        }

        /// <summary>
        /// ESCAPA O VALOR PARA USO EM LIKE NO FILTRO
        /// </summary>
        /// <param name="Value">VALOR</param>
        /// <returns>VALOR ESCAPADO</returns>
        private static string EscapeLike(string Value)
        {
            // Null and empty input both give an empty string, never null.
            if (string.IsNullOrEmpty(Value))
            {
                return "";
            }

            StringBuilder Sb = new StringBuilder();

            foreach (char Ch in Value)
            {
                // In DataColumn expressions * and % are wildcards and brackets escape them, so
                // each is wrapped to match literally. Example: "a*b" becomes "a[*]b" and "[x]"
                // becomes "[[]x[]]".
                if (Ch == '[' || Ch == ']' || Ch == '*' || Ch == '%')
                {
                    Sb.Append('[').Append(Ch).Append(']');
                }
                else if (Ch == '\'')
                {
                    // The value sits inside a single-quoted literal, so a quote is doubled: "a'b"
                    // becomes "a''b".
                    Sb.Append("''");
                }
                else
                {
                    Sb.Append(Ch);
                }
            }

            return Sb.ToString();
        }

        #endregion
    }
}
