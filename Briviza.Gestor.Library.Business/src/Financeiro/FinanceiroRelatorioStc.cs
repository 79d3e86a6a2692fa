/*
 * Runs the financial report stored procedures for one company group and prints a cash summary
 * slip. Each Emitir method builds a positional EXEC call, binds base.EmpresaGrupoId first and then
 * the caller's company, date range and option filters, and returns the table that
 * base.Sql.ExecuteReader yields. ImprimirResumoCaixa takes a movement table the caller already
 * holds and sorts a copy. It walks that copy row by row to build one text block with operator,
 * operation and student headers, and keeps per-payment-method entry and expense totals in two
 * dictionaries. The constructor sets the group id that every query reads.
 */
using Briviza.Gestor.Library.Business.Classes.Administracao;
using Briviza.Gestor.Library.Core.Classes.Base;
using Briviza.Gestor.Library.Core.Classes.Helpers;
using Briviza.Gestor.Library.Core.Interfaces;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;

namespace Briviza.Gestor.Library.Business.Classes.Financeiro {
    /// <summary>
    /// Report queries for one company group; each method passes base.EmpresaGrupoId alongside the
    /// caller's filters.
    /// </summary>
    public class FinanceiroRelatorioStc : BaseStc {

        /// <summary>
        /// Dates are truncated to the day, so any time of day on either bound is dropped before the
        /// procedure sees it.
        /// </summary>
        public DataTable EmitirMovimentoCaixa(int EmpresaId, DateTime DataInicio, DateTime DataFinal, short Opcao) {
            // The EXEC text passes arguments by position, so the placeholder order in the string
            // must follow the procedure's parameter order. The names in the SqlParameter array
            // only have to match the placeholders.
            return base.Sql.ExecuteReader(
                    "EXEC [financeiro].[stp_relatorio_movimento_caixa] @empresa_grupo_id, @empresa_id, @data_inicio, @data_final, @opcao"
                    , new SqlParameter[] {
                              base.Sql.CreateNumericParameter("@empresa_grupo_id", base.EmpresaGrupoId, false)
                            , base.Sql.CreateNumericParameter("@empresa_id", EmpresaId, false)
                            , base.Sql.CreateDateParameter("@data_inicio", DataInicio.Date)
                            , base.Sql.CreateDateParameter("@data_final", DataFinal.Date)
                            , base.Sql.CreateSmallIntParameter("@opcao", Opcao, true)
                    });
        }

        /// <summary>
        /// Callers that omit Opcao send 0. OperadorId is bound with the same numeric helper and
        /// flag as the company id.
        /// </summary>
        public DataTable EmitirMovimentoPeriodo(int EmpresaId, DateTime DtInicio, DateTime DtFinal, int OperadorId, short Opcao = 0) {
            // Same shape as the cash movement query, plus an operator filter placed between the
            // final date and the option.
            return base.Sql.ExecuteReader(
                    "EXEC [financeiro].[stp_relatorio_movimento_periodo] @empresa_grupo_id, @empresa_id, @data_inicio, @data_final, @operador_id, @opcao"
                    , new SqlParameter[] {
                              base.Sql.CreateNumericParameter("@empresa_grupo_id", base.EmpresaGrupoId, false)
                            , base.Sql.CreateNumericParameter("@empresa_id", EmpresaId, false)
                            , base.Sql.CreateDateParameter("@data_inicio", DtInicio.Date)
                            , base.Sql.CreateDateParameter("@data_final", DtFinal.Date)
                            , base.Sql.CreateNumericParameter("@operador_id", OperadorId, false)
                            , base.Sql.CreateSmallIntParameter("@opcao", Opcao, true)
                    });
        }

