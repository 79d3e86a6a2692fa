/*
 * Builds commercial reports and prints till receipts for the Comercial area. Each Emitir method
 * runs one stored procedure in the [comercial] schema through the inherited Sql helper and returns
 * its rows as a DataTable. Most of these calls also pass the group id stored by the constructor; a
 * few pass only the company id. The Imprimir methods write plain text for a PrinterItf, using its
 * width to wrap, centre and pad columns, then send it in a single PrintText call. Shorter
 * overloads load the company of the student or personal trainer and then call the full overload.
 */
using Briviza.Gestor.Library.Business.Classes.Administracao;
using Briviza.Gestor.Library.Business.Classes.Fitness;
using Briviza.Gestor.Library.Core.Classes.Base;
using Briviza.Gestor.Library.Core.Classes.Helpers;
using Briviza.Gestor.Library.Core.Interfaces;
using System;
using System.Data;
using System.Data.SqlClient;
using Briviza.Gestor.Library.Business.Classes.Financeiro;

namespace Briviza.Gestor.Library.Business.Classes.Comercial
{
    /// <summary>
    /// Report and receipt service that is bound to one company group for its whole lifetime.
    /// </summary>
    public class ComercialRelatorioStc : BaseStc
    {
        public ComercialRelatorioStc(int EmpresaGrupoId)
        {
            this.EmpresaGrupoId = EmpresaGrupoId;
        }

        #region PUBLIC
        
        public DataTable EmitirFaturPlano(int EmpresaId, DateTime DataInicio, DateTime DataFinal, Boolean UseNomePlano = false)
        {
            // The fifth procedure argument is passed as a literal NULL, so it always takes that
            // value, and the bit flag goes in sixth position.
            return this.Sql.ExecuteReader("EXEC [comercial].[stp_relatorio_fatur_plano] @empresa_grupo_id, @empresa_id, @data_inicio, @data_final, NULL, @use_nome_plano_oper",
                                          new SqlParameter[]{this.Sql.CreateNumericParameter("@empresa_grupo_id", this.EmpresaGrupoId, false),
                                                             this.Sql.CreateNumericParameter("@empresa_id", EmpresaId, false),
                                                             this.Sql.CreateDateParameter("@data_inicio", DataInicio),
                                                             this.Sql.CreateDateParameter("@data_final", DataFinal),
                                                             this.Sql.CreateBitParameter("@use_nome_plano_oper", UseNomePlano)});
        }

        /// <summary>
        /// Billing grouped by date; it has the same scope and period arguments as EmitirFaturPlano
        /// but no extra flags.
        /// </summary>
        public DataTable EmitirFaturData(int EmpresaId, DateTime DataInicio, DateTime DataFinal)
        {
            return this.Sql.ExecuteReader("EXEC [comercial].[stp_relatorio_fatur_data] @empresa_grupo_id, @empresa_id, @data_inicio, @data_final",
                                          new SqlParameter[]{this.Sql.CreateNumericParameter("@empresa_grupo_id", this.EmpresaGrupoId, false),
                                                             this.Sql.CreateNumericParameter("@empresa_id", EmpresaId, false),
                                                             this.Sql.CreateDateParameter("@data_inicio", DataInicio),
                                                             this.Sql.CreateDateParameter("@data_final", DataFinal)});
        }

        /// <summary>
        /// Enrolment statistics for one month, given as a single integer AnoMes rather than a date
        /// range; UseSintetico chooses the summary variant through a bit argument.
        /// </summary>
        public DataTable EmitirEstatAdesao(int EmpresaId, int AnoMes, bool UseSintetico)
        {
            // The literal arguments NULL, 1, NULL sit between @anomes and @use_sintetico, so they
            // are fixed for every call from here.
            return this.Sql.ExecuteReader("EXEC [comercial].[stp_relatorio_estat_adesao] @empresa_grupo_id, @empresa_id, @anomes, NULL, 1, NULL, @use_sintetico",
                                          new SqlParameter[]{this.Sql.CreateNumericParameter("@empresa_grupo_id", this.EmpresaGrupoId, false),
                                                             this.Sql.CreateNumericParameter("@empresa_id", EmpresaId, false),
                                                             this.Sql.CreateNumericParameter("@anomes", AnoMes, false),
                                                             this.Sql.CreateBitParameter("@use_sintetico", UseSintetico)});
        }

        /// <summary>
        /// Retention statistics; it takes the same arguments in the same order as EmitirEstatAdesao
        /// and differs only in the procedure it calls.
        /// </summary>
        public DataTable EmitirEstatRetencao(int EmpresaId, int AnoMes, bool UseSintetico)
        {
            return this.Sql.ExecuteReader("EXEC [comercial].[stp_relatorio_estat_retencao] @empresa_grupo_id, @empresa_id, @anomes, NULL, 1, NULL, @use_sintetico",
                                          new SqlParameter[]{this.Sql.CreateNumericParameter("@empresa_grupo_id", this.EmpresaGrupoId, false),
                                                             this.Sql.CreateNumericParameter("@empresa_id", EmpresaId, false),
                                                             this.Sql.CreateNumericParameter("@anomes", AnoMes, false),
                                                             this.Sql.CreateBitParameter("@use_sintetico", UseSintetico)});
        }
        
        /// <summary>
        /// Feedback statistics over a date range, with the summary switch passed as the last
        /// argument.
        /// </summary>
        public DataTable EmitirEstatFeedback(int EmpresaId, DateTime DataInicio, DateTime DataFinal, bool UseSintetico)
        {
            return this.Sql.ExecuteReader("EXEC [comercial].[stp_relatorio_estat_feedback] @empresa_grupo_id, @empresa_id, @data_inicio, @data_final, @use_sintetico",
                                          new SqlParameter[]{this.Sql.CreateNumericParameter("@empresa_grupo_id", this.EmpresaGrupoId, false),
                                                             this.Sql.CreateNumericParameter("@empresa_id", EmpresaId, false),
                                                             this.Sql.CreateDateParameter("@data_inicio", DataInicio),
                                                             this.Sql.CreateDateParameter("@data_final", DataFinal),
                                                             this.Sql.CreateBitParameter("@use_sintetico", UseSintetico)});
        }

        /// <summary>
        /// Summary for several units: EmpresaList is passed as one varchar and Ano and Mes as
        /// smallints, so values above 32767 make Convert.ToInt16 throw an OverflowException.
        /// </summary>
        public DataTable EmitirResumoUnidade(string EmpresaList, int Ano, int Mes)
        {
            // The varchar size follows the text length, with 10 used when it is empty; for example
            // "1,2,3" gives size 5 and "" gives size 10. A null EmpresaList throws when Length is
            // read, before the procedure runs.
            return this.Sql.ExecuteReader("EXEC [comercial].[stp_relatorio_resumo_empresa] @empresa_grupo_id, @ano, @mes, @empresa_list",
                                          new SqlParameter[]{this.Sql.CreateNumericParameter("@empresa_grupo_id", this.EmpresaGrupoId, false),
                                                             this.Sql.CreateSmallIntParameter("@ano", Convert.ToInt16(Ano), false),
                                                             this.Sql.CreateSmallIntParameter("@mes", Convert.ToInt16(Mes), false),
                                                             this.Sql.CreateVarcharParameter("@empresa_list", Convert.ToInt16(EmpresaList.Length < 1 ? 10 : EmpresaList.Length), EmpresaList)}); 
        }

