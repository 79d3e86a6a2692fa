// Part of the GatewayWsv stand-in (see Program.cs): the NFS-e operations of the NFS-e screens
// (BaseNFSeFrm through Financeiro's and Academia's NFSeFrm). The unit (AuthWsv Key2, its code) sees its
// group's providers (financeiro.tbl_movimento_nfse_config), its students' receipts with the last
// RPS of each (financeiro.tbl_movimento_nfse) and their summary, all in MariaDB. Issuing reserves
// the RPS number and takes the RPS to send (EM, the screen's answer) unless it lacks what a note
// needs (the taker's name or document, a value above zero): that one is refused, back to PD,
// situation ERRO, the reason in its observation. Then it sends them to the city's NFS-e service,
// here its test environment (stubs/NFSeX/Prefeitura.cs): each gets a note, the provider's next
// number and its verification code, recorded as the unit's NFS-e job records one (AT, AUTORIZADA).
// Cancelling takes the issued notes to cancel (CN) and cancels them with the city (CA, CANCELADA);
// one the city refuses stays AT with the reason. Resetting puts EM back to PD and CN back to AT.
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Xml;
using System.Xml.Linq;

using Briviza.Gestor.Library.Core.Classes.Helpers;
using Gestor.Stubs.NFSe;
using Gestor.Stubs.SqlServer;
using MySqlConnector;

namespace GatewayWsv
{
    public class NFSe
    {
        private static readonly XNamespace Xsi = "http://www.w3.org/2001/XMLSchema-instance";

        // The students' receipts with their last RPS, under the column names the screen shows and filters on.
        private const string MOVIMENTOS = @"SELECT M.[id], M.[codigo_externo], M.[empresa_id], E.[empresa_grupo_id], E.[nome] AS [empresa_nome],
       E.[codigo_externo] AS [empresa_cod], M.[aluno_id], L.[codigo] AS [aluno_codigo], L.[nome] AS [aluno_nome], L.[cpf] AS [aluno_cpf],
       L.[email] AS [aluno_nfse_email], M.[especie_id], F.[descritivo] AS [especie_nome], M.[observacao] AS [especie_descritivo],
       O.[nome] AS [operacao_nome], M.[data_movimento], M.[parcela_vencimento], M.[parcela_compensacao], M.[data_baixa],
       CONCAT(IFNULL(M.[parcela], 1), '/', IFNULL(M.[parcelas], 1)) AS [parcela_desc], M.[valor], M.[saldo], P.[descricao] AS [plano_descricao],
       T.[descricao] AS [taxa_desc], IFNULL(P.[descricao], T.[descricao]) AS [referencia], C.[codigo_externo] AS [contrato_cod],
       C.[origem] AS [contrato_origem], C.[status] AS [contrato_status], U.[nome] AS [funcionario_nome], V.[codigo_externo] AS [movimento_pai_cod],
       M.[cartao_operadora_id], IFNULL(N.[status], 'PD') AS [nfse_status], N.[observacao] AS [nfse_resumo], N.[data_rps] AS [nfse_data_rps],
       N.[data_emissao] AS [nfse_data_emissao], N.[nfse_config_id], G.[nome] AS [nfse_config_nome], N.[nfse_num], N.[nfse_codverif],
       N.[rps_num] AS [nfse_rps_num], CAST(NULL AS CHAR) AS [nfse_view_url]
  FROM [financeiro].[tbl_movimento] AS M
 INNER JOIN [administracao].[tbl_empresa] AS E ON E.[id] = M.[empresa_id]
 INNER JOIN [fitness].[tbl_aluno] AS L ON L.[id] = M.[aluno_id]
  LEFT JOIN [financeiro].[tbl_forma_pagamento] AS F ON F.[id] = M.[especie_id]
  LEFT JOIN [financeiro].[tbl_operacao] AS O ON O.[id] = M.[operacao_id]
  LEFT JOIN [comercial].[tbl_contrato] AS C ON C.[id] = M.[contrato_id]
  LEFT JOIN [comercial].[tbl_plano] AS P ON P.[id] = C.[plano_id]
  LEFT JOIN [financeiro].[tbl_taxa] AS T ON T.[id] = M.[taxa_id]
  LEFT JOIN [administracao].[tbl_funcionario] AS U ON U.[id] = M.[funcionario_id]
  LEFT JOIN [financeiro].[tbl_movimento] AS V ON V.[id] = M.[movimento_id]
  LEFT JOIN [financeiro].[tbl_movimento_nfse] AS N ON N.[id] = (SELECT MAX(X.[id]) FROM [financeiro].[tbl_movimento_nfse] AS X WHERE X.[movimento_id] = M.[id])
  LEFT JOIN [financeiro].[tbl_movimento_nfse_config] AS G ON G.[id] = N.[nfse_config_id]
 WHERE M.[status] = 'AT' AND M.[valor] > 0";