        public DataTable EmitirRecebimentoPeriodo(int EmpresaId, DateTime DtInicio, DateTime DtFinal, short OpcaoData) {
            return base.Sql.ExecuteReader(
                    "EXEC [financeiro].[stp_relatorio_recebimento_periodo] @empresa_grupo_id, @empresa_id, @data_inicio, @data_final, @opcao_data"
                    , new SqlParameter[] {
                              base.Sql.CreateNumericParameter("@empresa_grupo_id", base.EmpresaGrupoId, false)
                            , base.Sql.CreateNumericParameter("@empresa_id", EmpresaId, false)
                            , base.Sql.CreateDateParameter("@data_inicio", DtInicio.Date)
                            , base.Sql.CreateDateParameter("@data_final", DtFinal.Date)
                            , base.Sql.CreateSmallIntParameter("@opcao_data", OpcaoData, true)
                    });
        }

        /// <summary>
        /// Binds with explicit SqlDbType values instead of the numeric and date helpers. The
        /// operation name goes as a varchar of length 255.
        /// </summary>
        public DataTable EmitirOperTipo(int EmpresaId, DateTime DtInicio, DateTime DtFinal, string OperacaoNome) {
            return base.Sql.ExecuteReader(
                    "EXEC [financeiro].[stp_relatorio_operacoes_tipo] @empresa_grupo_id, @empresa_id, @data_inicio, @data_final, @operacao_nome"
                    , new SqlParameter[] {
                              base.Sql.CreateParameter("@empresa_grupo_id", SqlDbType.Int, base.EmpresaGrupoId)
                            , base.Sql.CreateParameter("@empresa_id", SqlDbType.Int, EmpresaId)
                            , base.Sql.CreateParameter("@data_inicio", SqlDbType.Date, DtInicio.Date)
                            , base.Sql.CreateParameter("@data_final", SqlDbType.Date, DtFinal.Date)
                            , base.Sql.CreateVarcharParameter("@operacao_nome", 255, OperacaoNome)
                    });
        }

        /// <summary>
        /// Four-argument form with only the group, company and day range, and no option.
        /// </summary>
        public DataTable EmitirGympass(int EmpresaId, DateTime DtInicio, DateTime DtFinal) {
            return base.Sql.ExecuteReader(
                "EXEC [financeiro].[stp_relatorio_gympass] @empresa_grupo_id, @empresa_id, @data_inicio, @data_final"
                , new SqlParameter[] {
                        base.Sql.CreateParameter("@empresa_grupo_id", SqlDbType.Int, base.EmpresaGrupoId),
                        base.Sql.CreateParameter("@empresa_id", SqlDbType.Int, EmpresaId),
                        base.Sql.CreateParameter("@data_inicio", SqlDbType.Date, DtInicio.Date),
                        base.Sql.CreateParameter("@data_final", SqlDbType.Date, DtFinal.Date)
                });
        }

        /// <summary>
        /// Same four-argument form as the Gympass query, pointed at the voucher procedure.
        /// </summary>
        public DataTable EmitirRecebVale(int EmpresaId, DateTime DtInicio, DateTime DtFinal) {
            return base.Sql.ExecuteReader(
                    "EXEC [financeiro].[stp_relatorio_vale] @empresa_grupo_id, @empresa_id, @data_inicio, @data_final"
                    , new SqlParameter[] {
                              base.Sql.CreateParameter("@empresa_grupo_id", SqlDbType.Int, base.EmpresaGrupoId)
                            , base.Sql.CreateParameter("@empresa_id", SqlDbType.Int, EmpresaId)
                            , base.Sql.CreateParameter("@data_inicio", SqlDbType.Date, DtInicio.Date)
                            , base.Sql.CreateParameter("@data_final", SqlDbType.Date, DtFinal.Date)
                    });
        }

        /// <summary>
        /// Same four-argument form, pointed at the expense procedure.
        /// </summary>
        public DataTable EmitirDespesa(int EmpresaId, DateTime DtInicio, DateTime DtFinal) {
            return base.Sql.ExecuteReader(
                    "EXEC [financeiro].[stp_relatorio_despesa] @empresa_grupo_id, @empresa_id, @data_inicio, @data_final"
                    , new SqlParameter[] {
                              base.Sql.CreateParameter("@empresa_grupo_id", SqlDbType.Int, base.EmpresaGrupoId)
                            , base.Sql.CreateParameter("@empresa_id", SqlDbType.Int, EmpresaId)
                            , base.Sql.CreateParameter("@data_inicio", SqlDbType.Date, DtInicio.Date)
                            , base.Sql.CreateParameter("@data_final", SqlDbType.Date, DtFinal.Date)
                    });
        }