        /// <summary>
        /// Billing by sales consultant; the three flags choose grouping by plan form and whether
        /// real commission is used for the two commission kinds named car and tps.
        /// </summary>
        public DataTable EmitirFaturConsultor(int EmpresaId, DateTime DataInicio, DateTime DataFinal, Boolean UseFormaPlano, Boolean CarComissaoReal, Boolean TpsComissaoReal)
        {
            return this.Sql.ExecuteReader("EXEC [comercial].[stp_relatorio_fatur_consultor] @empresa_grupo_id, @empresa_id, @data_inicio, @data_final, @use_forma_plano, @use_comissao_real_car, @use_comissao_real_tps",
                                          new SqlParameter[]{this.Sql.CreateNumericParameter("@empresa_grupo_id", this.EmpresaGrupoId, false),
                                                             this.Sql.CreateNumericParameter("@empresa_id", EmpresaId, false),
                                                             this.Sql.CreateDateParameter("@data_inicio", DataInicio),
                                                             this.Sql.CreateDateParameter("@data_final", DataFinal),
                                                             this.Sql.CreateBitParameter("@use_forma_plano", UseFormaPlano),
                                                             this.Sql.CreateBitParameter("@use_comissao_real_car", CarComissaoReal),
                                                             this.Sql.CreateBitParameter("@use_comissao_real_tps", TpsComissaoReal)});
        }

        /// <summary>
        /// Commission billing; Opcao is created with the last argument true, unlike the other
        /// parameters, and is forwarded as given.
        /// </summary>
        public DataTable EmitirFaturComissao(int EmpresaId, DateTime DataInicio, DateTime DataFinal, Boolean CarComissaoReal, Boolean TpsComissaoReal, Int16 Opcao)
        {
            return this.Sql.ExecuteReader("EXEC [comercial].[stp_relatorio_fatur_comissao] @empresa_grupo_id, @empresa_id, @data_inicio, @data_final, @use_comissao_real_car, @use_comissao_real_tps, @opcao",
                                          new SqlParameter[]{this.Sql.CreateNumericParameter("@empresa_grupo_id", this.EmpresaGrupoId, false),
                                                             this.Sql.CreateNumericParameter("@empresa_id", EmpresaId, false),
                                                             this.Sql.CreateDateParameter("@data_inicio", DataInicio),
                                                             this.Sql.CreateDateParameter("@data_final", DataFinal),
                                                             this.Sql.CreateBitParameter("@use_comissao_real_car", CarComissaoReal),
                                                             this.Sql.CreateBitParameter("@use_comissao_real_tps", TpsComissaoReal),
                                                             this.Sql.CreateSmallIntParameter("@opcao", Opcao, true)});
        }

        /// <summary>
        /// Fee receipts filtered by the text TaxaDesc, sent as varchar(255); UseAvaliador defaults
        /// to false.
        /// </summary>
        public DataTable EmitirRecebTaxas(int EmpresaId, DateTime DataInicio, DateTime DataFinal, String TaxaDesc, Boolean UseAvaliador = false)
        {
            return this.Sql.ExecuteReader("EXEC [comercial].[stp_relatorio_receb_taxas] @empresa_grupo_id, @empresa_id, @data_inicio, @data_final, @taxa_desc, @use_avaliador",
                                          new SqlParameter[]{this.Sql.CreateNumericParameter("@empresa_grupo_id", this.EmpresaGrupoId, false),
                                                             this.Sql.CreateNumericParameter("@empresa_id", EmpresaId, false),
                                                             this.Sql.CreateDateParameter("@data_inicio", DataInicio),
                                                             this.Sql.CreateDateParameter("@data_final", DataFinal),
                                                             this.Sql.CreateVarcharParameter("@taxa_desc",System.Convert.ToInt16(255), TaxaDesc),
                                                             this.Sql.CreateBitParameter("@use_avaliador", UseAvaliador)});
        }

        /// <summary>
        /// Discount report over a date range, scoped by group and company only.
        /// </summary>
        public DataTable EmitirConcDesc(int EmpresaId, DateTime DataInicio, DateTime DataFinal)
        {
            return this.Sql.ExecuteReader("EXEC [comercial].[stp_relatorio_conc_desc] @empresa_grupo_id, @empresa_id, @data_inicio, @data_final",
                                          new SqlParameter[]{this.Sql.CreateNumericParameter("@empresa_grupo_id", this.EmpresaGrupoId, false),
                                                             this.Sql.CreateNumericParameter("@empresa_id", EmpresaId, false),
                                                             this.Sql.CreateDateParameter("@data_inicio", DataInicio),
                                                             this.Sql.CreateDateParameter("@data_final", DataFinal)});
        }

        /// <summary>
        /// Cancellation summary filtered by consultant name (varchar 255), with a flag for the
        /// system operator passed to the procedure.
        /// </summary>
        public DataTable EmitirResumoCancel(int EmpresaId, DateTime DataInicio, DateTime DataFinal, string ConsultorNome, bool UseOperadorSistema)
        {
            return this.Sql.ExecuteReader("EXEC [comercial].[stp_relatorio_resumo_cancel] @empresa_grupo_id, @empresa_id, @data_inicio, @data_final, @consultor_nome, @use_operador_sistema",
                                          new SqlParameter[]{this.Sql.CreateNumericParameter("@empresa_grupo_id", this.EmpresaGrupoId, false),
                                                             this.Sql.CreateNumericParameter("@empresa_id", EmpresaId, false),
                                                             this.Sql.CreateDateParameter("@data_inicio", DataInicio),
                                                             this.Sql.CreateDateParameter("@data_final", DataFinal),
                                                             this.Sql.CreateVarcharParameter("@consultor_nome", System.Convert.ToInt16(255), ConsultorNome),
                                                             this.Sql.CreateBitParameter("@use_operador_sistema", UseOperadorSistema)});
        }

