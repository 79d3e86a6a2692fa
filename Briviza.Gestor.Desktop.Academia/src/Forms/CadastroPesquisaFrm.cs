using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Briviza.Gestor.Library.Components.Desktop.Forms;
using Briviza.Gestor.Library.Core.Classes;
using Briviza.Gestor.Library.Core.Classes.Base;
using Briviza.Gestor.Library.Core.Classes.Helpers;
using Briviza.Gestor.Library.Core.Interfaces;

namespace Briviza.Gestor.Desktop.Academia.Forms
{
    /// <summary>
    /// Lista dos cadastros sem janela própria: busca pela classe de persistência informada e abre o editor informado.
    /// </summary>
    public partial class CadastroPesquisaFrm : BasePesquisaFrm
    {
        public Func<DataActionItf> Busca { get; set; }
        public Func<BaseEditorFrm> Editor { get; set; }
        /// <summary>
        /// Colunas da lista, em pares de campo e cabeçalho (DefinirColunas).
        /// </summary>
        public string[] Colunas { get; set; }

        public CadastroPesquisaFrm() : base(true)
        {
            InitializeComponent();
        }

        protected override void Inicializar()
        {
            DefinirColunas(Colunas);
        }

        protected override DataActionItf CriarBusca()
        {
            return Busca != null ? Busca() : null;
        }

        protected override BaseEditorFrm CriarEditor()
        {
            return Editor != null ? Editor() : null;
        }

        /// <summary>
        /// Exclui o registro selecionado pela sua própria classe de persistência (a da busca), pelo id e com a auditoria.
        /// </summary>
        protected override DataActionItf CriarExclusao(object SelRow)
        {
            DataActionItf Registro = CriarBusca();
            ((BaseMdl)Registro).Id = Convert.ToInt32(SelRow);
            Registro.GetType().GetProperty("Auditoria")?.SetValue(Registro, this.Sql.UserName + " - " + FormatterHlp.FormatDateTimeToString(DateTime.Now) + " - EXCLUIR");
            return Registro;
        }
    }
}