        /// <summary>
        /// The option is bound as SmallInt, matching the short parameter type.
        /// </summary>
        public DataTable EmitirCobrancaCarnet(int EmpresaId, DateTime DtInicio, DateTime DtFinal, short Opcao) {
            return base.Sql.ExecuteReader(
                    "EXEC [financeiro].[stp_relatorio_carnet] @empresa_grupo_id, @empresa_id, @data_inicio, @data_final, @opcao"
                    , new SqlParameter[] {
                              base.Sql.CreateParameter("@empresa_grupo_id", SqlDbType.Int, base.EmpresaGrupoId)
                            , base.Sql.CreateParameter("@empresa_id", SqlDbType.Int, EmpresaId)
                            , base.Sql.CreateParameter("@data_inicio", SqlDbType.Date, DtInicio.Date)
                            , base.Sql.CreateParameter("@data_final", SqlDbType.Date, DtFinal.Date)
                            , base.Sql.CreateParameter("@opcao", SqlDbType.SmallInt, Opcao)
                    });
        }

        /// <summary>
        /// Status is sent as a two-character varchar.
        /// </summary>
        public DataTable EmitirNFSe(int EmpresaId, string Status, DateTime DtInicio, DateTime DtFinal, short Opcao) {
            // In this procedure the status comes before the dates, so the positional order differs
            // from the other queries. It also mixes helpers: the company id uses
            // CreateNumericParameter while the rest use CreateParameter.
            return base.Sql.ExecuteReader(
                "EXEC [financeiro].[stp_relatorio_nfse] @empresa_grupo_id, @empresa_id, @nfse_status_real, @data_inicio, @data_final, @opcao"
                , new SqlParameter[] {
                        base.Sql.CreateParameter("@empresa_grupo_id", SqlDbType.Int, base.EmpresaGrupoId),
                        base.Sql.CreateNumericParameter("@empresa_id", EmpresaId, false),
                        base.Sql.CreateParameter("@nfse_status_real", SqlDbType.VarChar, Status, 2),
                        base.Sql.CreateParameter("@data_inicio", SqlDbType.Date, DtInicio.Date),
                        base.Sql.CreateParameter("@data_final", SqlDbType.Date, DtFinal.Date),
                        base.Sql.CreateParameter("@opcao", SqlDbType.SmallInt, Opcao)
                });
        }