        // What the list gives: the grid's columns and those the screen's actions read.
        private const string COLUNAS = @"A.[nfse_status], A.[nfse_resumo], A.[nfse_data_rps], A.[nfse_data_emissao], A.[operacao_nome], A.[data_movimento],
       A.[parcela_vencimento], A.[parcela_compensacao], A.[data_baixa], A.[parcela_desc], A.[valor], A.[especie_nome], A.[especie_descritivo], A.[saldo],
       A.[plano_descricao], A.[taxa_desc], A.[contrato_cod], A.[funcionario_nome], A.[aluno_codigo], A.[aluno_nome], A.[aluno_cpf], A.[codigo_externo],
       A.[movimento_pai_cod], A.[nfse_config_nome], A.[id], A.[empresa_nome], A.[empresa_id], A.[empresa_cod], A.[aluno_id], A.[aluno_nfse_email],
       A.[nfse_num], A.[nfse_codverif], A.[nfse_view_url]";

        private readonly string Conexao;

        public NFSe(string Conexao)
        {
            this.Conexao = Conexao;
        }

        public object Executar(string Op, Pedido P)
        {
            using (MySqlConnection Cn = new MySqlConnection(Conexao))
            {
                Cn.Open();
                new MySqlCommand("SET SESSION sql_mode = 'MSSQL,NO_BACKSLASH_ESCAPES'", Cn).ExecuteNonQuery();
                MySqlCommand Unidade = Comando(Cn, "SELECT [empresa_grupo_id] FROM [administracao].[tbl_empresa] WHERE [codigo_externo] = @cod", "@cod", P.Chave("Key2"));
                object Grupo = Unidade.ExecuteScalar() ?? throw new ArgumentException("Unidade não encontrada: " + P.Chave("Key2"));

                switch (Op)
                {
                    case "NFSeConfigPesquisar":
                        // The ISS rate as the screen reads and writes it back: text with a dot.
                        return Pacote(Comando(Cn, "SELECT [id], [nome], [empresa_id], [empresa_grupo_id], CAST(CAST([aliquota_iss] AS DECIMAL(10, 2)) AS CHAR) AS [aliquota_iss], [use_priori] FROM [financeiro].[tbl_movimento_nfse_config] WHERE [status] = 'AT' AND [empresa_grupo_id] = @grupo ORDER BY [empresa_id], [use_priori]", "@grupo", Grupo));
                    case "NFSePesquisar":
                        MySqlCommand Busca = Comando(Cn, "", "@grupo", Grupo);
                        Busca.CommandText = "SELECT " + COLUNAS + " FROM (" + MOVIMENTOS + ") AS A WHERE A.[empresa_grupo_id] = @grupo" + Filtrar(P.Corpo.Element(Program.Ns + "Filtros"), Busca) + " ORDER BY A.[parcela_vencimento], A.[id]";
                        return Pacote(Busca);
                    case "NFSeResumir":
                        return Pacote(Comando(Cn, @"SELECT G.[id], E.[nome] AS [empresa_nome], G.[nome] AS [nfse_config_nome],
       SUM(IF(F.[prefixo] = 'DIN', M.[valor], 0)) AS [din_tot], SUM(IF(F.[prefixo] IN ('CTC', 'CTD'), M.[valor], 0)) AS [ctc_ctd_tot],
       SUM(IF(F.[prefixo] IN ('CHQ', 'BAN'), M.[valor], 0)) AS [chq_tot], SUM(IF(F.[prefixo] = 'TPS', M.[valor], 0)) AS [tps_tot],
       SUM(IF(F.[prefixo] = 'CAR', M.[valor], 0)) AS [car_tot], SUM(IF(F.[prefixo] = 'GMP', M.[valor], 0)) AS [gmp_tot],
       SUM(M.[valor]) AS [tot], COUNT(*) AS [qtd]
  FROM [financeiro].[tbl_movimento_nfse] AS N
 INNER JOIN [financeiro].[tbl_movimento] AS M ON M.[id] = N.[movimento_id]
 INNER JOIN [financeiro].[tbl_movimento_nfse_config] AS G ON G.[id] = N.[nfse_config_id]
 INNER JOIN [administracao].[tbl_empresa] AS E ON E.[id] = M.[empresa_id]
  LEFT JOIN [financeiro].[tbl_forma_pagamento] AS F ON F.[id] = M.[especie_id]
 WHERE E.[empresa_grupo_id] = @grupo AND (@status = '' OR N.[status] = @status) AND N.[data_rps] BETWEEN @inicio AND @final
 GROUP BY G.[id], E.[nome], G.[nome] ORDER BY E.[nome], G.[nome]", "@grupo", Grupo, "@status", P.Texto("Status") ?? "",
                            "@inicio", XmlConvert.ToDateTime(P.Texto("DtInicio"), XmlDateTimeSerializationMode.Unspecified).Date,
                            "@final", XmlConvert.ToDateTime(P.Texto("DtFinal"), XmlDateTimeSerializationMode.Unspecified).Date));
                    case "NFSeGerar":
                        DataPackHlp Emissao = Gerar(Cn, Grupo, P);
                        Enviar(Cn, Grupo, Linhas(P));
                        return Emissao;
                    case "NFSeRedefinir":
                        return Alterar(Cn, Grupo, P, "N.[status] IN ('EM', 'CN')", "IF(N.[status] = 'EM', 'PD', 'AT')", "N.[observacao]", null);
                    case "NFSeCancelar":
                        DataPackHlp Cancelamento = Alterar(Cn, Grupo, P, "N.[status] = 'AT'", "'CN'", "N.[observacao]", null);
                        Enviar(Cn, Grupo, Linhas(P));
                        return Cancelamento;
                }
                throw new InvalidOperationException("Operação não disponível neste serviço: " + Op);
            }
        }

