/*
 * Checks that Preencher turns the row's ecommerce_id into an ECommerce holding just that id. When
 * the column is DBNull, ECommerce stays null.
 */
using System;
using System.Data;
using Briviza.Gestor.Library.Business.Classes.Financeiro;
using Briviza.Gestor.Library.Core.Classes.Helpers;
using Xunit;

namespace Gestor.Tests.Business
{
    public class RecebimentoPstTests
    {
        /// <summary>
        /// Builds a one-row table with every column Preencher reads set to DBNull, except id 10 and
        /// the given ecommerce_id.
        /// </summary>
        private static DataRow Linha(object ECommerceId)
        {
            DataTable Tabela = new DataTable();
            foreach (string Coluna in new[] { "id", "status", "auditoria", "codigo_externo", "empresa_id", "operador_id", "data_emissao",
                "data_baixa", "data_vencimento", "tipo_documento_id", "parcela", "parcelas", "valor", "observacao", "contrato_id", "aluno_id",
                "tentativas", "data_ult_tentativa", "movimento_id", "ecommerce_id", "fornecedor_id", "conta_financeira_id", "centro_id",
                "conta_bancaria_id", "extrato_id" })
                Tabela.Columns.Add(Coluna, typeof(object));
            DataRow Row = Tabela.NewRow();
            foreach (DataColumn Coluna in Tabela.Columns) Row[Coluna] = DBNull.Value;
            Row["id"] = 10;
            Row["ecommerce_id"] = ECommerceId;
            return Row;
        }

        [Fact]
        public void PreencherKeepsTheECommerceByIdWithoutLoadingIt()
        {
            // A connection that is never opened: Preencher reads only the row.
            RecebimentoPst Recebimento = new RecebimentoPst { SqlCustom = new SqlHlp("Data Source=127.0.0.1") };

            // With ecommerce_id 5, ECommerce.Id must be 5.
            Recebimento.Preencher(Linha(5));
            Assert.Equal(5, Recebimento.ECommerce.Id);

            // Filling the same object again from a DBNull id must clear the earlier ECommerce.
            Recebimento.Preencher(Linha(DBNull.Value));
            Assert.Null(Recebimento.ECommerce);
        }
    }
}
