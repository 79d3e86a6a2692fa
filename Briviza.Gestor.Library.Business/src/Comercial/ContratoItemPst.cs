using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using Briviza.Gestor.Library.Business.Classes.Comercial.Model;
using Briviza.Gestor.Library.Core.Classes;
using Briviza.Gestor.Library.Core.Classes.Base;
using Briviza.Gestor.Library.Core.Classes.Helpers;
using Briviza.Gestor.Library.Core.Interfaces;

namespace Briviza.Gestor.Library.Business.Classes.Comercial
{
    /// <summary>
    /// Classe de persistncia que implementa as 4 aes sobre o modelo de ContratoItemMdl.
    /// </summary>
    public class ContratoItemPst : ContratoItemMdl, DataActionItf
    {
        private const string COMMON_ATTRIBUTES_INSERT_UPDATE = "@status, @auditoria, @contrato_id, @plano_item_id, @descricao, @valor, @parcelas, @referencia, @codigo_externo, @parcela";
        /// <summary>
        /// Inclui um novo registro, permitindo retornar o ID do registro inserido, caso esta informao seja necessria.
        /// </summary>
        /// <param name="NewId"></param>
        public void Incluir(out int NewId)
        {
            base.Incluir("EXEC [comercial].[stp_contrato_item_incluir] @id OUTPUT, " + COMMON_ATTRIBUTES_INSERT_UPDATE, this.Parametrizar(), out NewId);
        }

        /// <summary>
        /// Inclui um novo registro.
        /// </summary>
        public void Incluir()
        {
            int newId = 0;
            this.Incluir(out newId);
        }

        /// <summary>
        /// Altera os dados do registro *Veja o mtodo Preparar*
        /// </summary>
        public void Alterar()
        {
            base.Alterar("EXEC [comercial].[stp_contrato_item_alterar] @id, " + COMMON_ATTRIBUTES_INSERT_UPDATE, this.Parametrizar());
        }

        /// <summary>
        /// Retorna todos os registros da tabela de acordo com os parmetros informados.
        /// </summary>
        /// <returns></returns>
        public DataTable Pesquisar()
        {
            return base.Pesquisar("EXEC [comercial].[stp_contrato_item_pesquisar]");
        }

        /// <summary>
        /// Exclui o registro.
        /// </summary>
        public void Excluir()
        {
            // Only @id and @auditoria are used by the delete, but the full parameter list is built
            // and passed.
            base.Excluir("EXEC [comercial].[stp_contrato_item_excluir] @id, @auditoria", this.Parametrizar());
        }

        /// <summary>
        /// Carrega um registro a partir do ID informado na propriedade Id.
        /// </summary>
        public void Carregar()
        {
            DataTable table = null;

            try
            {
                table = this.Pesquisar();

                if (table != null)
                {
                    // Exactly one row is required; zero or several rows both throw the not-found
                    // exception.
                    if (table.Rows.Count.Equals(1))
                    {
                        this.Preencher(table.Rows[0]);
                        return;
                    }
                }

                throw new ExceptionHlp(GlobalMsg.BIND_NOT_FOUND, new object[] { "Item de Contrato" });
            }
            finally
            {
                table = null;
            }
        }

        /// <summary>
        /// Preenche os dados deste modelo a partir de um DataRow.
        /// </summary>
        /// <param name="Row"></param>
        public void Preencher(DataRow Row)
        {
            base.Attributes = Row;

            this.Id = Convert.ToInt32(Row["id"]);
            this.Status = base.Sql.IsNull<String>(Row["status"], "");
            this.Auditoria = base.Sql.IsNull<String>(Row["auditoria"], "");
            // Related records are referenced by id only; FillMode Number avoids loading them, and
            // a DBNull id leaves the reference null.
            this.Contrato = ContratoPst.Preencher(Row["contrato_id"], BaseMdl.FillModeEnm.Number);
            this.PlanoItem = PlanoItemPst.Preencher(Row["plano_item_id"], BaseMdl.FillModeEnm.Number);
            this.Descricao = base.Sql.IsNull<String>(Row["descricao"], "");
            this.Valor = base.Sql.IsNull<float>(Row["valor"], 0);
            this.Parcelas = base.Sql.IsNull<Int16>(Row["parcelas"], 0);
            this.Referencia = base.Sql.IsNull<String>(Row["referencia"], "");
            this.CodigoExterno = base.Sql.IsNull<String>(Row["codigo_externo"], "");
            this.Parcela = base.Sql.IsNull<Int16>(Row["parcela"], 0);
        }

        /// <summary>
        /// Preenche os dados deste modelo a partir de uma linha de um datatable com dados destinados a este modelo.
        /// </summary>
        /// <param name="RowId"></param>
        /// <returns></returns>
        public static ContratoItemPst Preencher(object RowId, BaseMdl.FillModeEnm FillMode = BaseMdl.FillModeEnm.Number)
        {
            if (RowId == DBNull.Value)
                return null;
            return new ContratoItemPst(Convert.ToInt32(RowId), FillMode);
        }