        /// <summary>
        /// Operator history: this call passes no group id, and it builds parameters with explicit
        /// SqlDbType values rather than the typed helpers.
        /// </summary>
        public DataTable EmitirEstatHistOper(int EmpresaId, DateTime DtInicio, DateTime DtFinal, String OperadorNome)
        {
            // Both dates are cut to their Date part and sent as SqlDbType.Date, so any time of day
            // in DtInicio or DtFinal is dropped before the call.
            return this.Sql.ExecuteReader("EXEC [comercial].[stp_relatorio_hist_oper] @empresa_id, @data_inicio, @data_final, @operador_nome",
                                          new SqlParameter[]{this.Sql.CreateParameter("@empresa_id", SqlDbType.Int, EmpresaId),
                                                             this.Sql.CreateParameter("@data_inicio", SqlDbType.Date, DtInicio.Date),
                                                             this.Sql.CreateParameter("@data_final", SqlDbType.Date, DtFinal.Date),
                                                             this.Sql.CreateVarcharParameter("@operador_nome",(short)255, OperadorNome)});
        }
        /// <summary>
        /// Average ticket for one month; the group id uses the numeric helper while company, year
        /// and month are sent as SqlDbType.Int.
        /// </summary>
        public DataTable EmitirTicketMedio(int EmpresaId, int Ano, int Mes)
        {
            return this.Sql.ExecuteReader("EXEC [comercial].[stp_relatorio_ticket_medio] @empresa_grupo_id, @empresa_id, @ano, @mes",
                                          new SqlParameter[] { this.Sql.CreateNumericParameter("@empresa_grupo_id", this.EmpresaGrupoId, false),
                                                             this.Sql.CreateParameter("@empresa_id", SqlDbType.Int, EmpresaId),
                                                             this.Sql.CreateParameter("@ano", SqlDbType.Int, Ano),
                                                             this.Sql.CreateParameter("@mes", SqlDbType.Int, Mes)});
        }

        /// <summary>
        /// Enrolment detail rows for one month, scoped by company only with no group id; Opcao is
        /// forwarded unchanged.
        /// </summary>
        public DataTable EmitirDadosAdesao(int EmpresaId, int AnoMes, Int16 Opcao)
        {
            return this.Sql.ExecuteReader("EXEC [comercial].[stp_relatorio_dados_adesao] @empresa_id, @anomes, @opcao",
                                          new SqlParameter[]{this.Sql.CreateNumericParameter("@empresa_id", EmpresaId, false),
                                                             this.Sql.CreateNumericParameter("@anomes", AnoMes, false),
                                                             this.Sql.CreateSmallIntParameter("@opcao", Opcao, true)});
        }

        

