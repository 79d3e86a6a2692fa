using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Briviza.Gestor.Library.Components.Desktop.Forms;
using Briviza.Gestor.Library.Core.Classes;
using Briviza.Gestor.Library.Core.Classes.Base;
using Briviza.Gestor.Library.Core.Classes.Helpers;
using Briviza.Gestor.Library.Core.Interfaces;
using Briviza.Gestor.Library.Business.Classes.Financeiro;

namespace Briviza.Gestor.Desktop.Academia.Forms.Aluno
{
    /// <summary>
    /// Recebimento de parcelas do aluno; com usaCaixa, lançamento avulso no caixa aberto.
    /// </summary>
    public partial class AlunoRecebimentoEditorFrm : BaseEditorFrm
    {
        /// <summary>
        /// Lançamento no caixa aberto do operador.
        /// </summary>
        public bool UsaCaixa { get; private set; }

        public AlunoRecebimentoEditorFrm(bool usaCaixa = false) : base(true)
        {
            InitializeComponent();
            UsaCaixa = usaCaixa;
        }
    }
}
