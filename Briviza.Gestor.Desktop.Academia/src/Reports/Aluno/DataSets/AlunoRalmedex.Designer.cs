namespace Briviza.Gestor.Desktop.Academia.Reports.Aluno.DataSets {
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class AlunoRalmedex : global::System.Data.DataSet {
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class viw_alunoDataTable : global::System.Data.TypedTableBase<viw_alunoRow> {
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            internal void InitVars() {
                this.columnid = base.Columns["id"];
                this.columnstatus = base.Columns["status"];
                this.columnauditoria = base.Columns["auditoria"];
                this.columncodigo = base.Columns["codigo"];
                this.columncodigo_externo = base.Columns["codigo_externo"];
                this.columnempresa_id = base.Columns["empresa_id"];
                this.columnnome = base.Columns["nome"];
                this.columnrg = base.Columns["rg"];
                this.columncpf = base.Columns["cpf"];
                this.columnsexo = base.Columns["sexo"];
                this.columndata_nascimento = base.Columns["data_nascimento"];
                this.columnemail = base.Columns["email"];
                this.columndata_limite_acesso = base.Columns["data_limite_acesso"];
                this.columndata_ultimo_acesso = base.Columns["data_ultimo_acesso"];
                this.columntel_residencia = base.Columns["tel_residencia"];
                this.columntel_recado = base.Columns["tel_recado"];
                this.columntel_celular = base.Columns["tel_celular"];
                this.columntel_emergencia = base.Columns["tel_emergencia"];
                this.columnnome_contato_emergencia = base.Columns["nome_contato_emergencia"];
                this.columntel_responsavel = base.Columns["tel_responsavel"];
                this.columntel_celular_responsavel = base.Columns["tel_celular_responsavel"];
                this.columnnome_responsavel = base.Columns["nome_responsavel"];
                this.columnendereco = base.Columns["endereco"];
                this.columnbairro = base.Columns["bairro"];
                this.columnmunicipio = base.Columns["municipio"];
                this.columncep = base.Columns["cep"];
                this.columnestado_civil = base.Columns["estado_civil"];
                this.columnfoto_id = base.Columns["foto_id"];
                this.columndata_limite_acesso_ant = base.Columns["data_limite_acesso_ant"];
                this.columndata_ult_contrato = base.Columns["data_ult_contrato"];
                this.columndata_ult_canc_contrato = base.Columns["data_ult_canc_contrato"];
                this.columntipo = base.Columns["tipo"];
                this.columncontrato_observacao = base.Columns["contrato_observacao"];
                this.columndata_ult_transf_plano = base.Columns["data_ult_transf_plano"];
                this.columncpf_responsavel = base.Columns["cpf_responsavel"];
                this.columnacesso_biometria = base.Columns["acesso_biometria"];
                this.columnuf = base.Columns["uf"];
                this.columnendereco_complemento = base.Columns["endereco_complemento"];
                this.columnvisitante_id = base.Columns["visitante_id"];
                this.columnbiometria_1 = base.Columns["biometria_1"];
                this.columnbiometria_2 = base.Columns["biometria_2"];
                this.columnaluno_contato_id = base.Columns["aluno_contato_id"];
                this.columnconsultor_id = base.Columns["consultor_id"];
                this.columnult_ficha_treino_id = base.Columns["ult_ficha_treino_id"];
                this.columnult_contrato_id = base.Columns["ult_contrato_id"];
                this.columnabrangencia = base.Columns["abrangencia"];
                this.columndata_ultimo_sinc = base.Columns["data_ultimo_sinc"];
                this.columntoken_plano_id = base.Columns["token_plano_id"];
                this.columncodigo_acesso = base.Columns["codigo_acesso"];
                this.columnprofessor_id = base.Columns["professor_id"];
                this.columnsenha = base.Columns["senha"];
                this.columnprofissao = base.Columns["profissao"];
                this.columnobservacao = base.Columns["observacao"];
                this.columngympass_id = base.Columns["gympass_id"];
                this.columnmatricula = base.Columns["matricula"];
                this.columndias_limite_acesso = base.Columns["dias_limite_acesso"];
                this.columndias_ultimo_acesso = base.Columns["dias_ultimo_acesso"];
                this.columnidade = base.Columns["idade"];
                this.columntel_celular_num = base.Columns["tel_celular_num"];
                this.columntel_residencia_num = base.Columns["tel_residencia_num"];
                this.columnempresa_desc = base.Columns["empresa_desc"];
                this.columnempresa_grupo_id = base.Columns["empresa_grupo_id"];
                this.columnfoto = base.Columns["foto"];
                this.columnsituacao_blq = base.Columns["situacao_blq"];
                this.columnsituacao_tra = base.Columns["situacao_tra"];
                this.columnaniversario = base.Columns["aniversario"];
                this.columnendereco_comp = base.Columns["endereco_comp"];
                this.columntel_celular_formatado = base.Columns["tel_celular_formatado"];
                this.columncontato = base.Columns["contato"];
                this.columnbloqueio = base.Columns["bloqueio"];
                this.columnbloqueio_observacao = base.Columns["bloqueio_observacao"];
                this.columnult_observacao_catraca = base.Columns["ult_observacao_catraca"];
                this.columnabrangencia_desc = base.Columns["abrangencia_desc"];
                this.columndata_ult_contato = base.Columns["data_ult_contato"];
                this.columndata_ult_prox_contato = base.Columns["data_ult_prox_contato"];
                this.columnmotivo_ult_contato_id = base.Columns["motivo_ult_contato_id"];
                this.columnmotivo_ult_contato_desc = base.Columns["motivo_ult_contato_desc"];
                this.columnobservacao_ult_contato = base.Columns["observacao_ult_contato"];
                this.columnoperador_ult_contato_id = base.Columns["operador_ult_contato_id"];
                this.columnoperador_ult_contato_nome = base.Columns["operador_ult_contato_nome"];
                this.columnmotivo_ult_contato_classe = base.Columns["motivo_ult_contato_classe"];
                this.columnconsultor_nome = base.Columns["consultor_nome"];
                this.columntreino_real = base.Columns["treino_real"];
                this.columntreino_plan = base.Columns["treino_plan"];
                this.columndias_ult_divisao_treino = base.Columns["dias_ult_divisao_treino"];
                this.columndata_ult_validade_treino = base.Columns["data_ult_validade_treino"];
                this.columndata_ult_divisao_treino = base.Columns["data_ult_divisao_treino"];
                this.columndata_ult_abertura_treino = base.Columns["data_ult_abertura_treino"];
                this.columnprofessor_nome = base.Columns["professor_nome"];
                this.columntreino_pendente = base.Columns["treino_pendente"];
                this.columntreino_status = base.Columns["treino_status"];
                this.columnprofessor_foto_id = base.Columns["professor_foto_id"];
                this.columnprofessor_grupo_id = base.Columns["professor_grupo_id"];
                this.columnult_divisao_treino = base.Columns["ult_divisao_treino"];
                this.columnsituacao_treino = base.Columns["situacao_treino"];
                this.columntreino_resumo_data = base.Columns["treino_resumo_data"];
                this.columntreino_resumo_real = base.Columns["treino_resumo_real"];
                this.columncontrato_data_inicio = base.Columns["contrato_data_inicio"];
                this.columncontrato_data_final = base.Columns["contrato_data_final"];
                this.columncontrato_plano = base.Columns["contrato_plano"];
                this.columncontrato_plano_id = base.Columns["contrato_plano_id"];
                this.columncontrato_status = base.Columns["contrato_status"];
                this.columncontrato_forma_plano = base.Columns["contrato_forma_plano"];
                this.columncontrato_cod = base.Columns["contrato_cod"];
                this.columncontrato_cobranca_desc = base.Columns["contrato_cobranca_desc"];
                this.columncontrato_cobranca = base.Columns["contrato_cobranca"];
                this.columncontrato_gympass_status = base.Columns["contrato_gympass_status"];
                this.columnexperimental = base.Columns["experimental"];
                this.columndata_vencto_plano = base.Columns["data_vencto_plano"];
                this.columnsituacao = base.Columns["situacao"];
            }
        }
    }
}