        /// <summary>
        /// Retention detail rows; it has the same shape as EmitirDadosAdesao with a different
        /// procedure.
        /// </summary>
        public DataTable EmitirDadosRetencao(int EmpresaId, int AnoMes, Int16 Opcao)
        {
            return this.Sql.ExecuteReader("EXEC [comercial].[stp_relatorio_dados_retencao] @empresa_id, @anomes, @opcao",
                                          new SqlParameter[]{this.Sql.CreateNumericParameter("@empresa_id", EmpresaId, false),
                                                             this.Sql.CreateNumericParameter("@anomes", AnoMes, false),
                                                             this.Sql.CreateSmallIntParameter("@opcao", Opcao, true)});
        }

       
        /// <summary>
        /// Prints the enrolment receipt for one contract in this order: company header, student
        /// block, plan summary, active contract items, active payments, footer. Empresa, Aluno and
        /// Plano are used without null checks, while Consultor and Operador are optional.
        /// </summary>
        public void ImprimirComprovanteMatricula(ContratoPst Contrato, FuncionarioPst Emissor, string AppInf, PrinterItf Printer)
        {
            string NL = ContextHlp.NEW_LINE;
            DataTable cDt = null;

            try
            {
                // The printer's line width drives the divisor length, NewLineAt wrapping and
                // centring throughout the receipt.
                int charPerLine = Printer.GetCharPerLine();
                string divisor = new string('-', charPerLine);
                string txt = "";

                // Carregar is called before reading Nome, Endereco, Telefone and Cnpj, so the
                // related company record is loaded first; the same pattern follows for Aluno,
                // Plano, Consultor and Operador.
                Contrato.Empresa.Carregar();
                txt = FormatterHlp.NewLineAt(Contrato.Empresa.Nome, charPerLine);

                // Address and phone are joined into one text and wrapped together; if only the
                // phone exists, the text starts with " TEL: ", and if neither exists the line is
                // left out.
                string EmpresaTel = "";
                if (!string.IsNullOrEmpty(Contrato.Empresa.Endereco))
                {
                    EmpresaTel += Contrato.Empresa.Endereco;
                }
                if (!string.IsNullOrEmpty(Contrato.Empresa.Telefone))
                {
                    EmpresaTel += " TEL: " + Contrato.Empresa.Telefone;
                }

                if (!string.IsNullOrEmpty(EmpresaTel))
                {
                    txt += FormatterHlp.NewLineAt(EmpresaTel, charPerLine);
                }
                if (!string.IsNullOrEmpty(Contrato.Empresa.Cnpj))
                {
                    txt += "CNPJ: " + Contrato.Empresa.Cnpj + NL;
                }
                txt += "COMPROVANTE DE ADESÃO" + NL;
                txt += divisor + NL;
                txt += Printer.Centralize("IDENTIFICAÇÃO DO ALUNO", charPerLine) + NL;
                txt += divisor + NL;
                // The student is loaded here, after the header has been built, and only just
                // before its fields are read.
                Contrato.Aluno.Carregar();
                txt += "MATRÍCULA: " + Contrato.Aluno.Codigo + NL;
                txt += FormatterHlp.NewLineAt("NOME: " + Contrato.Aluno.Nome, charPerLine);

                if (!string.IsNullOrEmpty(Contrato.Aluno.Rg))
                {
                    txt += "RG: " + Contrato.Aluno.Rg + NL;
                }

                if (!string.IsNullOrEmpty(Contrato.Aluno.Cpf))
                {
                    txt += "CPF: " + Contrato.Aluno.Cpf + NL;
                }

                if (!string.IsNullOrEmpty(Contrato.Aluno.Email))
                {
                    txt += "EMAIL: " + Contrato.Aluno.Email + NL;
                }
                // Plan loaded before the summary block, which prints its Descricao and its Forma
                // converted to text.
                Contrato.Plano.Carregar();
                txt += divisor + NL;
                txt += Printer.Centralize("RESUMO DO PLANO", charPerLine) + NL;

                txt += divisor + NL;
                txt += FormatterHlp.NewLineAt("PLANO: " + Contrato.Plano.Descricao, charPerLine);
                // The contract line shows the external code followed by the plan form in
                // parentheses, with the value as Convert.ToString renders it.
                txt += "CONTRATO: " + Contrato.CodigoExterno + " (" + Convert.ToString(Contrato.Plano.Forma) + ")" + NL;
                txt += "INÍCIO: " + FormatterHlp.FormatDateToString(Contrato.DataVigenciaInicio) + NL;
                txt += "FINAL: " + FormatterHlp.FormatDateToString(Contrato.DataVigenciaFinal) + NL;
                txt += "CADASTRO: " + FormatterHlp.FormatDateToString(Contrato.DataCadastro) + NL;

                //CONSULTOR
                if (Contrato.Consultor != null)
                {
                    Contrato.Consultor.Carregar();
                    txt += FormatterHlp.NewLineAt("CONSULTOR: " + Contrato.Consultor.Nome, charPerLine);
                }

                //OPERADOR
                if (Contrato.Operador != null)
                {
                    Contrato.Operador.Carregar();
                    txt += FormatterHlp.NewLineAt("OPERADOR: " + Contrato.Operador.Nome, charPerLine);
                }

                if (!string.IsNullOrEmpty(Contrato.Observacao))
                {
                    txt += FormatterHlp.NewLineAt("OBS: " + Contrato.Observacao, charPerLine);
                }

                // Queries the contract items with two filters, a raw SQL expression for status
                // 'AT' and an equality on contrato_id, so only active items of this contract are
                // listed.
                ContratoItemPst cItem = new ContratoItemPst();
                cItem.Filters = new System.Collections.Generic.List<BaseMdl.Filter>();
                cItem.Filters.Add(new BaseMdl.Filter("[status] = 'AT'", BaseMdl.FilterModeEnm.SqlExpression));
                cItem.Filters.Add(new BaseMdl.Filter("[contrato_id]", BaseMdl.FilterModeEnm.Equal, Contrato.Id));

                // cDt is reused for the payment query below; the item table is no longer needed
                // after this block.
                cDt = cItem.Pesquisar();
                if ((cDt != null) && (cDt.Rows.Count > 0))
                {
                    txt += divisor + NL;
                    // The centred heading text fixes the column order: description padded to 22,
                    // instalments to 8, value to 8, separated by spaces.
                    txt += Printer.Centralize("ITEM CONTRATADO        PARCELAS    VALOR", charPerLine) + NL;
                    txt += divisor + NL;

                    // check if expand is needed
                    if (cDt.Select("parcela > 1").Length > 1)
                    {
                        // calculate by item
                        var byItemM = new System.Collections.Generic.Dictionary<string, decimal>();
                        // This summary branch is taken only when more than one row has parcela
                        // above 1. It then sums valor per classe_desc; for example two
                        // "MENSALIDADE" rows of 100 each become one entry worth 200.
                        foreach(System.Data.DataRow r in cDt.Rows)
                        {
                            // classe_desc is the grouping key, so rows that share a class are
                            // collapsed into one printed line.
                            string mKey = Convert.ToString(r["classe_desc"]);
                            decimal mVal = Convert.ToDecimal(r["valor"]);
                            if (!byItemM.ContainsKey(mKey))
                                byItemM.Add(mKey, 0);
                            byItemM[mKey] += mVal;
                        }
                        foreach(var kv in byItemM)
                        {
                            // The key plus " TOTAL" is left-aligned in 22 columns and upper-cased,
                            // giving "MENSALIDADE TOTAL" in the example.
                            string line = Printer.FormatSpace(kv.Key + " TOTAL", 22, false).ToUpperInvariant() + " ";
                            // The instalment column shows how many rows have that class, counted
                            // again with DataTable.Select; single quotes in the key are doubled so
                            // the filter expression stays valid, giving 2 in the example.
                            line += Printer.FormatSpace(cDt.Select("classe_desc = '" + kv.Key.Replace("'", "''") + "'").Length, 8, true) + " ";
                            // The summed decimal is cast to float before currency formatting, so
                            // the total goes through single precision.
                            line += Printer.FormatSpace(FormatterHlp.FormatCurrencyToString((float)kv.Value), 8, true);
                            txt += line + NL;
                        }
                    } else
                    {
                        // Detail branch: one line per item using descricao, parcelas and valor as
                        // stored in the row, with no grouping.
                        foreach (DataRow cRow in cDt.Rows)
                        {
                            string line = Printer.FormatSpace(cRow["descricao"], 22, false).ToUpperInvariant() + " ";
                            line += Printer.FormatSpace(cRow["parcelas"], 8, true) + " ";
                            line += Printer.FormatSpace(FormatterHlp.FormatCurrencyToString(Convert.ToSingle(cRow["valor"])), 8, true);
                            txt += line + NL;
                        }
                    }
                }

                // Same filter pattern as for the items, applied to financial movements, which
                // gives the active payments of the contract.
                MovimentoPst movTx = new Business.Classes.Financeiro.MovimentoPst();
                movTx.Filters = new System.Collections.Generic.List<BaseMdl.Filter>();
                movTx.Filters.Add(new BaseMdl.Filter("[status] = 'AT'", BaseMdl.FilterModeEnm.SqlExpression));
                movTx.Filters.Add(new BaseMdl.Filter("[contrato_id]", BaseMdl.FilterModeEnm.Equal, Contrato.Id));

                cDt = movTx.Pesquisar();
                if ((cDt != null) && (cDt.Rows.Count > 0))
                {
                    // Sorting through DefaultView and copying with ToTable lists payments by due
                    // date and then by species id, so payments with the same due date keep a
                    // stable order.
                    cDt.DefaultView.Sort = "parcela_vencimento ASC, especie_id ASC";
                    cDt = cDt.DefaultView.ToTable();

                    txt += divisor + NL;
                    txt += Printer.Centralize("PAGAMENTO                VENCTO    VALOR", Printer.GetCharPerLine()) + NL;
                    txt += divisor + NL;

                    foreach (DataRow cRow in cDt.Rows)
                    {
                        string line = Printer.FormatSpace(cRow["especie_descritivo"], 20, false).ToUpperInvariant() + " ";
                        line += Printer.FormatSpace(FormatterHlp.FormatDateToString(Convert.ToDateTime(cRow["parcela_vencimento"])), 10, true) + " ";
                        line += Printer.FormatSpace(FormatterHlp.FormatCurrencyToString(Convert.ToSingle(cRow["valor"])), 8, true);
                        txt += line + NL;
                    }
                }

                // FOOTER
                txt += divisor + NL;
                // The footer records the contract origin, the issuing employee and the print time
                // read through this.Sql.GetDate().
                txt += "ORIGEM: " + Convert.ToString(Contrato.Origem) + NL;
                txt += "EMISSOR: " + Emissor.Nome + NL;
                txt += "IMPRESSÃO: " + FormatterHlp.FormatDateTimeToString(this.Sql.GetDate()) + NL;
                txt += "** NÃO FISCAL **" + NL;
                txt += divisor + NL;
                txt += FormatterHlp.NewLineAt(AppInf, charPerLine);

                // txt always holds the header at this point, so the receipt is printed whenever
                // the method gets this far; any exception from loading or querying skips printing.
                if (!string.IsNullOrEmpty(txt))
                {
                    Printer.PrintText(txt);
                }
            }
            finally
            {
                Printer = null;
            }
        }

        /// <summary>
        /// Student overload: loads the student's company and calls the full overload with Personal
        /// set to null, so only the student block is printed.
        /// </summary>
        public void ImprimirComprovanteMovimento(AlunoPst Aluno, DataTable MovimentoTable, FuncionarioPst Emissor, string AppInf, PrinterItf Printer)
        {
            Aluno.Empresa.Carregar();

            ImprimirComprovanteMovimento(Aluno.Empresa, Aluno, null, MovimentoTable, Emissor, AppInf, Printer);
        }

