/*
 * Tests the service's NFS-e calls from end to end. The test inserts a student and a movement
 * straight into MySQL, then lists the unit's pending receipts through NFSePesquisar. It issues a
 * receipt with NFSeGerar and searches again to check that the refusal was stored. Every reply is a
 * DataPackHlp, which Tabela checks for errors and unpacks into a DataTable.
 */
using System;
using System.Data;
using System.Linq;

using Briviza.Gestor.Desktop.Financeiro.GatewayProxy;
using MySqlConnector;
using Xunit;

using Pack = Briviza.Gestor.Library.Core.Classes.Helpers.DataPackHlp;

namespace GatewayWsv.Tests
{
    public class NFSeTests : IClassFixture<ServicoFixture>
    {
        private readonly ServicoFixture Servico;

        public NFSeTests(ServicoFixture Servico)
        {
            this.Servico = Servico;
        }

        /// <summary>
        /// Fails the test with the service's message when DataException is set. Otherwise it
        /// rebuilds the DataSet from DataXML and SchemaXML through the helper-side DataPackHlp and
        /// returns its first table.
        /// </summary>
        private static DataTable Tabela(DataPackHlp Resposta)
        {
            Assert.True(string.IsNullOrEmpty(Resposta.DataException), Resposta.DataException);
            return new Pack { DataXML = Resposta.DataXML, SchemaXML = Resposta.SchemaXML }.GetData().Tables[0];
        }

        /// <summary>
        /// The seed unit (code 000001) sees its provider and a student's receipt pending; issuing
        /// it takes an RPS number, which the city's service refuses for want of the taker's
        /// document, and the refusal stays on it.
        /// </summary>
        [Fact]
        public void NFSeListsTheUnitsReceiptAndRecordsTheRefusedRps()
        {
            // The Ticks make the name unique, so the LIKE filter matches only this run's student.
            string Nome = "ALUNO NFSE " + DateTime.Now.Ticks;
            long MovimentoId;
            using (MySqlConnection Cn = new MySqlConnection("Server=/run/mysqld/mysqld.sock;Protocol=Unix;User ID=root"))
            {
                Cn.Open();
                MySqlCommand Aluno = new MySqlCommand("INSERT INTO fitness.tbl_aluno (empresa_id, codigo, nome) VALUES (1, @codigo, @nome)", Cn);
                // Substring(11) drops the 11 characters of "ALUNO NFSE ", leaving only the digits
                // of the Ticks as the student's codigo.
                Aluno.Parameters.AddWithValue("@codigo", Nome.Substring(11));
                Aluno.Parameters.AddWithValue("@nome", Nome);
                Aluno.ExecuteNonQuery();
                MySqlCommand Movimento = new MySqlCommand("INSERT INTO financeiro.tbl_movimento (empresa_id, aluno_id, especie_id, operacao_id, data_movimento, valor, parcela_vencimento) VALUES (1, @aluno, 8, 1, NOW(), 120, CURDATE())", Cn);
                // Aluno.LastInsertedId is the id of the student inserted just above. Movement rows
                // are linked to it.
                Movimento.Parameters.AddWithValue("@aluno", Aluno.LastInsertedId);
                Movimento.ExecuteNonQuery();
                MovimentoId = Movimento.LastInsertedId;
            }

            Briviza.Gestor.Desktop.Financeiro.GatewayProxy.GatewayWsv Gateway = Servico.CreateGateway();
            // Overrides the fixture's Key2, so this client acts as the seed unit 000001.
            Gateway.AuthWsvValue.Key2 = "000001";

            // First throws if the configuration has no row for empresa_id 1. The row's id is later
            // passed to NFSeGerar.
            DataRow Prestador = Tabela(Gateway.NFSeConfigPesquisar()).Rows.Cast<DataRow>().First(Row => Convert.ToInt32(Row["empresa_id"]) == 1);

            // The filters as the screen sends them.
            Filter[] Filtros = {
                new Filter { FieldName = "[empresa_grupo_id]", FilterMode = FilterModeEnm.EQUAL, FieldValue = 1 },
                new Filter { FieldName = "[aluno_nome] COLLATE Latin1_general_CI_AI", FilterMode = FilterModeEnm.LIKE, FieldValue = Nome.ToLowerInvariant() },
                new Filter { FieldName = "[nfse_status]", FilterMode = FilterModeEnm.EQUAL, FieldValue = "PD" },
                new Filter { FieldName = "CONVERT(DATE, [data_movimento])", FilterMode = FilterModeEnm.LESS_EQUAL, FieldValue = DateTime.Today },
                new Filter { FieldName = "ISNULL([contrato_status], 'AT') <> 'CA'", FilterMode = FilterModeEnm.EXPRESSION }
            };
            // The name is lowercased to rely on the case- and accent-insensitive collation in the
            // LIKE filter.
            DataTable Lista = Tabela(Gateway.NFSePesquisar(Filtros));
            Assert.Equal(MovimentoId, Convert.ToInt64(Assert.Single(Lista.Rows.Cast<DataRow>())["id"]));

            // Sends the found rows back as the selection. Copy detaches the table so Lista stays
            // usable for the column check below.
            Pack Selecao = new Pack().SetData(Lista.Copy());
            DataTable Emitidas = Tabela(Gateway.NFSeGerar("teste - EMITIR NFS-E", "", 0, DateTime.Today, 5, Convert.ToInt32(Prestador["id"]),
                new DataPackHlp { DataXML = Selecao.DataXML, SchemaXML = Selecao.SchemaXML }));
            DataRow Emitida = Assert.Single(Emitidas.Rows.Cast<DataRow>());
            Assert.Equal("PD", Emitida["nfse_status"]);
            // The status stays PD after the refusal, and the summary must start with the RPS
            // number that was taken.
            Assert.Matches(@"^RPS \d+: CPF/CNPJ do tomador não informado\.$", Convert.ToString(Emitida["nfse_resumo"]));
            // The screen writes each column of the answer over its row.
            Assert.All(Emitidas.Columns.Cast<DataColumn>(), Coluna => Assert.Contains(Coluna.ColumnName, Lista.Columns.Cast<DataColumn>().Select(C => C.ColumnName)));

            // The same filters still find the row because it is still PD. This shows that the
            // refusal summary and the RPS date were written to the stored movement.
            DataRow Listada = Assert.Single(Tabela(Gateway.NFSePesquisar(Filtros)).Rows.Cast<DataRow>());
            Assert.Equal(Emitida["nfse_resumo"], Listada["nfse_resumo"]);
            Assert.Equal(DateTime.Today, Convert.ToDateTime(Listada["nfse_data_rps"]));
        }
    }
}
