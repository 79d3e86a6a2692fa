/*
 * Builds fitness reports in two ways. Most methods pass filter arguments to one stored procedure
 * in the fitness schema and return its rows as a DataTable. The two Imprimir methods instead
 * assemble a plain-text workout sheet, line by line, for a receipt-style printer. The printer's
 * characters per line set the separator width and the wrap width for FormatterHlp.NewLineAt. The
 * exercise columns use fixed widths given to Printer.FormatSpace. Each sheet method returns its
 * text and sends it to the printer unless the caller asks only for the text.
 */
using Briviza.Gestor.Library.Business.Classes.Administracao;
using Briviza.Gestor.Library.Core.Classes.Base;
using Briviza.Gestor.Library.Core.Classes.Helpers;
using Briviza.Gestor.Library.Core.Interfaces;
using System;
using System.Data;
using System.Data.SqlClient;

namespace Briviza.Gestor.Library.Business.Classes.Fitness
{
    public class FitnessRelatorioStc : BaseStc
    {
        #region Constructors

        public FitnessRelatorioStc(int EmpresaGrupoId)
        {
            this.EmpresaGrupoId = EmpresaGrupoId;
        }
        #endregion
        #region Methods

        /// <summary>
        /// The date option, search option, date range and free-text filter are handed to the
        /// procedure unchanged. Their meaning is decided there.
        /// </summary>
        public DataTable EmitirAluno(int EmpresaId, short OpcaoData, short OpcaoBusca, DateTime DtInicio, DateTime DtFinal, string CampoTexto, bool UseExperimental)
        {
            SqlParameter[] ParamList = new SqlParameter[]
            {
                    this.Sql.CreateNumericParameter("@empresa_id", EmpresaId),
                    this.Sql.CreateSmallIntParameter("@opcao_data", OpcaoData, true),
                    this.Sql.CreateSmallIntParameter("@opcao_busca", OpcaoBusca, true),
                    this.Sql.CreateDateParameter("@data_inicio", DtInicio),
                    this.Sql.CreateDateParameter("@data_final", DtFinal),
                    this.Sql.CreateVarcharParameter("@campo_texto", 1024, CampoTexto),
                    this.Sql.CreateBitParameter("@use_experimental", UseExperimental)
            };

            // In every EXEC string here, values reach the procedure by position. Adding or
            // reordering a parameter means changing both the array and the placeholder list
            // together.
            return this.Sql.ExecuteReader(@"EXEC [fitness].[stp_relatorio_aluno] @empresa_id, @opcao_data, @opcao_busca, @data_inicio, @data_final, @campo_texto, @use_experimental", ParamList);
        }

        public DataTable EmitirVisitante(int EmpresaId, short OpcaoData, short OpcaoBusca, DateTime DtInicio, DateTime DtFinal, string CampoTexto, bool UseMatriculado)
        {
            SqlParameter[] ParamList = new SqlParameter[]
            {
                    this.Sql.CreateNumericParameter("@empresa_id", EmpresaId),
                    this.Sql.CreateSmallIntParameter("@opcao_data", OpcaoData, true),
                    this.Sql.CreateSmallIntParameter("@opcao_busca", OpcaoBusca, true),
                    this.Sql.CreateDateParameter("@data_inicio", DtInicio),
                    this.Sql.CreateDateParameter("@data_final", DtFinal),
                    this.Sql.CreateVarcharParameter("@campo_texto", 1024, CampoTexto),
                    this.Sql.CreateBitParameter("@matriculado", UseMatriculado)
            };

            return this.Sql.ExecuteReader(@"EXEC [fitness].[stp_relatorio_visitante] @empresa_id, @opcao_data, @opcao_busca, @data_inicio, @data_final, @campo_texto, @matriculado", ParamList);
        }