        /// <summary>
        /// Builds a cash summary slip grouped by operator, operation and student, followed by
        /// per-payment-method totals, and prints it as one text block. An empty or null table
        /// prints nothing.
        /// </summary>
        public void ImprimirResumoCaixa(EmpresaPst Empresa, DateTime DataCaixa, DataTable MovimentoTable, FuncionarioPst Emissor, string AppInf, PrinterItf Printer, string Titulo = "") {
            // Cached once so every line of the slip uses the same line terminator.
            string NewLine = ContextHlp.NEW_LINE;
            // Keyed by payment method name (especie_nome) only. Two prefixes that share a method
            // name therefore add into one total line.
            Dictionary<string, decimal> Entrada = new Dictionary<string, decimal>();
            Dictionary<string, decimal> Saida = new Dictionary<string, decimal>();
            try {
                // Nothing is printed and no query for the server clock is made when the table is
                // null or empty.
                if (MovimentoTable != null && MovimentoTable.Rows.Count > 0) {

                    // Every width on the slip follows from the printer's line length. For example,
                    // with 48 characters the dashed rule is 48 long, a description gets 39, and
                    // one space plus an 8-character amount fills the last 9.
                    int MaxChar = Printer.GetCharPerLine();
                    string Hifen = new string('-', MaxChar);
                    // Accumulates the entire slip. Rows, headers and footer are appended in print
                    // order, and the text goes to the printer once at the end.
                    string Saltar = "";
                    // Width used for the student code and name column.
                    int ChangeLine = 38;

                    // NewLineAt results are appended without an extra NewLine, unlike the dashed
                    // rules and centred lines.
                    Saltar = FormatterHlp.NewLineAt(Empresa.Nome, MaxChar);

                    // Address and phone share one wrapped line. With no address the line starts
                    // with " TEL: ", and with neither value the line is skipped.
                    string LinhaComplemento = "";
                    if (!string.IsNullOrEmpty(Empresa.Endereco)) {
                        LinhaComplemento += Empresa.Endereco;
                    }
                    if (!string.IsNullOrEmpty(Empresa.Telefone)) {
                        LinhaComplemento += " TEL: " + Empresa.Telefone;
                    }
                    if (!string.IsNullOrEmpty(LinhaComplemento)) {
                        Saltar += FormatterHlp.NewLineAt(LinhaComplemento, MaxChar);
                    }
                    // The CNPJ line is appended as is, without wrapping to the printer width.
                    if (!string.IsNullOrEmpty(Empresa.Cnpj)) {
                        Saltar += "CNPJ: " + Empresa.Cnpj + NewLine;
                    }

                    // An empty or null title falls back to the default so the heading is never
                    // blank.
                    if (string.IsNullOrEmpty(Titulo)) {
                        Titulo = "Resumo do Caixa";
                    }

                    Saltar += Hifen + NewLine;

                    // For example, with the default title the centred heading reads "RESUMO DO
                    // CAIXA - " followed by the formatted DataCaixa.
                    Saltar += Printer.Centralize($"{Titulo.ToUpperInvariant()} - {FormatterHlp.FormatDateToString(DataCaixa)}", MaxChar) + NewLine;
                    Saltar += Hifen + NewLine;

                    // These hold the previous row's values and start empty. If the first row's
                    // value is also empty, Convert.ToString of DBNull gives "", the two match, and
                    // no header is written for that group.
                    string ControlOperacao = "";
                    string ControlFunc = "";
                    string ControlAluno = "";

                    DataView dv = MovimentoTable.DefaultView;
                    // The grouping below relies on this order, because a header is written only
                    // when a value differs from the previous row. Unsorted rows would repeat the
                    // headers.
                    dv.Sort = "funcionario_nome, ordem, operacao_nome, aluno_nome, prefixo, especie_nome";

                    // Replaces the caller's reference locally with a sorted copy; the caller's
                    // table keeps its original row order.
                    MovimentoTable = dv.ToTable();

                    foreach (DataRow Row in MovimentoTable.Rows) {

                        // Collects one row's headers and detail line. It is appended to Saltar
                        // only after the operator separator, so the separator sits above the new
                        // operator header.
                        string Linha = "";

                        // A DBNull name converts to "", which is treated the same as an empty
                        // name.
                        string newFunc = Convert.ToString(Row["funcionario_nome"]);
                        if (ControlFunc != newFunc) {
                            string Situacao = "";
                            // Text from the first '[' onward is printed as a separate situation
                            // line. Anything after a second '[' is dropped.
                            string[] SituacaoSplit = newFunc.Split('[');
                            if (SituacaoSplit.Length > 1) {
                                Situacao = "[" + SituacaoSplit[1];
                            }

                            string newFuncPrint = "";
                            string[] NomeFuncSplit = SituacaoSplit[0].Trim().Split(' ');
                            // Names longer than three words keep the first and last two, so "Ana
                            // Maria de Souza Lima" becomes "Ana Souza Lima". The result is cut to
                            // 25 characters.
                            if (NomeFuncSplit.Length > 3) {
                                newFuncPrint = NomeFuncSplit[0] + " " + NomeFuncSplit[NomeFuncSplit.Length - 2] + " " + NomeFuncSplit[NomeFuncSplit.Length - 1];
                            } else {
                                newFuncPrint = SituacaoSplit[0].Trim();
                            }
                            if (newFuncPrint.Length > 25) {
                                newFuncPrint = newFuncPrint.Substring(0, 25);
                            }

                            // A separator goes between operators but not before the first one.
                            if (!string.IsNullOrEmpty(ControlFunc)) {
                                Saltar += Hifen + NewLine;
                            }

                            // The operator label is uppercased after the name is shortened, so the
                            // 25-character cut applies to the original casing.
                            Linha += FormatterHlp.NewLineAt($"OPERADOR: {newFuncPrint}".ToUpperInvariant(), MaxChar);

                            if (!string.IsNullOrEmpty(Situacao)) {
                                Linha += FormatterHlp.NewLineAt($"SITUAÇÃO: {Situacao}".ToUpperInvariant(), MaxChar);
                            }
                            Linha += Hifen + NewLine;

                            ControlFunc = newFunc;
                        }

                        string newOperacao = Convert.ToString(Row["operacao_nome"]);
                        // Operation headers are centred between asterisks, and a short three-dash
                        // rule separates one operation from the next.
                        if (ControlOperacao != newOperacao) {
                            if (!string.IsNullOrEmpty(ControlOperacao)) {
                                Linha += new string('-', 3) + NewLine;
                            }
                            ControlOperacao = newOperacao;
                            Linha += Printer.Centralize($"** {ControlOperacao} **", MaxChar) + NewLine;
                        }

                        string newAlunoCodigo = Convert.ToString(Row["aluno_codigo"]);
                        // A new student opens a new block even when the code is empty. Only a
                        // non-empty code prints the name line.
                        if (ControlAluno != newAlunoCodigo) {
                            ControlAluno = newAlunoCodigo;
                            Linha += new string('-', 3) + NewLine;
                            if (!string.IsNullOrEmpty(newAlunoCodigo)) {
                                // The code and name are fitted to ChangeLine characters by the
                                // printer's FormatSpace and then wrapped to the full line width.
                                Linha += FormatterHlp.NewLineAt(Printer.FormatSpace($"{newAlunoCodigo} - {Convert.ToString(Row["aluno_nome"])}", ChangeLine, false).ToUpperInvariant(), MaxChar);
                            }
                        }

                        string NomePagamento = Convert.ToString(Row["especie_nome"]);
                        string DescPagamento = Convert.ToString(Row["especie_descritivo"]);
                        string Prefixo = Convert.ToString(Row["prefixo"]);
                        // The amount is read as decimal. A DBNull valor makes Convert.ToDecimal
                        // throw, which ends the method before anything is printed; the finally
                        // block still runs.
                        decimal TotalPagamento = Convert.ToDecimal(Row["valor"]);

                        // Expenses are made negative so the detail line shows them as outflows.
                        if (Prefixo == "DES") {
                            TotalPagamento *= -1.00m;
                        }

                        // The description is replaced by "prefix name" when it is empty or already
                        // contains the student code, so the student is not shown twice.
                        if (string.IsNullOrEmpty(DescPagamento) || (DescPagamento.IndexOf(newAlunoCodigo, StringComparison.InvariantCultureIgnoreCase) >= 0 && !string.IsNullOrEmpty(newAlunoCodigo))) {
                            // The non-empty check matters because IndexOf with an empty code
                            // returns 0. Without it, every described row that has no student would
                            // have its description replaced.
                            DescPagamento = Prefixo + " " + NomePagamento;
                        }

                        // The description takes the width minus 9, leaving one space plus 8
                        // right-aligned characters for the amount.
                        Linha += Printer.FormatSpace(DescPagamento, (MaxChar - 9), false) + " ";
                        // The amount is cast to float before formatting, so the displayed value
                        // comes from the float, not from the exact decimal.
                        Linha += Printer.FormatSpace(FormatterHlp.FormatCurrencyToString((float)TotalPagamento), 8, true);

                        // Each detail row ends with NewLine here, while the header lines inside
                        // Linha carry their own terminators.
                        Saltar += Linha + NewLine;

                        // CRF and DEP rows appear in the detail but are left out of both totals.
                        // The remaining non-expense rows add to the entries.
                        if (Prefixo != "CRF" && Prefixo != "DEP" && Prefixo != "DES") {
                            if (!Entrada.ContainsKey(NomePagamento)) {
                                Entrada.Add(NomePagamento, 0.00m);
                            }
                            // TotalPagamento is still positive here because only DES rows were
                            // negated.
                            Entrada[NomePagamento] += TotalPagamento;

                        } else if (Prefixo == "DES") {
                            // For example, a DES row with valor 20.00 becomes -20.00 on the detail
                            // line, is stored as 20.00 here, and prints as -20.00 in the totals.
                            if (!Saida.ContainsKey(NomePagamento)) {
                                Saida.Add(NomePagamento, 0.00m);
                            }
                            // Subtracting the already negated value stores the expense total as
                            // positive; the print loop below turns it negative again.
                            Saida[NomePagamento] -= TotalPagamento;
                        }

                    }

                    Saltar += Hifen + NewLine;
                    // The totals section comes after all detail rows and reuses the same
                    // description and amount widths.
                    Saltar += Printer.Centralize($"** TOTAL **", MaxChar) + NewLine;

                    // Entry totals are printed before expense totals, each in the order its
                    // payment method first appeared.
                    foreach (KeyValuePair<string, decimal> Pag in Entrada) {
                        // The method name takes the same MaxChar - 9 width as the detail
                        // descriptions, so the amounts line up in one column.
                        string LinhaTotal = Printer.FormatSpace(Pag.Key, (MaxChar - 9), false) + " ";
                        LinhaTotal += Printer.FormatSpace(FormatterHlp.FormatCurrencyToString((float)Pag.Value), 8, true);

                        Saltar += LinhaTotal + NewLine;
                    }

                    foreach (KeyValuePair<string, decimal> Pag in Saida) {
                        string LinhaTotal = Printer.FormatSpace(Pag.Key, (MaxChar - 9), false) + " ";
                        // The stored positive expense total is negated back for display.
                        LinhaTotal += Printer.FormatSpace(FormatterHlp.FormatCurrencyToString((float)(Pag.Value * -1m)), 8, true);

                        Saltar += LinhaTotal + NewLine;
                    }

                    Saltar += Hifen + NewLine;

                    // Only the issuer's name is printed.
                    Saltar += $"EMISSOR: {Emissor.Nome}" + NewLine;
                    // The issue time comes from the database server clock rather than the local
                    // machine.
                    Saltar += $"EMISSÃO: {FormatterHlp.FormatDateTimeToString(base.Sql.GetDate())}" + NewLine;
                    Saltar += Hifen + NewLine;

                    // AppInf is the last block and is wrapped to the printer width like the header
                    // lines.
                    Saltar += FormatterHlp.NewLineAt(AppInf, MaxChar);

                    if (!string.IsNullOrEmpty(Saltar)) {
                        Printer.PrintText(Saltar);
                    }
                }
            } finally {
                // These assignments clear only the method's own references. The caller's printer
                // object is left untouched and can still be used after the call.
                Printer = null;
                Entrada = null;
                Saida = null;
            }
        }