        /// <summary>
        /// Personal trainer overload: loads the trainer's company and calls the full overload with
        /// Aluno set to null.
        /// </summary>
        public void ImprimirComprovanteMovimento(FuncionarioPst Personal, DataTable MovimentoTable, FuncionarioPst Emissor, string AppInf, PrinterItf Printer)
        {
            Personal.Empresa.Carregar();

            ImprimirComprovanteMovimento(Personal.Empresa, null, Personal, MovimentoTable, Emissor, AppInf, Printer);
        }

        /// <summary>
        /// Payment receipt for an already-loaded company and either a student or a trainer; the
        /// caller supplies the movement rows, and this overload loads nothing itself. Nothing is
        /// printed when MovimentoTable is null or empty.
        /// </summary>
        public void ImprimirComprovanteMovimento(EmpresaPst Empresa, AlunoPst Aluno, FuncionarioPst Personal, DataTable MovimentoTable, FuncionarioPst Emissor, string AppInf, PrinterItf Printer)
        {
            string NL = ContextHlp.NEW_LINE;

            try
            {
                // Every step, from reading the printer width to printing, is inside this check, so
                // an empty table produces no output and no call to the printer.
                if ((MovimentoTable != null) && (MovimentoTable.Rows.Count > 0))
                {
                    int charPerLine = Printer.GetCharPerLine();
                    string divisor = new string('-', charPerLine);
                    string txt = "";

                    // Fixed 38-column width for the per-row text fields, applied before NewLineAt
                    // wraps them to the real printer width.
                    int maxCharPerLine = 38;

                    // The company header is built the same way as on the enrolment receipt, but
                    // without calling Carregar.
                    txt = FormatterHlp.NewLineAt(Empresa.Nome, charPerLine);

                    string EmpresaTel = "";
                    if (!string.IsNullOrEmpty(Empresa.Endereco))
                    {
                        EmpresaTel += Empresa.Endereco;
                    }
                    if (!string.IsNullOrEmpty(Empresa.Telefone))
                    {
                        EmpresaTel += " TEL: " + Empresa.Telefone;
                    }

                    if (!string.IsNullOrEmpty(EmpresaTel))
                    {
                        txt += FormatterHlp.NewLineAt(EmpresaTel, charPerLine);
                    }
                    if (!string.IsNullOrEmpty(Empresa.Cnpj))
                    {
                        txt += "CNPJ: " + Empresa.Cnpj + NL;
                    }
                    txt += "COMPROVANTE DE PAGAMENTO" + NL;

                    if (Aluno != null)
                    {
                        txt += divisor + NL;
                        txt += Printer.Centralize("IDENTIFICAÇÃO DO ALUNO", Printer.GetCharPerLine()) + NL;
                        txt += divisor + NL;
                        txt += "MATRÍCULA: " + Aluno.Codigo + NL;
                        txt += FormatterHlp.NewLineAt("NOME: " + Aluno.Nome, charPerLine);

                        if (!string.IsNullOrEmpty(Aluno.Rg))
                        {
                            txt += "RG: " + Aluno.Rg + NL;
                        }

                        if (!string.IsNullOrEmpty(Aluno.Cpf))
                        {
                            txt += "CPF: " + Aluno.Cpf + NL;
                        }

                        if (!string.IsNullOrEmpty(Aluno.Email))
                        {
                            txt += FormatterHlp.NewLineAt("EMAIL: " + Aluno.Email, charPerLine);
                        }
                    }

                    if (Personal != null)
                    {
                        txt += divisor + NL;
                        txt += Printer.Centralize("IDENTIFICAÇÃO DO PERSONAL", Printer.GetCharPerLine()) + NL;
                        txt += divisor + NL;
                        txt += "MATRÍCULA: " + Personal.Codigo + NL;
                        txt += FormatterHlp.NewLineAt("NOME: " + Personal.Nome, charPerLine);

                        if (!string.IsNullOrEmpty(Personal.Cpf))
                        {
                            txt += "CPF: " + Personal.Cpf + NL;
                        }

                        if (!string.IsNullOrEmpty(Personal.EMail))
                        {
                            txt += FormatterHlp.NewLineAt("EMAIL: " + Personal.EMail, charPerLine);
                        }
                    }
                    
                    txt += divisor + NL;
                    txt += Printer.Centralize("PAGAMENTO     LANCTO     VENCTO    VALOR", Printer.GetCharPerLine()) + NL;
                    txt += divisor + NL;

                    foreach (DataRow cRow in MovimentoTable.Rows)
                    {
                        string line2 = "";
                        // Contract code: contrato_cod is assigned after contrato_pai_cod, so when
                        // both are present the contract's own code is shown rather than the parent
                        // code.
                        string extraContratoCodigo = "";
                        if (cRow["contrato_pai_cod"] != DBNull.Value)
                            extraContratoCodigo = "/CONTRATO: " + Convert.ToString(cRow["contrato_pai_cod"]);

                        if (cRow["contrato_cod"] != DBNull.Value)
                            extraContratoCodigo = "/CONTRATO: " + Convert.ToString(cRow["contrato_cod"]);
                        
                        // The code line joins codigo_externo with the optional contract suffix,
                        // pads or trims it to 38 columns, upper-cases it and wraps it.
                        line2 += FormatterHlp.NewLineAt(Printer.FormatSpace("CÓDIGO: " + Convert.ToString(cRow["codigo_externo"]) + extraContratoCodigo, maxCharPerLine, false).ToUpperInvariant(), charPerLine);

                        // The reference shows taxa_desc when present, otherwise operacao_nome, and
                        // "REF: " with nothing after it when both are DBNull.
                        string extraTaxaDesc = "";
                        if (cRow["taxa_desc"] != DBNull.Value)
                            extraTaxaDesc = Convert.ToString(cRow["taxa_desc"]);
                        else if (cRow["operacao_nome"] != DBNull.Value)
                            extraTaxaDesc = Convert.ToString(cRow["operacao_nome"]);
                        line2 += FormatterHlp.NewLineAt(Printer.FormatSpace("REF: " + extraTaxaDesc, maxCharPerLine, false).ToUpperInvariant(), charPerLine);
                        
                        line2 += FormatterHlp.NewLineAt(Printer.FormatSpace("OPERADOR: " + Convert.ToString(cRow["funcionario_nome"]), maxCharPerLine, false).ToUpperInvariant(), charPerLine);

                        // Payment species on its own line, then the amounts line, which is 10
                        // blank columns followed by movement date (10), due date (10) and value
                        // (8) with single spaces, so the three values line up under LANCTO, VENCTO
                        // and VALOR.
                        line2 += FormatterHlp.NewLineAt(Printer.FormatSpace(cRow["especie_descritivo"], maxCharPerLine, false).ToUpperInvariant(), charPerLine);
                        line2 += new string(' ', 10) + Printer.FormatSpace(FormatterHlp.FormatDateToString(Convert.ToDateTime(cRow["data_movimento"])), 10, true) + " ";
                        line2 += Printer.FormatSpace(FormatterHlp.FormatDateToString(Convert.ToDateTime(cRow["parcela_vencimento"])), 10, true) + " ";
                        line2 += Printer.FormatSpace(FormatterHlp.FormatCurrencyToString(Convert.ToSingle(cRow["valor"])), 8, true);
                        // Each movement block ends with NL, "---", NL so that blocks are visibly
                        // separated on paper.
                        txt += line2 + NL + new string('-', 3) + NL;
                    }

                    // Removes the last five characters and then adds NL; with a two-character NL
                    // this removes the final "---" and the newline after it, so the last block
                    // runs straight into the footer divisor.
                    if (MovimentoTable.Rows.Count>0)
                        txt = txt.Substring(0, txt.Length - 5) + NL;

                    // FOOTER
                    txt += divisor + NL;
                    txt += "EMISSOR: " + Emissor.Nome + NL;
                    txt += "IMPRESSÃO: " + FormatterHlp.FormatDateTimeToString(this.Sql.GetDate()) + NL;
                    txt += "** NÃO FISCAL **" + NL;
                    txt += divisor + NL;
                    txt += FormatterHlp.NewLineAt(AppInf, charPerLine);

                    if (!string.IsNullOrEmpty(txt))
                    {
                        Printer.PrintText(txt);
                    }
                }
            }
            finally
            {
                Printer = null;
            }
        }

