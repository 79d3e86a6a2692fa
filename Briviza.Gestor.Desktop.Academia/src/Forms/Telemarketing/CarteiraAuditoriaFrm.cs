using System;
using System.Data;
using System.Collections.Generic;
using System.Windows.Forms;
using Briviza.Gestor.Library.Components.Desktop.Forms;
using Briviza.Gestor.Library.Core.Classes;
using Briviza.Gestor.Library.Core.Classes.Base;
using Briviza.Gestor.Library.Core.Classes.Helpers;
using Briviza.Gestor.Library.Core.Interfaces;
using Briviza.Gestor.Library.Business.Classes.Administracao;

namespace Briviza.Gestor.Desktop.Academia.Forms.Telemarketing
{
    /// <summary>
    /// Auditoria das transferências de carteira dos consultores.
    /// </summary>
    public partial class CarteiraAuditoriaFrm : BasePesquisaFrm
    {

        public CarteiraAuditoriaFrm() : base(false)
        {
            InitializeComponent();
        }

        /// <summary>
        /// As colunas da lista (as palavras dos passos da transferência: a origem e o destino).
        /// </summary>
        protected override void Inicializar()
        {
            DefinirColunas("data_hora", "Data", "tipo", "Tipo", "aluno_nome", "Aluno", "funcionario_origem_nome", "Origem", "funcionario_destino_nome", "Destino");
        }

        protected override DataTable ExecutarBusca()
        {
            DateTime Hoje = Sql.GetDate();
            return new FuncionarioPst().ObterTransferenciaCarteiraLOG(Global.Empresa.Id, Hoje.AddMonths(-1), Hoje, "", "");
        }
    }
}
