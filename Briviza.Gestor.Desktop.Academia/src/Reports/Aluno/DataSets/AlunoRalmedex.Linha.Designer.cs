namespace Briviza.Gestor.Desktop.Academia.Reports.Aluno.DataSets {
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedDataSetSchema")]
    [global::System.Xml.Serialization.XmlRootAttribute("AlunoRalmedex")]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.DataSet")]
    public partial class AlunoRalmedex : global::System.Data.DataSet {
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public partial class viw_alunoDataTable : global::System.Data.TypedTableBase<viw_alunoRow> {
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            private void InitClass() {
                this.columnid = new global::System.Data.DataColumn("id", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnid);
                this.columnstatus = new global::System.Data.DataColumn("status", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnstatus);
                this.columnauditoria = new global::System.Data.DataColumn("auditoria", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnauditoria);
                this.columncodigo = new global::System.Data.DataColumn("codigo", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncodigo);
                this.columncodigo_externo = new global::System.Data.DataColumn("codigo_externo", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncodigo_externo);
                this.columnempresa_id = new global::System.Data.DataColumn("empresa_id", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnempresa_id);
                this.columnnome = new global::System.Data.DataColumn("nome", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnnome);
                this.columnrg = new global::System.Data.DataColumn("rg", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnrg);
                this.columncpf = new global::System.Data.DataColumn("cpf", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncpf);
                this.columnsexo = new global::System.Data.DataColumn("sexo", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnsexo);
                this.columndata_nascimento = new global::System.Data.DataColumn("data_nascimento", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndata_nascimento);
                this.columnemail = new global::System.Data.DataColumn("email", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnemail);
                this.columndata_limite_acesso = new global::System.Data.DataColumn("data_limite_acesso", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndata_limite_acesso);
                this.columndata_ultimo_acesso = new global::System.Data.DataColumn("data_ultimo_acesso", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndata_ultimo_acesso);
                this.columntel_residencia = new global::System.Data.DataColumn("tel_residencia", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columntel_residencia);
                this.columntel_recado = new global::System.Data.DataColumn("tel_recado", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columntel_recado);
                this.columntel_celular = new global::System.Data.DataColumn("tel_celular", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columntel_celular);
                this.columntel_emergencia = new global::System.Data.DataColumn("tel_emergencia", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columntel_emergencia);
                this.columnnome_contato_emergencia = new global::System.Data.DataColumn("nome_contato_emergencia", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnnome_contato_emergencia);
                this.columntel_responsavel = new global::System.Data.DataColumn("tel_responsavel", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columntel_responsavel);
                this.columntel_celular_responsavel = new global::System.Data.DataColumn("tel_celular_responsavel", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columntel_celular_responsavel);
                this.columnnome_responsavel = new global::System.Data.DataColumn("nome_responsavel", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnnome_responsavel);
                this.columnendereco = new global::System.Data.DataColumn("endereco", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnendereco);
                this.columnbairro = new global::System.Data.DataColumn("bairro", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnbairro);
                this.columnmunicipio = new global::System.Data.DataColumn("municipio", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnmunicipio);
                this.columncep = new global::System.Data.DataColumn("cep", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncep);
                this.columnestado_civil = new global::System.Data.DataColumn("estado_civil", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnestado_civil);
                this.columnfoto_id = new global::System.Data.DataColumn("foto_id", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnfoto_id);
                this.columndata_limite_acesso_ant = new global::System.Data.DataColumn("data_limite_acesso_ant", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndata_limite_acesso_ant);
                this.columndata_ult_contrato = new global::System.Data.DataColumn("data_ult_contrato", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndata_ult_contrato);
                this.columndata_ult_canc_contrato = new global::System.Data.DataColumn("data_ult_canc_contrato", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndata_ult_canc_contrato);
                this.columntipo = new global::System.Data.DataColumn("tipo", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columntipo);
                this.columncontrato_observacao = new global::System.Data.DataColumn("contrato_observacao", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncontrato_observacao);
                this.columndata_ult_transf_plano = new global::System.Data.DataColumn("data_ult_transf_plano", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndata_ult_transf_plano);
                this.columncpf_responsavel = new global::System.Data.DataColumn("cpf_responsavel", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncpf_responsavel);
                this.columnacesso_biometria = new global::System.Data.DataColumn("acesso_biometria", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnacesso_biometria);
                this.columnuf = new global::System.Data.DataColumn("uf", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnuf);
                this.columnendereco_complemento = new global::System.Data.DataColumn("endereco_complemento", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnendereco_complemento);
                this.columnvisitante_id = new global::System.Data.DataColumn("visitante_id", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnvisitante_id);
                this.columnbiometria_1 = new global::System.Data.DataColumn("biometria_1", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnbiometria_1);
                this.columnbiometria_2 = new global::System.Data.DataColumn("biometria_2", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnbiometria_2);
                this.columnaluno_contato_id = new global::System.Data.DataColumn("aluno_contato_id", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnaluno_contato_id);
                this.columnconsultor_id = new global::System.Data.DataColumn("consultor_id", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnconsultor_id);
                this.columnult_ficha_treino_id = new global::System.Data.DataColumn("ult_ficha_treino_id", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnult_ficha_treino_id);
                this.columnult_contrato_id = new global::System.Data.DataColumn("ult_contrato_id", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnult_contrato_id);
                this.columnabrangencia = new global::System.Data.DataColumn("abrangencia", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnabrangencia);
                this.columndata_ultimo_sinc = new global::System.Data.DataColumn("data_ultimo_sinc", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndata_ultimo_sinc);
                this.columntoken_plano_id = new global::System.Data.DataColumn("token_plano_id", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columntoken_plano_id);
                this.columncodigo_acesso = new global::System.Data.DataColumn("codigo_acesso", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncodigo_acesso);
                this.columnprofessor_id = new global::System.Data.DataColumn("professor_id", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnprofessor_id);
                this.columnsenha = new global::System.Data.DataColumn("senha", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnsenha);
                this.columnprofissao = new global::System.Data.DataColumn("profissao", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnprofissao);
                this.columnobservacao = new global::System.Data.DataColumn("observacao", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnobservacao);
                this.columngympass_id = new global::System.Data.DataColumn("gympass_id", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columngympass_id);
                this.columnmatricula = new global::System.Data.DataColumn("matricula", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnmatricula);
                this.columndias_limite_acesso = new global::System.Data.DataColumn("dias_limite_acesso", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndias_limite_acesso);
                this.columndias_ultimo_acesso = new global::System.Data.DataColumn("dias_ultimo_acesso", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndias_ultimo_acesso);
                this.columnidade = new global::System.Data.DataColumn("idade", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnidade);
                this.columntel_celular_num = new global::System.Data.DataColumn("tel_celular_num", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columntel_celular_num);
                this.columntel_residencia_num = new global::System.Data.DataColumn("tel_residencia_num", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columntel_residencia_num);
                this.columnempresa_desc = new global::System.Data.DataColumn("empresa_desc", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnempresa_desc);
                this.columnempresa_grupo_id = new global::System.Data.DataColumn("empresa_grupo_id", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnempresa_grupo_id);
                this.columnfoto = new global::System.Data.DataColumn("foto", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnfoto);
                this.columnsituacao_blq = new global::System.Data.DataColumn("situacao_blq", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnsituacao_blq);
                this.columnsituacao_tra = new global::System.Data.DataColumn("situacao_tra", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnsituacao_tra);
                this.columnaniversario = new global::System.Data.DataColumn("aniversario", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnaniversario);
                this.columnendereco_comp = new global::System.Data.DataColumn("endereco_comp", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnendereco_comp);
                this.columntel_celular_formatado = new global::System.Data.DataColumn("tel_celular_formatado", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columntel_celular_formatado);
                this.columncontato = new global::System.Data.DataColumn("contato", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncontato);
                this.columnbloqueio = new global::System.Data.DataColumn("bloqueio", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnbloqueio);
                this.columnbloqueio_observacao = new global::System.Data.DataColumn("bloqueio_observacao", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnbloqueio_observacao);
                this.columnult_observacao_catraca = new global::System.Data.DataColumn("ult_observacao_catraca", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnult_observacao_catraca);
                this.columnabrangencia_desc = new global::System.Data.DataColumn("abrangencia_desc", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnabrangencia_desc);
                this.columndata_ult_contato = new global::System.Data.DataColumn("data_ult_contato", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndata_ult_contato);
                this.columndata_ult_prox_contato = new global::System.Data.DataColumn("data_ult_prox_contato", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndata_ult_prox_contato);
                this.columnmotivo_ult_contato_id = new global::System.Data.DataColumn("motivo_ult_contato_id", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnmotivo_ult_contato_id);
                this.columnmotivo_ult_contato_desc = new global::System.Data.DataColumn("motivo_ult_contato_desc", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnmotivo_ult_contato_desc);
                this.columnobservacao_ult_contato = new global::System.Data.DataColumn("observacao_ult_contato", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnobservacao_ult_contato);
                this.columnoperador_ult_contato_id = new global::System.Data.DataColumn("operador_ult_contato_id", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnoperador_ult_contato_id);
                this.columnoperador_ult_contato_nome = new global::System.Data.DataColumn("operador_ult_contato_nome", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnoperador_ult_contato_nome);
                this.columnmotivo_ult_contato_classe = new global::System.Data.DataColumn("motivo_ult_contato_classe", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnmotivo_ult_contato_classe);
                this.columnconsultor_nome = new global::System.Data.DataColumn("consultor_nome", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnconsultor_nome);
                this.columntreino_real = new global::System.Data.DataColumn("treino_real", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columntreino_real);
                this.columntreino_plan = new global::System.Data.DataColumn("treino_plan", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columntreino_plan);
                this.columndias_ult_divisao_treino = new global::System.Data.DataColumn("dias_ult_divisao_treino", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndias_ult_divisao_treino);
                this.columndata_ult_validade_treino = new global::System.Data.DataColumn("data_ult_validade_treino", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndata_ult_validade_treino);
                this.columndata_ult_divisao_treino = new global::System.Data.DataColumn("data_ult_divisao_treino", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndata_ult_divisao_treino);
                this.columndata_ult_abertura_treino = new global::System.Data.DataColumn("data_ult_abertura_treino", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndata_ult_abertura_treino);
                this.columnprofessor_nome = new global::System.Data.DataColumn("professor_nome", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnprofessor_nome);
                this.columntreino_pendente = new global::System.Data.DataColumn("treino_pendente", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columntreino_pendente);
                this.columntreino_status = new global::System.Data.DataColumn("treino_status", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columntreino_status);
                this.columnprofessor_foto_id = new global::System.Data.DataColumn("professor_foto_id", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnprofessor_foto_id);
                this.columnprofessor_grupo_id = new global::System.Data.DataColumn("professor_grupo_id", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnprofessor_grupo_id);
                this.columnult_divisao_treino = new global::System.Data.DataColumn("ult_divisao_treino", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnult_divisao_treino);
                this.columnsituacao_treino = new global::System.Data.DataColumn("situacao_treino", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnsituacao_treino);
                this.columntreino_resumo_data = new global::System.Data.DataColumn("treino_resumo_data", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columntreino_resumo_data);
                this.columntreino_resumo_real = new global::System.Data.DataColumn("treino_resumo_real", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columntreino_resumo_real);
                this.columncontrato_data_inicio = new global::System.Data.DataColumn("contrato_data_inicio", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncontrato_data_inicio);
                this.columncontrato_data_final = new global::System.Data.DataColumn("contrato_data_final", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncontrato_data_final);
                this.columncontrato_plano = new global::System.Data.DataColumn("contrato_plano", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncontrato_plano);
                this.columncontrato_plano_id = new global::System.Data.DataColumn("contrato_plano_id", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncontrato_plano_id);
                this.columncontrato_status = new global::System.Data.DataColumn("contrato_status", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncontrato_status);
                this.columncontrato_forma_plano = new global::System.Data.DataColumn("contrato_forma_plano", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncontrato_forma_plano);
                this.columncontrato_cod = new global::System.Data.DataColumn("contrato_cod", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncontrato_cod);
                this.columncontrato_cobranca_desc = new global::System.Data.DataColumn("contrato_cobranca_desc", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncontrato_cobranca_desc);
                this.columncontrato_cobranca = new global::System.Data.DataColumn("contrato_cobranca", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncontrato_cobranca);
                this.columncontrato_gympass_status = new global::System.Data.DataColumn("contrato_gympass_status", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncontrato_gympass_status);
                this.columnexperimental = new global::System.Data.DataColumn("experimental", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnexperimental);
                this.columndata_vencto_plano = new global::System.Data.DataColumn("data_vencto_plano", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndata_vencto_plano);
                this.columnsituacao = new global::System.Data.DataColumn("situacao", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnsituacao);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnid}, true));
                this.columnid.AllowDBNull = false;
                this.columnid.Unique = true;
                this.columnstatus.MaxLength = 2;
                this.columnauditoria.MaxLength = 255;
                this.columncodigo.MaxLength = 25;
                this.columncodigo_externo.MaxLength = 25;
                this.columnempresa_id.AllowDBNull = false;
                this.columnnome.AllowDBNull = false;
                this.columnnome.MaxLength = 255;
                this.columnrg.MaxLength = 30;
                this.columncpf.MaxLength = 25;
                this.columnsexo.MaxLength = 1;
                this.columnemail.MaxLength = 255;
                this.columntel_residencia.MaxLength = 25;
                this.columntel_recado.MaxLength = 25;
                this.columntel_celular.MaxLength = 25;
                this.columntel_emergencia.MaxLength = 25;
                this.columnnome_contato_emergencia.MaxLength = 255;
                this.columntel_responsavel.MaxLength = 25;
                this.columntel_celular_responsavel.MaxLength = 25;
                this.columnnome_responsavel.MaxLength = 255;
                this.columnendereco.MaxLength = 255;
                this.columnbairro.MaxLength = 100;
                this.columnmunicipio.MaxLength = 100;
                this.columncep.MaxLength = 8;
                this.columncontrato_observacao.MaxLength = 255;
                this.columncpf_responsavel.MaxLength = 25;
                this.columnuf.MaxLength = 2;
                this.columnendereco_complemento.MaxLength = 100;
                this.columnbiometria_1.MaxLength = 2147483647;
                this.columnbiometria_2.MaxLength = 2147483647;
                this.columncodigo_acesso.MaxLength = 25;
                this.columnsenha.MaxLength = 25;
                this.columnprofissao.MaxLength = 255;
                this.columnobservacao.MaxLength = 255;
                this.columngympass_id.MaxLength = 25;
                this.columnmatricula.MaxLength = 25;
                this.columntel_celular_num.MaxLength = 8;
                this.columntel_residencia_num.MaxLength = 8;
                this.columnempresa_desc.AllowDBNull = false;
                this.columnempresa_desc.MaxLength = 255;
                this.columnfoto.MaxLength = 2147483647;
                this.columnendereco_comp.AllowDBNull = false;
                this.columnendereco_comp.MaxLength = 464;
                this.columntel_celular_formatado.MaxLength = 2147483647;
                this.columncontato.MaxLength = 2147483647;
                this.columnbloqueio_observacao.MaxLength = 255;
                this.columnult_observacao_catraca.MaxLength = 255;
                this.columnabrangencia_desc.AllowDBNull = false;
                this.columnabrangencia_desc.MaxLength = 3;
                this.columnmotivo_ult_contato_desc.MaxLength = 255;
                this.columnobservacao_ult_contato.MaxLength = 1024;
                this.columnoperador_ult_contato_nome.MaxLength = 255;
                this.columnconsultor_nome.MaxLength = 255;
                this.columntreino_real.AllowDBNull = false;
                this.columnprofessor_nome.MaxLength = 255;
                this.columntreino_pendente.AllowDBNull = false;
                this.columntreino_pendente.MaxLength = 1;
                this.columntreino_status.MaxLength = 2;
                this.columnult_divisao_treino.MaxLength = 1;
                this.columnsituacao_treino.MaxLength = 25;
                this.columntreino_resumo_data.MaxLength = 23;
                this.columntreino_resumo_real.MaxLength = 11;
                this.columncontrato_plano.MaxLength = 255;
                this.columncontrato_status.MaxLength = 2;
                this.columncontrato_forma_plano.MaxLength = 255;
                this.columncontrato_cod.MaxLength = 25;
                this.columncontrato_cobranca_desc.MaxLength = 255;
                this.columncontrato_gympass_status.AllowDBNull = false;
                this.columncontrato_gympass_status.MaxLength = 8;
                this.columnexperimental.AllowDBNull = false;
                this.columnsituacao.ReadOnly = true;
                this.columnsituacao.MaxLength = 25;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public viw_alunoRow Newviw_alunoRow() {
                return ((viw_alunoRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new viw_alunoRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            protected override global::System.Type GetRowType() {
                return typeof(viw_alunoRow);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.viw_alunoRowChanged != null)) {
                    this.viw_alunoRowChanged(this, new viw_alunoRowChangeEvent(((viw_alunoRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.viw_alunoRowChanging != null)) {
                    this.viw_alunoRowChanging(this, new viw_alunoRowChangeEvent(((viw_alunoRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.viw_alunoRowDeleted != null)) {
                    this.viw_alunoRowDeleted(this, new viw_alunoRowChangeEvent(((viw_alunoRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.viw_alunoRowDeleting != null)) {
                    this.viw_alunoRowDeleting(this, new viw_alunoRowChangeEvent(((viw_alunoRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public void Removeviw_alunoRow(viw_alunoRow row) {
                this.Rows.Remove(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                AlunoRalmedex ds = new AlunoRalmedex();
                global::System.Xml.Schema.XmlSchemaAny any1 = new global::System.Xml.Schema.XmlSchemaAny();
                any1.Namespace = "http://www.w3.org/2001/XMLSchema";
                any1.MinOccurs = new decimal(0);
                any1.MaxOccurs = decimal.MaxValue;
                any1.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any1);
                global::System.Xml.Schema.XmlSchemaAny any2 = new global::System.Xml.Schema.XmlSchemaAny();
                any2.Namespace = "urn:schemas-microsoft-com:xml-diffgram-v1";
                any2.MinOccurs = new decimal(1);
                any2.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any2);
                global::System.Xml.Schema.XmlSchemaAttribute attribute1 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute1.Name = "namespace";
                attribute1.FixedValue = ds.Namespace;
                type.Attributes.Add(attribute1);
                global::System.Xml.Schema.XmlSchemaAttribute attribute2 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute2.Name = "tableTypeName";
                attribute2.FixedValue = "viw_alunoDataTable";
                type.Attributes.Add(attribute2);
                type.Particle = sequence;
                global::System.Xml.Schema.XmlSchema dsSchema = ds.GetSchemaSerializable();
                if (xs.Contains(dsSchema.TargetNamespace)) {
                    global::System.IO.MemoryStream s1 = new global::System.IO.MemoryStream();
                    global::System.IO.MemoryStream s2 = new global::System.IO.MemoryStream();
                    try {
                        global::System.Xml.Schema.XmlSchema schema = null;
                        dsSchema.Write(s1);
                        for (global::System.Collections.IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator(); schemas.MoveNext(); ) {
                            schema = ((global::System.Xml.Schema.XmlSchema)(schemas.Current));
                            s2.SetLength(0);
                            schema.Write(s2);
                            if ((s1.Length == s2.Length)) {
                                s1.Position = 0;
                                s2.Position = 0;
                                for (; ((s1.Position != s1.Length) 
                                            && (s1.ReadByte() == s2.ReadByte())); ) {
                                    ;
                                }
                                if ((s1.Position == s1.Length)) {
                                    return type;
                                }
                            }
                        }
                    }
                    finally {
                        if ((s1 != null)) {
                            s1.Close();
                        }
                        if ((s2 != null)) {
                            s2.Close();
                        }
                    }
                }
                xs.Add(dsSchema);
                return type;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class viw_alunoRow : global::System.Data.DataRow {
            
            private viw_alunoDataTable tableviw_aluno;
        }
    }
}

#pragma warning restore 1591