        /// <summary>
        /// Student overload for the recurring billing receipt: loads the company and forwards to
        /// the full overload.
        /// </summary>
        public void ImprimirComprovanteRecorrenteCarnet(AlunoPst Aluno, DataTable MovimentoTable, FuncionarioPst Emissor, string AppInf, PrinterItf Printer)
        {
            Aluno.Empresa.Carregar();

            ImprimirComprovanteRecorrenteCarnet(Aluno.Empresa, Aluno, MovimentoTable, Emissor, AppInf, Printer);
        }

        /// <summary>
        /// Recurring billing receipt: same header and student block as the payment receipt, but
        /// each row shows due date and settlement date instead of the movement date. Nothing is
        /// printed for a null or empty table.
        /// </summary>
        public void ImprimirComprovanteRecorrenteCarnet(EmpresaPst Empresa, AlunoPst Aluno, DataTable MovimentoTable, FuncionarioPst Emissor, string AppInf, PrinterItf Printer)
        {
            string NL = ContextHlp.NEW_LINE;

            try
            {
                if ((MovimentoTable != null) && (MovimentoTable.Rows.Count > 0))
                {
                    int charPerLine = Printer.GetCharPerLine();
                    string divisor = new string('-', charPerLine);
                    string txt = "";

                    int maxCharPerLine = 38;

                    txt = FormatterHlp.NewLineAt(Empresa.Nome, charPerLine);

                    string EmpresaTel = "";
                    if (!string.IsNullOrEmpty(Empresa.Endereco))
                    {
                        EmpresaTel += Empresa.Endereco;
                    }
                    if (!string.IsNullOrEmpty(Empresa.Telefone))
                    {
                        EmpresaTel += " TEL: " + Empresa.Telefone;
                    }

                    if (!string.IsNullOrEmpty(EmpresaTel))
                    {
                        txt += FormatterHlp.NewLineAt(EmpresaTel, charPerLine);
                    }
                    if (!string.IsNullOrEmpty(Empresa.Cnpj))
                    {
                        txt += "CNPJ: " + Empresa.Cnpj + NL;
                    }
                    txt += "COMPROVANTE DE PAGAMENTO" + NL;

                    if (Aluno != null)
                    {
                        txt += divisor + NL;
                        txt += Printer.Centralize("IDENTIFICAÇÃO DO ALUNO", Printer.GetCharPerLine()) + NL;
                        txt += divisor + NL;
                        txt += "MATRÍCULA: " + Aluno.Codigo + NL;
                        txt += FormatterHlp.NewLineAt("NOME: " + Aluno.Nome, charPerLine);

                        if (!string.IsNullOrEmpty(Aluno.Rg))
                        {
                            txt += "RG: " + Aluno.Rg + NL;
                        }

                        if (!string.IsNullOrEmpty(Aluno.Cpf))
                        {
                            txt += "CPF: " + Aluno.Cpf + NL;
                        }

                        if (!string.IsNullOrEmpty(Aluno.Email))
                        {
                            txt += FormatterHlp.NewLineAt("EMAIL: " + Aluno.Email, charPerLine);
                        }
                    }

                    txt += divisor + NL;
                    txt += Printer.Centralize("PAGAMENTO     VENCTO      BAIXA    VALOR", Printer.GetCharPerLine()) + NL;
                    txt += divisor + NL;

                    foreach (DataRow cRow in MovimentoTable.Rows)
                    {
                        string line2 = "";

                        // Rows with no data_baixa are marked "*EM ABERTO" in the settlement
                        // column, and other rows show the formatted settlement date.
                        string BaixaString = "*EM ABERTO";
                        if (cRow["data_baixa"] != DBNull.Value)
                        {
                            BaixaString = FormatterHlp.FormatDateToString(Convert.ToDateTime(cRow["data_baixa"]));
                        }

                        string extraContratoCodigo = "";
                        if (cRow["contrato_pai_cod"] != DBNull.Value)
                            extraContratoCodigo = "/CONTRATO: " + Convert.ToString(cRow["contrato_pai_cod"]);

                        if (cRow["contrato_cod"] != DBNull.Value)
                            extraContratoCodigo = "/CONTRATO: " + Convert.ToString(cRow["contrato_cod"]);

                        line2 += FormatterHlp.NewLineAt(Printer.FormatSpace("CÓDIGO: " + Convert.ToString(cRow["codigo_externo"]) + extraContratoCodigo, maxCharPerLine, false).ToUpperInvariant(), charPerLine);

                        line2 += FormatterHlp.NewLineAt(Printer.FormatSpace("OPERADOR: " + Convert.ToString(cRow["funcionario_nome"]), maxCharPerLine, false).ToUpperInvariant(), charPerLine);

                        // The reference period runs from the due date to one month later through
                        // AddMonths, which moves a day to the end of a shorter month; for example
                        // a January 31 due date ends on the last day of February.
                        line2 += FormatterHlp.NewLineAt(Printer.FormatSpace("REF: PERIODO " + FormatterHlp.FormatDateToString(Convert.ToDateTime(cRow["parcela_vencimento"])) + " a " + FormatterHlp.FormatDateToString(Convert.ToDateTime(cRow["parcela_vencimento"]).AddMonths(1)), maxCharPerLine, false).ToUpperInvariant(), charPerLine);
                        line2 += FormatterHlp.NewLineAt(Printer.FormatSpace(cRow["especie_descritivo"], maxCharPerLine, false).ToUpperInvariant(), charPerLine);
                        // Amounts line: 10 blank columns, due date, settlement text and value,
                        // matching the VENCTO, BAIXA and VALOR heading.
                        line2 += new string(' ', 10) + Printer.FormatSpace(FormatterHlp.FormatDateToString(Convert.ToDateTime(cRow["parcela_vencimento"])), 10, true) + " ";
                        line2 += Printer.FormatSpace(BaixaString, 10, true) + " ";
                        line2 += Printer.FormatSpace(FormatterHlp.FormatCurrencyToString(Convert.ToSingle(cRow["valor"])), 8, true);
                        txt += line2 + NL + new string('-', 3) + NL;
                    }

                    // Same five-character trim as the payment receipt, removing the separator
                    // after the last row before the footer.
                    if (MovimentoTable.Rows.Count > 0)
                        txt = txt.Substring(0, txt.Length - 5) + NL;

                    // FOOTER
                    txt += divisor + NL;
                    txt += "EMISSOR: " + Emissor.Nome + NL;
                    txt += "IMPRESSÃO: " + FormatterHlp.FormatDateTimeToString(this.Sql.GetDate()) + NL;
                    txt += "** NÃO FISCAL **" + NL;
                    txt += divisor + NL;
                    txt += FormatterHlp.NewLineAt(AppInf, charPerLine);

                    if (!string.IsNullOrEmpty(txt))
                    {
                        Printer.PrintText(txt);
                    }
                }
            }
            finally
            {
                Printer = null;
            }
        }