        /// <summary>
        /// The only list methods here that also send the instance's EmpresaGrupoId are this one and
        /// EmitirEstatRetencao. Here it goes first, ahead of the company id. The professor can be
        /// filtered by id and by name, with the name capped at 255 characters.
        /// </summary>
        public DataTable EmitirCarteiraAluno(int EmpresaId, short Opcao, DateTime DtInicio, DateTime DtFinal, int ProfessorId, string ProfessorNome)
        {
            SqlParameter[] ParamList = new SqlParameter[]
            {
                    this.Sql.CreateNumericParameter("@empresa_grupo_id", EmpresaGrupoId),
                    this.Sql.CreateNumericParameter("@empresa_id", EmpresaId),
                    this.Sql.CreateSmallIntParameter("@opcao", Opcao, false),
                    this.Sql.CreateDateParameter("@data_inicio", DtInicio),
                    this.Sql.CreateDateParameter("@data_final", DtFinal),
                    this.Sql.CreateNumericParameter("@professor_id", ProfessorId),
                    this.Sql.CreateVarcharParameter("@professor_nome", 255, ProfessorNome)
            };

            return this.Sql.ExecuteReader(@"EXEC [fitness].[stp_relatorio_cart_aluno] @empresa_grupo_id, @empresa_id, @opcao, @data_inicio, @data_final, @professor_id, @professor_nome", ParamList);
        }

        /// <summary>
        /// AnoMes is sent as one number rather than as a date, so the caller must encode the year
        /// and month in the form the procedure expects.
        /// </summary>
        public DataTable EmitirEstatRetencao(int EmpresaId, int AnoMes)
        {
            SqlParameter[] ParamList = new SqlParameter[]
            {
                    this.Sql.CreateNumericParameter("@empresa_grupo_id", EmpresaGrupoId),
                    this.Sql.CreateNumericParameter("@empresa_id", EmpresaId),
                    this.Sql.CreateNumericParameter("@anomes", AnoMes)
            };

            return this.Sql.ExecuteReader(@"EXEC [fitness].[stp_relatorio_estat_retencao] @empresa_grupo_id, @empresa_id, @anomes", ParamList);
        }

        public DataTable EmitirQuadroHorarioAula(int EmpresaId)
        {
            SqlParameter[] ParamList = new SqlParameter[]
            {
                    this.Sql.CreateNumericParameter("@empresa_id", EmpresaId)
            };

            return this.Sql.ExecuteReader(@"EXEC [fitness].[stp_relatorio_horario_aula_quadro] @empresa_id", ParamList);
        }

        /// <summary>
        /// Takes no company or group id; only the year and month are sent.
        /// </summary>
        public DataTable EmitirEstatAudienciaAula(int Ano, int Mes)
        {
            SqlParameter[] ParamList = new SqlParameter[]
            {
                this.Sql.CreateNumericParameter("@ano", Ano),
                this.Sql.CreateNumericParameter("@mes", Mes)
            };

            return this.Sql.ExecuteReader(@"EXEC [fitness].[stp_relatorio_estat_audiencia_aula] @ano, @mes", ParamList);
        }

        public DataTable EmitirOperacaoAluno(int EmpresaId, short Opcao, DateTime DtInicio, DateTime DtFinal, string OpcaoFiltro, bool UseExperimental)
        {
            SqlParameter[] ParamList = new SqlParameter[]
            {
                this.Sql.CreateNumericParameter("@empresa_id", EmpresaId),
                this.Sql.CreateSmallIntParameter("@opcao", Opcao, true),
                this.Sql.CreateDateParameter("@data_inicio", DtInicio),
                this.Sql.CreateDateParameter("@data_final", DtFinal),
                this.Sql.CreateVarcharParameter("@campo_texto", 255, OpcaoFiltro),
                this.Sql.CreateBitParameter("@use_experimental", UseExperimental)
            };

            return this.Sql.ExecuteReader(@"EXEC [fitness].[stp_relatorio_oper_aluno] @empresa_id, @opcao, @data_inicio, @data_final, @campo_texto, @use_experimental", ParamList);
        }

        public DataTable EmitirDadosRetencao(int EmpresaId, int AnoMes, short Opcao)
        {
            SqlParameter[] ParamList = new SqlParameter[]
            {
                this.Sql.CreateNumericParameter("@empresa_id", EmpresaId),
                this.Sql.CreateNumericParameter("@anomes", AnoMes),
                this.Sql.CreateSmallIntParameter("@opcao", Opcao, true)
            };

            return this.Sql.ExecuteReader(@"EXEC [fitness].[stp_relatorio_dados_retencao] @empresa_id, @anomes, @opcao", ParamList);
        }

