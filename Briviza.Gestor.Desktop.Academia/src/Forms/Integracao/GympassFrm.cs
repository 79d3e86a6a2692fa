/*
 * Lists the Gympass check-ins that the gateway returns for the current unit in a read-only search
 * grid. Preencher sets up the columns and runs the search at once when UseAutoBuscar was set
 * before the form fills. ExecutarBusca first checks the unit's Gympass setting, then asks the
 * gateway and turns its package into the grid's table, or into an error shown to the operator.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Briviza.Gestor.Library.Components.Desktop.Forms;
using Briviza.Gestor.Library.Core.Classes;
using Briviza.Gestor.Library.Core.Classes.Base;
using Briviza.Gestor.Library.Core.Classes.Helpers;
using Briviza.Gestor.Library.Core.Interfaces;
using Briviza.Gestor.Library.Business.Classes.Administracao;

namespace Briviza.Gestor.Desktop.Academia.Forms.Integracao
{
    /// <summary>
    /// Acessos de alunos pelo Gympass: os check-ins que o serviço central coletou para a unidade
    /// (GympassColetar). Com UseAutoBuscar a lista é buscada ao abrir.
    /// </summary>
    public partial class GympassFrm : BasePesquisaFrm
    {
        public bool UseAutoBuscar { get; set; }

        public GympassFrm() : base(true)
        {
            InitializeComponent();
            // All record actions are turned off, so the grid can only show and search.
            UseIncluir = false;
            UseAlterar = false;
            UseExcluir = false;
            UseTransferir = false;
            UseDetalhar = false;
        }

        protected override void Preencher()
        {
            DefinirColunas("aluno_cod", "Gympass ID", "aluno_nome", "Aluno", "aluno_codigo_acesso", "Código de Acesso");
            if (UseAutoBuscar) Buscar();
        }

        protected override DataTable ExecutarBusca()
        {
            if (!new EmpresaPst { Id = Global.Empresa.Id }.UseGympass())
            {
                throw new ExceptionHlp("A unidade não está configurada para receber alunos do Gympass.");
            }
            DataPackHlp Pacote;
            using (var Gateway = Global.CreateGateway(""))
            {
                Pacote = new DataPackHlp(Gateway.GympassColetar(new string[0]));
            }
            if (!string.IsNullOrEmpty(Pacote.DataException))
            {
                throw new ExceptionHlp(Pacote.DataException);
            }
            // With no table in the package an empty table is returned, so the grid clears and the
            // notice below reports that there are no check-ins.
            DataTable Acessos = Pacote.GetData() != null && Pacote.GetData().Tables.Count > 0 ? Pacote.GetData().Tables[0] : new DataTable("Table");
            TextoNotificacao = Acessos.Rows.Count == 0 ? "Nenhum check-in do Gympass a processar." : "";
            return Acessos;
        }
    }
}
