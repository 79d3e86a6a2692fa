/*
 * Defines an in-memory, typed table shape for rows of a payment-movement view that also carry
 * invoice (NFSe) fields, along with a row type for reading and writing those fields by name.
 * InitClass builds the column set and its constraints. NewRowFromBuilder makes the base DataTable
 * create every row as a viw_movimento_nfseRow. Each row caches its owning table so its property
 * accessors can reach the column objects. The OnRow* overrides pass the base table's change and
 * delete notifications on to the typed events. GetTypedTableSchema supplies the XML schema used
 * for serialization, and it adds the data set's schema to a shared schema set only when no
 * byte-identical copy is already there.
 */
namespace Briviza.Gestor.Desktop.Academia.Reports.Caixa.DataSets {
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedDataSetSchema")]
    [global::System.Xml.Serialization.XmlRootAttribute("MovimentoNfseRalmedex")]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.DataSet")]
    public partial class MovimentoNfseRalmedex : global::System.Data.DataSet {
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public partial class viw_movimento_nfseDataTable : global::System.Data.TypedTableBase<viw_movimento_nfseRow> {
            /// <summary>
            /// Builds the whole column layout in two passes: first it creates and registers every
            /// column, then it applies null, length and read-only constraints. The order in which
            /// columns are added fixes their ordinal positions. Code that reads values by index
            /// rather than by column object or name depends on that order, so new columns are
            /// safest appended at the end.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            private void InitClass() {
                // Each column takes a name, a CLR type, no expression (null) and Element mapping,
                // so in XML it is written as a child element rather than an attribute. The column
                // object is kept in a field so the row accessors can index by column instead of by
                // name.
                this.columnid = new global::System.Data.DataColumn("id", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnid);
                this.columnstatus = new global::System.Data.DataColumn("status", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnstatus);
                this.columnauditoria = new global::System.Data.DataColumn("auditoria", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnauditoria);
                this.columncodigo_externo = new global::System.Data.DataColumn("codigo_externo", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncodigo_externo);
                // Identifier columns such as empresa_id, aluno_id and movimento_id are typed
                // decimal rather than int or long. Comparing them with integer keys elsewhere
                // needs a conversion, for example (decimal)42.
                this.columnempresa_id = new global::System.Data.DataColumn("empresa_id", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnempresa_id);
                this.columnfuncionario_id = new global::System.Data.DataColumn("funcionario_id", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnfuncionario_id);
                this.columnaluno_id = new global::System.Data.DataColumn("aluno_id", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnaluno_id);
                this.columnmovimento_id = new global::System.Data.DataColumn("movimento_id", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnmovimento_id);
                this.columnespecie_id = new global::System.Data.DataColumn("especie_id", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnespecie_id);
                this.columnoperacao_id = new global::System.Data.DataColumn("operacao_id", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnoperacao_id);
                // data_movimento is one of several DateTime columns, along with
                // parcela_vencimento, cartao_validade, parcela_compensacao, data_baixa and the
                // nfse dates. Only data_movimento is later made non-nullable.
                this.columndata_movimento = new global::System.Data.DataColumn("data_movimento", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndata_movimento);
                // valor, saldo, saldo_compensacao and contrato_desconto are double, while
                // valor_taxa_compensacao and saldo_absoluto are decimal. C# will not implicitly
                // mix the two in arithmetic, so totals that combine them need an explicit cast.
                this.columnvalor = new global::System.Data.DataColumn("valor", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnvalor);
                // parcela and parcelas are short. The getter for a short column casts the boxed
                // value straight to short, so the stored object must be an Int16. A boxed int in
                // that slot would fail the unboxing cast.
                this.columnparcela = new global::System.Data.DataColumn("parcela", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnparcela);
                this.columnparcela_vencimento = new global::System.Data.DataColumn("parcela_vencimento", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnparcela_vencimento);
                this.columnparcelas = new global::System.Data.DataColumn("parcelas", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnparcelas);
                this.columncheque_numero = new global::System.Data.DataColumn("cheque_numero", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncheque_numero);
                this.columncheque_banco_id = new global::System.Data.DataColumn("cheque_banco_id", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncheque_banco_id);
                this.columncheque_banco_agencia = new global::System.Data.DataColumn("cheque_banco_agencia", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncheque_banco_agencia);
                this.columncheque_banco_conta = new global::System.Data.DataColumn("cheque_banco_conta", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncheque_banco_conta);
                this.columncartao_numero = new global::System.Data.DataColumn("cartao_numero", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncartao_numero);
                this.columncartao_operadora_id = new global::System.Data.DataColumn("cartao_operadora_id", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncartao_operadora_id);
                this.columncartao_validade = new global::System.Data.DataColumn("cartao_validade", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncartao_validade);
                this.columncontrato_id = new global::System.Data.DataColumn("contrato_id", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncontrato_id);
                this.columncartao_bandeira_id = new global::System.Data.DataColumn("cartao_bandeira_id", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncartao_bandeira_id);
                this.columnsaldo = new global::System.Data.DataColumn("saldo", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnsaldo);
                this.columntaxa_id = new global::System.Data.DataColumn("taxa_id", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columntaxa_id);
                this.columnobservacao = new global::System.Data.DataColumn("observacao", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnobservacao);
                this.columntransacao = new global::System.Data.DataColumn("transacao", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columntransacao);
                this.columnparcela_compensacao = new global::System.Data.DataColumn("parcela_compensacao", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnparcela_compensacao);
                this.columnsaldo_compensacao = new global::System.Data.DataColumn("saldo_compensacao", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnsaldo_compensacao);
                this.columnconsultor_id = new global::System.Data.DataColumn("consultor_id", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnconsultor_id);
                this.columndata_baixa = new global::System.Data.DataColumn("data_baixa", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndata_baixa);
                this.columnempresa_nome = new global::System.Data.DataColumn("empresa_nome", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnempresa_nome);
                this.columnempresa_grupo_id = new global::System.Data.DataColumn("empresa_grupo_id", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnempresa_grupo_id);
                this.columnfuncionario_nome = new global::System.Data.DataColumn("funcionario_nome", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnfuncionario_nome);
                this.columnaluno_codigo = new global::System.Data.DataColumn("aluno_codigo", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnaluno_codigo);
                this.columnaluno_nome = new global::System.Data.DataColumn("aluno_nome", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnaluno_nome);
                this.columnoperacao_nome = new global::System.Data.DataColumn("operacao_nome", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnoperacao_nome);
                this.columnbanco_nome = new global::System.Data.DataColumn("banco_nome", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnbanco_nome);
                this.columnoperadora_cartao_nome = new global::System.Data.DataColumn("operadora_cartao_nome", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnoperadora_cartao_nome);
                this.columnoperadora_cartao_nfse_config_id = new global::System.Data.DataColumn("operadora_cartao_nfse_config_id", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnoperadora_cartao_nfse_config_id);
                this.columnbandeira_cartao_nome = new global::System.Data.DataColumn("bandeira_cartao_nome", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnbandeira_cartao_nome);
                this.columncodigo_banco_cheque = new global::System.Data.DataColumn("codigo_banco_cheque", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncodigo_banco_cheque);
                this.columnespecie_nome = new global::System.Data.DataColumn("especie_nome", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnespecie_nome);
                this.columnespecie_descritivo = new global::System.Data.DataColumn("especie_descritivo", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnespecie_descritivo);
                this.columnplano_escopo = new global::System.Data.DataColumn("plano_escopo", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnplano_escopo);
                this.columnplano_descricao = new global::System.Data.DataColumn("plano_descricao", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnplano_descricao);
                this.columnplano_forma = new global::System.Data.DataColumn("plano_forma", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnplano_forma);
                this.columnplano_forma_desc = new global::System.Data.DataColumn("plano_forma_desc", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnplano_forma_desc);
                this.columnprefixo = new global::System.Data.DataColumn("prefixo", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnprefixo);
                // usa_caixa and usa_faturamento are bool, but usa_credito_vista and experimental
                // are int. Code that treats all of these as flags must read them with different
                // types.
                this.columnusa_caixa = new global::System.Data.DataColumn("usa_caixa", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnusa_caixa);
                this.columnusa_faturamento = new global::System.Data.DataColumn("usa_faturamento", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnusa_faturamento);
                this.columncontrato_status = new global::System.Data.DataColumn("contrato_status", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncontrato_status);
                this.columncontrato_cod = new global::System.Data.DataColumn("contrato_cod", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncontrato_cod);
                this.columnmovimento_pai_cod = new global::System.Data.DataColumn("movimento_pai_cod", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnmovimento_pai_cod);
                this.columnespecie_pai_id = new global::System.Data.DataColumn("especie_pai_id", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnespecie_pai_id);
                this.columncontrato_pai_id = new global::System.Data.DataColumn("contrato_pai_id", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncontrato_pai_id);
                this.columncontrato_pai_cod = new global::System.Data.DataColumn("contrato_pai_cod", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncontrato_pai_cod);
                this.columncontrato_pai_status = new global::System.Data.DataColumn("contrato_pai_status", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncontrato_pai_status);
                this.columntaxa_tipo = new global::System.Data.DataColumn("taxa_tipo", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columntaxa_tipo);
                this.columntaxa_opcao = new global::System.Data.DataColumn("taxa_opcao", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columntaxa_opcao);
                this.columntaxa_desc = new global::System.Data.DataColumn("taxa_desc", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columntaxa_desc);
                this.columntaxa_cod = new global::System.Data.DataColumn("taxa_cod", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columntaxa_cod);
                this.columnparcela_desc = new global::System.Data.DataColumn("parcela_desc", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnparcela_desc);
                this.columnusa_credito_vista = new global::System.Data.DataColumn("usa_credito_vista", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnusa_credito_vista);
                this.columntransacao_desc = new global::System.Data.DataColumn("transacao_desc", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columntransacao_desc);
                this.columncontrato_desconto = new global::System.Data.DataColumn("contrato_desconto", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncontrato_desconto);
                this.columnrelacao_empresa_id = new global::System.Data.DataColumn("relacao_empresa_id", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnrelacao_empresa_id);
                this.columnexperimental = new global::System.Data.DataColumn("experimental", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnexperimental);
                this.columnvalor_taxa_compensacao = new global::System.Data.DataColumn("valor_taxa_compensacao", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnvalor_taxa_compensacao);
                // pct_taxa_compensacao is stored as text, unlike the numeric
                // valor_taxa_compensacao beside it. Sorting or summing it means parsing the string
                // first.
                this.columnpct_taxa_compensacao = new global::System.Data.DataColumn("pct_taxa_compensacao", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpct_taxa_compensacao);
                this.columnsaldo_absoluto = new global::System.Data.DataColumn("saldo_absoluto", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnsaldo_absoluto);
                this.columnreceb_conversao = new global::System.Data.DataColumn("receb_conversao", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnreceb_conversao);
                // The nfse_* columns hold the invoice id, status, configuration id, emission and
                // cancellation dates, number, verification code, notes and a view URL. Apart from
                // the constraints set further down, all of them accept DBNull.
                this.columnnfse_id = new global::System.Data.DataColumn("nfse_id", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnnfse_id);
                this.columnnfse_status = new global::System.Data.DataColumn("nfse_status", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnnfse_status);
                this.columnnfse_config_id = new global::System.Data.DataColumn("nfse_config_id", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnnfse_config_id);
                this.columnnfse_data_emissao = new global::System.Data.DataColumn("nfse_data_emissao", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnnfse_data_emissao);
                this.columnnfse_data_cancel = new global::System.Data.DataColumn("nfse_data_cancel", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnnfse_data_cancel);
                this.columnnfse_num = new global::System.Data.DataColumn("nfse_num", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnnfse_num);
                this.columnnfse_codverif = new global::System.Data.DataColumn("nfse_codverif", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnnfse_codverif);
                this.columnnfse_observacao = new global::System.Data.DataColumn("nfse_observacao", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnnfse_observacao);
                this.columnmov_nfse_config_id = new global::System.Data.DataColumn("mov_nfse_config_id", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnmov_nfse_config_id);
                this.columnnfse_view_url = new global::System.Data.DataColumn("nfse_view_url", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnnfse_view_url);
                // The aluno_* address, e-mail and CEP columns all accept DBNull, so report code
                // reading them must expect missing values.
                this.columnaluno_endereco = new global::System.Data.DataColumn("aluno_endereco", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnaluno_endereco);
                this.columnaluno_bairro = new global::System.Data.DataColumn("aluno_bairro", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnaluno_bairro);
                this.columnaluno_municipio = new global::System.Data.DataColumn("aluno_municipio", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnaluno_municipio);
                this.columnaluno_uf = new global::System.Data.DataColumn("aluno_uf", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnaluno_uf);
                this.columnaluno_email = new global::System.Data.DataColumn("aluno_email", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnaluno_email);
                this.columnaluno_cep = new global::System.Data.DataColumn("aluno_cep", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnaluno_cep);
                this.columnplano_desc = new global::System.Data.DataColumn("plano_desc", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnplano_desc);
                this.columnaluno_nfse_nome = new global::System.Data.DataColumn("aluno_nfse_nome", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnaluno_nfse_nome);
                this.columnaluno_nfse_cpf = new global::System.Data.DataColumn("aluno_nfse_cpf", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnaluno_nfse_cpf);
                this.columnnfse_config_nome = new global::System.Data.DataColumn("nfse_config_nome", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnnfse_config_nome);
                // Setting AllowDBNull to false makes the table reject a row that has DBNull in
                // this column when the row is added or its edit ends, and it throws
                // NoNullAllowedException. Columns that never get this line keep the default, which
                // allows null.
                this.columnid.AllowDBNull = false;
                this.columnstatus.AllowDBNull = false;
                // MaxLength applies only to string columns. Assigning a longer value throws an
                // ArgumentException. For example, status allows 2 characters, so "AB" is accepted
                // and "ABC" is rejected.
                this.columnstatus.MaxLength = 2;
                this.columnauditoria.AllowDBNull = false;
                this.columnauditoria.MaxLength = 255;
                // codigo_externo has a length limit but no AllowDBNull line, so it may be missing.
                // This is why its row accessor below handles the DBNull case separately.
                this.columncodigo_externo.MaxLength = 25;
                this.columnempresa_id.AllowDBNull = false;
                this.columnespecie_id.AllowDBNull = false;
                this.columnoperacao_id.AllowDBNull = false;
                this.columndata_movimento.AllowDBNull = false;
                // valor, parcela and parcelas must always have a value, unlike the other money,
                // installment and date columns.
                this.columnvalor.AllowDBNull = false;
                this.columnparcela.AllowDBNull = false;
                this.columnparcelas.AllowDBNull = false;
                this.columncheque_numero.MaxLength = 25;
                this.columncheque_banco_agencia.MaxLength = 10;
                this.columncheque_banco_conta.MaxLength = 25;
                this.columncartao_numero.MaxLength = 255;
                this.columnobservacao.MaxLength = 255;
                this.columntransacao.MaxLength = 25;
                // empresa_nome is the only non-nullable name column. The other *_nome columns may
                // be DBNull.
                this.columnempresa_nome.AllowDBNull = false;
                this.columnempresa_nome.MaxLength = 255;
                this.columnfuncionario_nome.MaxLength = 255;
                this.columnaluno_codigo.MaxLength = 25;
                this.columnaluno_nome.MaxLength = 255;
                this.columnoperacao_nome.MaxLength = 255;
                this.columnbanco_nome.MaxLength = 255;
                // A ReadOnly column can be filled when a row is first created or loaded. Once the
                // row belongs to the table, any attempt to change the value throws
                // ReadOnlyException. Edit screens bound to this table therefore cannot write to
                // these columns.
                this.columnoperadora_cartao_nome.ReadOnly = true;
                this.columnoperadora_cartao_nome.MaxLength = 255;
                this.columnbandeira_cartao_nome.MaxLength = 255;
                this.columncodigo_banco_cheque.MaxLength = 5;
                this.columnespecie_nome.MaxLength = 255;
                this.columnespecie_descritivo.ReadOnly = true;
                // especie_descritivo is read-only and is limited to 1031 characters.
                this.columnespecie_descritivo.MaxLength = 1031;
                this.columnplano_descricao.ReadOnly = true;
                this.columnplano_descricao.MaxLength = 255;
                this.columnplano_forma.ReadOnly = true;
                this.columnplano_forma_desc.ReadOnly = true;
                this.columnplano_forma_desc.MaxLength = 255;
                this.columnprefixo.MaxLength = 3;
                this.columncontrato_status.MaxLength = 2;
                this.columncontrato_cod.MaxLength = 25;
                this.columnmovimento_pai_cod.MaxLength = 25;
                this.columncontrato_pai_cod.MaxLength = 25;
                this.columncontrato_pai_status.MaxLength = 2;
                this.columntaxa_desc.MaxLength = 255;
                this.columntaxa_cod.MaxLength = 25;
                this.columnparcela_desc.ReadOnly = true;
                // parcela_desc is read-only and capped at 11 characters. A loaded value longer
                // than that throws just as an assigned one would.
                this.columnparcela_desc.MaxLength = 11;
                // usa_credito_vista, contrato_desconto, relacao_empresa_id, experimental,
                // valor_taxa_compensacao and saldo_absoluto are made read-only but get no length
                // limit, since length limits apply only to string columns.
                this.columnusa_credito_vista.ReadOnly = true;
                this.columntransacao_desc.ReadOnly = true;
                this.columntransacao_desc.MaxLength = 255;
                this.columncontrato_desconto.ReadOnly = true;
                this.columnrelacao_empresa_id.ReadOnly = true;
                this.columnexperimental.ReadOnly = true;
                this.columnvalor_taxa_compensacao.ReadOnly = true;
                this.columnpct_taxa_compensacao.ReadOnly = true;
                // pct_taxa_compensacao is read-only and limited to 256 characters.
                this.columnpct_taxa_compensacao.MaxLength = 256;
                this.columnsaldo_absoluto.ReadOnly = true;
                this.columnreceb_conversao.ReadOnly = true;
                this.columnreceb_conversao.MaxLength = 3;
                this.columnnfse_status.ReadOnly = true;
                this.columnnfse_status.MaxLength = 2;
                this.columnnfse_num.MaxLength = 255;
                this.columnnfse_codverif.MaxLength = 255;
                // A MaxLength of int.MaxValue means nfse_observacao has no practical length limit.
                this.columnnfse_observacao.MaxLength = 2147483647;
                this.columnmov_nfse_config_id.ReadOnly = true;
                this.columnnfse_view_url.ReadOnly = true;
                // nfse_view_url is both read-only and unlimited in length.
                this.columnnfse_view_url.MaxLength = 2147483647;
                this.columnaluno_endereco.MaxLength = 255;
                this.columnaluno_bairro.MaxLength = 100;
                this.columnaluno_municipio.MaxLength = 100;
                this.columnaluno_uf.MaxLength = 2;
                this.columnaluno_email.MaxLength = 255;
                // aluno_cep allows at most 8 characters, so a CEP written with a hyphen (9
                // characters) is rejected and must be stored as digits only.
                this.columnaluno_cep.MaxLength = 8;
                this.columnplano_desc.MaxLength = 255;
                this.columnaluno_nfse_nome.ReadOnly = true;
                this.columnaluno_nfse_nome.MaxLength = 255;
                this.columnaluno_nfse_cpf.ReadOnly = true;
                this.columnaluno_nfse_cpf.MaxLength = 25;
                // nfse_config_nome gets a length limit but stays nullable and writable. It is the
                // last constraint, and the table is complete once this method returns.
                this.columnnfse_config_nome.MaxLength = 255;
            }