        /// <summary>
        /// Formats a template workout sheet that is not tied to a student. TableExe must have at
        /// least one row, because Rows[0] supplies the division shown in the exercise header. When
        /// UseObterTexto is true, the text is returned and nothing is printed.
        /// </summary>
        public string ImprimirFichaTreino(FichaTreinoPst FichaTreino, EmpresaPst Empresa, DataTable TableExe, FuncionarioPst Emissor, string MsgTreinoImpr, string AppInf, PrinterItf Printer, bool UseObterTexto = false, bool UseDadosEmpresa = true)
        {
            // Every line break in the sheet uses this value, so the output matches whatever
            // newline ContextHlp defines.
            string NEW_LINE = ContextHlp.NEW_LINE;

            try
            {
                DateTime DtHoje = this.Sql.GetDate();
                // CharPerLine sets the length of the dash separators and the wrap width for
                // NewLineAt. The exercise columns below keep their own fixed widths whatever its
                // value.
                int CharPerLine = Printer.GetCharPerLine();
                string LINHA_SEP = new string('-', CharPerLine);

                string Text = "";
                Text += FormatterHlp.NewLineAt(Empresa.Nome, CharPerLine);

                // The address and phone share one line, with the phone prefixed by " TEL: ". That
                // line is written only if at least one of them is present. The CNPJ gets its own
                // line when it is filled.
                if (UseDadosEmpresa)
                {
                    string LineInfo = "";
                    if (!String.IsNullOrEmpty(Empresa.Endereco))
                        LineInfo += Empresa.Endereco;
                    if (!String.IsNullOrEmpty(Empresa.Telefone))
                        LineInfo += " TEL: " + Empresa.Telefone;
                    if (!String.IsNullOrEmpty(LineInfo))
                        Text += FormatterHlp.NewLineAt(LineInfo, CharPerLine);
                    if (!String.IsNullOrEmpty(Empresa.Cnpj))
                        Text += "CNPJ: " + Empresa.Cnpj + NEW_LINE;
                }

                Text += "MODELO DE TREINO" + NEW_LINE;
                Text += LINHA_SEP + NEW_LINE;
                Text += Printer.Centralize("FICHA DE TREINO", CharPerLine) + NEW_LINE;
                Text += LINHA_SEP + NEW_LINE;
                Text += FormatterHlp.NewLineAt("FICHA: " + FichaTreino.Descricao, CharPerLine);
                // The goal text is read from the objetivo_desc attribute. Convert.ToString turns a
                // missing value into an empty string, so the label is still printed.
                Text += FormatterHlp.NewLineAt("OBJETIVO: " + Convert.ToString(FichaTreino.Attributes["objetivo_desc"]), CharPerLine);

                // Replacing NUL with ¨ and then removing every ¨ strips both NUL characters and
                // any ¨ already in the note.
                if (!String.IsNullOrEmpty(FichaTreino.Observacao))
                    Text += FormatterHlp.NewLineAt("OBS: " + FichaTreino.Observacao.Replace('\0', '¨').Replace("¨", ""), CharPerLine);

                Text += LINHA_SEP + NEW_LINE;
                // This reads the first row's division, so an empty TableExe fails here before any
                // exercise is written.
                Text += Printer.Centralize("EXERCÍCIOS - DIVISÃO " + Convert.ToString(TableExe.Rows[0]["divisao"]), CharPerLine) + NEW_LINE;
                Text += LINHA_SEP + NEW_LINE;
                Text += "EXERCICIO           SER. REPET. INT." + NEW_LINE;
                Text += LINHA_SEP + NEW_LINE;

                int Index = 0;
                string ListExe = "";
                foreach (DataRow ExecRow in TableExe.Rows)
                {
                    string RetDado = "";
                    // Each exercise takes two lines: the name, padded to 43 after the "-> "
                    // prefix, and then serie, repeticao and intervalo in slots of 3, 6 and 4
                    // characters separated by single spaces.
                    RetDado += "-> " + Printer.FormatSpace(Convert.ToString(ExecRow["descricao"]), 43, false) + NEW_LINE;
                    RetDado += Printer.FormatSpace(ExecRow["serie"], 3, true) + " ";
                    RetDado += Printer.FormatSpace(ExecRow["repeticao"], 6, true) + " ";
                    RetDado += Printer.FormatSpace(ExecRow["intervalo"], 4, true) + NEW_LINE;

                    // A 14-dash divider follows every exercise except the last. With 3 rows,
                    // dividers come after rows 1 and 2, and the closing LINHA_SEP ends the list.
                    if (Index < TableExe.Rows.Count - 1)
                        RetDado += new string('-', 14);

                    Index++;
                    // A NEW_LINE is inserted between blocks but not before the first, so each
                    // divider ends up on its own line.
                    ListExe += (String.IsNullOrEmpty(ListExe) ? "" : NEW_LINE) + RetDado;
                }
                Text += ListExe;
                Text += LINHA_SEP + NEW_LINE;

                // The issuer line is skipped when Emissor is null or has no name. The issue
                // timestamp is always printed.
                if (Emissor != null && !String.IsNullOrEmpty(Emissor.Nome))
                    Text += FormatterHlp.NewLineAt("EMISSOR: " + Emissor.Nome, CharPerLine);
                Text += FormatterHlp.NewLineAt("EMISSÃO: " + FormatterHlp.FormatDateTimeToString(DtHoje), CharPerLine);

                if (!String.IsNullOrEmpty(MsgTreinoImpr))
                    Text += FormatterHlp.NewLineAt(MsgTreinoImpr, CharPerLine);

                Text += LINHA_SEP + NEW_LINE;
                Text += FormatterHlp.NewLineAt(AppInf, CharPerLine);

                // Printing is skipped both when only the text was requested and when the text is
                // empty. The text is returned in either case.
                if (!String.IsNullOrEmpty(Text) && !UseObterTexto)
                    Printer.PrintText(Text);

                return Text;
            }
            finally
            {
                // Setting the parameter to null only clears this method's copy. The caller's
                // printer reference is not changed.
                Printer = null;
            }
        }