        /// <summary>
        /// Issues the RPS of the receipts sent that are pending (PD) or cancelled (CA): each takes
        /// the provider's next RPS number (a refused one keeps its own), its date by the mode
        /// (0 the date given, 1 the due date, 2 the compensation date), and is taken to send (EM),
        /// or refused with the reason when it lacks the taker's name or document or a value.
        /// </summary>
        private DataPackHlp Gerar(MySqlConnection Cn, object Grupo, Pedido P)
        {
            int PrestadorId = Convert.ToInt32(P.Texto("PrestadorId"));
            short ModoRps = Convert.ToInt16(P.Texto("ModoRps"));
            DateTime DataRps = XmlConvert.ToDateTime(P.Texto("DataRps"), XmlDateTimeSerializationMode.Unspecified).Date;
            List<int> Ids = Linhas(P);

            using (MySqlTransaction Tr = Cn.BeginTransaction())
            {
                MySqlCommand Prestador = Comando(Cn, "SELECT [ultimo_rpsnum] FROM [financeiro].[tbl_movimento_nfse_config] WHERE [id] = @id AND [status] = 'AT' AND [empresa_grupo_id] = @grupo FOR UPDATE", "@id", PrestadorId, "@grupo", Grupo);
                Prestador.Transaction = Tr;
                object UltimoRps = Prestador.ExecuteScalar() ?? throw new ArgumentException("Prestador (CIM) não encontrado: " + PrestadorId);
                int RpsNum = UltimoRps == DBNull.Value ? 0 : Convert.ToInt32(UltimoRps);

                MySqlCommand Operador = Comando(Cn, "SELECT MIN([id]) FROM [administracao].[tbl_funcionario] WHERE [codigo_externo] = @cod", "@cod", P.Texto("OperadorCod") ?? "");
                Operador.Transaction = Tr;
                object OperadorId = Operador.ExecuteScalar();

                foreach (int Id in Ids)
                {
                    MySqlCommand Ler = Comando(Cn, "SELECT A.[nfse_status], A.[nfse_rps_num], A.[parcela_vencimento], A.[parcela_compensacao], N.[id], A.[aluno_nome], A.[aluno_cpf], A.[valor] FROM (" + MOVIMENTOS +
                        ") AS A LEFT JOIN [financeiro].[tbl_movimento_nfse] AS N ON N.[id] = (SELECT MAX(X.[id]) FROM [financeiro].[tbl_movimento_nfse] AS X WHERE X.[movimento_id] = A.[id]) AND N.[status] = 'PD'" +
                        " WHERE A.[id] = @id AND A.[empresa_grupo_id] = @grupo", "@id", Id, "@grupo", Grupo);
                    Ler.Transaction = Tr;
                    DataTable Mov = new DataTable();
                    using (MySqlDataReader Leitor = Ler.ExecuteReader()) { Mov.Load(Leitor); }
                    if (Mov.Rows.Count == 0 || !new[] { "PD", "CA" }.Contains(Convert.ToString(Mov.Rows[0][0]))) continue;

                    DataRow Row = Mov.Rows[0];
                    object Data = ModoRps == 1 ? Row["parcela_vencimento"] : ModoRps == 2 ? Row["parcela_compensacao"] : DataRps;
                    int Rps = Row[4] != DBNull.Value && Row["nfse_rps_num"] != DBNull.Value ? Convert.ToInt32(Row["nfse_rps_num"]) : ++RpsNum;

                    string Motivo = Prefeitura.Criticar(Convert.ToString(Row["aluno_nome"]), Convert.ToString(Row["aluno_cpf"]), Convert.ToDecimal(Row["valor"]).ToString(CultureInfo.InvariantCulture));
                    MySqlCommand Gravar = Comando(Cn, Row[4] == DBNull.Value
                        ? "INSERT INTO [financeiro].[tbl_movimento_nfse] ([status], [auditoria], [nfse_config_id], [movimento_id], [operador_id], [data_rps], [rps_num], [nfse_situacao], [observacao]) VALUES (@status, @auditoria, @config, @movimento, @operador, @data, @rps, @situacao, @motivo)"
                        : "UPDATE [financeiro].[tbl_movimento_nfse] SET [status] = @status, [auditoria] = @auditoria, [nfse_config_id] = @config, [operador_id] = @operador, [data_rps] = @data, [rps_num] = @rps, [nfse_situacao] = @situacao, [observacao] = @motivo WHERE [id] = @nfse",
                        "@status", Motivo == null ? "EM" : "PD", "@auditoria", P.Texto("Auditoria"), "@config", PrestadorId, "@movimento", Id, "@operador", OperadorId, "@data", Data == DBNull.Value ? DataRps : Data,
                        "@rps", Rps, "@situacao", Motivo == null ? null : "ERRO", "@motivo", "RPS " + Rps + (Motivo == null ? "" : ": " + Motivo), "@nfse", Row[4]);
                    Gravar.Transaction = Tr;
                    Gravar.ExecuteNonQuery();
                }

                MySqlCommand Prestar = Comando(Cn, "UPDATE [financeiro].[tbl_movimento_nfse_config] SET [ultimo_rpsnum] = @rps, [aliquota_iss] = @aliquota WHERE [id] = @id",
                    "@rps", RpsNum, "@aliquota", double.Parse(P.Texto("AliquotaIss"), CultureInfo.InvariantCulture), "@id", PrestadorId);
                Prestar.Transaction = Tr;
                Prestar.ExecuteNonQuery();
                Tr.Commit();
            }
            return Situacao(Cn, Grupo, Ids);
        }