            /// <summary>
            /// Creates a row that follows this table's schema but is still detached. It must be
            /// added to Rows before it counts as part of the table or is checked against the
            /// constraints. Until then, a getter that casts a column with no value will throw.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public viw_movimento_nfseRow Newviw_movimento_nfseRow() {
                // NewRow goes through NewRowFromBuilder below, so the object it returns is always
                // a viw_movimento_nfseRow and the cast cannot fail.
                return ((viw_movimento_nfseRow)(this.NewRow()));
            }

            /// <summary>
            /// DataTable calls this for every row it builds, whether through NewRow, Load, a data
            /// adapter fill or XML reading. That is how every row in the table ends up as the typed
            /// row class.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new viw_movimento_nfseRow(builder);
            }

            /// <summary>
            /// Reports the row type to the base table, which uses it when it creates typed arrays
            /// of rows.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            protected override global::System.Type GetRowType() {
                return typeof(viw_movimento_nfseRow);
            }

            /// <summary>
            /// Runs after a row change has been committed. Calling the base first raises the
            /// ordinary RowChanged event. The typed event is raised only when it has subscribers.
            /// The cast of e.Row is safe because NewRowFromBuilder creates every row as this type.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.viw_movimento_nfseRowChanged != null)) {
                    this.viw_movimento_nfseRowChanged(this, new viw_movimento_nfseRowChangeEvent(((viw_movimento_nfseRow)(e.Row)), e.Action));
                }
            }

            /// <summary>
            /// Raised before a change is applied. Base subscribers are notified first, then the
            /// typed RowChanging event gets the same row and action.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.viw_movimento_nfseRowChanging != null)) {
                    this.viw_movimento_nfseRowChanging(this, new viw_movimento_nfseRowChangeEvent(((viw_movimento_nfseRow)(e.Row)), e.Action));
                }
            }

            /// <summary>
            /// Runs after a row has been deleted. It forwards the notification, with the same row
            /// and action, to subscribers of the typed deleted event.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.viw_movimento_nfseRowDeleted != null)) {
                    this.viw_movimento_nfseRowDeleted(this, new viw_movimento_nfseRowChangeEvent(((viw_movimento_nfseRow)(e.Row)), e.Action));
                }
            }

            /// <summary>
            /// Raised before a row is deleted, so typed handlers still see the row's values. It
            /// follows the same base-then-typed order as the other overrides.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.viw_movimento_nfseRowDeleting != null)) {
                    this.viw_movimento_nfseRowDeleting(this, new viw_movimento_nfseRowChangeEvent(((viw_movimento_nfseRow)(e.Row)), e.Action));
                }
            }

            /// <summary>
            /// Rows.Remove takes the row out of the table completely, rather than marking it
            /// Deleted. An adapter update afterwards will not see it as a deletion. Calling Delete
            /// on the row is the way to keep a pending delete.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public void Removeviw_movimento_nfseRow(viw_movimento_nfseRow row) {
                this.Rows.Remove(row);
            }

            /// <summary>
            /// Returns the XML schema type for this table; the XmlSchemaProvider attribute names it
            /// as the provider. The type is a sequence of any elements from the XML Schema
            /// namespace (the inline schema) followed by one diffgram element, plus fixed namespace
            /// and tableTypeName attributes. As a side effect, it may add the data set's schema to
            /// xs.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                // A new data set is built only to read its Namespace and its serializable schema.
                // It is never filled with data.
                MovimentoNfseRalmedex ds = new MovimentoNfseRalmedex();
                global::System.Xml.Schema.XmlSchemaAny any1 = new global::System.Xml.Schema.XmlSchemaAny();
                any1.Namespace = "http://www.w3.org/2001/XMLSchema";
                any1.MinOccurs = new decimal(0);
                // MaxOccurs set to decimal.MaxValue is how unbounded is written with this API.
                // MinOccurs 0 makes the schema part optional.
                any1.MaxOccurs = decimal.MaxValue;
                any1.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any1);
                global::System.Xml.Schema.XmlSchemaAny any2 = new global::System.Xml.Schema.XmlSchemaAny();
                any2.Namespace = "urn:schemas-microsoft-com:xml-diffgram-v1";
                // MinOccurs 1 with the default MaxOccurs of 1 requires exactly one diffgram
                // element.
                any2.MinOccurs = new decimal(1);
                any2.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any2);
                global::System.Xml.Schema.XmlSchemaAttribute attribute1 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute1.Name = "namespace";
                // The fixed namespace attribute copies the data set's Namespace, so the serialized
                // form must declare that same value.
                attribute1.FixedValue = ds.Namespace;
                type.Attributes.Add(attribute1);
                global::System.Xml.Schema.XmlSchemaAttribute attribute2 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute2.Name = "tableTypeName";
                attribute2.FixedValue = "viw_movimento_nfseDataTable";
                type.Attributes.Add(attribute2);
                type.Particle = sequence;
                // The whole data set schema is what gets registered, not just this table's type,
                // and its TargetNamespace decides which existing schemas are compared against it.
                global::System.Xml.Schema.XmlSchema dsSchema = ds.GetSchemaSerializable();
                // If xs already holds schemas for the same target namespace, each one is
                // serialized and compared byte for byte with this schema. A match returns early
                // and does not add a second copy of the schema to the set.
                if (xs.Contains(dsSchema.TargetNamespace)) {
                    global::System.IO.MemoryStream s1 = new global::System.IO.MemoryStream();
                    global::System.IO.MemoryStream s2 = new global::System.IO.MemoryStream();
                    try {
                        // The data set schema is written to s1 once. Each candidate in xs is then
                        // written into s2 for comparison.
                        dsSchema.Write(s1);
                        for (global::System.Collections.IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator(); schemas.MoveNext(); ) {
                            global::System.Xml.Schema.XmlSchema schema = ((global::System.Xml.Schema.XmlSchema)(schemas.Current));
                            // s2 is emptied before each candidate so that bytes left over from the
                            // previous schema do not take part in the comparison.
                            s2.SetLength(0);
                            schema.Write(s2);
                            // Two streams of different lengths cannot match, so the byte loop runs
                            // only when the lengths agree. Both positions are then reset to the
                            // start.
                            if ((s1.Length == s2.Length)) {
                                s1.Position = 0;
                                s2.Position = 0;
                                // Reads one byte from each stream at a time and stops when s1 runs
                                // out or a pair differs. The loop body is empty because the reads
                                // happen in the condition.
                                for (; ((s1.Position != s1.Length) 
                                            && (s1.ReadByte() == s2.ReadByte())); ) {
                                    ;
                                }
                                // Reaching the end of s1 counts as a match, and the existing
                                // schema is reused.
                                if ((s1.Position == s1.Length)) {
                                    return type;
                                }
                            }
                        }
                    }
                    finally {
                        // The finally block closes both memory streams on every exit path,
                        // including the early return inside the loop.
                        if ((s1 != null)) {
                            s1.Close();
                        }
                        if ((s2 != null)) {
                            s2.Close();
                        }
                    }
                }
                // Reached when the namespace is absent from xs or no candidate matched. The schema
                // is added, and the table type is returned in either case.
                xs.Add(dsSchema);
                return type;
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class viw_movimento_nfseRow : global::System.Data.DataRow {
            
            /// <summary>
            /// Holds the owning table in its typed form, so each accessor can reach the column
            /// objects without casting Table again.
            /// </summary>
            private viw_movimento_nfseDataTable tableviw_movimento_nfse;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            internal viw_movimento_nfseRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                // Table is already set by the base constructor from the builder, so it can be cast
                // here once. Because NewRowFromBuilder is the only construction path shown, the
                // owner is always this table type.
                this.tableviw_movimento_nfse = ((viw_movimento_nfseDataTable)(this.Table));
            }

            /// <summary>
            /// The id column does not allow null, so rows in the table always carry a value. The
            /// getter does not catch the cast, so reading it on a detached row that has no value
            /// yet throws a plain InvalidCastException.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public decimal id {
                get {
                    // The column is indexed by its DataColumn object rather than by name, which
                    // avoids a name lookup on every read.
                    return ((decimal)(this[this.tableviw_movimento_nfse.idColumn]));
                }
                set {
                    this[this.tableviw_movimento_nfse.idColumn] = value;
                }
            }

            /// <summary>
            /// status is non-nullable and limited to 2 characters. Assigning a longer string
            /// through this setter throws, as the column constraint requires.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public string status {
                get {
                    return ((string)(this[this.tableviw_movimento_nfse.statusColumn]));
                }
                set {
                    this[this.tableviw_movimento_nfse.statusColumn] = value;
                }
            }

            /// <summary>
            /// auditoria is non-nullable and limited to 255 characters. Like id and status, its
            /// getter does not catch the cast, because a row stored in the table cannot hold DBNull
            /// here.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public string auditoria {
                get {
                    return ((string)(this[this.tableviw_movimento_nfse.auditoriaColumn]));
                }
                set {
                    this[this.tableviw_movimento_nfse.auditoriaColumn] = value;
                }
            }

            /// <summary>
            /// codigo_externo may be DBNull. Casting DBNull to string raises InvalidCastException,
            /// which the getter turns into a StrongTypingException that names the column and keeps
            /// the original as the inner exception. To read it without an exception, check IsNull
            /// on the column first.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public string codigo_externo {
                get {
                    try {
                        return ((string)(this[this.tableviw_movimento_nfse.codigo_externoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'codigo_externo\' in table \'viw_movimento_nfse\' is DBNull.", e);
                    }
                }
                // Writing through the setter still enforces the 25-character limit on
                // codigo_externo.
                set {
                    this[this.tableviw_movimento_nfse.codigo_externoColumn] = value;
                }
            }
        }
    }
}

#pragma warning restore 1591