        /// <summary>
        /// Formats a student's workout sheet. The header names the company, the trainer, the
        /// prescriber, the person in charge and the authoriser. The footer carries the session
        /// progress and student data. UseEnviarTreino swaps the fixed-width exercise table for a
        /// free-form layout with no column padding.
        /// </summary>
        public string ImprimirAlunoFichaTreino(AlunoFichaTreinoPst AlunoFichaTreino, DataTable TableExe, FuncionarioPst Emissor, string MsgTreinoImpr, string AppInf, PrinterItf Printer, bool UseObterTexto = false, bool UseEnviarTreino = false, bool UseDadosEmpresa = true)
        {
            string NEW_LINE = ContextHlp.NEW_LINE;


            try
            {
                DateTime DtHoje = this.Sql.GetDate();
                int CharPerLine = Printer.GetCharPerLine();
                string LINHA_SEP = new string('-', CharPerLine);

                string Text = "";
                // Carregar is called on the company before its name, address, phone and CNPJ are
                // read. Aluno, Professor and Autorizador get the same call below, before any of
                // their fields are used.
                AlunoFichaTreino.Empresa.Carregar();
                Text += FormatterHlp.NewLineAt(AlunoFichaTreino.Empresa.Nome, CharPerLine);

                if (UseDadosEmpresa)
                {
                    string LineInfo = "";
                    if (!String.IsNullOrEmpty(AlunoFichaTreino.Empresa.Endereco))
                        LineInfo += AlunoFichaTreino.Empresa.Endereco;
                    if (!String.IsNullOrEmpty(AlunoFichaTreino.Empresa.Telefone))
                        LineInfo += " TEL: " + AlunoFichaTreino.Empresa.Telefone;
                    if (!String.IsNullOrEmpty(LineInfo))
                        Text += FormatterHlp.NewLineAt(LineInfo, CharPerLine);
                    if (!String.IsNullOrEmpty(AlunoFichaTreino.Empresa.Cnpj))
                        Text += "CNPJ: " + AlunoFichaTreino.Empresa.Cnpj + NEW_LINE;
                }

                Text += "TREINO DO ALUNO" + NEW_LINE;
                Text += LINHA_SEP + NEW_LINE;
                Text += Printer.Centralize("FICHA DE TREINO", CharPerLine) + NEW_LINE;
                Text += LINHA_SEP + NEW_LINE;

                AlunoFichaTreino.Aluno.Carregar();
                // The trainer label is PROFESSOR when use_designacao_professor, read through
                // Sql.IsNull with 1 as the fallback argument, equals 1. Any other value gives
                // ESTAGIÁRIO.
                string NomeObjetoTreinamento = this.Sql.IsNull(AlunoFichaTreino.Attributes["use_designacao_professor"], 1) == 1 ? "PROFESSOR" : "ESTAGIÁRIO";
                // Unless Sql.IsNull substitutes the fallback, the trainer shown is the student's
                // assigned professor_nome, not the professor linked to this sheet.
                string NomeProfessor = this.Sql.IsNull(AlunoFichaTreino.Aluno.Attributes["professor_nome"], "[SEM PROFESSOR]");
                string NumeroConselho = this.Sql.IsNull(AlunoFichaTreino.Aluno.Attributes["professor_conselho"], "");
                // The leading space is added only when a council number exists, so a blank one
                // leaves no trailing space after the name.
                if (!String.IsNullOrEmpty(NumeroConselho))
                    NumeroConselho = " " + NumeroConselho;
                Text += FormatterHlp.NewLineAt(NomeObjetoTreinamento + ": " + NomeProfessor + NumeroConselho, CharPerLine);

                AlunoFichaTreino.Professor.Carregar();
                // A separate PRESCRITOR line appears only when the sheet's professor differs by
                // name from the student's assigned one.
                if (AlunoFichaTreino.Professor.Nome != NomeProfessor)
                {
                    string Conselho = "";
                    // When a ResponsavelNome exists, the council number is moved to the
                    // RESPONSÁVEL line, so it is never printed on both lines.
                    if (String.IsNullOrEmpty(AlunoFichaTreino.Professor.ResponsavelNome) && !String.IsNullOrEmpty(AlunoFichaTreino.Professor.Conselho))
                        Conselho = " " + AlunoFichaTreino.Professor.Conselho;
                    Text += FormatterHlp.NewLineAt("PRESCRITOR: " + AlunoFichaTreino.Professor.Nome + Conselho, CharPerLine);
                }
                if (!String.IsNullOrEmpty(AlunoFichaTreino.Professor.ResponsavelNome))
                {
                    string Conselho = "";
                    if (!String.IsNullOrEmpty(AlunoFichaTreino.Professor.Conselho))
                        Conselho = " " + AlunoFichaTreino.Professor.Conselho;
                    Text += FormatterHlp.NewLineAt("RESPONSÁVEL: " + AlunoFichaTreino.Professor.ResponsavelNome + Conselho, CharPerLine);
                }

                // Autorizador may be null. The line is printed only when it is set and its name
                // differs from the sheet's professor.
                if (AlunoFichaTreino.Autorizador != null)
                {
                    AlunoFichaTreino.Autorizador.Carregar();
                    if (AlunoFichaTreino.Autorizador.Nome != AlunoFichaTreino.Professor.Nome)
                    {
                        string Conselho = "";
                        if (!String.IsNullOrEmpty(AlunoFichaTreino.Autorizador.Conselho))
                            Conselho = " " + AlunoFichaTreino.Autorizador.Conselho;
                        Text += FormatterHlp.NewLineAt("AUTORIZADOR: " + AlunoFichaTreino.Autorizador.Nome + Conselho, CharPerLine);
                    }
                }

                Text += FormatterHlp.NewLineAt("FICHA: " + AlunoFichaTreino.Descricao, CharPerLine);
                Text += FormatterHlp.NewLineAt("OBJETIVO: " + Convert.ToString(AlunoFichaTreino.Attributes["objetivo_desc"]), CharPerLine);

                float Porcentagem = 0;
                // When Sessoes is 0 the percentage stays 0 and the division is skipped.
                // Multiplying by 1.0 forces a floating-point division instead of an integer one.
                if (AlunoFichaTreino.Sessoes > 0)
                    Porcentagem = Convert.ToSingle(AlunoFichaTreino.Sessao * 1.0 / AlunoFichaTreino.Sessoes * 100.0);
                // Math.Round with 0 digits rounds halves to the even neighbour. Session 3 of 8 is
                // 37.5 and prints 38. Session 1 of 8 is 12.5 and prints 12.
                Porcentagem = Convert.ToSingle(Math.Round(Porcentagem, 0));
                Text += FormatterHlp.NewLineAt("SESSÃO: " + Convert.ToString(AlunoFichaTreino.Sessao) + " DE " + Convert.ToString(AlunoFichaTreino.Sessoes) + " (" + Convert.ToString(Porcentagem) + "%)", CharPerLine);

                // The next-measurement date is printed only when the attribute holds a value, not
                // DBNull.
                if (AlunoFichaTreino.Attributes["data_prox_medida"] != DBNull.Value)
                    Text += FormatterHlp.NewLineAt("AFERIR MEDIDAS EM: " + FormatterHlp.FormatDateToString(Convert.ToDateTime(AlunoFichaTreino.Attributes["data_prox_medida"])), CharPerLine);

                // The previous division line depends only on UltDivisaoTreino being non-empty. Its
                // date is formatted without a check of its own.
                if (!String.IsNullOrEmpty(AlunoFichaTreino.UltDivisaoTreino))
                    Text += FormatterHlp.NewLineAt("ANTERIOR: DIVISÃO " + AlunoFichaTreino.UltDivisaoTreino + " EM " + FormatterHlp.FormatDateToString(AlunoFichaTreino.DataUltDivisaoTreino), CharPerLine);

                if (!String.IsNullOrEmpty(AlunoFichaTreino.Observacao))
                    Text += FormatterHlp.NewLineAt("OBS: " + AlunoFichaTreino.Observacao.Replace('\0', '¨').Replace("¨", ""), CharPerLine);

                // Only the print layout reads Rows[0] for a division header and lists the column
                // titles. The send layout names the field order on one line instead.
                if (!UseEnviarTreino)
                {
                    Text += LINHA_SEP + NEW_LINE;
                    Text += Printer.Centralize("EXERCÍCIOS - DIVISÃO " + Convert.ToString(TableExe.Rows[0]["divisao"]), CharPerLine) + NEW_LINE;
                    Text += LINHA_SEP + NEW_LINE;
                    Text += "EXERCICIO     SER. REPET. INT. CARGA" + NEW_LINE;
                }
                else
                {
                    Text += LINHA_SEP + NEW_LINE;
                    Text += "EXERCICIO" + NEW_LINE;
                    Text += "* SÉRIE/REPET/INT./CARGA" + NEW_LINE;
                }

                Text += LINHA_SEP + NEW_LINE;
                int Index = 0;
                string ListExe = "";

                if (!UseEnviarTreino)
                {
                    foreach (DataRow ExecRow in TableExe.Rows)
                    {
                        string RetDado = "";
                        // The name column is 37 wide here, narrower than the 43 used by
                        // ImprimirFichaTreino, because a load column is added.
                        RetDado += "-> " + Printer.FormatSpace(Convert.ToString(ExecRow["descricao"]), 37, false) + NEW_LINE;

                        // Every branch leaves 15 characters before the series figure, so the
                        // numbers stay in one column. A note longer than 14 gets its own line and
                        // is followed by 15 spaces. A note of 2 to 14 characters fills a 14-wide
                        // slot plus a space. Otherwise the exercise group name, cut to 14, fills
                        // that slot.
                        if (Convert.ToString(ExecRow["observacao"]).Length > 14)
                        {
                            RetDado += Printer.FormatSpace(ExecRow["observacao"], 37, false) + NEW_LINE;
                            RetDado += new string(' ', 15);
                        }
                        else if (Convert.ToString(ExecRow["observacao"]).Length > 1)
                        {
                            RetDado += Printer.FormatSpace(ExecRow["observacao"], 14, false) + " ";
                        }
                        else
                        {
                            string ComplText = this.Sql.IsNull(ExecRow["exercicio_grupo_desc"], "");
                            // The description is cut before padding, so a long group name cannot
                            // push the numeric columns to the right.
                            if (ComplText.Length > 14)
                                ComplText = ComplText.Substring(0, 14);
                            RetDado += Printer.FormatSpace(ComplText, 14, false) + " ";
                        }

                        // The slots of 3, 6, 4 and 9 for serie, repeticao, intervalo and carga add
                        // up, with their spaces, to 25 characters after the 15-character prefix.
                        RetDado += Printer.FormatSpace(ExecRow["serie"], 3, true) + " ";
                        RetDado += Printer.FormatSpace(ExecRow["repeticao"], 6, true) + " ";
                        RetDado += Printer.FormatSpace(ExecRow["intervalo"], 4, true) + " ";
                        RetDado += Printer.FormatSpace(ExecRow["carga"], 9, true) + NEW_LINE;

                        // The divider rule is the same as in ImprimirFichaTreino: 14 dashes after
                        // every exercise except the last.
                        if (Index < TableExe.Rows.Count - 1)
                            RetDado += new string('-', 14);

                        Index++;
                        ListExe += (String.IsNullOrEmpty(ListExe) ? "" : NEW_LINE) + RetDado;
                    }
                }
                else
                {
                    // The send layout does no padding or truncation. Long names and notes are left
                    // for the receiving side to wrap.
                    foreach (DataRow ExecRow in TableExe.Rows)
                    {
                        string RetDado = "";
                        RetDado += "-> " + Convert.ToString(ExecRow["descricao"]) + NEW_LINE;

                        // Unlike the print layout, any non-empty note is included here, even one
                        // of a single character.
                        if (Convert.ToString(ExecRow["observacao"]).Length > 0)
                            RetDado += Convert.ToString(ExecRow["observacao"]) + NEW_LINE;

                        // The four values are joined by " / " in the order announced by the header
                        // line "* SÉRIE/REPET/INT./CARGA".
                        RetDado += "* " + Convert.ToString(ExecRow["serie"]) + " / ";
                        RetDado += Convert.ToString(ExecRow["repeticao"]) + " / ";
                        RetDado += Convert.ToString(ExecRow["intervalo"]) + " / ";
                        RetDado += Convert.ToString(ExecRow["carga"]) + NEW_LINE;

                        if (Index < TableExe.Rows.Count - 1)
                            RetDado += new string('-', 14);

                        Index++;
                        ListExe += (String.IsNullOrEmpty(ListExe) ? "" : NEW_LINE) + RetDado;
                    }
                }
                Text += ListExe;
                Text += LINHA_SEP + NEW_LINE;
                // The student's code and name come from Aluno, which was loaded earlier for the
                // professor attributes.
                Text += FormatterHlp.NewLineAt("MATRÍCULA: " + AlunoFichaTreino.Aluno.Codigo, CharPerLine);
                Text += FormatterHlp.NewLineAt("ALUNO: " + AlunoFichaTreino.Aluno.Nome, CharPerLine);
                // The plan expiry line is added only when data_vencto_plano is filled.
                if (AlunoFichaTreino.Aluno.Attributes["data_vencto_plano"] != DBNull.Value)
                    Text += FormatterHlp.NewLineAt("VENCIMENTO DO PLANO: " + FormatterHlp.FormatDateToString(Convert.ToDateTime(AlunoFichaTreino.Aluno.Attributes["data_vencto_plano"])), CharPerLine);

                // The same issuer rule as the template sheet applies, but the timestamp is
                // labelled IMPRESSÃO.
                if (Emissor != null && !String.IsNullOrEmpty(Emissor.Nome))
                    Text += FormatterHlp.NewLineAt("EMISSOR: " + Emissor.Nome, CharPerLine);
                Text += FormatterHlp.NewLineAt("IMPRESSÃO: " + FormatterHlp.FormatDateTimeToString(DtHoje), CharPerLine);

                if (!String.IsNullOrEmpty(MsgTreinoImpr))
                    Text += FormatterHlp.NewLineAt(MsgTreinoImpr, CharPerLine);

                Text += LINHA_SEP + NEW_LINE;
                Text += FormatterHlp.NewLineAt(AppInf, CharPerLine);

                // As in ImprimirFichaTreino, the printer is called only when UseObterTexto is
                // false. The text is returned whether or not it was printed.
                if (!String.IsNullOrEmpty(Text) && !UseObterTexto)
                    Printer.PrintText(Text);

                return Text;
            }
            finally
            {
                // Only the local parameter is cleared. The caller's printer object is left
                // untouched.
                Printer = null;
            }
        }

        #endregion
    }
}