        /// <summary>
        /// Adds a bank account filter between the company and the date range. It is bound as Int,
        /// like the other ids.
        /// </summary>
        public DataTable EmitirFluxoCaixa(int EmpresaId, int ContaBancariaId, DateTime DtInicio, DateTime DtFinal) {
            return base.Sql.ExecuteReader(
                "EXEC [financeiro].[stp_relatorio_fluxo_caixa] @empresa_grupo_id, @empresa_id, @conta_bancaria_id, @data_inicio, @data_final"
                , new SqlParameter[] {
                        base.Sql.CreateParameter("@empresa_grupo_id", SqlDbType.Int, base.EmpresaGrupoId),
                        base.Sql.CreateParameter("@empresa_id", SqlDbType.Int, EmpresaId),
                        base.Sql.CreateParameter("@conta_bancaria_id", SqlDbType.Int, ContaBancariaId),
                        base.Sql.CreateParameter("@data_inicio", SqlDbType.Date, DtInicio.Date),
                        base.Sql.CreateParameter("@data_final", SqlDbType.Date, DtFinal.Date)
                });
        }

        /// <summary>
        /// Four-argument form, pointed at the DRE procedure.
        /// </summary>
        public DataTable EmitirDRE(int EmpresaId, DateTime DtInicio, DateTime DtFinal) {
            return base.Sql.ExecuteReader(
                                "EXEC [financeiro].[stp_relatorio_dre] @empresa_grupo_id, @empresa_id, @data_inicio, @data_final"
                                , new SqlParameter[] {
                                        base.Sql.CreateParameter("@empresa_grupo_id", SqlDbType.Int, base.EmpresaGrupoId),
                                        base.Sql.CreateParameter("@empresa_id", SqlDbType.Int, EmpresaId),
                                        base.Sql.CreateParameter("@data_inicio", SqlDbType.Date, DtInicio.Date),
                                        base.Sql.CreateParameter("@data_final", SqlDbType.Date, DtFinal.Date)
                                });
        }