        /// <summary>
        /// Transforma os parmetros desta Model em uma List para poder ser enviado ao I/O
        /// </summary>
        /// <returns></returns>
        private List<SqlParameter> Parametrizar()
        {
            List<SqlParameter> parameters = new List<SqlParameter>();

            // Define as propriedades do array de parmetros.
            parameters.Add(base.Sql.CreateParameter("@id", SqlDbType.Int));
            parameters.Add(base.Sql.CreateParameter("@status", SqlDbType.VarChar, DBNull.Value, 2));
            parameters.Add(base.Sql.CreateParameter("@auditoria", SqlDbType.VarChar, DBNull.Value, 255));
            parameters.Add(base.Sql.CreateParameter("@contrato_id", SqlDbType.Int));
            parameters.Add(base.Sql.CreateParameter("@plano_item_id", SqlDbType.Int));
            parameters.Add(base.Sql.CreateParameter("@descricao", SqlDbType.VarChar, DBNull.Value, 255));
            parameters.Add(base.Sql.CreateParameter("@valor", SqlDbType.Float));
            parameters.Add(base.Sql.CreateParameter("@parcelas", SqlDbType.SmallInt));
            parameters.Add(base.Sql.CreateParameter("@referencia", SqlDbType.VarChar, DBNull.Value, 255));
            parameters.Add(base.Sql.CreateParameter("@codigo_externo", SqlDbType.VarChar, DBNull.Value, 25));
            parameters.Add(base.Sql.CreateParameter("@parcela", SqlDbType.SmallInt));

            // Define os valores para os parmetros.
            if (this.Id > 0)
                base.Sql.SetValueParameter(parameters, "@id", this.Id);
            if (!String.IsNullOrEmpty(this.Status))
                base.Sql.SetValueParameter(parameters, "@status", this.Status);
            if (!String.IsNullOrEmpty(this.Auditoria))
                base.Sql.SetValueParameter(parameters, "@auditoria", this.Auditoria);
            if (this.Contrato != null && this.Contrato.Id > 0)
                base.Sql.SetValueParameter(parameters, "@contrato_id", this.Contrato.Id);
            if (this.PlanoItem != null && this.PlanoItem.Id > 0)
                base.Sql.SetValueParameter(parameters, "@plano_item_id", this.PlanoItem.Id);
            // Text is trimmed before sending; a string of only spaces passes the emptiness check
            // and is stored as an empty string, not NULL.
            if (!String.IsNullOrEmpty(this.Descricao))
                base.Sql.SetValueParameter(parameters, "@descricao", this.Descricao.Trim());
            // Valor is always sent, even when zero, unlike the other optional fields, so a zero
            // value is stored as 0 rather than NULL.
            base.Sql.SetValueParameter(parameters, "@valor", this.Valor);
            // Zero installments is treated as unset and sent as NULL.
            if (!this.Parcelas.Equals(0))
                base.Sql.SetValueParameter(parameters, "@parcelas", this.Parcelas);
            if (!String.IsNullOrEmpty(this.Referencia))
                base.Sql.SetValueParameter(parameters, "@referencia", this.Referencia.Trim());
            if (!String.IsNullOrEmpty(this.CodigoExterno))
                base.Sql.SetValueParameter(parameters, "@codigo_externo", this.CodigoExterno.Trim());
            // A Parcela of zero is sent as NULL, so installment number 0 cannot be stored.
            if (!this.Parcela.Equals((short)0))
                base.Sql.SetValueParameter(parameters, "@parcela", this.Parcela);
            
            return parameters;
        }

        /// <summary>
        /// Converte um DataTable para uma List<ContratoItemPst>
        /// </summary>
        /// <param name="SourceTable"></param>
        /// <returns></returns>
        public List<ContratoItemPst> ConvertDataTableToList(DataTable SourceTable)
        {
            List<ContratoItemPst> list = null;

            try
            {
                // A null or empty table returns null, not an empty list, so callers must check for
                // null.
                if (SourceTable != null && SourceTable.Rows.Count > 0)
                {
                    list = new List<ContratoItemPst>();

                    foreach (DataRow row in SourceTable.Rows)
                    {
                        // The default constructor does not call Carregar, so the item itself is
                        // not reloaded; its fields come only from the row.
                        ContratoItemPst model = new ContratoItemPst();

                        model.Id = Convert.ToInt32(row["id"]);
                        model.Status = base.Sql.IsNull<String>(row["status"], "");
                        model.Auditoria = base.Sql.IsNull<String>(row["auditoria"], "");
                        // Unlike Preencher, this uses the Full constructors, so every row loads
                        // its contract and plan item from the database, and a DBNull contract id
                        // throws in Convert.ToInt32 instead of yielding null.
                        model.Contrato = new ContratoPst(Convert.ToInt32(row["contrato_id"]));
                        model.PlanoItem = row["plano_item_id"] == DBNull.Value ? null : new PlanoItemPst(Convert.ToInt32(row["plano_item_id"]));
                        model.Descricao = base.Sql.IsNull<String>(row["descricao"], "");
                        model.Valor = base.Sql.IsNull<float>(row["valor"], 0);
                        model.Parcelas = base.Sql.IsNull<Int16>(row["parcelas"], 0);
                        model.Referencia = base.Sql.IsNull<String>(row["referencia"], "");
                        model.CodigoExterno = base.Sql.IsNull<String>(row["codigo_externo"], "");
                        model.Parcela = base.Sql.IsNull<Int16>(row["parcela"], 0);

                        list.Add(model);
                    }
                }

                return list;
            }
            finally
            {
                // Clearing the local in finally does not affect the value already returned.
                list = null;
            }
        }

        /// <summary>
        /// Construtor padro.
        /// </summary>
        public ContratoItemPst()
        {
            this.FillMode = BaseMdl.FillModeEnm.Full;
        }

        /// <summary>
        /// Construtor com parmetro de Id.
        /// </summary>
        public ContratoItemPst(int Id)
            : this(Id, BaseMdl.FillModeEnm.Full)
        {
        }

        /// <summary>
        /// Construtor com parmetros de Id e FillMode.
        /// </summary>
        public ContratoItemPst(int Id, BaseMdl.FillModeEnm FillMode)
            : base()
        {
            this.Id = Id;
            this.FillMode = FillMode;

            // Any mode other than Number loads the record at construction, so a nonexistent Id
            // throws from the constructor.
            if (this.FillMode != BaseMdl.FillModeEnm.Number)
                this.Carregar();
        }
    }
}