        /// <summary>
        /// Sends the last RPS of the receipts that is to send (EM) or to cancel (CN) to the city's
        /// service and records its answer: the note issued (AT) or cancelled (CA), or the refusal.
        /// </summary>
        private void Enviar(MySqlConnection Cn, object Grupo, List<int> Ids)
        {
            foreach (int Id in Ids)
            {
                DataTable Rps = new DataTable();
                using (MySqlDataReader Leitor = Comando(Cn, "SELECT N.[id], N.[status], N.[rps_num], N.[nfse_num], A.[empresa_id], A.[aluno_nome], A.[aluno_cpf], A.[valor]," +
                    " IFNULL((SELECT MIN(C.[param_valor]) FROM [financeiro].[tbl_movimento_nfse_config_params] AS C WHERE C.[nfse_config_id] = N.[nfse_config_id] AND C.[param_nome] = '{PRESTADOR_CNPJ}'), CONCAT('CIM', N.[nfse_config_id])) AS [cnpj]," +
                    " IFNULL((SELECT MIN(C.[param_valor]) FROM [financeiro].[tbl_movimento_nfse_config_params] AS C WHERE C.[nfse_config_id] = N.[nfse_config_id] AND C.[param_nome] = '{PRESTADOR_INSC_MUNICIPAL}'), '') AS [im]" +
                    " FROM (" + MOVIMENTOS + ") AS A INNER JOIN [financeiro].[tbl_movimento_nfse] AS N ON N.[id] = (SELECT MAX(X.[id]) FROM [financeiro].[tbl_movimento_nfse] AS X WHERE X.[movimento_id] = A.[id])" +
                    " WHERE A.[id] = @id AND A.[empresa_grupo_id] = @grupo AND N.[status] IN ('EM', 'CN')", "@id", Id, "@grupo", Grupo).ExecuteReader()) { Rps.Load(Leitor); }
                if (Rps.Rows.Count == 0) continue;

                DataRow Row = Rps.Rows[0];
                bool Emitir = Convert.ToString(Row["status"]) == "EM";
                string Cnpj = Convert.ToString(Row["cnpj"]), Im = Convert.ToString(Row["im"]), Serie = Convert.ToString(Row["empresa_id"]), RpsNum = Convert.ToString(Row["rps_num"]);
                string Texto, Obs;
                Nota N = new Nota();
                try
                {
                    N = Emitir
                        ? Prefeitura.Emitir(Cnpj, Im, Serie, RpsNum, Convert.ToString(Row["aluno_nome"]), Convert.ToString(Row["aluno_cpf"]), Convert.ToDecimal(Row["valor"]).ToString(CultureInfo.InvariantCulture))
                        : Prefeitura.Cancelar(Cnpj, Im, Convert.ToString(Row["nfse_num"]));
                    Texto = Emitir
                        ? "UPDATE [financeiro].[tbl_movimento_nfse] SET [status] = 'AT', [data_emissao] = NOW(), [nfse_num] = @num, [nfse_codverif] = @cod, [nfse_serie] = @serie, [nfse_situacao] = 'AUTORIZADA', [observacao] = @obs WHERE [id] = @id"
                        : "UPDATE [financeiro].[tbl_movimento_nfse] SET [status] = 'CA', [data_cancel] = NOW(), [chave_cancel] = @num, [nfse_situacao] = 'CANCELADA', [observacao] = CONCAT(IFNULL(CONCAT([observacao], '; '), ''), @obs) WHERE [id] = @id";
                    Obs = Emitir ? "RPS: " + RpsNum + "; NUM: " + N.Numero + "; COD: " + N.Codigo : "CHAVE CANCEL: " + N.Numero;
                }
                catch (ArgumentException Ex)
                {
                    Texto = Emitir
                        ? "UPDATE [financeiro].[tbl_movimento_nfse] SET [status] = 'PD', [nfse_situacao] = 'ERRO', [observacao] = @obs WHERE [id] = @id"
                        : "UPDATE [financeiro].[tbl_movimento_nfse] SET [status] = 'AT', [observacao] = CONCAT(IFNULL(CONCAT([observacao], '; '), ''), @obs) WHERE [id] = @id";
                    Obs = (Emitir ? "RPS " + RpsNum + ": " : "Cancelamento recusado: ") + Ex.Message;
                }
                Comando(Cn, Texto, "@num", N.Numero, "@cod", N.Codigo, "@serie", Serie, "@obs", Obs, "@id", Row["id"]).ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Sets the last RPS of the receipts sent, where it matches Condicao, to the status and
        /// observation given (expressions over N; @motivo is Motivo).
        /// </summary>
        private DataPackHlp Alterar(MySqlConnection Cn, object Grupo, Pedido P, string Condicao, string Status, string Observacao, string Motivo)
        {
            List<int> Ids = Linhas(P);
            foreach (int Id in Ids)
            {
                object NFSeId = Comando(Cn, "SELECT MAX(N.[id]) FROM [financeiro].[tbl_movimento_nfse] AS N INNER JOIN [financeiro].[tbl_movimento] AS M ON M.[id] = N.[movimento_id]" +
                    " INNER JOIN [administracao].[tbl_empresa] AS E ON E.[id] = M.[empresa_id] WHERE N.[movimento_id] = @id AND E.[empresa_grupo_id] = @grupo",
                    "@id", Id, "@grupo", Grupo).ExecuteScalar();
                Comando(Cn, "UPDATE [financeiro].[tbl_movimento_nfse] AS N SET N.[observacao] = " + Observacao + ", N.[status] = " + Status + ", N.[auditoria] = @auditoria" +
                    " WHERE N.[id] = @nfse AND " + Condicao, "@auditoria", P.Texto("Auditoria"), "@motivo", Motivo, "@nfse", NFSeId).ExecuteNonQuery();
            }
            return Situacao(Cn, Grupo, Ids);
        }

        /// <summary>
        /// The NFS-e columns of the receipts, which the screen writes over its rows.
        /// </summary>
        private DataPackHlp Situacao(MySqlConnection Cn, object Grupo, List<int> Ids)
        {
            MySqlCommand Busca = Comando(Cn, "", "@grupo", Grupo);
            Busca.CommandText = "SELECT A.[id], A.[nfse_status], A.[nfse_resumo], A.[nfse_data_rps], A.[nfse_data_emissao], A.[nfse_config_nome] FROM (" +
                MOVIMENTOS + ") AS A WHERE A.[empresa_grupo_id] = @grupo AND A.[id] IN (" + (Ids.Count == 0 ? "NULL" : string.Join(", ", Ids)) + ") ORDER BY A.[id]";
            return Pacote(Busca);
        }

        /// <summary>
        /// The ids of the rows the screen sends (DataPack).
        /// </summary>
        private static List<int> Linhas(Pedido P)
        {
            XElement Pack = P.Corpo.Element(Program.Ns + "DataPack");
            DataSet Dados = new DataPackHlp { DataXML = Pack?.Element(Program.Ns + "DataXML")?.Value, SchemaXML = Pack?.Element(Program.Ns + "SchemaXML")?.Value }.GetData();
            return Dados.Tables[0].Rows.Cast<DataRow>().Select(Row => Convert.ToInt32(Row["id"])).ToList();
        }

        /// <summary>
        /// The screen's filters (the client's Filter[]: a column or SQL expression, a mode, a
        /// value) as " AND ..." conditions over the receipts, with their values as parameters.
        /// </summary>
        private static string Filtrar(XElement Filtros, MySqlCommand Cmd)
        {
            Dictionary<string, string> Operadores = new Dictionary<string, string> {
                { "EQUAL", "=" }, { "GREATER", ">" }, { "LESS", "<" }, { "GREATER_EQUAL", ">=" }, { "LESS_EQUAL", "<=" },
                { "NOT_EQUAL", "<>" }, { "LIKE", "LIKE" }, { "NOT_LIKE", "NOT LIKE" } };
            StringBuilder Where = new StringBuilder();
            foreach (XElement F in Filtros?.Elements(Program.Ns + "Filter") ?? Enumerable.Empty<XElement>())
            {
                string Campo = F.Element(Program.Ns + "FieldName")?.Value;
                string Modo = F.Element(Program.Ns + "FilterMode")?.Value;
                if (Modo == "EXPRESSION") { Where.Append(" AND ").Append(Campo); continue; }
                if (!Operadores.TryGetValue(Modo ?? "", out string Operador)) throw new NotSupportedException("Modo de filtro não atendido: " + Modo);

                object Valor = Ler(F.Element(Program.Ns + "FieldValue"));
                if (Operador.EndsWith("LIKE")) { Valor = FormatterHlp.FormatToLikeExpression(Convert.ToString(Valor)); }
                string Nome = "@f" + Cmd.Parameters.Count;
                Where.Append(" AND ").Append(Campo).Append(' ').Append(Operador).Append(' ').Append(Nome);
                Cmd.Parameters.AddWithValue(Nome, Valor);
            }
            return TSqlTranslator.Translate(Where.ToString(), null);
        }

        /// <summary>
        /// A filter value by its xsi:type, as the client's XmlSerializer writes an object.
        /// </summary>
        private static object Ler(XElement Valor)
        {
            if (Valor == null || (string)Valor.Attribute(Xsi + "nil") == "true") { return DBNull.Value; }
            switch (((string)Valor.Attribute(Xsi + "type") ?? "").Split(':').Last())
            {
                case "int": case "short": case "long": case "byte": case "unsignedByte": return long.Parse(Valor.Value, CultureInfo.InvariantCulture);
                case "float": case "double": return double.Parse(Valor.Value, CultureInfo.InvariantCulture);
                case "decimal": return decimal.Parse(Valor.Value, CultureInfo.InvariantCulture);
                case "dateTime": return XmlConvert.ToDateTime(Valor.Value, XmlDateTimeSerializationMode.Unspecified);
                case "boolean": return XmlConvert.ToBoolean(Valor.Value);
                default: return Valor.Value;
            }
        }

        private static MySqlCommand Comando(MySqlConnection Cn, string Texto, params object[] Parametros)
        {
            MySqlCommand Cmd = new MySqlCommand(Texto, Cn);
            for (int i = 0; i + 1 < Parametros.Length; i += 2) { Cmd.Parameters.AddWithValue((string)Parametros[i], Parametros[i + 1] ?? DBNull.Value); }
            return Cmd;
        }

        private static DataPackHlp Pacote(MySqlCommand Cmd)
        {
            DataTable Tabela = new DataTable("Table");
            using (MySqlDataReader Leitor = Cmd.ExecuteReader()) { Tabela.Load(Leitor); }
            Tabela.PrimaryKey = new DataColumn[0];
            foreach (DataColumn Coluna in Tabela.Columns) { Coluna.AllowDBNull = true; Coluna.ReadOnly = false; Coluna.Unique = false; Coluna.AutoIncrement = false; }
            return new DataPackHlp().SetData(Tabela);
        }
    }
}