        /// <summary>
        /// Four-argument form, pointed at the indebtedness procedure.
        /// </summary>
        public DataTable EmitirEndividamento(int EmpresaId, DateTime DtInicio, DateTime DtFinal) {
            return base.Sql.ExecuteReader(
                                "EXEC [financeiro].[stp_relatorio_endividamento] @empresa_grupo_id, @empresa_id, @data_inicio, @data_final"
                                , new SqlParameter[] {
                                        base.Sql.CreateParameter("@empresa_grupo_id", SqlDbType.Int, base.EmpresaGrupoId),
                                        base.Sql.CreateParameter("@empresa_id", SqlDbType.Int, EmpresaId),
                                        base.Sql.CreateParameter("@data_inicio", SqlDbType.Date, DtInicio.Date),
                                        base.Sql.CreateParameter("@data_final", SqlDbType.Date, DtFinal.Date)
                                });
        }

        /// <summary>
        /// EmpresaList is sent as text of up to 255 characters. An empty or null list is sent as
        /// database null.
        /// </summary>
        public DataTable EmitirBalancete(string EmpresaList, DateTime DtInicio, DateTime DtFinal, short Opcao, short Layout) {
            // Unlike the other queries, the company filter here is a text list bound under
            // @empresa_id. The procedure also takes both an option and a layout code.
            return base.Sql.ExecuteReader(
                                         "EXEC [financeiro].[stp_relatorio_balancete] @empresa_grupo_id, @empresa_id, @data_inicio, @data_final, @opcao, @layout"
                                         , new SqlParameter[] {
                                                        base.Sql.CreateParameter("@empresa_grupo_id", SqlDbType.Int, base.EmpresaGrupoId),
                                                        base.Sql.CreateParameter("@empresa_id", SqlDbType.VarChar, string.IsNullOrEmpty(EmpresaList) ? DBNull.Value : (object)EmpresaList, 255),
                                                        base.Sql.CreateParameter("@data_inicio", SqlDbType.Date, DtInicio.Date),
                                                        base.Sql.CreateParameter("@data_final", SqlDbType.Date, DtFinal.Date),
                                                        base.Sql.CreateParameter("@opcao", SqlDbType.SmallInt, Opcao),
                                                        base.Sql.CreateParameter("@layout", SqlDbType.SmallInt, Layout)
                                         });
        }

        /// <summary>
        /// The group id is stored on the base once and read by every query, so one instance serves
        /// a single company group.
        /// </summary>
        public FinanceiroRelatorioStc(int EmpresaGrupoId) {
            base.EmpresaGrupoId = EmpresaGrupoId;
        }
    }
}