        /// <summary>
        /// Student overload for the operation history receipt: loads the company and forwards.
        /// </summary>
        public void ImprimirComprovanteOperacao(AlunoPst Aluno, DataTable OperacaoTable, FuncionarioPst Emissor, string AppInf, PrinterItf Printer)
        {
            Aluno.Empresa.Carregar();

            ImprimirComprovanteOperacao(Aluno.Empresa, Aluno, OperacaoTable, Emissor, AppInf, Printer);
        }

        /// <summary>
        /// Prints the operational history of a student from OperacaoTable, giving each event a
        /// block with date and time, operator, title and detail. Unlike the payment receipts, these
        /// fields are wrapped to printer width but not padded to 38 columns.
        /// </summary>
        public void ImprimirComprovanteOperacao(EmpresaPst Empresa, AlunoPst Aluno, DataTable OperacaoTable, FuncionarioPst Emissor, string AppInf, PrinterItf Printer)
        {
            string NL = ContextHlp.NEW_LINE;

            try
            {
                if ((OperacaoTable != null) && (OperacaoTable.Rows.Count > 0))
                {
                    int charPerLine = Printer.GetCharPerLine();
                    string divisor = new string('-', charPerLine);
                    string txt = "";

                    txt = FormatterHlp.NewLineAt(Empresa.Nome, charPerLine);

                    string EmpresaTel = "";
                    if (!string.IsNullOrEmpty(Empresa.Endereco))
                    {
                        EmpresaTel += Empresa.Endereco;
                    }
                    if (!string.IsNullOrEmpty(Empresa.Telefone))
                    {
                        EmpresaTel += " TEL: " + Empresa.Telefone;
                    }

                    if (!string.IsNullOrEmpty(EmpresaTel))
                    {
                        txt += FormatterHlp.NewLineAt(EmpresaTel, charPerLine);
                    }
                    if (!string.IsNullOrEmpty(Empresa.Cnpj))
                    {
                        txt += "CNPJ: " + Empresa.Cnpj + NL;
                    }
                    txt += "COMPROVANTE DE OPERAÇÃO" + NL;

                    if (Aluno != null)
                    {
                        txt += divisor + NL;
                        txt += Printer.Centralize("IDENTIFICAÇÃO DO ALUNO", Printer.GetCharPerLine()) + NL;
                        txt += divisor + NL;
                        txt += "MATRÍCULA: " + Aluno.Codigo + NL;
                        txt += FormatterHlp.NewLineAt("NOME: " + Aluno.Nome, charPerLine);

                        if (!string.IsNullOrEmpty(Aluno.Rg))
                        {
                            txt += "RG: " + Aluno.Rg + NL;
                        }

                        if (!string.IsNullOrEmpty(Aluno.Cpf))
                        {
                            txt += "CPF: " + Aluno.Cpf + NL;
                        }

                        if (!string.IsNullOrEmpty(Aluno.Email))
                        {
                            txt += FormatterHlp.NewLineAt("EMAIL: " + Aluno.Email, charPerLine);
                        }
                    }

                    txt += divisor + NL;
                    txt += Printer.Centralize("HISTORICO OPERACIONAL", Printer.GetCharPerLine()) + NL;
                    txt += divisor + NL;

                    // Each row needs data_evento, funcionario_nome, titulo and detail columns, and
                    // a DBNull in data_evento makes Convert.ToDateTime throw.
                    foreach (DataRow cRow in OperacaoTable.Rows)
                    {
                        string line2 = "";

                        // The date includes the time through FormatDateTimeToString, because
                        // several operations can happen on the same day.
                        line2 += FormatterHlp.NewLineAt("DATA: " + FormatterHlp.FormatDateTimeToString(Convert.ToDateTime(cRow["data_evento"])).ToUpperInvariant(), charPerLine);

                        line2 += FormatterHlp.NewLineAt("OPERADOR: " + Convert.ToString(cRow["funcionario_nome"]).ToUpperInvariant(), charPerLine);

                        line2 += FormatterHlp.NewLineAt("OPERACAO: " + Convert.ToString(cRow["titulo"]).ToUpperInvariant(), charPerLine);

                        line2 += FormatterHlp.NewLineAt("DETALHE: " + Convert.ToString(cRow["detalhe"]).ToUpperInvariant(), charPerLine);

                        txt += line2 + NL + new string('-', 3) + NL;
                    }

                    // Same trailing-separator trim as the other receipts, so the footer follows
                    // the last event directly.
                    if (OperacaoTable.Rows.Count > 0)
                        txt = txt.Substring(0, txt.Length - 5) + NL;

                    // FOOTER
                    txt += divisor + NL;
                    txt += "EMISSOR: " + Emissor.Nome + NL;
                    txt += "IMPRESSÃO: " + FormatterHlp.FormatDateTimeToString(this.Sql.GetDate()) + NL;
                    txt += "** NÃO FISCAL **" + NL;
                    txt += divisor + NL;
                    txt += FormatterHlp.NewLineAt(AppInf, charPerLine);

                    if (!string.IsNullOrEmpty(txt))
                    {
                        Printer.PrintText(txt);
                    }
                }
            }
            finally
            {
                Printer = null;
            }
        }

