/*
 * Edits a bank account record through three BaseEditorFrm overrides: Inicializar fills the bank
 * combo, company list and option list, Carregar copies an existing record into the controls, and
 * Salvar writes the controls back and returns the record. The record is held in ContaBancariaEdit,
 * so Salvar updates the same instance that Carregar loaded. Companies and options are stored as
 * comma-wrapped strings such as ",3,7,": company entries are ids, and option entries are positions
 * in lstOpcao.
 */
using Briviza.Gestor.Library.Business.Classes.Administracao;
using Briviza.Gestor.Library.Business.Classes.Administracao.Model;
using Briviza.Gestor.Library.Business.Classes.Financeiro;
using Briviza.Gestor.Library.Business.Classes.Financeiro.Model;
using Briviza.Gestor.Library.Business.Classes.Enums;
using Briviza.Gestor.Library.Components.Desktop.Forms;
using Briviza.Gestor.Library.Components.Windows.Containers;
using Briviza.Gestor.Library.Core.Classes;
using Briviza.Gestor.Library.Core.Classes.Base;
using Briviza.Gestor.Library.Core.Classes.Helpers;
using Briviza.Gestor.Library.Core.Interfaces;
using System;
using System.Collections.Generic;
using System.Data;

namespace Briviza.Gestor.Desktop.Financeiro.Forms.Configuracao
{
    public partial class ContaBancariaEditorFrm : BaseEditorFrm
    {
        public ContaBancariaEditorFrm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Null until Carregar loads a record; Salvar creates a new one if it is still null.
        /// </summary>
        ContaBancariaPst ContaBancariaEdit;

        protected override void Inicializar()
        {
            BancoPst Banco = null;

            try
            {
                Banco = new BancoPst();
                Banco.Filters = new List<BaseMdl.Filter>();
                Banco.Filters.Add(new BaseMdl.Filter("[status]", BaseMdl.FilterModeEnm.Equals, "AT"));

                // Lists only banks whose status equals "AT", showing nome and using id as the
                // value.
                cmbBanco.LoadDataSource("nome", "id", Banco.Pesquisar(), true, false);

                lstEmpresas.LoadDataSource("nome", "id", Global.Empresas, true);

                // Items follow Enum.GetNames order, so each checked item's index is what Salvar
                // stores and Carregar reads back.
                lstOpcao.Items.AddRange(Enum.GetNames(typeof(ContaBancariaOpcaoEnm)));

                txtNome.Focus();
            }
            finally
            {
                Banco = null;
            }
        }

        protected override void Carregar(int Index)
        {
            // A null list means a new record, so the controls keep what Inicializar set.
            if (ObjectSelectedList != null)
            {
                //Editar
                ContaBancariaEdit = new ContaBancariaPst(Convert.ToInt32(ObjectSelectedList[Index]));

                txtNome.Text = ContaBancariaEdit.Nome;

                if (ContaBancariaEdit.Banco != null)
                    cmbBanco.SelectedValue = ContaBancariaEdit.Banco.Id;

                txtAgencia.Text = ContaBancariaEdit.BancoAgencia;

                txtConta.Text = ContaBancariaEdit.BancoConta;

                // The stored string starts and ends with a comma, so Split yields empty pieces,
                // which are skipped; ",3,7," selects ids 3 and 7.
                foreach (string IdEmpresa in ContaBancariaEdit.Empresas.Split(','))
                {
                    if (!String.IsNullOrEmpty(IdEmpresa))
                    {
                        lstEmpresas.SelectItem("id", Convert.ToInt32(IdEmpresa));
                    }
                }

                foreach (string Opcao in ContaBancariaEdit.Opcao.Split(','))
                {
                    if (!String.IsNullOrEmpty(Opcao))
                    {
                        lstOpcao.SetItemChecked(Convert.ToInt32(Opcao), true);
                    }
                }
            }
        }

        protected override DataActionItf Salvar(ref string SavedMessage)
        {
            // A new record starts with status "AT" and the current company's group.
            ContaBancariaEdit = ContaBancariaEdit ?? new ContaBancariaPst() { Status = "AT", EmpresaGrupo = new EmpresaPst() { Id = Global.Empresa.EmpresaGrupo.Id } };

            ContaBancariaEdit.Auditoria = Sql.UserName + " - " + FormatterHlp.FormatDateTimeToString(Sql.GetDate()) + " - " + Convert.ToString(FormActionType);
            ContaBancariaEdit.Nome = txtNome.Text;
            // With no bank chosen, Banco keeps its loaded value, or stays null on a new record.
            if (cmbBanco.IsSelected)
                ContaBancariaEdit.Banco = new BancoPst() { Id = Convert.ToInt32(cmbBanco.SelectedValue) };
            ContaBancariaEdit.BancoAgencia = txtAgencia.Text;
            ContaBancariaEdit.BancoConta = txtConta.Text;

            // Cleared first so the += loop rebuilds the list instead of appending to the loaded
            // value.
            ContaBancariaEdit.Empresas = "";

            DataRow[] Empresas = lstEmpresas.SelectedItems();
            if (Empresas != null && Empresas.Length > 0)
            {
                foreach (DataRow empresa in Empresas)
                {
                    ContaBancariaEdit.Empresas += Convert.ToString(empresa["id"]) + ",";
                }
            }

            if (!String.IsNullOrEmpty(ContaBancariaEdit.Empresas))
            {
                // Ids 3 and 7 give "3,7,", which is wrapped to ",3,7,"; with nothing selected the
                // field stays empty.
                ContaBancariaEdit.Empresas = "," + ContaBancariaEdit.Empresas;
            }

            ContaBancariaEdit.Opcao = "";
            for (int i = 0; i < lstOpcao.Items.Count; i++)
            {
                if (lstOpcao.GetItemChecked(i))
                {
                    ContaBancariaEdit.Opcao += Convert.ToString(i) + ",";
                }
            }

            if (!String.IsNullOrEmpty(ContaBancariaEdit.Opcao))
            {
                // Same format as Empresas but holding item positions: checking items 0 and 2 gives
                // ",0,2,".
                ContaBancariaEdit.Opcao = "," + ContaBancariaEdit.Opcao;
            }

            return ContaBancariaEdit;
        }
    }
}
