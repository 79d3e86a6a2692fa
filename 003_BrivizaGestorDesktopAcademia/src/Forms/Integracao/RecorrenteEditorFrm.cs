using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Briviza.Gestor.Library.Components.Desktop.Forms;
using Briviza.Gestor.Library.Core.Classes;
using Briviza.Gestor.Library.Core.Classes.Base;
using Briviza.Gestor.Library.Core.Classes.Helpers;
using Briviza.Gestor.Library.Core.Interfaces;
using Briviza.Gestor.Library.Business.Classes.Comercial;

namespace Briviza.Gestor.Desktop.Academia.Forms.Integracao
{
    /// <summary>
    /// Editor da cobrança recorrente (troca de cartão).
    /// </summary>
    public partial class RecorrenteEditorFrm : BaseEditorFrm
    {
        public bool UseTrocaCartao { get; set; }
        public float ValorAut { get; set; }
        public int MovimentoId { get; set; }
        public bool Autorizou { get; private set; }

        public RecorrenteEditorFrm() : base(true)
        {
            InitializeComponent();
        }
    }
}