        /// <summary>
        /// Active-member report at a reference date. The text filters are turned into LIKE patterns
        /// here before the call: code matches the end, name matches the start, and observation
        /// matches anywhere.
        /// </summary>
        public DataTable EmitirAtivo(int EmpresaId, DateTime DataReferencia, string AlunoCodigo = "", string AlunoNome = "", string VariacaoDesc = "", string Observacao = "")
        {
            // A code without "%" gets a leading one, so "123" becomes "%123" and matches codes
            // ending in 123; input that already contains "%" is passed through as the caller wrote
            // it.
            if (!string.IsNullOrEmpty(AlunoCodigo) && !AlunoCodigo.Contains("%"))
            {
                AlunoCodigo = "%" + AlunoCodigo;
            }

            // A name gets a trailing "%", so "ANA" becomes "ANA%" and matches names starting with
            // ANA.
            if (!string.IsNullOrEmpty(AlunoNome) && !AlunoNome.Contains("%"))
            {
                AlunoNome += "%";
            }

            // The observation is wrapped on both sides, so "X" becomes "%X%" and matches the text
            // anywhere.
            if (!string.IsNullOrEmpty(Observacao) && !Observacao.Contains("%"))
            {
                Observacao = "%" + Observacao + "%";
            }

            // All three patterns then go through FormatToLikeExpression; the "%" checks above run
            // first, on the raw user text.
            AlunoCodigo = FormatterHlp.FormatToLikeExpression(AlunoCodigo);
            AlunoNome = FormatterHlp.FormatToLikeExpression(AlunoNome);
            Observacao = FormatterHlp.FormatToLikeExpression(Observacao);

            // The "Selecionar" placeholder is removed from the variation filter, which is sent
            // without LIKE formatting; a null VariacaoDesc throws here.
            VariacaoDesc = VariacaoDesc.Replace("Selecionar", "");

            return this.Sql.ExecuteReader("EXEC [comercial].[stp_relatorio_ativo] @empresa_id, @data_referencia, @aluno_codigo, @aluno_nome, @variacao, @observacao",
                                          new SqlParameter[]{this.Sql.CreateNumericParameter("@empresa_id", EmpresaId, false),
                                                             this.Sql.CreateDateParameter("@data_referencia", DataReferencia),
                                                             this.Sql.CreateVarcharParameter("@aluno_codigo", 25, AlunoCodigo),
                                                             this.Sql.CreateVarcharParameter("@aluno_nome", (short)255, AlunoNome),
                                                             this.Sql.CreateVarcharParameter("@variacao", (short)255, VariacaoDesc),
                                                             this.Sql.CreateVarcharParameter("@observacao", 255, Observacao)});
        }

        /// <summary>
        /// Paying-member report: Acao is forwarded as a smallint, and the same LIKE preparation is
        /// applied to student and consultant filters. The selection descriptions have the
        /// "Selecionar" placeholder removed, and none of the string arguments may be null.
        /// </summary>
        public DataTable EmitirPagante(Int16 Acao, int EmpresaId, DateTime DataReferencia, string AlunoCodigo = "", string AlunoNome = "", string ConsultorNome = "", string PaganteDesc = "", string CobrancaDesc = "", string FormaPlanoDesc = "", string PlanoDesc = "", string EscopoDesc = "", string VariacaoDesc = "")
        {
            // Student code gets a leading "%" unless the caller already supplied a wildcard, which
            // gives an ends-with match as in EmitirAtivo.
            if (!string.IsNullOrEmpty(AlunoCodigo) && !AlunoCodigo.Contains("%"))
            {
                AlunoCodigo = "%" + AlunoCodigo;
            }

            if (!string.IsNullOrEmpty(AlunoNome) && !AlunoNome.Contains("%"))
            {
                AlunoNome += "%";
            }

            // Consultor name gets a trailing "%", giving a starts-with match like the student
            // name.
            if (!string.IsNullOrEmpty(ConsultorNome) && !ConsultorNome.Contains("%"))
            {
                ConsultorNome += "%";
            }

            AlunoCodigo = FormatterHlp.FormatToLikeExpression(AlunoCodigo);
            AlunoNome = FormatterHlp.FormatToLikeExpression(AlunoNome);
            ConsultorNome = FormatterHlp.FormatToLikeExpression(ConsultorNome);
            // Placeholder text is removed before LIKE formatting, so an unselected choice becomes
            // an empty filter rather than a literal "Selecionar".
            PaganteDesc = FormatterHlp.FormatToLikeExpression(PaganteDesc.Replace("Selecionar", ""));
            CobrancaDesc = FormatterHlp.FormatToLikeExpression(CobrancaDesc.Replace("Selecionar", ""));
            FormaPlanoDesc = FormatterHlp.FormatToLikeExpression(FormaPlanoDesc.Replace("Selecionar", ""));
            // The plan description is formatted for LIKE without the placeholder removal that the
            // other selections receive.
            PlanoDesc = FormatterHlp.FormatToLikeExpression(PlanoDesc);
            EscopoDesc = FormatterHlp.FormatToLikeExpression(EscopoDesc.Replace("Selecionar", ""));
            // As in EmitirAtivo, the variation only has the placeholder removed and is not passed
            // through FormatToLikeExpression.
            VariacaoDesc = VariacaoDesc.Replace("Selecionar", "");

            // Parameter order must match the procedure's argument list exactly, because the EXEC
            // text passes them by position; @aluno_codigo is limited to 25 characters and the
            // other filters to 255.
            return this.Sql.ExecuteReader("EXEC [comercial].[stp_relatorio_pagante] @acao, @empresa_id, @data_referencia, @aluno_codigo, @aluno_nome, @consultor_nome, @pagante_desc, @cobranca_desc, @forma_plano_desc, @plano_desc, @escopo_desc, @variacao_desc",
                                          new SqlParameter[]{this.Sql.CreateSmallIntParameter("@acao", Acao, true),
                                                             this.Sql.CreateNumericParameter("@empresa_id", EmpresaId, false),
                                                             this.Sql.CreateDateParameter("@data_referencia", DataReferencia),
                                                             this.Sql.CreateVarcharParameter("@aluno_codigo", 25, AlunoCodigo),
                                                             this.Sql.CreateVarcharParameter("@aluno_nome", (short)255, AlunoNome),
                                                             this.Sql.CreateVarcharParameter("@consultor_nome", (short)255, ConsultorNome),
                                                             this.Sql.CreateVarcharParameter("@pagante_desc", 255, PaganteDesc),
                                                             this.Sql.CreateVarcharParameter("@cobranca_desc", 255, CobrancaDesc),
                                                             this.Sql.CreateVarcharParameter("@forma_plano_desc", 255, FormaPlanoDesc),
                                                             this.Sql.CreateVarcharParameter("@plano_desc", 255, PlanoDesc),
                                                             this.Sql.CreateVarcharParameter("@escopo_desc", 255, EscopoDesc),
                                                             this.Sql.CreateVarcharParameter("@variacao_desc", 255, VariacaoDesc)});
        }
 
        #endregion
    }
}
