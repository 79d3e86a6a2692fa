-- Schema fitness, part 1: the students (MariaDB, read by db/load.sh with sql_mode MSSQL and the
-- fitness database current; this file loads before db/fitness.sql). Each object is written from
-- its callers in Business (Fitness *Pst classes: Parametrizar, COMMON_ATTRIBUTES_INSERT_UPDATE,
-- Preencher) and the forms/jobs that read the results. A *_pesquisar procedure returns the search
-- text that BaseMdl.Pesquisar completes (%@<sql_where_text>, %@<sql_orderby>); a *_incluir returns
-- the new id through its OUT parameter; a refusal raises SQLSTATE 45000 with the message shown.
-- Deleting a row that has a [status] marks it 'EX' (the searches filter on [status]).

-- ---------------------------------------------------------------------------------------------
-- Section: fitness tables. The base tables the students' views join come first
-- (tbl_aluno and the tables it points at), then the students' detail tables.
-- ---------------------------------------------------------------------------------------------
CREATE TABLE [tbl_aluno] (
  [id] INT AUTO_INCREMENT PRIMARY KEY,
  [status] VARCHAR(2) NOT NULL DEFAULT 'AT',
  [auditoria] VARCHAR(255) NULL,
  [codigo] VARCHAR(25) NULL,
  [codigo_externo] VARCHAR(25) NULL,
  [empresa_id] INT NULL,
  [nome] VARCHAR(255) NULL,
  [rg] VARCHAR(30) NULL,
  [cpf] VARCHAR(255) NULL,
  [sexo] VARCHAR(1) NULL,
  [data_nascimento] DATE NULL,
  [email] VARCHAR(255) NULL,
  [data_limite_acesso] DATE NULL,
  [data_ultimo_acesso] DATETIME NULL,
  [tel_residencia] VARCHAR(255) NULL,
  [tel_recado] VARCHAR(25) NULL,
  [tel_celular] VARCHAR(25) NULL,
  [tel_emergencia] VARCHAR(25) NULL,
  [nome_contato_emergencia] VARCHAR(25) NULL,
  [tel_responsavel] VARCHAR(25) NULL,
  [tel_celular_responsavel] VARCHAR(25) NULL,
  [nome_responsavel] VARCHAR(255) NULL,
  [cpf_responsavel] VARCHAR(25) NULL,
  [endereco] VARCHAR(255) NULL,
  [bairro] VARCHAR(100) NULL,
  [municipio] VARCHAR(100) NULL,
  [uf] VARCHAR(2) NULL,
  [cep] VARCHAR(8) NULL,
  [estado_civil] SMALLINT NULL,
  [foto_id] INT NULL,
  [data_limite_acesso_ant] DATE NULL,
  [data_ult_contrato] DATE NULL,
  [data_ult_canc_contrato] DATE NULL,
  [tipo] SMALLINT NULL,
  [contrato_observacao] VARCHAR(255) NULL,
  [data_ult_transf_plano] DATE NULL,
  [acesso_biometria] BIT NOT NULL DEFAULT 0,
  [endereco_complemento] VARCHAR(255) NULL,
  [visitante_id] INT NULL,
  [biometria_1] TEXT NULL,
  [biometria_2] TEXT NULL,
  [consultor_id] INT NULL,
  [ult_contrato_id] INT NULL,
  [ult_ficha_treino_id] INT NULL,
  [aluno_contato_id] INT NULL,
  [abrangencia] SMALLINT NULL,
  [token_plano_id] INT NULL,
  [codigo_acesso] VARCHAR(25) NULL,
  [professor_id] INT NULL,
  [senha] VARCHAR(25) NULL,
  [profissao] VARCHAR(255) NULL,
  [observacao] VARCHAR(1024) NULL,
  [gympass_id] VARCHAR(25) NULL,
  [token_fcm] VARCHAR(255) NULL,
  [rotina_treino_id] INT NULL,
  [aviso_catraca] VARCHAR(25) NULL
);

CREATE TABLE [tbl_visitante] (
  [id] INT AUTO_INCREMENT PRIMARY KEY,
  [status] VARCHAR(2) NOT NULL DEFAULT 'AT',
  [auditoria] VARCHAR(255) NULL,
  [codigo_externo] VARCHAR(25) NULL,
  [data_cadastro] DATETIME NULL,
  [empresa_id] INT NULL,
  [nome] VARCHAR(255) NULL,
  [rg] VARCHAR(30) NULL,
  [cpf] VARCHAR(255) NULL,
  [sexo] VARCHAR(1) NULL,
  [data_nascimento] DATETIME NULL,
  [email] VARCHAR(255) NULL,
  [tel_residencia] VARCHAR(25) NULL,
  [tel_recado] VARCHAR(25) NULL,
  [tel_celular] VARCHAR(25) NULL,
  [endereco] VARCHAR(255) NULL,
  [bairro] VARCHAR(100) NULL,
  [municipio] VARCHAR(100) NULL,
  [endereco_complemento] VARCHAR(100) NULL,
  [cep] VARCHAR(8) NULL,
  [estado_civil] INT NULL,
  [consultor_id] INT NULL,
  [uf] VARCHAR(2) NULL,
  [visitante_contato_id] INT NULL,
  [classe] SMALLINT NULL,
  [token_plano_id] INT NULL,
  [origem] SMALLINT NULL
);

CREATE TABLE [tbl_rotina_treino] (
  [id] INT AUTO_INCREMENT PRIMARY KEY,
  [status] VARCHAR(2) NOT NULL DEFAULT 'AT',
  [auditoria] VARCHAR(255) NULL,
  [empresa_id] INT NULL,
  [descricao] VARCHAR(255) NULL,
  [codigo_externo] VARCHAR(25) NULL
);

CREATE TABLE [tbl_ficha_treino] (
  [id] INT AUTO_INCREMENT PRIMARY KEY,
  [status] VARCHAR(2) NOT NULL DEFAULT 'AT',
  [auditoria] VARCHAR(255) NULL,
  [empresa_grupo_id] INT NULL,
  [descricao] VARCHAR(255) NULL,
  [sexo] VARCHAR(1) NULL,
  [idade_inicio] SMALLINT NULL,
  [idade_final] SMALLINT NULL,
  [observacao] VARCHAR(1024) NULL,
  [avulso] BIT NOT NULL DEFAULT 0,
  [objetivo] SMALLINT NULL,
  [codigo_externo] VARCHAR(25) NULL
);

CREATE TABLE [tbl_exercicio_grupo] (
  [id] INT AUTO_INCREMENT PRIMARY KEY,
  [status] VARCHAR(2) NOT NULL DEFAULT 'AT',
  [auditoria] VARCHAR(255) NULL,
  [empresa_grupo_id] INT NULL,
  [descricao] VARCHAR(255) NULL,
  [codigo_externo] VARCHAR(25) NULL
);

CREATE TABLE [tbl_exercicio_treino] (
  [id] INT AUTO_INCREMENT PRIMARY KEY,
  [status] VARCHAR(2) NOT NULL DEFAULT 'AT',
  [auditoria] VARCHAR(255) NULL,
  [ficha_treino_id] INT NULL,
  [codigo_externo] VARCHAR(25) NULL,
  [descricao] TEXT NULL,
  [divisao] VARCHAR(1) NULL,
  [serie] VARCHAR(15) NULL,
  [repeticao] VARCHAR(15) NULL,
  [intervalo] VARCHAR(15) NULL,
  [ordem] SMALLINT NULL,
  [imagem_id] INT NULL,
  [exercicio_grupo_id] INT NULL,
  [empresa_grupo_id] INT NULL
);

CREATE TABLE [tbl_prog_acomp] (
  [id] INT AUTO_INCREMENT PRIMARY KEY,
  [status] VARCHAR(2) NOT NULL DEFAULT 'AT',
  [auditoria] VARCHAR(255) NULL,
  [codigo_externo] VARCHAR(25) NULL,
  [descricao] VARCHAR(1024) NULL,
  [empresa_grupo_id] INT NULL,
  [empresa_id] INT NULL,
  [vigente] BIT NOT NULL DEFAULT 0,
  [regra_ingresso] SMALLINT NULL,
  [limite] SMALLINT NULL,
  [regra_tag] VARCHAR(255) NULL
);

CREATE TABLE [tbl_prog_acomp_fase] (
  [id] INT AUTO_INCREMENT PRIMARY KEY,
  [status] VARCHAR(2) NOT NULL DEFAULT 'AT',
  [codigo_externo] VARCHAR(25) NULL,
  [descricao] VARCHAR(255) NULL,
  [prog_acomp_id] INT NULL,
  [ordem] SMALLINT NULL,
  [use_parq] BIT NOT NULL DEFAULT 0,
  [use_perimetria] BIT NOT NULL DEFAULT 0,
  [questionario] VARCHAR(1024) NULL,
  [use_revisao_treino] BIT NOT NULL DEFAULT 0,
  [use_feedback] BIT NOT NULL DEFAULT 0,
  [lembrete_aluno] VARCHAR(1024) NULL,
  [lembrete_professor] VARCHAR(1024) NULL
);

CREATE TABLE [tbl_prog_acomp_aluno] (
  [id] INT AUTO_INCREMENT PRIMARY KEY,
  [status] VARCHAR(2) NOT NULL DEFAULT 'AT',
  [auditoria] VARCHAR(255) NULL,
  [codigo_externo] VARCHAR(25) NULL,
  [aluno_id] INT NULL,
  [prog_acomp_id] INT NULL,
  [data_ingresso] DATE NULL
);

CREATE TABLE [tbl_prog_acomp_aluno_fase] (
  [id] INT AUTO_INCREMENT PRIMARY KEY,
  [status] VARCHAR(2) NOT NULL DEFAULT 'AT',
  [auditoria] VARCHAR(255) NULL,
  [codigo_externo] VARCHAR(25) NULL,
  [prog_acomp_aluno_id] INT NULL,
  [prog_acomp_fase_id] INT NULL,
  [aluno_agenda_id] INT NULL,
  [operador_conclusao_id] INT NULL,
  [data_conclusao] DATETIME NULL,
  [feedback] VARCHAR(255) NULL
);

CREATE TABLE [tbl_aluno_agenda] (
  [id] INT AUTO_INCREMENT PRIMARY KEY,
  [status] VARCHAR(2) NOT NULL DEFAULT 'AT',
  [auditoria] VARCHAR(255) NULL,
  [empresa_id] INT NULL,
  [aluno_id] INT NULL,
  [tipo] VARCHAR(2) NULL,
  [descricao] VARCHAR(255) NULL,
  [data_agenda] DATETIME NULL,
  [codigo_externo] VARCHAR(25) NULL,
  [observacao] VARCHAR(255) NULL,
  [colaborador_id] INT NULL,
  [operador_id] INT NULL,
  [horario_aula_id] INT NULL,
  [fcm_enviado] BIT NOT NULL DEFAULT 0,
  [prog_acomp_agenda_id] INT NULL,
  [checkin_status] VARCHAR(2) NULL
);

CREATE TABLE [tbl_aluno_anamnese] (
  [id] INT AUTO_INCREMENT PRIMARY KEY,
  [status] VARCHAR(2) NOT NULL DEFAULT 'AT',
  [auditoria] VARCHAR(255) NULL,
  [aluno_id] INT NULL,
  [data_cadastro] DATETIME NULL,
  [objetivo] SMALLINT NULL,
  [data_meta] DATE NULL,
  [peso_meta] DOUBLE NULL,
  [imc_meta] DOUBLE NULL,
  [torax_meta] DOUBLE NULL,
  [abdomen_meta] DOUBLE NULL,
  [quadril_meta] DOUBLE NULL,
  [cintura_meta] DOUBLE NULL,
  [braco_direito_meta] DOUBLE NULL,
  [braco_esquerdo_meta] DOUBLE NULL,
  [coxa_direita_meta] DOUBLE NULL,
  [coxa_esquerda_meta] DOUBLE NULL,
  [panturrilha_direita_meta] DOUBLE NULL,
  [panturrilha_esquerda_meta] DOUBLE NULL,
  [observacao] VARCHAR(4092) NULL,
  [codigo_externo] VARCHAR(25) NULL
);

CREATE TABLE [tbl_aluno_arquivo] (
  [id] INT AUTO_INCREMENT PRIMARY KEY,
  [status] VARCHAR(2) NOT NULL DEFAULT 'AT',
  [auditoria] VARCHAR(255) NULL,
  [arquivo_id] INT NULL,
  [aluno_id] INT NULL,
  [tipo] SMALLINT NULL,
  [observacao] VARCHAR(2048) NULL,
  [codigo_externo] VARCHAR(25) NULL
);

CREATE TABLE [tbl_aluno_avaliacao_cardioresp] (
  [id] INT AUTO_INCREMENT PRIMARY KEY,
  [status] VARCHAR(2) NOT NULL DEFAULT 'AT',
  [auditoria] VARCHAR(255) NULL,
  [aluno_avaliacao_id] INT NULL,
  [protocolo] SMALLINT NULL,
  [cooper_distancia_percorrida] SMALLINT NULL,
  [milha_tempo_final] SMALLINT NULL,
  [milha_frequencia_cardiaca] SMALLINT NULL,
  [astrand_carga_de_trabalho] SMALLINT NULL,
  [astrand_frequencia_cardiaca_1] SMALLINT NULL,
  [astrand_frequencia_cardiaca_2] SMALLINT NULL,
  [astrand_frequencia_cardiaca_3] SMALLINT NULL,
  [astrand_frequencia_cardiaca_4] SMALLINT NULL,
  [astrand_frequencia_cardiaca_5] SMALLINT NULL,
  [astrand_pressao_arterial_1] VARCHAR(50) NULL,
  [astrand_pressao_arterial_2] VARCHAR(50) NULL,
  [astrand_pressao_arterial_3] VARCHAR(50) NULL,
  [astrand_pressao_arterial_4] VARCHAR(50) NULL,
  [astrand_pressao_arterial_5] VARCHAR(50) NULL,
  [condicao_do_avaliado] SMALLINT NULL,
  [vo_maximo_previsto] DOUBLE NULL,
  [vo_maximo_obtido] DOUBLE NULL,
  [deficit_aerobico_funcional] DOUBLE NULL,
  [freq_cardio_katch_mcadler] SMALLINT NULL,
  [altura_banco_balke] SMALLINT NULL,
  [subidas_banco_balke] SMALLINT NULL,
  [vo_fx0] VARCHAR(25) NULL,
  [vo_fx1] VARCHAR(25) NULL,
  [vo_fx2] VARCHAR(25) NULL,
  [vo_fx3] VARCHAR(25) NULL,
  [vo_fx4] VARCHAR(25) NULL,
  [vo_fx5] VARCHAR(25) NULL,
  [codigo_externo] VARCHAR(25) NULL
);

CREATE TABLE [tbl_aluno_avaliacao_comp_corporal] (
  [id] INT AUTO_INCREMENT PRIMARY KEY,
  [status] VARCHAR(2) NOT NULL DEFAULT 'AT',
  [auditoria] VARCHAR(255) NULL,
  [aluno_avaliacao_id] INT NULL,
  [tipo_protocolo] SMALLINT NULL,
  [refer_protocolo] VARCHAR(255) NULL,
  [pct_gordura_medida] DOUBLE NULL,
  [pct_gordura_ideal] DOUBLE NULL,
  [prognostico_massa_magra] VARCHAR(255) NULL,
  [prognostico_massa_gorda] VARCHAR(255) NULL,
  [prognostico] VARCHAR(255) NULL,
  [tricipital_medida1] DOUBLE NULL,
  [tricipital_medida2] DOUBLE NULL,
  [tricipital_medida3] DOUBLE NULL,
  [tricipital_media] DOUBLE NULL,
  [abdominal_medida1] DOUBLE NULL,
  [abdominal_medida2] DOUBLE NULL,
  [abdominal_medida3] DOUBLE NULL,
  [abdominal_media] DOUBLE NULL,
  [supra_iliaca_medida1] DOUBLE NULL,
  [supra_iliaca_medida2] DOUBLE NULL,
  [supra_iliaca_medida3] DOUBLE NULL,
  [supra_iliaca_media] DOUBLE NULL,
  [subescapular_medida1] DOUBLE NULL,
  [subescapular_medida2] DOUBLE NULL,
  [subescapular_medida3] DOUBLE NULL,
  [subescapular_media] DOUBLE NULL,
  [coxa_medida1] DOUBLE NULL,
  [coxa_medida2] DOUBLE NULL,
  [coxa_medida3] DOUBLE NULL,
  [coxa_media] DOUBLE NULL,
  [peitoral_medida1] DOUBLE NULL,
  [peitoral_medida2] DOUBLE NULL,
  [peitoral_medida3] DOUBLE NULL,
  [peitoral_media] DOUBLE NULL,
  [axilar_medial_medida1] DOUBLE NULL,
  [axilar_medial_medida2] DOUBLE NULL,
  [axilar_medial_medida3] DOUBLE NULL,
  [axilar_medial_media] DOUBLE NULL,
  [panturrilha_medida1] DOUBLE NULL,
  [panturrilha_medida2] DOUBLE NULL,
  [panturrilha_medida3] DOUBLE NULL,
  [panturrilha_media] DOUBLE NULL,
  [imc] DOUBLE NULL,
  [gordura_fx0] VARCHAR(25) NULL,
  [gordura_fx1] VARCHAR(25) NULL,
  [gordura_fx2] VARCHAR(25) NULL,
  [gordura_fx3] VARCHAR(25) NULL,
  [gordura_fx4] VARCHAR(25) NULL,
  [gordura_fx5] VARCHAR(25) NULL,
  [gordura_fx6] VARCHAR(25) NULL,
  [codigo_externo] VARCHAR(25) NULL
);

CREATE TABLE [tbl_aluno_avaliacao_coronariano] (
  [id] INT AUTO_INCREMENT PRIMARY KEY,
  [status] VARCHAR(2) NOT NULL DEFAULT 'AT',
  [auditoria] VARCHAR(255) NULL,
  [aluno_avaliacao_id] INT NULL,
  [risco_idade] SMALLINT NULL,
  [risco_sexo] SMALLINT NULL,
  [risco_peso] SMALLINT NULL,
  [risco_exercicio_fisico] SMALLINT NULL,
  [risco_historico_familiar] SMALLINT NULL,
  [risco_tabagismo] SMALLINT NULL,
  [risco_percentual_colesterol] SMALLINT NULL,
  [risco_pressao_arterial] SMALLINT NULL,
  [risco_total] SMALLINT NULL,
  [codigo_externo] VARCHAR(25) NULL
);

CREATE TABLE [tbl_aluno_avaliacao_neuromotora] (
  [id] INT AUTO_INCREMENT PRIMARY KEY,
  [status] VARCHAR(2) NOT NULL DEFAULT 'AT',
  [auditoria] VARCHAR(255) NULL,
  [aluno_avaliacao_id] INT NULL,
  [flexao_braco] SMALLINT NULL,
  [abdominal] SMALLINT NULL,
  [sentar_alcancar] SMALLINT NULL,
  [flexiteste_movimento_1] SMALLINT NULL,
  [flexiteste_movimento_2] SMALLINT NULL,
  [flexiteste_movimento_3] SMALLINT NULL,
  [flexiteste_movimento_4] SMALLINT NULL,
  [flexiteste_movimento_5] SMALLINT NULL,
  [flexiteste_movimento_6] SMALLINT NULL,
  [flexiteste_movimento_7] SMALLINT NULL,
  [flexiteste_movimento_8] SMALLINT NULL,
  [flexiteste_total] SMALLINT NULL,
  [flexbra_fx0] VARCHAR(25) NULL,
  [flexbra_fx1] VARCHAR(25) NULL,
  [flexbra_fx2] VARCHAR(25) NULL,
  [flexbra_fx3] VARCHAR(25) NULL,
  [flexbra_fx4] VARCHAR(25) NULL,
  [flexabd_fx0] VARCHAR(25) NULL,
  [flexabd_fx1] VARCHAR(25) NULL,
  [flexabd_fx2] VARCHAR(25) NULL,
  [flexabd_fx3] VARCHAR(25) NULL,
  [flexabd_fx4] VARCHAR(25) NULL,
  [flexsen_fx0] VARCHAR(25) NULL,
  [flexsen_fx1] VARCHAR(25) NULL,
  [flexsen_fx2] VARCHAR(25) NULL,
  [flexsen_fx3] VARCHAR(25) NULL,
  [flexsen_fx4] VARCHAR(25) NULL,
  [codigo_externo] VARCHAR(25) NULL
);

CREATE TABLE [tbl_aluno_avaliacao_parq] (
  [id] INT AUTO_INCREMENT PRIMARY KEY,
  [status] VARCHAR(2) NOT NULL DEFAULT 'AT',
  [auditoria] VARCHAR(255) NULL,
  [aluno_avaliacao_id] INT NULL,
  [prog_acomp_aluno_fase_id] INT NULL,
  [problema_coracao] BIT NOT NULL DEFAULT 0,
  [dor_peito] BIT NOT NULL DEFAULT 0,
  [dor_peito_ultimo_mes] BIT NOT NULL DEFAULT 0,
  [desmaio] BIT NOT NULL DEFAULT 0,
  [problema_osseo_musc] BIT NOT NULL DEFAULT 0,
  [medicamento] BIT NOT NULL DEFAULT 0,
  [impedimento] BIT NOT NULL DEFAULT 0,
  [qual_problema_osseo_musc] VARCHAR(255) NULL,
  [codigo_externo] VARCHAR(25) NULL
);

CREATE TABLE [tbl_aluno_avaliacao_perimetria] (
  [id] INT AUTO_INCREMENT PRIMARY KEY,
  [status] VARCHAR(2) NOT NULL DEFAULT 'AT',
  [auditoria] VARCHAR(255) NULL,
  [aluno_avaliacao_id] INT NULL,
  [prog_acomp_aluno_fase_id] INT NULL,
  [ombro] DOUBLE NULL,
  [peitoral] DOUBLE NULL,
  [abdomen] DOUBLE NULL,
  [peitoral_inspirado] DOUBLE NULL,
  [quadril] DOUBLE NULL,
  [cintura] DOUBLE NULL,
  [coxa_proximidal_dir] DOUBLE NULL,
  [perna_dir] DOUBLE NULL,
  [braco_contraido_dir] DOUBLE NULL,
  [braco_relaxado_dir] DOUBLE NULL,
  [antebraco_dir] DOUBLE NULL,
  [punho_dir] DOUBLE NULL,
  [coxa_proximidal_esq] DOUBLE NULL,
  [perna_esq] DOUBLE NULL,
  [braco_contraido_esq] DOUBLE NULL,
  [braco_relaxado_esq] DOUBLE NULL,
  [antebraco_esq] DOUBLE NULL,
  [punho_esq] DOUBLE NULL,
  [pescoco] DOUBLE NULL,
  [biestiloide_punho] DOUBLE NULL,
  [bimaleolar_tornozelo] DOUBLE NULL,
  [biepicondilo_umeral_cotovelo] DOUBLE NULL,
  [biepicondilo_femural_joelho] DOUBLE NULL,
  [risco_cintura_quadril] DOUBLE NULL,
  [risco_cintura_quadril_faixa_etaria] SMALLINT NULL,
  [risco_circunf_abdominal] DOUBLE NULL,
  [prisco_fx0] VARCHAR(25) NULL,
  [prisco_fx1] VARCHAR(25) NULL,
  [prisco_fx2] VARCHAR(25) NULL,
  [prisco_fx3] VARCHAR(25) NULL,
  [arisco_0] VARCHAR(25) NULL,
  [arisco_1] VARCHAR(25) NULL,
  [codigo_externo] VARCHAR(25) NULL
);

CREATE TABLE [tbl_aluno_avaliacao_postural] (
  [id] INT AUTO_INCREMENT PRIMARY KEY,
  [status] VARCHAR(2) NOT NULL DEFAULT 'AT',
  [auditoria] VARCHAR(255) NULL,
  [aluno_avaliacao_id] INT NULL,
  [foto_vista_anterior_id] INT NULL,
  [observacao_foto_anterior] VARCHAR(2048) NULL,
  [foto_vista_posterior_id] INT NULL,
  [observacao_foto_posterior] VARCHAR(2048) NULL,
  [foto_vista_lateral_esquerda_id] INT NULL,
  [observacao_foto_vista_lateral_esquerda] VARCHAR(2048) NULL,
  [foto_vista_lateral_direita_id] INT NULL,
  [observacao_foto_vista_lateral_direita] VARCHAR(2048) NULL,
  [codigo_externo] VARCHAR(25) NULL
);

CREATE TABLE [tbl_aluno_avaliacao] (
  [id] INT AUTO_INCREMENT PRIMARY KEY,
  [status] VARCHAR(2) NOT NULL DEFAULT 'AT',
  [auditoria] VARCHAR(255) NULL,
  [codigo_externo] VARCHAR(25) NULL,
  [tipo] SMALLINT NULL,
  [avaliador_id] INT NULL,
  [aluno_id] INT NULL,
  [aluno_arquivo_id] INT NULL,
  [data_avaliacao] DATE NULL,
  [data_validade] DATE NULL,
  [altura] DOUBLE NULL,
  [peso] DOUBLE NULL,
  [pa_repouso] VARCHAR(25) NULL,
  [fc_maxima] SMALLINT NULL,
  [fc_repouso] SMALLINT NULL,
  [fc_reserva] SMALLINT NULL,
  [observacao] VARCHAR(2048) NULL,
  [abdomen] DOUBLE NULL,
  [quadril] DOUBLE NULL,
  [cintura] DOUBLE NULL,
  [gordura_visceral] DOUBLE NULL,
  [idade_biologica] SMALLINT NULL,
  [gordura_corporal] DOUBLE NULL,
  [musculo_esqueletico] DOUBLE NULL,
  [metabolismo_repouso] DOUBLE NULL,
  [metabolismo_basal] DOUBLE NULL,
  [metabolismo_basal_fator] SMALLINT NULL
);

CREATE TABLE [tbl_aluno_contato_motivo] (
  [id] INT AUTO_INCREMENT PRIMARY KEY,
  [status] VARCHAR(2) NOT NULL DEFAULT 'AT',
  [auditoria] VARCHAR(255) NULL,
  [empresa_id] INT NULL,
  [codigo_externo] VARCHAR(25) NULL,
  [descricao] VARCHAR(255) NULL,
  [classe] SMALLINT NULL,
  [dias] SMALLINT NULL,
  [inicial] BIT NOT NULL DEFAULT 0,
  [livre] BIT NOT NULL DEFAULT 0
);

CREATE TABLE [tbl_aluno_contato] (
  [id] INT AUTO_INCREMENT PRIMARY KEY,
  [status] VARCHAR(2) NOT NULL DEFAULT 'AT',
  [auditoria] VARCHAR(255) NULL,
  [codigo_externo] VARCHAR(25) NULL,
  [aluno_id] INT NULL,
  [operador_id] INT NULL,
  [data_contato] DATETIME NULL,
  [data_prox_contato] DATETIME NULL,
  [observacao] VARCHAR(1024) NULL,
  [motivo_id] INT NULL
);

CREATE TABLE [tbl_aluno_exercicio_treino] (
  [id] INT AUTO_INCREMENT PRIMARY KEY,
  [status] VARCHAR(2) NOT NULL DEFAULT 'AT',
  [auditoria] VARCHAR(255) NULL,
  [codigo_externo] VARCHAR(25) NULL,
  [aluno_ficha_treino_id] INT NULL,
  [exercicio_treino_id] INT NULL,
  [divisao] VARCHAR(1) NULL,
  [serie] VARCHAR(15) NULL,
  [repeticao] VARCHAR(15) NULL,
  [intervalo] VARCHAR(15) NULL,
  [carga] VARCHAR(15) NULL,
  [ordem] SMALLINT NULL,
  [descricao] VARCHAR(255) NULL,
  [observacao] VARCHAR(255) NULL,
  [data_execucao] DATETIME NULL,
  [dados_execucao] VARCHAR(255) NULL
);

CREATE TABLE [tbl_aluno_ficha_treino] (
  [id] INT AUTO_INCREMENT PRIMARY KEY,
  [status] VARCHAR(2) NOT NULL DEFAULT 'AT',
  [auditoria] VARCHAR(255) NULL,
  [empresa_id] INT NULL,
  [aluno_id] INT NULL,
  [professor_id] INT NULL,
  [autorizador_id] INT NULL,
  [ficha_treino_id] INT NULL,
  [objetivo] SMALLINT NULL,
  [descricao] VARCHAR(255) NULL,
  [frequencia] SMALLINT NULL,
  [data_abertura] DATE NULL,
  [data_validade] DATE NULL,
  [sessao] SMALLINT NULL,
  [sessoes] SMALLINT NULL,
  [observacao] VARCHAR(1024) NULL,
  [ult_divisao_treino] VARCHAR(1) NULL,
  [data_ult_divisao_treino] DATE NULL,
  [codigo_externo] VARCHAR(25) NULL
);

CREATE TABLE [tbl_aluno_grupo] (
  [id] INT AUTO_INCREMENT PRIMARY KEY,
  [status] VARCHAR(2) NOT NULL DEFAULT 'AT',
  [auditoria] VARCHAR(255) NULL,
  [nome] VARCHAR(255) NULL,
  [titular_id] INT NULL,
  [use_controle_acesso] BIT NOT NULL DEFAULT 0,
  [limite_membros] SMALLINT NULL
);

CREATE TABLE [tbl_aluno_historico] (
  [id] INT AUTO_INCREMENT PRIMARY KEY,
  [status] VARCHAR(2) NOT NULL DEFAULT 'AT',
  [auditoria] VARCHAR(255) NULL,
  [aluno_id] INT NULL,
  [funcionario_id] INT NULL,
  [tipo] SMALLINT NULL,
  [origem] SMALLINT NULL,
  [data_evento] DATETIME NULL,
  [titulo] VARCHAR(255) NULL,
  [detalhe] VARCHAR(1024) NULL,
  [codigo_externo] VARCHAR(25) NULL
);

CREATE TABLE [tbl_aluno_medida] (
  [id] INT AUTO_INCREMENT PRIMARY KEY,
  [status] VARCHAR(2) NOT NULL DEFAULT 'AT',
  [auditoria] VARCHAR(255) NULL,
  [aluno_id] INT NULL,
  [data_medida] DATETIME NULL,
  [peso] DOUBLE NULL,
  [imc] DOUBLE NULL,
  [torax] DOUBLE NULL,
  [abdomen] DOUBLE NULL,
  [quadril] DOUBLE NULL,
  [cintura] DOUBLE NULL,
  [braco_direito] DOUBLE NULL,
  [braco_esquerdo] DOUBLE NULL,
  [coxa_direita] DOUBLE NULL,
  [coxa_esquerda] DOUBLE NULL,
  [panturrilha_direita] DOUBLE NULL,
  [panturrilha_esquerda] DOUBLE NULL,
  [observacao] VARCHAR(2048) NULL,
  [codigo_externo] VARCHAR(25) NULL
);

CREATE TABLE [tbl_aluno_parceiro] (
  [id] INT AUTO_INCREMENT PRIMARY KEY,
  [status] VARCHAR(2) NOT NULL DEFAULT 'AT',
  [auditoria] VARCHAR(255) NULL,
  [parceiro_id] INT NULL,
  [aluno_id] INT NULL,
  [data_acao] DATETIME NULL,
  [observacao] VARCHAR(2048) NULL
);

CREATE TABLE [tbl_aluno_personal] (
  [id] INT AUTO_INCREMENT PRIMARY KEY,
  [status] VARCHAR(2) NOT NULL DEFAULT 'AT',
  [auditoria] VARCHAR(255) NULL,
  [codigo_externo] VARCHAR(25) NULL,
  [personal_id] INT NULL,
  [aluno_id] INT NULL,
  [empresa_id] INT NULL
);

-- The members of a student group (AlunoGrupoPst.MembroList).
CREATE TABLE [tbl_aluno_grupo_membro] (
  [id] INT AUTO_INCREMENT PRIMARY KEY,
  [aluno_grupo_id] INT NOT NULL,
  [membro_id] INT NOT NULL
);

-- The students' app log (AlunoPst.IncluirLog / ObterLOG).
CREATE TABLE [tbl_aluno_log] (
  [id] INT AUTO_INCREMENT PRIMARY KEY,
  [aluno_id] INT NULL,
  [data_log] DATETIME NOT NULL,
  [log] VARCHAR(1024) NULL,
  [detalhe] VARCHAR(1024) NULL,
  [host] VARCHAR(255) NULL
);

-- The training sheets of a routine, in order (RotinaTreinoPst.Sequenciar / Obter).
CREATE TABLE [tbl_rotina_treino_ficha] (
  [id] INT AUTO_INCREMENT PRIMARY KEY,
  [rotina_treino_id] INT NOT NULL,
  [ficha_treino_id] INT NOT NULL,
  [ordem] SMALLINT NULL
);

-- The reference bands of the assessments (viw_aluno_avaliacao_base_imc / _bioimpedancia, read by
-- Treino's AvaliacaoBioimpedanciaUsc.Classificar): a value of [tipo] in [faixa_inicio, faixa_final] for
-- the sex (empty: both) and age range falls in [classe].
CREATE TABLE [tbl_aluno_avaliacao_base] (
  [id] INT AUTO_INCREMENT PRIMARY KEY,
  [tipo] VARCHAR(25) NOT NULL,
  [sexo] VARCHAR(1) NULL,
  [idade_inicio] SMALLINT NOT NULL,
  [idade_final] SMALLINT NOT NULL,
  [faixa_inicio] DOUBLE NOT NULL,
  [faixa_final] DOUBLE NOT NULL,
  [classe] SMALLINT NOT NULL,
  [descricao] VARCHAR(255) NULL
);
-- End of section: fitness tables.

-- ---------------------------------------------------------------------------------------------
-- Section: students' views. viw_aluno is the search view of AlunoPst (ViewList.PADRAO);
-- its extra columns are the ones AlunoFrm's grid, Totem's TreinoFrm and AutenticarAcesso read
-- (situacao: 0 liberado, 1 vencido, 3 cancelado, as AlunoPst.ObterSituacaoDic), and the printed
-- sheet of FitnessRelatorioStc: the teacher's council (professor_conselho) and the plan's due date
-- (data_vencto_plano: the access limit, as the recepcao reports), and the last contact (the one
-- aluno_contato_id points at) AlunoFrm's and AlunoPesquisaFrm's grids show, as their address, the
-- origin and class of the visitor the student came from (OrigemVisitanteEnm, ClasseVisitanteEnm) and
-- the club (abrangencia GLOBAL).
-- ---------------------------------------------------------------------------------------------
CREATE VIEW [viw_aluno] AS
  SELECT A.*, P.[nome] AS [professor_nome], P.[grupo_id] AS [professor_grupo_id], P.[conselho] AS [professor_conselho],
         A.[data_limite_acesso] AS [data_vencto_plano], C.[nome] AS [consultor_nome], E.[empresa_grupo_id], E.[nome] AS [empresa_desc],
         TIMESTAMPDIFF(YEAR, A.[data_nascimento], CURDATE()) AS [idade],
         DATEDIFF(CURDATE(), A.[data_ultimo_acesso]) AS [dias_ultimo_acesso], REGEXP_REPLACE(A.[tel_celular], '[^0-9]', '') AS [tel_celular_formatado],
         F.[data_validade] AS [data_ult_validade_treino],
         CASE WHEN A.[status] = 'CA' THEN 3 WHEN IFNULL(A.[data_limite_acesso], '1900-01-01') < CURDATE() THEN 1 ELSE 0 END AS [situacao],
         UC.[data_contato] AS [data_ult_contato], UC.[data_prox_contato] AS [data_ult_prox_contato], UC.[observacao] AS [observacao_ult_contato],
         UM.[descricao] AS [motivo_ult_contato_desc], UO.[nome] AS [operador_ult_contato_nome],
         NULLIF(CONCAT_WS(', ', NULLIF(A.[endereco], ''), NULLIF(A.[bairro], ''), NULLIF(CONCAT_WS(' - ', NULLIF(A.[municipio], ''), NULLIF(A.[uf], '')), '')), '') AS [endereco_comp],
         ELT(VI.[origem] + 1, 'PRESENCIAL', 'SITE', 'FACEBOOK', 'INSTAGRAM', 'PANFLETAGEM', 'RÁDIO', 'TV', 'INDICAÇÃO', 'OUTDOOR', 'EVENTO', 'TELEFONE') AS [origem_desc],
         ELT(VI.[classe] + 1, 'ESPONTANEO', 'INDICACAO', 'CAPTACAO') AS [classe_desc], IF(A.[abrangencia] = 1, 'SIM', 'NÃO') AS [abrangencia_desc]
    FROM [fitness].[tbl_aluno] AS A
    LEFT JOIN [administracao].[tbl_funcionario] AS P ON P.[id] = A.[professor_id]
    LEFT JOIN [administracao].[tbl_funcionario] AS C ON C.[id] = A.[consultor_id]
    LEFT JOIN [administracao].[tbl_empresa] AS E ON E.[id] = A.[empresa_id]
    LEFT JOIN [fitness].[tbl_aluno_ficha_treino] AS F ON F.[id] = A.[ult_ficha_treino_id]
    LEFT JOIN [fitness].[tbl_aluno_contato] AS UC ON UC.[id] = A.[aluno_contato_id]
    LEFT JOIN [fitness].[tbl_aluno_contato_motivo] AS UM ON UM.[id] = UC.[motivo_id]
    LEFT JOIN [administracao].[tbl_funcionario] AS UO ON UO.[id] = UC.[operador_id]
    LEFT JOIN [fitness].[tbl_visitante] AS VI ON VI.[id] = A.[visitante_id];

-- ViewList.AVL_TREINO: with the state of the last assessment (Totem's TreinoFrm reads "VIGENTE").
CREATE VIEW [viw_aluno_avl_treino] AS
  SELECT V.*, (SELECT MAX(AV.[data_validade]) FROM [fitness].[tbl_aluno_avaliacao] AS AV
                WHERE AV.[aluno_id] = V.[id] AND AV.[status] = 'AT') AS [data_validade_avaliacao],
         CASE WHEN NOT EXISTS (SELECT 1 FROM [fitness].[tbl_aluno_avaliacao] AS AV WHERE AV.[aluno_id] = V.[id] AND AV.[status] = 'AT') THEN 'INEXISTENTE'
              WHEN EXISTS (SELECT 1 FROM [fitness].[tbl_aluno_avaliacao] AS AV WHERE AV.[aluno_id] = V.[id] AND AV.[status] = 'AT'
                             AND AV.[data_validade] >= CURDATE()) THEN 'VIGENTE'
              ELSE 'VENCIDA' END AS [avaliacao_vigencia_desc]
    FROM [fitness].[viw_aluno] AS V;

-- ViewList.TMK_TREINO: with the last contact (viw_aluno's).
CREATE VIEW [viw_aluno_tmk_treino] AS SELECT V.* FROM [fitness].[viw_aluno] AS V;

-- ViewList.REL_GERAL, ECM_CARTAO and EST_TREINO: the student as viw_aluno shows them.
CREATE VIEW [viw_aluno_rel_geral] AS SELECT V.* FROM [fitness].[viw_aluno] AS V;
CREATE VIEW [viw_aluno_mod_cartao] AS SELECT V.* FROM [fitness].[viw_aluno] AS V;
CREATE VIEW [viw_aluno_wod_estagio] AS SELECT V.* FROM [fitness].[viw_aluno] AS V;

-- ViewList.LISTA: the columns the Totem's student list and its screens read, without the student's
-- password or access code.
CREATE VIEW [viw_aluno_lista] AS
  SELECT V.[id], V.[status], V.[empresa_id], V.[empresa_grupo_id], V.[codigo], V.[nome], V.[foto_id], V.[professor_id],
         V.[professor_nome], V.[professor_grupo_id], V.[ult_ficha_treino_id]
    FROM [fitness].[viw_aluno] AS V;

-- ViewList.PRG_ACOMP: with the student's follow-up programme (the last one joined).
CREATE VIEW [viw_aluno_prg_acomp] AS
  SELECT V.*, PA.[id] AS [prog_acomp_aluno_id], PA.[prog_acomp_id], PA.[data_ingresso], P.[descricao] AS [prog_acomp_desc]
    FROM [fitness].[viw_aluno] AS V
    LEFT JOIN [fitness].[tbl_prog_acomp_aluno] AS PA ON PA.[id] = (SELECT MAX(X.[id]) FROM [fitness].[tbl_prog_acomp_aluno] AS X
                                                                    WHERE X.[aluno_id] = V.[id] AND X.[status] = 'AT')
    LEFT JOIN [fitness].[tbl_prog_acomp] AS P ON P.[id] = PA.[prog_acomp_id];

-- A student's next measurement: his last active one plus the unit's DIAS_AFERICAO days (the training
-- sheet's view, the anamnesis and the measurement searches).
DELIMITER //
CREATE FUNCTION [stf_aluno_prox_medida](p_aluno_id INT, p_empresa_id INT) RETURNS DATETIME READS SQL DATA
BEGIN
  RETURN (SELECT DATE_ADD(MAX(M.[data_medida]), INTERVAL IFNULL((SELECT MAX(CAST(PA.[valor] AS INT)) FROM [administracao].[tbl_parametro] AS PA
                                                                 WHERE PA.[nome] = 'DIAS_AFERICAO' AND PA.[empresa_id] = p_empresa_id), 0) DAY)
            FROM [fitness].[tbl_aluno_medida] AS M WHERE M.[aluno_id] = p_aluno_id AND M.[status] = 'AT');
END//
DELIMITER ;

-- The search view of AlunoFichaTreinoPst (Preencher reads professor_nome); objetivo_desc as
-- TreinoObjetivoEnm (Totem's TreinoFrm, the printed sheet), the title of the teacher
-- (use_designacao_professor: 0 for the trainee group 9, as TreinoFrm) and the next measurement
-- (the last one plus the unit's DIAS_AFERICAO days).
CREATE VIEW [viw_aluno_ficha_treino] AS
  SELECT F.*, P.[nome] AS [professor_nome],
         ELT(F.[objetivo], 'CONDICIONAMENTO', 'HIPERTROFIA', 'EMAGRECIMENTO', 'FORÇA', 'CLÍNICO', 'ESPORTIVO',
             'LOCALIZADO', 'ADAPTAÇÃO', 'MANUTENÇÃO') AS [objetivo_desc],
         CASE WHEN P.[grupo_id] = 9 THEN 0 ELSE 1 END AS [use_designacao_professor],
         [fitness].[stf_aluno_prox_medida](F.[aluno_id], F.[empresa_id]) AS [data_prox_medida]
    FROM [fitness].[tbl_aluno_ficha_treino] AS F
    LEFT JOIN [administracao].[tbl_funcionario] AS P ON P.[id] = F.[professor_id];

CREATE VIEW [viw_aluno_avaliacao_base_imc] AS
  SELECT B.* FROM [fitness].[tbl_aluno_avaliacao_base] AS B WHERE B.[tipo] = 'IMC';

CREATE VIEW [viw_aluno_avaliacao_base_bioimpedancia] AS
  SELECT B.* FROM [fitness].[tbl_aluno_avaliacao_base] AS B WHERE B.[tipo] <> 'IMC';
-- End of section: students' views.

-- ---------------------------------------------------------------------------------------------
-- Section: students' save/load/search procedures, one group a class (Aluno*Pst).
-- ---------------------------------------------------------------------------------------------
DELIMITER //
-- AlunoAgenda (AlunoAgendaPst.cs) -------------------------------------------------------------
-- The search also gives the manual release's agenda list (RegistroAcessoEditorFrm.CarregarAgenda) the student's
-- name, matrícula and situation (stf_aluno_situacao) and the unit's name, as stp_acesso_listar_pessoas gives them, and a resumo
-- "HH:mm descrição", whose hour BuscarPessoa filters by.
CREATE PROCEDURE [stp_aluno_agenda_pesquisar]()
BEGIN
  SELECT 'SELECT A.* FROM (SELECT G.*, NULLIF(L.[token_fcm], '''') AS [destinatario_token_fcm],
                                    TIMESTAMPDIFF(MINUTE, NOW(), G.[data_agenda]) AS [tempo_inicio_minuto],
                                    L.[nome] AS [aluno_nome], CAST(IFNULL(L.[codigo], L.[id]) AS CHAR) AS [aluno_matricula],
                                    CONCAT(DATE_FORMAT(G.[data_agenda], ''%H:%i''), '' '', IFNULL(G.[descricao], '''')) AS [resumo],
                                    [recepcao].[stf_aluno_situacao](L.[id], L.[data_limite_acesso]) AS [aluno_situacao], E.[nome] AS [empresa_desc],
                                    C.[nome] AS [colaborador_nome]
                             FROM [fitness].[tbl_aluno_agenda] AS G
                             LEFT JOIN [fitness].[tbl_aluno] AS L ON L.[id] = G.[aluno_id]
                             LEFT JOIN [administracao].[tbl_empresa] AS E ON E.[id] = G.[empresa_id]
                             LEFT JOIN [administracao].[tbl_funcionario] AS C ON C.[id] = G.[colaborador_id]) AS A
           WHERE 1 = 1 %@<sql_where_text> %@<sql_orderby> A.[descricao];' AS [sql_text];
END//

CREATE PROCEDURE [stp_aluno_agenda_incluir](OUT p_id INT, IN p_status VARCHAR(2), IN p_auditoria VARCHAR(255), IN p_empresa_id INT, IN p_aluno_id INT,
  IN p_tipo VARCHAR(2), IN p_descricao VARCHAR(255), IN p_data_agenda DATETIME, IN p_codigo_externo VARCHAR(25),
  IN p_observacao VARCHAR(255), IN p_colaborador_id INT, IN p_operador_id INT, IN p_horario_aula_id INT,
  IN p_fcm_enviado BIT, IN p_prog_acomp_agenda_id INT, IN p_checkin_status VARCHAR(2))
BEGIN
  INSERT INTO [fitness].[tbl_aluno_agenda] ([status], [auditoria], [empresa_id], [aluno_id], [tipo], [descricao], [data_agenda], [codigo_externo],
  [observacao], [colaborador_id], [operador_id], [horario_aula_id], [fcm_enviado], [prog_acomp_agenda_id],
  [checkin_status])
  VALUES (IFNULL(p_status, 'AT'), p_auditoria, p_empresa_id, p_aluno_id, p_tipo, p_descricao, p_data_agenda,
  p_codigo_externo, p_observacao, p_colaborador_id, p_operador_id, p_horario_aula_id, IFNULL(p_fcm_enviado, 0),
  p_prog_acomp_agenda_id, p_checkin_status);
  SET p_id = LAST_INSERT_ID();
END//

CREATE PROCEDURE [stp_aluno_agenda_alterar](IN p_id INT, IN p_status VARCHAR(2), IN p_auditoria VARCHAR(255), IN p_empresa_id INT, IN p_aluno_id INT,
  IN p_tipo VARCHAR(2), IN p_descricao VARCHAR(255), IN p_data_agenda DATETIME, IN p_codigo_externo VARCHAR(25),
  IN p_observacao VARCHAR(255), IN p_colaborador_id INT, IN p_operador_id INT, IN p_horario_aula_id INT,
  IN p_fcm_enviado BIT, IN p_prog_acomp_agenda_id INT, IN p_checkin_status VARCHAR(2))
BEGIN
  UPDATE [fitness].[tbl_aluno_agenda] SET [status] = IFNULL(p_status, [status]), [auditoria] = p_auditoria, [empresa_id] = p_empresa_id,
  [aluno_id] = p_aluno_id, [tipo] = p_tipo, [descricao] = p_descricao, [data_agenda] = p_data_agenda,
  [codigo_externo] = p_codigo_externo, [observacao] = p_observacao, [colaborador_id] = p_colaborador_id,
  [operador_id] = p_operador_id, [horario_aula_id] = p_horario_aula_id, [fcm_enviado] = IFNULL(p_fcm_enviado, 0),
  [prog_acomp_agenda_id] = p_prog_acomp_agenda_id, [checkin_status] = p_checkin_status
   WHERE [id] = p_id;
END//

CREATE PROCEDURE [stp_aluno_agenda_excluir](IN p_id INT, IN p_auditoria VARCHAR(255))
BEGIN
  UPDATE [fitness].[tbl_aluno_agenda] SET [status] = 'EX', [auditoria] = p_auditoria WHERE [id] = p_id;
END//

-- AlunoAnamnese (AlunoAnamnesePst.cs) ---------------------------------------------------------
CREATE PROCEDURE [stp_aluno_anamnese_pesquisar]()
BEGIN
  SELECT 'SELECT A.* FROM (SELECT N.*, [fitness].[stf_aluno_prox_medida](N.[aluno_id], L.[empresa_id]) AS [data_prox_medida]
                             FROM [fitness].[tbl_aluno_anamnese] AS N
                             LEFT JOIN [fitness].[tbl_aluno] AS L ON L.[id] = N.[aluno_id]) AS A
           WHERE 1 = 1 %@<sql_where_text> %@<sql_orderby> A.[data_cadastro];' AS [sql_text];
END//

CREATE PROCEDURE [stp_aluno_anamnese_incluir](OUT p_id INT, IN p_status VARCHAR(2), IN p_auditoria VARCHAR(255), IN p_aluno_id INT,
  IN p_data_cadastro DATETIME, IN p_objetivo SMALLINT, IN p_data_meta DATE, IN p_peso_meta DOUBLE,
  IN p_imc_meta DOUBLE, IN p_torax_meta DOUBLE, IN p_abdomen_meta DOUBLE, IN p_quadril_meta DOUBLE,
  IN p_cintura_meta DOUBLE, IN p_braco_direito_meta DOUBLE, IN p_braco_esquerdo_meta DOUBLE,
  IN p_coxa_direita_meta DOUBLE, IN p_coxa_esquerda_meta DOUBLE, IN p_panturrilha_direita_meta DOUBLE,
  IN p_panturrilha_esquerda_meta DOUBLE, IN p_observacao VARCHAR(4092), IN p_codigo_externo VARCHAR(25))
BEGIN
  INSERT INTO [fitness].[tbl_aluno_anamnese] ([status], [auditoria], [aluno_id], [data_cadastro], [objetivo], [data_meta], [peso_meta], [imc_meta],
  [torax_meta], [abdomen_meta], [quadril_meta], [cintura_meta], [braco_direito_meta], [braco_esquerdo_meta],
  [coxa_direita_meta], [coxa_esquerda_meta], [panturrilha_direita_meta], [panturrilha_esquerda_meta], [observacao],
  [codigo_externo])
  VALUES (IFNULL(p_status, 'AT'), p_auditoria, p_aluno_id, p_data_cadastro, p_objetivo, p_data_meta, p_peso_meta,
  p_imc_meta, p_torax_meta, p_abdomen_meta, p_quadril_meta, p_cintura_meta, p_braco_direito_meta,
  p_braco_esquerdo_meta, p_coxa_direita_meta, p_coxa_esquerda_meta, p_panturrilha_direita_meta,
  p_panturrilha_esquerda_meta, p_observacao, p_codigo_externo);
  SET p_id = LAST_INSERT_ID();
END//

CREATE PROCEDURE [stp_aluno_anamnese_alterar](IN p_id INT, IN p_status VARCHAR(2), IN p_auditoria VARCHAR(255), IN p_aluno_id INT, IN p_data_cadastro DATETIME,
  IN p_objetivo SMALLINT, IN p_data_meta DATE, IN p_peso_meta DOUBLE, IN p_imc_meta DOUBLE, IN p_torax_meta DOUBLE,
  IN p_abdomen_meta DOUBLE, IN p_quadril_meta DOUBLE, IN p_cintura_meta DOUBLE, IN p_braco_direito_meta DOUBLE,
  IN p_braco_esquerdo_meta DOUBLE, IN p_coxa_direita_meta DOUBLE, IN p_coxa_esquerda_meta DOUBLE,
  IN p_panturrilha_direita_meta DOUBLE, IN p_panturrilha_esquerda_meta DOUBLE, IN p_observacao VARCHAR(4092),
  IN p_codigo_externo VARCHAR(25))
BEGIN
  UPDATE [fitness].[tbl_aluno_anamnese] SET [status] = IFNULL(p_status, [status]), [auditoria] = p_auditoria, [aluno_id] = p_aluno_id,
  [data_cadastro] = p_data_cadastro, [objetivo] = p_objetivo, [data_meta] = p_data_meta, [peso_meta] = p_peso_meta,
  [imc_meta] = p_imc_meta, [torax_meta] = p_torax_meta, [abdomen_meta] = p_abdomen_meta,
  [quadril_meta] = p_quadril_meta, [cintura_meta] = p_cintura_meta, [braco_direito_meta] = p_braco_direito_meta,
  [braco_esquerdo_meta] = p_braco_esquerdo_meta, [coxa_direita_meta] = p_coxa_direita_meta,
  [coxa_esquerda_meta] = p_coxa_esquerda_meta, [panturrilha_direita_meta] = p_panturrilha_direita_meta,
  [panturrilha_esquerda_meta] = p_panturrilha_esquerda_meta, [observacao] = p_observacao,
  [codigo_externo] = p_codigo_externo
   WHERE [id] = p_id;
END//

CREATE PROCEDURE [stp_aluno_anamnese_excluir](IN p_id INT, IN p_auditoria VARCHAR(255))
BEGIN
  UPDATE [fitness].[tbl_aluno_anamnese] SET [status] = 'EX', [auditoria] = p_auditoria WHERE [id] = p_id;
END//

-- AlunoArquivo (AlunoArquivoPst.cs) -----------------------------------------------------------
CREATE PROCEDURE [stp_aluno_arquivo_pesquisar]()
BEGIN
  SELECT 'SELECT A.* FROM [fitness].[tbl_aluno_arquivo] AS A WHERE 1 = 1 %@<sql_where_text> %@<sql_orderby> A.[id];' AS [sql_text];
END//

CREATE PROCEDURE [stp_aluno_arquivo_incluir](OUT p_id INT, IN p_status VARCHAR(2), IN p_auditoria VARCHAR(255), IN p_arquivo_id INT, IN p_aluno_id INT,
  IN p_tipo SMALLINT, IN p_observacao VARCHAR(2048), IN p_codigo_externo VARCHAR(25))
BEGIN
  INSERT INTO [fitness].[tbl_aluno_arquivo] ([status], [auditoria], [arquivo_id], [aluno_id], [tipo], [observacao], [codigo_externo])
  VALUES (IFNULL(p_status, 'AT'), p_auditoria, p_arquivo_id, p_aluno_id, p_tipo, p_observacao, p_codigo_externo);
  SET p_id = LAST_INSERT_ID();
END//

CREATE PROCEDURE [stp_aluno_arquivo_alterar](IN p_id INT, IN p_status VARCHAR(2), IN p_auditoria VARCHAR(255), IN p_arquivo_id INT, IN p_aluno_id INT,
  IN p_tipo SMALLINT, IN p_observacao VARCHAR(2048), IN p_codigo_externo VARCHAR(25))
BEGIN
  UPDATE [fitness].[tbl_aluno_arquivo] SET [status] = IFNULL(p_status, [status]), [auditoria] = p_auditoria, [arquivo_id] = p_arquivo_id,
  [aluno_id] = p_aluno_id, [tipo] = p_tipo, [observacao] = p_observacao, [codigo_externo] = p_codigo_externo
   WHERE [id] = p_id;
END//

CREATE PROCEDURE [stp_aluno_arquivo_excluir](IN p_id INT, IN p_auditoria VARCHAR(255))
BEGIN
  UPDATE [fitness].[tbl_aluno_arquivo] SET [status] = 'EX', [auditoria] = p_auditoria WHERE [id] = p_id;
END//

-- AlunoAvaliacaoCardioresp (AlunoAvaliacaoCardioRespPst.cs) ----------------------------------
CREATE PROCEDURE [stp_aluno_avaliacao_cardioresp_pesquisar]()
BEGIN
  SELECT 'SELECT A.* FROM [fitness].[tbl_aluno_avaliacao_cardioresp] AS A WHERE 1 = 1 %@<sql_where_text> %@<sql_orderby> A.[id];' AS [sql_text];
END//

CREATE PROCEDURE [stp_aluno_avaliacao_cardioresp_incluir](OUT p_id INT, IN p_status VARCHAR(2), IN p_auditoria VARCHAR(255), IN p_aluno_avaliacao_id INT,
  IN p_protocolo SMALLINT, IN p_cooper_distancia_percorrida SMALLINT, IN p_milha_tempo_final SMALLINT,
  IN p_milha_frequencia_cardiaca SMALLINT, IN p_astrand_carga_de_trabalho SMALLINT,
  IN p_astrand_frequencia_cardiaca_1 SMALLINT, IN p_astrand_frequencia_cardiaca_2 SMALLINT,
  IN p_astrand_frequencia_cardiaca_3 SMALLINT, IN p_astrand_frequencia_cardiaca_4 SMALLINT,
  IN p_astrand_frequencia_cardiaca_5 SMALLINT, IN p_astrand_pressao_arterial_1 VARCHAR(50),
  IN p_astrand_pressao_arterial_2 VARCHAR(50), IN p_astrand_pressao_arterial_3 VARCHAR(50),
  IN p_astrand_pressao_arterial_4 VARCHAR(50), IN p_astrand_pressao_arterial_5 VARCHAR(50),
  IN p_condicao_do_avaliado SMALLINT, IN p_vo_maximo_previsto DOUBLE, IN p_vo_maximo_obtido DOUBLE,
  IN p_deficit_aerobico_funcional DOUBLE, IN p_freq_cardio_katch_mcadler SMALLINT,
  IN p_altura_banco_balke SMALLINT, IN p_subidas_banco_balke SMALLINT, IN p_vo_fx0 VARCHAR(25),
  IN p_vo_fx1 VARCHAR(25), IN p_vo_fx2 VARCHAR(25), IN p_vo_fx3 VARCHAR(25), IN p_vo_fx4 VARCHAR(25),
  IN p_vo_fx5 VARCHAR(25), IN p_codigo_externo VARCHAR(25))
BEGIN
  INSERT INTO [fitness].[tbl_aluno_avaliacao_cardioresp] ([status], [auditoria], [aluno_avaliacao_id], [protocolo], [cooper_distancia_percorrida], [milha_tempo_final],
  [milha_frequencia_cardiaca], [astrand_carga_de_trabalho], [astrand_frequencia_cardiaca_1],
  [astrand_frequencia_cardiaca_2], [astrand_frequencia_cardiaca_3], [astrand_frequencia_cardiaca_4],
  [astrand_frequencia_cardiaca_5], [astrand_pressao_arterial_1], [astrand_pressao_arterial_2],
  [astrand_pressao_arterial_3], [astrand_pressao_arterial_4], [astrand_pressao_arterial_5], [condicao_do_avaliado],
  [vo_maximo_previsto], [vo_maximo_obtido], [deficit_aerobico_funcional], [freq_cardio_katch_mcadler],
  [altura_banco_balke], [subidas_banco_balke], [vo_fx0], [vo_fx1], [vo_fx2], [vo_fx3], [vo_fx4], [vo_fx5],
  [codigo_externo])
  VALUES (IFNULL(p_status, 'AT'), p_auditoria, p_aluno_avaliacao_id, p_protocolo, p_cooper_distancia_percorrida,
  p_milha_tempo_final, p_milha_frequencia_cardiaca, p_astrand_carga_de_trabalho, p_astrand_frequencia_cardiaca_1,
  p_astrand_frequencia_cardiaca_2, p_astrand_frequencia_cardiaca_3, p_astrand_frequencia_cardiaca_4,
  p_astrand_frequencia_cardiaca_5, p_astrand_pressao_arterial_1, p_astrand_pressao_arterial_2,
  p_astrand_pressao_arterial_3, p_astrand_pressao_arterial_4, p_astrand_pressao_arterial_5, p_condicao_do_avaliado,
  p_vo_maximo_previsto, p_vo_maximo_obtido, p_deficit_aerobico_funcional, p_freq_cardio_katch_mcadler,
  p_altura_banco_balke, p_subidas_banco_balke, p_vo_fx0, p_vo_fx1, p_vo_fx2, p_vo_fx3, p_vo_fx4, p_vo_fx5,
  p_codigo_externo);
  SET p_id = LAST_INSERT_ID();
END//

CREATE PROCEDURE [stp_aluno_avaliacao_cardioresp_alterar](IN p_id INT, IN p_status VARCHAR(2), IN p_auditoria VARCHAR(255), IN p_aluno_avaliacao_id INT,
  IN p_protocolo SMALLINT, IN p_cooper_distancia_percorrida SMALLINT, IN p_milha_tempo_final SMALLINT,
  IN p_milha_frequencia_cardiaca SMALLINT, IN p_astrand_carga_de_trabalho SMALLINT,
  IN p_astrand_frequencia_cardiaca_1 SMALLINT, IN p_astrand_frequencia_cardiaca_2 SMALLINT,
  IN p_astrand_frequencia_cardiaca_3 SMALLINT, IN p_astrand_frequencia_cardiaca_4 SMALLINT,
  IN p_astrand_frequencia_cardiaca_5 SMALLINT, IN p_astrand_pressao_arterial_1 VARCHAR(50),
  IN p_astrand_pressao_arterial_2 VARCHAR(50), IN p_astrand_pressao_arterial_3 VARCHAR(50),
  IN p_astrand_pressao_arterial_4 VARCHAR(50), IN p_astrand_pressao_arterial_5 VARCHAR(50),
  IN p_condicao_do_avaliado SMALLINT, IN p_vo_maximo_previsto DOUBLE, IN p_vo_maximo_obtido DOUBLE,
  IN p_deficit_aerobico_funcional DOUBLE, IN p_freq_cardio_katch_mcadler SMALLINT,
  IN p_altura_banco_balke SMALLINT, IN p_subidas_banco_balke SMALLINT, IN p_vo_fx0 VARCHAR(25),
  IN p_vo_fx1 VARCHAR(25), IN p_vo_fx2 VARCHAR(25), IN p_vo_fx3 VARCHAR(25), IN p_vo_fx4 VARCHAR(25),
  IN p_vo_fx5 VARCHAR(25), IN p_codigo_externo VARCHAR(25))
BEGIN
  UPDATE [fitness].[tbl_aluno_avaliacao_cardioresp] SET [status] = IFNULL(p_status, [status]), [auditoria] = p_auditoria, [aluno_avaliacao_id] = p_aluno_avaliacao_id,
  [protocolo] = p_protocolo, [cooper_distancia_percorrida] = p_cooper_distancia_percorrida,
  [milha_tempo_final] = p_milha_tempo_final, [milha_frequencia_cardiaca] = p_milha_frequencia_cardiaca,
  [astrand_carga_de_trabalho] = p_astrand_carga_de_trabalho,
  [astrand_frequencia_cardiaca_1] = p_astrand_frequencia_cardiaca_1,
  [astrand_frequencia_cardiaca_2] = p_astrand_frequencia_cardiaca_2,
  [astrand_frequencia_cardiaca_3] = p_astrand_frequencia_cardiaca_3,
  [astrand_frequencia_cardiaca_4] = p_astrand_frequencia_cardiaca_4,
  [astrand_frequencia_cardiaca_5] = p_astrand_frequencia_cardiaca_5,
  [astrand_pressao_arterial_1] = p_astrand_pressao_arterial_1,
  [astrand_pressao_arterial_2] = p_astrand_pressao_arterial_2,
  [astrand_pressao_arterial_3] = p_astrand_pressao_arterial_3,
  [astrand_pressao_arterial_4] = p_astrand_pressao_arterial_4,
  [astrand_pressao_arterial_5] = p_astrand_pressao_arterial_5, [condicao_do_avaliado] = p_condicao_do_avaliado,
  [vo_maximo_previsto] = p_vo_maximo_previsto, [vo_maximo_obtido] = p_vo_maximo_obtido,
  [deficit_aerobico_funcional] = p_deficit_aerobico_funcional,
  [freq_cardio_katch_mcadler] = p_freq_cardio_katch_mcadler, [altura_banco_balke] = p_altura_banco_balke,
  [subidas_banco_balke] = p_subidas_banco_balke, [vo_fx0] = p_vo_fx0, [vo_fx1] = p_vo_fx1, [vo_fx2] = p_vo_fx2,
  [vo_fx3] = p_vo_fx3, [vo_fx4] = p_vo_fx4, [vo_fx5] = p_vo_fx5, [codigo_externo] = p_codigo_externo
   WHERE [id] = p_id;
END//

CREATE PROCEDURE [stp_aluno_avaliacao_cardioresp_excluir](IN p_id INT, IN p_auditoria VARCHAR(255))
BEGIN
  UPDATE [fitness].[tbl_aluno_avaliacao_cardioresp] SET [status] = 'EX', [auditoria] = p_auditoria WHERE [id] = p_id;
END//

-- AlunoAvaliacaoCompCorporal (AlunoAvaliacaoCompCorporalPst.cs) -----------------------------
CREATE PROCEDURE [stp_aluno_avaliacao_comp_corporal_pesquisar]()
BEGIN
  SELECT 'SELECT A.* FROM [fitness].[tbl_aluno_avaliacao_comp_corporal] AS A WHERE 1 = 1 %@<sql_where_text> %@<sql_orderby> A.[id];' AS [sql_text];
END//

CREATE PROCEDURE [stp_aluno_avaliacao_comp_corporal_incluir](OUT p_id INT, IN p_status VARCHAR(2), IN p_auditoria VARCHAR(255), IN p_aluno_avaliacao_id INT,
  IN p_tipo_protocolo SMALLINT, IN p_refer_protocolo VARCHAR(255), IN p_pct_gordura_medida DOUBLE,
  IN p_pct_gordura_ideal DOUBLE, IN p_prognostico_massa_magra VARCHAR(255),
  IN p_prognostico_massa_gorda VARCHAR(255), IN p_prognostico VARCHAR(255), IN p_tricipital_medida1 DOUBLE,
  IN p_tricipital_medida2 DOUBLE, IN p_tricipital_medida3 DOUBLE, IN p_tricipital_media DOUBLE,
  IN p_abdominal_medida1 DOUBLE, IN p_abdominal_medida2 DOUBLE, IN p_abdominal_medida3 DOUBLE,
  IN p_abdominal_media DOUBLE, IN p_supra_iliaca_medida1 DOUBLE, IN p_supra_iliaca_medida2 DOUBLE,
  IN p_supra_iliaca_medida3 DOUBLE, IN p_supra_iliaca_media DOUBLE, IN p_subescapular_medida1 DOUBLE,
  IN p_subescapular_medida2 DOUBLE, IN p_subescapular_medida3 DOUBLE, IN p_subescapular_media DOUBLE,
  IN p_coxa_medida1 DOUBLE, IN p_coxa_medida2 DOUBLE, IN p_coxa_medida3 DOUBLE, IN p_coxa_media DOUBLE,
  IN p_peitoral_medida1 DOUBLE, IN p_peitoral_medida2 DOUBLE, IN p_peitoral_medida3 DOUBLE,
  IN p_peitoral_media DOUBLE, IN p_axilar_medial_medida1 DOUBLE, IN p_axilar_medial_medida2 DOUBLE,
  IN p_axilar_medial_medida3 DOUBLE, IN p_axilar_medial_media DOUBLE, IN p_panturrilha_medida1 DOUBLE,
  IN p_panturrilha_medida2 DOUBLE, IN p_panturrilha_medida3 DOUBLE, IN p_panturrilha_media DOUBLE, IN p_imc DOUBLE,
  IN p_gordura_fx0 VARCHAR(25), IN p_gordura_fx1 VARCHAR(25), IN p_gordura_fx2 VARCHAR(25),
  IN p_gordura_fx3 VARCHAR(25), IN p_gordura_fx4 VARCHAR(25), IN p_gordura_fx5 VARCHAR(25),
  IN p_gordura_fx6 VARCHAR(25), IN p_codigo_externo VARCHAR(25))
BEGIN
  INSERT INTO [fitness].[tbl_aluno_avaliacao_comp_corporal] ([status], [auditoria], [aluno_avaliacao_id], [tipo_protocolo], [refer_protocolo], [pct_gordura_medida],
  [pct_gordura_ideal], [prognostico_massa_magra], [prognostico_massa_gorda], [prognostico], [tricipital_medida1],
  [tricipital_medida2], [tricipital_medida3], [tricipital_media], [abdominal_medida1], [abdominal_medida2],
  [abdominal_medida3], [abdominal_media], [supra_iliaca_medida1], [supra_iliaca_medida2], [supra_iliaca_medida3],
  [supra_iliaca_media], [subescapular_medida1], [subescapular_medida2], [subescapular_medida3],
  [subescapular_media], [coxa_medida1], [coxa_medida2], [coxa_medida3], [coxa_media], [peitoral_medida1],
  [peitoral_medida2], [peitoral_medida3], [peitoral_media], [axilar_medial_medida1], [axilar_medial_medida2],
  [axilar_medial_medida3], [axilar_medial_media], [panturrilha_medida1], [panturrilha_medida2],
  [panturrilha_medida3], [panturrilha_media], [imc], [gordura_fx0], [gordura_fx1], [gordura_fx2], [gordura_fx3],
  [gordura_fx4], [gordura_fx5], [gordura_fx6], [codigo_externo])
  VALUES (IFNULL(p_status, 'AT'), p_auditoria, p_aluno_avaliacao_id, p_tipo_protocolo, p_refer_protocolo,
  p_pct_gordura_medida, p_pct_gordura_ideal, p_prognostico_massa_magra, p_prognostico_massa_gorda, p_prognostico,
  p_tricipital_medida1, p_tricipital_medida2, p_tricipital_medida3, p_tricipital_media, p_abdominal_medida1,
  p_abdominal_medida2, p_abdominal_medida3, p_abdominal_media, p_supra_iliaca_medida1, p_supra_iliaca_medida2,
  p_supra_iliaca_medida3, p_supra_iliaca_media, p_subescapular_medida1, p_subescapular_medida2,
  p_subescapular_medida3, p_subescapular_media, p_coxa_medida1, p_coxa_medida2, p_coxa_medida3, p_coxa_media,
  p_peitoral_medida1, p_peitoral_medida2, p_peitoral_medida3, p_peitoral_media, p_axilar_medial_medida1,
  p_axilar_medial_medida2, p_axilar_medial_medida3, p_axilar_medial_media, p_panturrilha_medida1,
  p_panturrilha_medida2, p_panturrilha_medida3, p_panturrilha_media, p_imc, p_gordura_fx0, p_gordura_fx1,
  p_gordura_fx2, p_gordura_fx3, p_gordura_fx4, p_gordura_fx5, p_gordura_fx6, p_codigo_externo);
  SET p_id = LAST_INSERT_ID();
END//

CREATE PROCEDURE [stp_aluno_avaliacao_comp_corporal_alterar](IN p_id INT, IN p_status VARCHAR(2), IN p_auditoria VARCHAR(255), IN p_aluno_avaliacao_id INT,
  IN p_tipo_protocolo SMALLINT, IN p_refer_protocolo VARCHAR(255), IN p_pct_gordura_medida DOUBLE,
  IN p_pct_gordura_ideal DOUBLE, IN p_prognostico_massa_magra VARCHAR(255),
  IN p_prognostico_massa_gorda VARCHAR(255), IN p_prognostico VARCHAR(255), IN p_tricipital_medida1 DOUBLE,
  IN p_tricipital_medida2 DOUBLE, IN p_tricipital_medida3 DOUBLE, IN p_tricipital_media DOUBLE,
  IN p_abdominal_medida1 DOUBLE, IN p_abdominal_medida2 DOUBLE, IN p_abdominal_medida3 DOUBLE,
  IN p_abdominal_media DOUBLE, IN p_supra_iliaca_medida1 DOUBLE, IN p_supra_iliaca_medida2 DOUBLE,
  IN p_supra_iliaca_medida3 DOUBLE, IN p_supra_iliaca_media DOUBLE, IN p_subescapular_medida1 DOUBLE,
  IN p_subescapular_medida2 DOUBLE, IN p_subescapular_medida3 DOUBLE, IN p_subescapular_media DOUBLE,
  IN p_coxa_medida1 DOUBLE, IN p_coxa_medida2 DOUBLE, IN p_coxa_medida3 DOUBLE, IN p_coxa_media DOUBLE,
  IN p_peitoral_medida1 DOUBLE, IN p_peitoral_medida2 DOUBLE, IN p_peitoral_medida3 DOUBLE,
  IN p_peitoral_media DOUBLE, IN p_axilar_medial_medida1 DOUBLE, IN p_axilar_medial_medida2 DOUBLE,
  IN p_axilar_medial_medida3 DOUBLE, IN p_axilar_medial_media DOUBLE, IN p_panturrilha_medida1 DOUBLE,
  IN p_panturrilha_medida2 DOUBLE, IN p_panturrilha_medida3 DOUBLE, IN p_panturrilha_media DOUBLE, IN p_imc DOUBLE,
  IN p_gordura_fx0 VARCHAR(25), IN p_gordura_fx1 VARCHAR(25), IN p_gordura_fx2 VARCHAR(25),
  IN p_gordura_fx3 VARCHAR(25), IN p_gordura_fx4 VARCHAR(25), IN p_gordura_fx5 VARCHAR(25),
  IN p_gordura_fx6 VARCHAR(25), IN p_codigo_externo VARCHAR(25))
BEGIN
  UPDATE [fitness].[tbl_aluno_avaliacao_comp_corporal] SET [status] = IFNULL(p_status, [status]), [auditoria] = p_auditoria, [aluno_avaliacao_id] = p_aluno_avaliacao_id,
  [tipo_protocolo] = p_tipo_protocolo, [refer_protocolo] = p_refer_protocolo,
  [pct_gordura_medida] = p_pct_gordura_medida, [pct_gordura_ideal] = p_pct_gordura_ideal,
  [prognostico_massa_magra] = p_prognostico_massa_magra, [prognostico_massa_gorda] = p_prognostico_massa_gorda,
  [prognostico] = p_prognostico, [tricipital_medida1] = p_tricipital_medida1,
  [tricipital_medida2] = p_tricipital_medida2, [tricipital_medida3] = p_tricipital_medida3,
  [tricipital_media] = p_tricipital_media, [abdominal_medida1] = p_abdominal_medida1,
  [abdominal_medida2] = p_abdominal_medida2, [abdominal_medida3] = p_abdominal_medida3,
  [abdominal_media] = p_abdominal_media, [supra_iliaca_medida1] = p_supra_iliaca_medida1,
  [supra_iliaca_medida2] = p_supra_iliaca_medida2, [supra_iliaca_medida3] = p_supra_iliaca_medida3,
  [supra_iliaca_media] = p_supra_iliaca_media, [subescapular_medida1] = p_subescapular_medida1,
  [subescapular_medida2] = p_subescapular_medida2, [subescapular_medida3] = p_subescapular_medida3,
  [subescapular_media] = p_subescapular_media, [coxa_medida1] = p_coxa_medida1, [coxa_medida2] = p_coxa_medida2,
  [coxa_medida3] = p_coxa_medida3, [coxa_media] = p_coxa_media, [peitoral_medida1] = p_peitoral_medida1,
  [peitoral_medida2] = p_peitoral_medida2, [peitoral_medida3] = p_peitoral_medida3,
  [peitoral_media] = p_peitoral_media, [axilar_medial_medida1] = p_axilar_medial_medida1,
  [axilar_medial_medida2] = p_axilar_medial_medida2, [axilar_medial_medida3] = p_axilar_medial_medida3,
  [axilar_medial_media] = p_axilar_medial_media, [panturrilha_medida1] = p_panturrilha_medida1,
  [panturrilha_medida2] = p_panturrilha_medida2, [panturrilha_medida3] = p_panturrilha_medida3,
  [panturrilha_media] = p_panturrilha_media, [imc] = p_imc, [gordura_fx0] = p_gordura_fx0,
  [gordura_fx1] = p_gordura_fx1, [gordura_fx2] = p_gordura_fx2, [gordura_fx3] = p_gordura_fx3,
  [gordura_fx4] = p_gordura_fx4, [gordura_fx5] = p_gordura_fx5, [gordura_fx6] = p_gordura_fx6,
  [codigo_externo] = p_codigo_externo
   WHERE [id] = p_id;
END//

CREATE PROCEDURE [stp_aluno_avaliacao_comp_corporal_excluir](IN p_id INT, IN p_auditoria VARCHAR(255))
BEGIN
  UPDATE [fitness].[tbl_aluno_avaliacao_comp_corporal] SET [status] = 'EX', [auditoria] = p_auditoria WHERE [id] = p_id;
END//

-- AlunoAvaliacaoCoronariano (AlunoAvaliacaoCoronarianoPst.cs) --------------------------------
CREATE PROCEDURE [stp_aluno_avaliacao_coronariano_pesquisar]()
BEGIN
  SELECT 'SELECT A.* FROM [fitness].[tbl_aluno_avaliacao_coronariano] AS A WHERE 1 = 1 %@<sql_where_text> %@<sql_orderby> A.[id];' AS [sql_text];
END//

CREATE PROCEDURE [stp_aluno_avaliacao_coronariano_incluir](OUT p_id INT, IN p_status VARCHAR(2), IN p_auditoria VARCHAR(255), IN p_aluno_avaliacao_id INT,
  IN p_risco_idade SMALLINT, IN p_risco_sexo SMALLINT, IN p_risco_peso SMALLINT,
  IN p_risco_exercicio_fisico SMALLINT, IN p_risco_historico_familiar SMALLINT, IN p_risco_tabagismo SMALLINT,
  IN p_risco_percentual_colesterol SMALLINT, IN p_risco_pressao_arterial SMALLINT, IN p_risco_total SMALLINT,
  IN p_codigo_externo VARCHAR(25))
BEGIN
  INSERT INTO [fitness].[tbl_aluno_avaliacao_coronariano] ([status], [auditoria], [aluno_avaliacao_id], [risco_idade], [risco_sexo], [risco_peso], [risco_exercicio_fisico],
  [risco_historico_familiar], [risco_tabagismo], [risco_percentual_colesterol], [risco_pressao_arterial],
  [risco_total], [codigo_externo])
  VALUES (IFNULL(p_status, 'AT'), p_auditoria, p_aluno_avaliacao_id, p_risco_idade, p_risco_sexo, p_risco_peso,
  p_risco_exercicio_fisico, p_risco_historico_familiar, p_risco_tabagismo, p_risco_percentual_colesterol,
  p_risco_pressao_arterial, p_risco_total, p_codigo_externo);
  SET p_id = LAST_INSERT_ID();
END//

CREATE PROCEDURE [stp_aluno_avaliacao_coronariano_alterar](IN p_id INT, IN p_status VARCHAR(2), IN p_auditoria VARCHAR(255), IN p_aluno_avaliacao_id INT,
  IN p_risco_idade SMALLINT, IN p_risco_sexo SMALLINT, IN p_risco_peso SMALLINT,
  IN p_risco_exercicio_fisico SMALLINT, IN p_risco_historico_familiar SMALLINT, IN p_risco_tabagismo SMALLINT,
  IN p_risco_percentual_colesterol SMALLINT, IN p_risco_pressao_arterial SMALLINT, IN p_risco_total SMALLINT,
  IN p_codigo_externo VARCHAR(25))
BEGIN
  UPDATE [fitness].[tbl_aluno_avaliacao_coronariano] SET [status] = IFNULL(p_status, [status]), [auditoria] = p_auditoria, [aluno_avaliacao_id] = p_aluno_avaliacao_id,
  [risco_idade] = p_risco_idade, [risco_sexo] = p_risco_sexo, [risco_peso] = p_risco_peso,
  [risco_exercicio_fisico] = p_risco_exercicio_fisico, [risco_historico_familiar] = p_risco_historico_familiar,
  [risco_tabagismo] = p_risco_tabagismo, [risco_percentual_colesterol] = p_risco_percentual_colesterol,
  [risco_pressao_arterial] = p_risco_pressao_arterial, [risco_total] = p_risco_total,
  [codigo_externo] = p_codigo_externo
   WHERE [id] = p_id;
END//

CREATE PROCEDURE [stp_aluno_avaliacao_coronariano_excluir](IN p_id INT, IN p_auditoria VARCHAR(255))
BEGIN
  UPDATE [fitness].[tbl_aluno_avaliacao_coronariano] SET [status] = 'EX', [auditoria] = p_auditoria WHERE [id] = p_id;
END//

-- AlunoAvaliacaoNeuromotora (AlunoAvaliacaoNeuromotoraPst.cs) --------------------------------
CREATE PROCEDURE [stp_aluno_avaliacao_neuromotora_pesquisar]()
BEGIN
  SELECT 'SELECT A.* FROM [fitness].[tbl_aluno_avaliacao_neuromotora] AS A WHERE 1 = 1 %@<sql_where_text> %@<sql_orderby> A.[id];' AS [sql_text];
END//

CREATE PROCEDURE [stp_aluno_avaliacao_neuromotora_incluir](OUT p_id INT, IN p_status VARCHAR(2), IN p_auditoria VARCHAR(255), IN p_aluno_avaliacao_id INT,
  IN p_flexao_braco SMALLINT, IN p_abdominal SMALLINT, IN p_sentar_alcancar SMALLINT,
  IN p_flexiteste_movimento_1 SMALLINT, IN p_flexiteste_movimento_2 SMALLINT, IN p_flexiteste_movimento_3 SMALLINT,
  IN p_flexiteste_movimento_4 SMALLINT, IN p_flexiteste_movimento_5 SMALLINT, IN p_flexiteste_movimento_6 SMALLINT,
  IN p_flexiteste_movimento_7 SMALLINT, IN p_flexiteste_movimento_8 SMALLINT, IN p_flexiteste_total SMALLINT,
  IN p_flexbra_fx0 VARCHAR(25), IN p_flexbra_fx1 VARCHAR(25), IN p_flexbra_fx2 VARCHAR(25),
  IN p_flexbra_fx3 VARCHAR(25), IN p_flexbra_fx4 VARCHAR(25), IN p_flexabd_fx0 VARCHAR(25),
  IN p_flexabd_fx1 VARCHAR(25), IN p_flexabd_fx2 VARCHAR(25), IN p_flexabd_fx3 VARCHAR(25),
  IN p_flexabd_fx4 VARCHAR(25), IN p_flexsen_fx0 VARCHAR(25), IN p_flexsen_fx1 VARCHAR(25),
  IN p_flexsen_fx2 VARCHAR(25), IN p_flexsen_fx3 VARCHAR(25), IN p_flexsen_fx4 VARCHAR(25),
  IN p_codigo_externo VARCHAR(25))
BEGIN
  INSERT INTO [fitness].[tbl_aluno_avaliacao_neuromotora] ([status], [auditoria], [aluno_avaliacao_id], [flexao_braco], [abdominal], [sentar_alcancar],
  [flexiteste_movimento_1], [flexiteste_movimento_2], [flexiteste_movimento_3], [flexiteste_movimento_4],
  [flexiteste_movimento_5], [flexiteste_movimento_6], [flexiteste_movimento_7], [flexiteste_movimento_8],
  [flexiteste_total], [flexbra_fx0], [flexbra_fx1], [flexbra_fx2], [flexbra_fx3], [flexbra_fx4], [flexabd_fx0],
  [flexabd_fx1], [flexabd_fx2], [flexabd_fx3], [flexabd_fx4], [flexsen_fx0], [flexsen_fx1], [flexsen_fx2],
  [flexsen_fx3], [flexsen_fx4], [codigo_externo])
  VALUES (IFNULL(p_status, 'AT'), p_auditoria, p_aluno_avaliacao_id, p_flexao_braco, p_abdominal, p_sentar_alcancar,
  p_flexiteste_movimento_1, p_flexiteste_movimento_2, p_flexiteste_movimento_3, p_flexiteste_movimento_4,
  p_flexiteste_movimento_5, p_flexiteste_movimento_6, p_flexiteste_movimento_7, p_flexiteste_movimento_8,
  p_flexiteste_total, p_flexbra_fx0, p_flexbra_fx1, p_flexbra_fx2, p_flexbra_fx3, p_flexbra_fx4, p_flexabd_fx0,
  p_flexabd_fx1, p_flexabd_fx2, p_flexabd_fx3, p_flexabd_fx4, p_flexsen_fx0, p_flexsen_fx1, p_flexsen_fx2,
  p_flexsen_fx3, p_flexsen_fx4, p_codigo_externo);
  SET p_id = LAST_INSERT_ID();
END//

CREATE PROCEDURE [stp_aluno_avaliacao_neuromotora_alterar](IN p_id INT, IN p_status VARCHAR(2), IN p_auditoria VARCHAR(255), IN p_aluno_avaliacao_id INT,
  IN p_flexao_braco SMALLINT, IN p_abdominal SMALLINT, IN p_sentar_alcancar SMALLINT,
  IN p_flexiteste_movimento_1 SMALLINT, IN p_flexiteste_movimento_2 SMALLINT, IN p_flexiteste_movimento_3 SMALLINT,
  IN p_flexiteste_movimento_4 SMALLINT, IN p_flexiteste_movimento_5 SMALLINT, IN p_flexiteste_movimento_6 SMALLINT,
  IN p_flexiteste_movimento_7 SMALLINT, IN p_flexiteste_movimento_8 SMALLINT, IN p_flexiteste_total SMALLINT,
  IN p_flexbra_fx0 VARCHAR(25), IN p_flexbra_fx1 VARCHAR(25), IN p_flexbra_fx2 VARCHAR(25),
  IN p_flexbra_fx3 VARCHAR(25), IN p_flexbra_fx4 VARCHAR(25), IN p_flexabd_fx0 VARCHAR(25),
  IN p_flexabd_fx1 VARCHAR(25), IN p_flexabd_fx2 VARCHAR(25), IN p_flexabd_fx3 VARCHAR(25),
  IN p_flexabd_fx4 VARCHAR(25), IN p_flexsen_fx0 VARCHAR(25), IN p_flexsen_fx1 VARCHAR(25),
  IN p_flexsen_fx2 VARCHAR(25), IN p_flexsen_fx3 VARCHAR(25), IN p_flexsen_fx4 VARCHAR(25),
  IN p_codigo_externo VARCHAR(25))
BEGIN
  UPDATE [fitness].[tbl_aluno_avaliacao_neuromotora] SET [status] = IFNULL(p_status, [status]), [auditoria] = p_auditoria, [aluno_avaliacao_id] = p_aluno_avaliacao_id,
  [flexao_braco] = p_flexao_braco, [abdominal] = p_abdominal, [sentar_alcancar] = p_sentar_alcancar,
  [flexiteste_movimento_1] = p_flexiteste_movimento_1, [flexiteste_movimento_2] = p_flexiteste_movimento_2,
  [flexiteste_movimento_3] = p_flexiteste_movimento_3, [flexiteste_movimento_4] = p_flexiteste_movimento_4,
  [flexiteste_movimento_5] = p_flexiteste_movimento_5, [flexiteste_movimento_6] = p_flexiteste_movimento_6,
  [flexiteste_movimento_7] = p_flexiteste_movimento_7, [flexiteste_movimento_8] = p_flexiteste_movimento_8,
  [flexiteste_total] = p_flexiteste_total, [flexbra_fx0] = p_flexbra_fx0, [flexbra_fx1] = p_flexbra_fx1,
  [flexbra_fx2] = p_flexbra_fx2, [flexbra_fx3] = p_flexbra_fx3, [flexbra_fx4] = p_flexbra_fx4,
  [flexabd_fx0] = p_flexabd_fx0, [flexabd_fx1] = p_flexabd_fx1, [flexabd_fx2] = p_flexabd_fx2,
  [flexabd_fx3] = p_flexabd_fx3, [flexabd_fx4] = p_flexabd_fx4, [flexsen_fx0] = p_flexsen_fx0,
  [flexsen_fx1] = p_flexsen_fx1, [flexsen_fx2] = p_flexsen_fx2, [flexsen_fx3] = p_flexsen_fx3,
  [flexsen_fx4] = p_flexsen_fx4, [codigo_externo] = p_codigo_externo
   WHERE [id] = p_id;
END//

CREATE PROCEDURE [stp_aluno_avaliacao_neuromotora_excluir](IN p_id INT, IN p_auditoria VARCHAR(255))
BEGIN
  UPDATE [fitness].[tbl_aluno_avaliacao_neuromotora] SET [status] = 'EX', [auditoria] = p_auditoria WHERE [id] = p_id;
END//

-- AlunoAvaliacaoParq (AlunoAvaliacaoParqPst.cs) ----------------------------------------------
CREATE PROCEDURE [stp_aluno_avaliacao_parq_pesquisar]()
BEGIN
  SELECT 'SELECT A.* FROM [fitness].[tbl_aluno_avaliacao_parq] AS A WHERE 1 = 1 %@<sql_where_text> %@<sql_orderby> A.[id];' AS [sql_text];
END//

CREATE PROCEDURE [stp_aluno_avaliacao_parq_incluir](OUT p_id INT, IN p_status VARCHAR(2), IN p_auditoria VARCHAR(255), IN p_aluno_avaliacao_id INT,
  IN p_prog_acomp_aluno_fase_id INT, IN p_problema_coracao BIT, IN p_dor_peito BIT, IN p_dor_peito_ultimo_mes BIT,
  IN p_desmaio BIT, IN p_problema_osseo_musc BIT, IN p_medicamento BIT, IN p_impedimento BIT,
  IN p_qual_problema_osseo_musc VARCHAR(255), IN p_codigo_externo VARCHAR(25))
BEGIN
  INSERT INTO [fitness].[tbl_aluno_avaliacao_parq] ([status], [auditoria], [aluno_avaliacao_id], [prog_acomp_aluno_fase_id], [problema_coracao], [dor_peito],
  [dor_peito_ultimo_mes], [desmaio], [problema_osseo_musc], [medicamento], [impedimento],
  [qual_problema_osseo_musc], [codigo_externo])
  VALUES (IFNULL(p_status, 'AT'), p_auditoria, p_aluno_avaliacao_id, p_prog_acomp_aluno_fase_id, IFNULL(p_problema_coracao,
  0), IFNULL(p_dor_peito, 0), IFNULL(p_dor_peito_ultimo_mes, 0), IFNULL(p_desmaio, 0),
  IFNULL(p_problema_osseo_musc, 0), IFNULL(p_medicamento, 0), IFNULL(p_impedimento, 0), p_qual_problema_osseo_musc,
  p_codigo_externo);
  SET p_id = LAST_INSERT_ID();
END//

CREATE PROCEDURE [stp_aluno_avaliacao_parq_alterar](IN p_id INT, IN p_status VARCHAR(2), IN p_auditoria VARCHAR(255), IN p_aluno_avaliacao_id INT,
  IN p_prog_acomp_aluno_fase_id INT, IN p_problema_coracao BIT, IN p_dor_peito BIT, IN p_dor_peito_ultimo_mes BIT,
  IN p_desmaio BIT, IN p_problema_osseo_musc BIT, IN p_medicamento BIT, IN p_impedimento BIT,
  IN p_qual_problema_osseo_musc VARCHAR(255), IN p_codigo_externo VARCHAR(25))
BEGIN
  UPDATE [fitness].[tbl_aluno_avaliacao_parq] SET [status] = IFNULL(p_status, [status]), [auditoria] = p_auditoria, [aluno_avaliacao_id] = p_aluno_avaliacao_id,
  [prog_acomp_aluno_fase_id] = p_prog_acomp_aluno_fase_id, [problema_coracao] = IFNULL(p_problema_coracao, 0),
  [dor_peito] = IFNULL(p_dor_peito, 0), [dor_peito_ultimo_mes] = IFNULL(p_dor_peito_ultimo_mes, 0),
  [desmaio] = IFNULL(p_desmaio, 0), [problema_osseo_musc] = IFNULL(p_problema_osseo_musc, 0),
  [medicamento] = IFNULL(p_medicamento, 0), [impedimento] = IFNULL(p_impedimento, 0),
  [qual_problema_osseo_musc] = p_qual_problema_osseo_musc, [codigo_externo] = p_codigo_externo
   WHERE [id] = p_id;
END//

CREATE PROCEDURE [stp_aluno_avaliacao_parq_excluir](IN p_id INT, IN p_auditoria VARCHAR(255))
BEGIN
  UPDATE [fitness].[tbl_aluno_avaliacao_parq] SET [status] = 'EX', [auditoria] = p_auditoria WHERE [id] = p_id;
END//

-- AlunoAvaliacaoPerimetria (AlunoAvaliacaoPerimetriaPst.cs) ----------------------------------
CREATE PROCEDURE [stp_aluno_avaliacao_perimetria_pesquisar]()
BEGIN
  SELECT 'SELECT A.* FROM [fitness].[tbl_aluno_avaliacao_perimetria] AS A WHERE 1 = 1 %@<sql_where_text> %@<sql_orderby> A.[id];' AS [sql_text];
END//

CREATE PROCEDURE [stp_aluno_avaliacao_perimetria_incluir](OUT p_id INT, IN p_status VARCHAR(2), IN p_auditoria VARCHAR(255), IN p_aluno_avaliacao_id INT,
  IN p_prog_acomp_aluno_fase_id INT, IN p_ombro DOUBLE, IN p_peitoral DOUBLE, IN p_abdomen DOUBLE,
  IN p_peitoral_inspirado DOUBLE, IN p_quadril DOUBLE, IN p_cintura DOUBLE, IN p_coxa_proximidal_dir DOUBLE,
  IN p_perna_dir DOUBLE, IN p_braco_contraido_dir DOUBLE, IN p_braco_relaxado_dir DOUBLE,
  IN p_antebraco_dir DOUBLE, IN p_punho_dir DOUBLE, IN p_coxa_proximidal_esq DOUBLE, IN p_perna_esq DOUBLE,
  IN p_braco_contraido_esq DOUBLE, IN p_braco_relaxado_esq DOUBLE, IN p_antebraco_esq DOUBLE,
  IN p_punho_esq DOUBLE, IN p_pescoco DOUBLE, IN p_biestiloide_punho DOUBLE, IN p_bimaleolar_tornozelo DOUBLE,
  IN p_biepicondilo_umeral_cotovelo DOUBLE, IN p_biepicondilo_femural_joelho DOUBLE,
  IN p_risco_cintura_quadril DOUBLE, IN p_risco_cintura_quadril_faixa_etaria SMALLINT,
  IN p_risco_circunf_abdominal DOUBLE, IN p_prisco_fx0 VARCHAR(25), IN p_prisco_fx1 VARCHAR(25),
  IN p_prisco_fx2 VARCHAR(25), IN p_prisco_fx3 VARCHAR(25), IN p_arisco_0 VARCHAR(25), IN p_arisco_1 VARCHAR(25),
  IN p_codigo_externo VARCHAR(25))
BEGIN
  INSERT INTO [fitness].[tbl_aluno_avaliacao_perimetria] ([status], [auditoria], [aluno_avaliacao_id], [prog_acomp_aluno_fase_id], [ombro], [peitoral], [abdomen],
  [peitoral_inspirado], [quadril], [cintura], [coxa_proximidal_dir], [perna_dir], [braco_contraido_dir],
  [braco_relaxado_dir], [antebraco_dir], [punho_dir], [coxa_proximidal_esq], [perna_esq], [braco_contraido_esq],
  [braco_relaxado_esq], [antebraco_esq], [punho_esq], [pescoco], [biestiloide_punho], [bimaleolar_tornozelo],
  [biepicondilo_umeral_cotovelo], [biepicondilo_femural_joelho], [risco_cintura_quadril],
  [risco_cintura_quadril_faixa_etaria], [risco_circunf_abdominal], [prisco_fx0], [prisco_fx1], [prisco_fx2],
  [prisco_fx3], [arisco_0], [arisco_1], [codigo_externo])
  VALUES (IFNULL(p_status, 'AT'), p_auditoria, p_aluno_avaliacao_id, p_prog_acomp_aluno_fase_id, p_ombro, p_peitoral,
  p_abdomen, p_peitoral_inspirado, p_quadril, p_cintura, p_coxa_proximidal_dir, p_perna_dir, p_braco_contraido_dir,
  p_braco_relaxado_dir, p_antebraco_dir, p_punho_dir, p_coxa_proximidal_esq, p_perna_esq, p_braco_contraido_esq,
  p_braco_relaxado_esq, p_antebraco_esq, p_punho_esq, p_pescoco, p_biestiloide_punho, p_bimaleolar_tornozelo,
  p_biepicondilo_umeral_cotovelo, p_biepicondilo_femural_joelho, p_risco_cintura_quadril,
  p_risco_cintura_quadril_faixa_etaria, p_risco_circunf_abdominal, p_prisco_fx0, p_prisco_fx1, p_prisco_fx2,
  p_prisco_fx3, p_arisco_0, p_arisco_1, p_codigo_externo);
  SET p_id = LAST_INSERT_ID();
END//

CREATE PROCEDURE [stp_aluno_avaliacao_perimetria_alterar](IN p_id INT, IN p_status VARCHAR(2), IN p_auditoria VARCHAR(255), IN p_aluno_avaliacao_id INT,
  IN p_prog_acomp_aluno_fase_id INT, IN p_ombro DOUBLE, IN p_peitoral DOUBLE, IN p_abdomen DOUBLE,
  IN p_peitoral_inspirado DOUBLE, IN p_quadril DOUBLE, IN p_cintura DOUBLE, IN p_coxa_proximidal_dir DOUBLE,
  IN p_perna_dir DOUBLE, IN p_braco_contraido_dir DOUBLE, IN p_braco_relaxado_dir DOUBLE,
  IN p_antebraco_dir DOUBLE, IN p_punho_dir DOUBLE, IN p_coxa_proximidal_esq DOUBLE, IN p_perna_esq DOUBLE,
  IN p_braco_contraido_esq DOUBLE, IN p_braco_relaxado_esq DOUBLE, IN p_antebraco_esq DOUBLE,
  IN p_punho_esq DOUBLE, IN p_pescoco DOUBLE, IN p_biestiloide_punho DOUBLE, IN p_bimaleolar_tornozelo DOUBLE,
  IN p_biepicondilo_umeral_cotovelo DOUBLE, IN p_biepicondilo_femural_joelho DOUBLE,
  IN p_risco_cintura_quadril DOUBLE, IN p_risco_cintura_quadril_faixa_etaria SMALLINT,
  IN p_risco_circunf_abdominal DOUBLE, IN p_prisco_fx0 VARCHAR(25), IN p_prisco_fx1 VARCHAR(25),
  IN p_prisco_fx2 VARCHAR(25), IN p_prisco_fx3 VARCHAR(25), IN p_arisco_0 VARCHAR(25), IN p_arisco_1 VARCHAR(25),
  IN p_codigo_externo VARCHAR(25))
BEGIN
  UPDATE [fitness].[tbl_aluno_avaliacao_perimetria] SET [status] = IFNULL(p_status, [status]), [auditoria] = p_auditoria, [aluno_avaliacao_id] = p_aluno_avaliacao_id,
  [prog_acomp_aluno_fase_id] = p_prog_acomp_aluno_fase_id, [ombro] = p_ombro, [peitoral] = p_peitoral,
  [abdomen] = p_abdomen, [peitoral_inspirado] = p_peitoral_inspirado, [quadril] = p_quadril, [cintura] = p_cintura,
  [coxa_proximidal_dir] = p_coxa_proximidal_dir, [perna_dir] = p_perna_dir,
  [braco_contraido_dir] = p_braco_contraido_dir, [braco_relaxado_dir] = p_braco_relaxado_dir,
  [antebraco_dir] = p_antebraco_dir, [punho_dir] = p_punho_dir, [coxa_proximidal_esq] = p_coxa_proximidal_esq,
  [perna_esq] = p_perna_esq, [braco_contraido_esq] = p_braco_contraido_esq,
  [braco_relaxado_esq] = p_braco_relaxado_esq, [antebraco_esq] = p_antebraco_esq, [punho_esq] = p_punho_esq,
  [pescoco] = p_pescoco, [biestiloide_punho] = p_biestiloide_punho,
  [bimaleolar_tornozelo] = p_bimaleolar_tornozelo, [biepicondilo_umeral_cotovelo] = p_biepicondilo_umeral_cotovelo,
  [biepicondilo_femural_joelho] = p_biepicondilo_femural_joelho, [risco_cintura_quadril] = p_risco_cintura_quadril,
  [risco_cintura_quadril_faixa_etaria] = p_risco_cintura_quadril_faixa_etaria,
  [risco_circunf_abdominal] = p_risco_circunf_abdominal, [prisco_fx0] = p_prisco_fx0, [prisco_fx1] = p_prisco_fx1,
  [prisco_fx2] = p_prisco_fx2, [prisco_fx3] = p_prisco_fx3, [arisco_0] = p_arisco_0, [arisco_1] = p_arisco_1,
  [codigo_externo] = p_codigo_externo
   WHERE [id] = p_id;
END//

CREATE PROCEDURE [stp_aluno_avaliacao_perimetria_excluir](IN p_id INT, IN p_auditoria VARCHAR(255))
BEGIN
  UPDATE [fitness].[tbl_aluno_avaliacao_perimetria] SET [status] = 'EX', [auditoria] = p_auditoria WHERE [id] = p_id;
END//

-- AlunoAvaliacaoPostural (AlunoAvaliacaoPosturalPst.cs) --------------------------------------
CREATE PROCEDURE [stp_aluno_avaliacao_postural_pesquisar]()
BEGIN
  SELECT 'SELECT A.* FROM [fitness].[tbl_aluno_avaliacao_postural] AS A WHERE 1 = 1 %@<sql_where_text> %@<sql_orderby> A.[id];' AS [sql_text];
END//

CREATE PROCEDURE [stp_aluno_avaliacao_postural_incluir](OUT p_id INT, IN p_status VARCHAR(2), IN p_auditoria VARCHAR(255), IN p_aluno_avaliacao_id INT,
  IN p_foto_vista_anterior_id INT, IN p_observacao_foto_anterior VARCHAR(2048), IN p_foto_vista_posterior_id INT,
  IN p_observacao_foto_posterior VARCHAR(2048), IN p_foto_vista_lateral_esquerda_id INT,
  IN p_observacao_foto_vista_lateral_esquerda VARCHAR(2048), IN p_foto_vista_lateral_direita_id INT,
  IN p_observacao_foto_vista_lateral_direita VARCHAR(2048), IN p_codigo_externo VARCHAR(25))
BEGIN
  INSERT INTO [fitness].[tbl_aluno_avaliacao_postural] ([status], [auditoria], [aluno_avaliacao_id], [foto_vista_anterior_id], [observacao_foto_anterior],
  [foto_vista_posterior_id], [observacao_foto_posterior], [foto_vista_lateral_esquerda_id],
  [observacao_foto_vista_lateral_esquerda], [foto_vista_lateral_direita_id],
  [observacao_foto_vista_lateral_direita], [codigo_externo])
  VALUES (IFNULL(p_status, 'AT'), p_auditoria, p_aluno_avaliacao_id, p_foto_vista_anterior_id, p_observacao_foto_anterior,
  p_foto_vista_posterior_id, p_observacao_foto_posterior, p_foto_vista_lateral_esquerda_id,
  p_observacao_foto_vista_lateral_esquerda, p_foto_vista_lateral_direita_id,
  p_observacao_foto_vista_lateral_direita, p_codigo_externo);
  SET p_id = LAST_INSERT_ID();
END//

CREATE PROCEDURE [stp_aluno_avaliacao_postural_alterar](IN p_id INT, IN p_status VARCHAR(2), IN p_auditoria VARCHAR(255), IN p_aluno_avaliacao_id INT,
  IN p_foto_vista_anterior_id INT, IN p_observacao_foto_anterior VARCHAR(2048), IN p_foto_vista_posterior_id INT,
  IN p_observacao_foto_posterior VARCHAR(2048), IN p_foto_vista_lateral_esquerda_id INT,
  IN p_observacao_foto_vista_lateral_esquerda VARCHAR(2048), IN p_foto_vista_lateral_direita_id INT,
  IN p_observacao_foto_vista_lateral_direita VARCHAR(2048), IN p_codigo_externo VARCHAR(25))
BEGIN
  UPDATE [fitness].[tbl_aluno_avaliacao_postural] SET [status] = IFNULL(p_status, [status]), [auditoria] = p_auditoria, [aluno_avaliacao_id] = p_aluno_avaliacao_id,
  [foto_vista_anterior_id] = p_foto_vista_anterior_id, [observacao_foto_anterior] = p_observacao_foto_anterior,
  [foto_vista_posterior_id] = p_foto_vista_posterior_id, [observacao_foto_posterior] = p_observacao_foto_posterior,
  [foto_vista_lateral_esquerda_id] = p_foto_vista_lateral_esquerda_id,
  [observacao_foto_vista_lateral_esquerda] = p_observacao_foto_vista_lateral_esquerda,
  [foto_vista_lateral_direita_id] = p_foto_vista_lateral_direita_id,
  [observacao_foto_vista_lateral_direita] = p_observacao_foto_vista_lateral_direita,
  [codigo_externo] = p_codigo_externo
   WHERE [id] = p_id;
END//

CREATE PROCEDURE [stp_aluno_avaliacao_postural_excluir](IN p_id INT, IN p_auditoria VARCHAR(255))
BEGIN
  UPDATE [fitness].[tbl_aluno_avaliacao_postural] SET [status] = 'EX', [auditoria] = p_auditoria WHERE [id] = p_id;
END//

-- AlunoAvaliacao (AlunoAvaliacaoPst.cs) -------------------------------------------------------
CREATE PROCEDURE [stp_aluno_avaliacao_pesquisar]()
BEGIN
  SELECT 'SELECT A.* FROM [fitness].[tbl_aluno_avaliacao] AS A WHERE 1 = 1 %@<sql_where_text> %@<sql_orderby> A.[id];' AS [sql_text];
END//

CREATE PROCEDURE [stp_aluno_avaliacao_incluir](OUT p_id INT, IN p_status VARCHAR(2), IN p_auditoria VARCHAR(255), IN p_codigo_externo VARCHAR(25),
  IN p_tipo SMALLINT, IN p_avaliador_id INT, IN p_aluno_id INT, IN p_aluno_arquivo_id INT,
  IN p_data_avaliacao DATE, IN p_data_validade DATE, IN p_altura DOUBLE, IN p_peso DOUBLE,
  IN p_pa_repouso VARCHAR(25), IN p_fc_maxima SMALLINT, IN p_fc_repouso SMALLINT, IN p_fc_reserva SMALLINT,
  IN p_observacao VARCHAR(2048), IN p_abdomen DOUBLE, IN p_quadril DOUBLE, IN p_cintura DOUBLE,
  IN p_gordura_visceral DOUBLE, IN p_idade_biologica SMALLINT, IN p_gordura_corporal DOUBLE,
  IN p_musculo_esqueletico DOUBLE, IN p_metabolismo_repouso DOUBLE, IN p_metabolismo_basal DOUBLE,
  IN p_metabolismo_basal_fator SMALLINT)
BEGIN
  INSERT INTO [fitness].[tbl_aluno_avaliacao] ([status], [auditoria], [codigo_externo], [tipo], [avaliador_id], [aluno_id], [aluno_arquivo_id],
  [data_avaliacao], [data_validade], [altura], [peso], [pa_repouso], [fc_maxima], [fc_repouso], [fc_reserva],
  [observacao], [abdomen], [quadril], [cintura], [gordura_visceral], [idade_biologica], [gordura_corporal],
  [musculo_esqueletico], [metabolismo_repouso], [metabolismo_basal], [metabolismo_basal_fator])
  VALUES (IFNULL(p_status, 'AT'), p_auditoria, p_codigo_externo, p_tipo, p_avaliador_id, p_aluno_id, p_aluno_arquivo_id,
  p_data_avaliacao, p_data_validade, p_altura, p_peso, p_pa_repouso, p_fc_maxima, p_fc_repouso, p_fc_reserva,
  p_observacao, p_abdomen, p_quadril, p_cintura, p_gordura_visceral, p_idade_biologica, p_gordura_corporal,
  p_musculo_esqueletico, p_metabolismo_repouso, p_metabolismo_basal, p_metabolismo_basal_fator);
  SET p_id = LAST_INSERT_ID();
END//

CREATE PROCEDURE [stp_aluno_avaliacao_alterar](IN p_id INT, IN p_status VARCHAR(2), IN p_auditoria VARCHAR(255), IN p_codigo_externo VARCHAR(25),
  IN p_tipo SMALLINT, IN p_avaliador_id INT, IN p_aluno_id INT, IN p_aluno_arquivo_id INT,
  IN p_data_avaliacao DATE, IN p_data_validade DATE, IN p_altura DOUBLE, IN p_peso DOUBLE,
  IN p_pa_repouso VARCHAR(25), IN p_fc_maxima SMALLINT, IN p_fc_repouso SMALLINT, IN p_fc_reserva SMALLINT,
  IN p_observacao VARCHAR(2048), IN p_abdomen DOUBLE, IN p_quadril DOUBLE, IN p_cintura DOUBLE,
  IN p_gordura_visceral DOUBLE, IN p_idade_biologica SMALLINT, IN p_gordura_corporal DOUBLE,
  IN p_musculo_esqueletico DOUBLE, IN p_metabolismo_repouso DOUBLE, IN p_metabolismo_basal DOUBLE,
  IN p_metabolismo_basal_fator SMALLINT)
BEGIN
  UPDATE [fitness].[tbl_aluno_avaliacao] SET [status] = IFNULL(p_status, [status]), [auditoria] = p_auditoria, [codigo_externo] = p_codigo_externo,
  [tipo] = p_tipo, [avaliador_id] = p_avaliador_id, [aluno_id] = p_aluno_id,
  [aluno_arquivo_id] = p_aluno_arquivo_id, [data_avaliacao] = p_data_avaliacao, [data_validade] = p_data_validade,
  [altura] = p_altura, [peso] = p_peso, [pa_repouso] = p_pa_repouso, [fc_maxima] = p_fc_maxima,
  [fc_repouso] = p_fc_repouso, [fc_reserva] = p_fc_reserva, [observacao] = p_observacao, [abdomen] = p_abdomen,
  [quadril] = p_quadril, [cintura] = p_cintura, [gordura_visceral] = p_gordura_visceral,
  [idade_biologica] = p_idade_biologica, [gordura_corporal] = p_gordura_corporal,
  [musculo_esqueletico] = p_musculo_esqueletico, [metabolismo_repouso] = p_metabolismo_repouso,
  [metabolismo_basal] = p_metabolismo_basal, [metabolismo_basal_fator] = p_metabolismo_basal_fator
   WHERE [id] = p_id;
END//

CREATE PROCEDURE [stp_aluno_avaliacao_excluir](IN p_id INT, IN p_auditoria VARCHAR(255))
BEGIN
  UPDATE [fitness].[tbl_aluno_avaliacao] SET [status] = 'EX', [auditoria] = p_auditoria WHERE [id] = p_id;
END//

-- AlunoContatoMotivo (AlunoContatoMotivoPst.cs) ----------------------------------------------
CREATE PROCEDURE [stp_aluno_contato_motivo_pesquisar]()
BEGIN
  SELECT 'SELECT A.* FROM [fitness].[tbl_aluno_contato_motivo] AS A WHERE 1 = 1 %@<sql_where_text> %@<sql_orderby> A.[descricao];' AS [sql_text];
END//

CREATE PROCEDURE [stp_aluno_contato_motivo_incluir](OUT p_id INT, IN p_status VARCHAR(2), IN p_auditoria VARCHAR(255), IN p_empresa_id INT,
  IN p_codigo_externo VARCHAR(25), IN p_descricao VARCHAR(255), IN p_classe SMALLINT, IN p_dias SMALLINT,
  IN p_inicial BIT, IN p_livre BIT)
BEGIN
  INSERT INTO [fitness].[tbl_aluno_contato_motivo] ([status], [auditoria], [empresa_id], [codigo_externo], [descricao], [classe], [dias], [inicial], [livre])
  VALUES (IFNULL(p_status, 'AT'), p_auditoria, p_empresa_id, p_codigo_externo, p_descricao, p_classe, p_dias,
  IFNULL(p_inicial, 0), IFNULL(p_livre, 0));
  SET p_id = LAST_INSERT_ID();
END//

CREATE PROCEDURE [stp_aluno_contato_motivo_alterar](IN p_id INT, IN p_status VARCHAR(2), IN p_auditoria VARCHAR(255), IN p_empresa_id INT,
  IN p_codigo_externo VARCHAR(25), IN p_descricao VARCHAR(255), IN p_classe SMALLINT, IN p_dias SMALLINT,
  IN p_inicial BIT, IN p_livre BIT)
BEGIN
  UPDATE [fitness].[tbl_aluno_contato_motivo] SET [status] = IFNULL(p_status, [status]), [auditoria] = p_auditoria, [empresa_id] = p_empresa_id,
  [codigo_externo] = p_codigo_externo, [descricao] = p_descricao, [classe] = p_classe, [dias] = p_dias,
  [inicial] = IFNULL(p_inicial, 0), [livre] = IFNULL(p_livre, 0)
   WHERE [id] = p_id;
END//

CREATE PROCEDURE [stp_aluno_contato_motivo_excluir](IN p_id INT, IN p_auditoria VARCHAR(255))
BEGIN
  UPDATE [fitness].[tbl_aluno_contato_motivo] SET [status] = 'EX', [auditoria] = p_auditoria WHERE [id] = p_id;
END//

-- AlunoContato (AlunoContatoPst.cs) -----------------------------------------------------------
CREATE PROCEDURE [stp_aluno_contato_pesquisar]()
BEGIN
  SELECT 'SELECT A.* FROM (SELECT C.*, L.[codigo] AS [aluno_codigo], L.[nome] AS [aluno_nome], M.[descricao] AS [motivo_desc], F.[nome] AS [operador_nome]
                             FROM [fitness].[tbl_aluno_contato] AS C
                             LEFT JOIN [fitness].[tbl_aluno] AS L ON L.[id] = C.[aluno_id]
                             LEFT JOIN [fitness].[tbl_aluno_contato_motivo] AS M ON M.[id] = C.[motivo_id]
                             LEFT JOIN [administracao].[tbl_funcionario] AS F ON F.[id] = C.[operador_id]) AS A
           WHERE 1 = 1 %@<sql_where_text> %@<sql_orderby> A.[id];' AS [sql_text];
END//

CREATE PROCEDURE [stp_aluno_contato_incluir](OUT p_id INT, IN p_status VARCHAR(2), IN p_auditoria VARCHAR(255), IN p_codigo_externo VARCHAR(25),
  IN p_aluno_id INT, IN p_operador_id INT, IN p_data_contato DATETIME, IN p_data_prox_contato DATETIME,
  IN p_observacao VARCHAR(1024), IN p_motivo_id INT)
BEGIN
  INSERT INTO [fitness].[tbl_aluno_contato] ([status], [auditoria], [codigo_externo], [aluno_id], [operador_id], [data_contato], [data_prox_contato],
  [observacao], [motivo_id])
  VALUES (IFNULL(p_status, 'AT'), p_auditoria, p_codigo_externo, p_aluno_id, p_operador_id, p_data_contato,
  p_data_prox_contato, p_observacao, p_motivo_id);
  SET p_id = LAST_INSERT_ID();
  CALL [fitness].[stp_aluno_contato_registrar_ultimo](p_aluno_id);
END//

CREATE PROCEDURE [stp_aluno_contato_alterar](IN p_id INT, IN p_status VARCHAR(2), IN p_auditoria VARCHAR(255), IN p_codigo_externo VARCHAR(25),
  IN p_aluno_id INT, IN p_operador_id INT, IN p_data_contato DATETIME, IN p_data_prox_contato DATETIME,
  IN p_observacao VARCHAR(1024), IN p_motivo_id INT)
BEGIN
  UPDATE [fitness].[tbl_aluno_contato] SET [status] = IFNULL(p_status, [status]), [auditoria] = p_auditoria, [codigo_externo] = p_codigo_externo,
  [aluno_id] = p_aluno_id, [operador_id] = p_operador_id, [data_contato] = p_data_contato,
  [data_prox_contato] = p_data_prox_contato, [observacao] = p_observacao, [motivo_id] = p_motivo_id
   WHERE [id] = p_id;
  CALL [fitness].[stp_aluno_contato_registrar_ultimo](p_aluno_id);
END//

-- The student's last contact (what the student search and task lists show) is the one their row
-- points at, as a visitor's (stp_visitante_contato_registrar_ultimo).
CREATE PROCEDURE [stp_aluno_contato_registrar_ultimo](IN p_aluno_id INT)
BEGIN
  UPDATE [fitness].[tbl_aluno]
     SET [aluno_contato_id] = (SELECT C.[id] FROM [fitness].[tbl_aluno_contato] AS C WHERE C.[aluno_id] = p_aluno_id AND C.[status] <> 'EX'
                                ORDER BY C.[data_contato] DESC, C.[id] DESC LIMIT 1)
   WHERE [id] = p_aluno_id;
END//

CREATE PROCEDURE [stp_aluno_contato_excluir](IN p_id INT, IN p_auditoria VARCHAR(255))
BEGIN
  UPDATE [fitness].[tbl_aluno_contato] SET [status] = 'EX', [auditoria] = p_auditoria WHERE [id] = p_id;
END//

-- AlunoExercicioTreino (AlunoExercicioTreinoPst.cs) ------------------------------------------
-- Grouped by division in their order (Totem's ModeloTreinoFrm lists each division once), with the
-- exercise's group and picture (the printed sheet).
CREATE PROCEDURE [stp_aluno_exercicio_treino_pesquisar]()
BEGIN
  SELECT 'SELECT A.* FROM (SELECT X.*, E.[imagem_id], G.[descricao] AS [exercicio_grupo_desc]
                             FROM [fitness].[tbl_aluno_exercicio_treino] AS X
                             LEFT JOIN [fitness].[tbl_exercicio_treino] AS E ON E.[id] = X.[exercicio_treino_id]
                             LEFT JOIN [fitness].[tbl_exercicio_grupo] AS G ON G.[id] = E.[exercicio_grupo_id]) AS A
           WHERE 1 = 1 %@<sql_where_text> %@<sql_orderby> A.[divisao], A.[ordem];' AS [sql_text];
END//

CREATE PROCEDURE [stp_aluno_exercicio_treino_incluir](OUT p_id INT, IN p_status VARCHAR(2), IN p_auditoria VARCHAR(255), IN p_codigo_externo VARCHAR(25),
  IN p_aluno_ficha_treino_id INT, IN p_exercicio_treino_id INT, IN p_divisao VARCHAR(1), IN p_serie VARCHAR(15),
  IN p_repeticao VARCHAR(15), IN p_intervalo VARCHAR(15), IN p_carga VARCHAR(15), IN p_ordem SMALLINT,
  IN p_descricao VARCHAR(255), IN p_observacao VARCHAR(255), IN p_data_execucao DATETIME,
  IN p_dados_execucao VARCHAR(255))
BEGIN
  INSERT INTO [fitness].[tbl_aluno_exercicio_treino] ([status], [auditoria], [codigo_externo], [aluno_ficha_treino_id], [exercicio_treino_id], [divisao], [serie],
  [repeticao], [intervalo], [carga], [ordem], [descricao], [observacao], [data_execucao], [dados_execucao])
  VALUES (IFNULL(p_status, 'AT'), p_auditoria, p_codigo_externo, p_aluno_ficha_treino_id, p_exercicio_treino_id, p_divisao,
  p_serie, p_repeticao, p_intervalo, p_carga, p_ordem, p_descricao, p_observacao, p_data_execucao,
  p_dados_execucao);
  SET p_id = LAST_INSERT_ID();
END//

CREATE PROCEDURE [stp_aluno_exercicio_treino_alterar](IN p_id INT, IN p_status VARCHAR(2), IN p_auditoria VARCHAR(255), IN p_codigo_externo VARCHAR(25),
  IN p_aluno_ficha_treino_id INT, IN p_exercicio_treino_id INT, IN p_divisao VARCHAR(1), IN p_serie VARCHAR(15),
  IN p_repeticao VARCHAR(15), IN p_intervalo VARCHAR(15), IN p_carga VARCHAR(15), IN p_ordem SMALLINT,
  IN p_descricao VARCHAR(255), IN p_observacao VARCHAR(255), IN p_data_execucao DATETIME,
  IN p_dados_execucao VARCHAR(255))
BEGIN
  UPDATE [fitness].[tbl_aluno_exercicio_treino] SET [status] = IFNULL(p_status, [status]), [auditoria] = p_auditoria, [codigo_externo] = p_codigo_externo,
  [aluno_ficha_treino_id] = p_aluno_ficha_treino_id, [exercicio_treino_id] = p_exercicio_treino_id,
  [divisao] = p_divisao, [serie] = p_serie, [repeticao] = p_repeticao, [intervalo] = p_intervalo,
  [carga] = p_carga, [ordem] = p_ordem, [descricao] = p_descricao, [observacao] = p_observacao,
  [data_execucao] = p_data_execucao, [dados_execucao] = p_dados_execucao
   WHERE [id] = p_id;
END//

CREATE PROCEDURE [stp_aluno_exercicio_treino_excluir](IN p_id INT, IN p_auditoria VARCHAR(255))
BEGIN
  UPDATE [fitness].[tbl_aluno_exercicio_treino] SET [status] = 'EX', [auditoria] = p_auditoria WHERE [id] = p_id;
END//

-- AlunoFichaTreino (AlunoFichaTreinoPst.cs) --------------------------------------------------
CREATE PROCEDURE [stp_aluno_ficha_treino_pesquisar]()
BEGIN
  SELECT 'SELECT A.* FROM [fitness].[viw_aluno_ficha_treino] AS A WHERE 1 = 1 %@<sql_where_text> %@<sql_orderby> A.[descricao];' AS [sql_text];
END//

CREATE PROCEDURE [stp_aluno_ficha_treino_incluir](OUT p_id INT, IN p_status VARCHAR(2), IN p_auditoria VARCHAR(255), IN p_empresa_id INT, IN p_aluno_id INT,
  IN p_professor_id INT, IN p_autorizador_id INT, IN p_ficha_treino_id INT, IN p_objetivo SMALLINT,
  IN p_descricao VARCHAR(255), IN p_frequencia SMALLINT, IN p_data_abertura DATE, IN p_data_validade DATE,
  IN p_sessao SMALLINT, IN p_sessoes SMALLINT, IN p_observacao VARCHAR(1024), IN p_ult_divisao_treino VARCHAR(1),
  IN p_data_ult_divisao_treino DATE, IN p_codigo_externo VARCHAR(25))
BEGIN
  INSERT INTO [fitness].[tbl_aluno_ficha_treino] ([status], [auditoria], [empresa_id], [aluno_id], [professor_id], [autorizador_id], [ficha_treino_id], [objetivo],
  [descricao], [frequencia], [data_abertura], [data_validade], [sessao], [sessoes], [observacao],
  [ult_divisao_treino], [data_ult_divisao_treino], [codigo_externo])
  VALUES (IFNULL(p_status, 'AT'), p_auditoria, p_empresa_id, p_aluno_id, p_professor_id, p_autorizador_id,
  p_ficha_treino_id, IFNULL(p_objetivo, 0), p_descricao, p_frequencia, p_data_abertura, p_data_validade, p_sessao, p_sessoes,
  p_observacao, p_ult_divisao_treino, p_data_ult_divisao_treino, p_codigo_externo);
  SET p_id = LAST_INSERT_ID();
  -- The sheet saved for a student becomes the student's last one (as stp_aluno_ficha_treino_gerar):
  -- AlunoFichaTreinoEditorFrm reopens the student on it (AlunoPst.UltAlunoFichaTreino).
  UPDATE [fitness].[tbl_aluno] SET [ult_ficha_treino_id] = p_id WHERE [id] = p_aluno_id;
END//

CREATE PROCEDURE [stp_aluno_ficha_treino_alterar](IN p_id INT, IN p_status VARCHAR(2), IN p_auditoria VARCHAR(255), IN p_empresa_id INT, IN p_aluno_id INT,
  IN p_professor_id INT, IN p_autorizador_id INT, IN p_ficha_treino_id INT, IN p_objetivo SMALLINT,
  IN p_descricao VARCHAR(255), IN p_frequencia SMALLINT, IN p_data_abertura DATE, IN p_data_validade DATE,
  IN p_sessao SMALLINT, IN p_sessoes SMALLINT, IN p_observacao VARCHAR(1024), IN p_ult_divisao_treino VARCHAR(1),
  IN p_data_ult_divisao_treino DATE, IN p_codigo_externo VARCHAR(25))
BEGIN
  UPDATE [fitness].[tbl_aluno_ficha_treino] SET [status] = IFNULL(p_status, [status]), [auditoria] = p_auditoria, [empresa_id] = p_empresa_id,
  [aluno_id] = p_aluno_id, [professor_id] = p_professor_id, [autorizador_id] = p_autorizador_id,
  [ficha_treino_id] = p_ficha_treino_id, [objetivo] = IFNULL(p_objetivo, 0), [descricao] = p_descricao,
  [frequencia] = p_frequencia, [data_abertura] = p_data_abertura, [data_validade] = p_data_validade,
  [sessao] = p_sessao, [sessoes] = p_sessoes, [observacao] = p_observacao,
  [ult_divisao_treino] = p_ult_divisao_treino, [data_ult_divisao_treino] = p_data_ult_divisao_treino,
  [codigo_externo] = p_codigo_externo
   WHERE [id] = p_id;
END//

CREATE PROCEDURE [stp_aluno_ficha_treino_excluir](IN p_id INT, IN p_auditoria VARCHAR(255))
BEGIN
  UPDATE [fitness].[tbl_aluno_ficha_treino] SET [status] = 'EX', [auditoria] = p_auditoria WHERE [id] = p_id;
END//

-- AlunoGrupo (AlunoGrupoPst.cs) ---------------------------------------------------------------
-- With the holder's code, name and access state (viw_aluno's situacao, as SituacaoPessoaEnm) and the
-- member count, read by AlunoGrupoFrm's list.
CREATE PROCEDURE [stp_aluno_grupo_pesquisar]()
BEGIN
  SELECT 'SELECT A.* FROM (SELECT G.*, T.[codigo] AS [titular_codigo], T.[nome] AS [titular_nome],
                                  ELT(T.[situacao] + 1, ''LIBERADO'', ''VENCIDO'', ''BLOQUEADO'', ''CANCELADO'') AS [titular_situacao],
                                  (SELECT COUNT(*) FROM [fitness].[tbl_aluno_grupo_membro] AS M WHERE M.[aluno_grupo_id] = G.[id]) AS [qtd_membros]
                             FROM [fitness].[tbl_aluno_grupo] AS G
                             LEFT JOIN [fitness].[viw_aluno] AS T ON T.[id] = G.[titular_id]) AS A
           WHERE 1 = 1 %@<sql_where_text> %@<sql_orderby> A.[nome];' AS [sql_text];
END//

CREATE PROCEDURE [stp_aluno_grupo_incluir](OUT p_id INT, IN p_status VARCHAR(2), IN p_auditoria VARCHAR(255), IN p_nome VARCHAR(255), IN p_titular_id INT,
  IN p_use_controle_acesso BIT, IN p_limite_membros SMALLINT)
BEGIN
  INSERT INTO [fitness].[tbl_aluno_grupo] ([status], [auditoria], [nome], [titular_id], [use_controle_acesso], [limite_membros])
  VALUES (IFNULL(p_status, 'AT'), p_auditoria, p_nome, p_titular_id, IFNULL(p_use_controle_acesso, 0), p_limite_membros);
  SET p_id = LAST_INSERT_ID();
END//

CREATE PROCEDURE [stp_aluno_grupo_alterar](IN p_id INT, IN p_status VARCHAR(2), IN p_auditoria VARCHAR(255), IN p_nome VARCHAR(255), IN p_titular_id INT,
  IN p_use_controle_acesso BIT, IN p_limite_membros SMALLINT)
BEGIN
  UPDATE [fitness].[tbl_aluno_grupo] SET [status] = IFNULL(p_status, [status]), [auditoria] = p_auditoria, [nome] = p_nome, [titular_id] = p_titular_id,
  [use_controle_acesso] = IFNULL(p_use_controle_acesso, 0), [limite_membros] = p_limite_membros
   WHERE [id] = p_id;
END//

CREATE PROCEDURE [stp_aluno_grupo_excluir](IN p_id INT, IN p_auditoria VARCHAR(255))
BEGIN
  UPDATE [fitness].[tbl_aluno_grupo] SET [status] = 'EX', [auditoria] = p_auditoria WHERE [id] = p_id;
END//

-- AlunoHistorico (AlunoHistoricoPst.cs) -------------------------------------------------------
-- With the operator's name and the type and origin texts (as stp_aluno_historico_obter_tipo/_origem),
-- read by the history grids (Academia's and Treino's) and the operation slip.
CREATE PROCEDURE [stp_aluno_historico_pesquisar]()
BEGIN
  SELECT 'SELECT A.* FROM (SELECT H.*, F.[nome] AS [funcionario_nome],
                                  ELT(H.[tipo] + 1, ''GERAL'', ''CONCESSÃO DE CRÉDITO'', ''TRANSFERÊNCIA DE UNIDADE'', ''AQUISIÇÃO DE CLUBE'',
                                      ''SUSPENSÃO DE ACESSO'', ''RECEBIMENTO'', ''MATRÍCULA/RENOVAÇÃO'', ''BLOQUEIO DE VALE'',
                                      ''CANCELAMENTO DE CONTRATO'', ''RECEBIMENTO DE COBRANÇA'', ''BLOQUEIO DE ACESSO'', ''ESTÁGIO DE TREINO'') AS [tipo_desc],
                                  ELT(H.[origem] + 1, ''SINCRONISMO'', ''ACADEMIA'', ''WEBSITE'', ''IMPORTAÇÃO'', ''WEBAPP'', ''FINANCEIRO'',
                                      ''TOTEM'', ''SAC'') AS [origem_desc]
                             FROM [fitness].[tbl_aluno_historico] AS H
                             LEFT JOIN [administracao].[tbl_funcionario] AS F ON F.[id] = H.[funcionario_id]) AS A
           WHERE 1 = 1 %@<sql_where_text> %@<sql_orderby> A.[id];' AS [sql_text];
END//

CREATE PROCEDURE [stp_aluno_historico_incluir](OUT p_id INT, IN p_status VARCHAR(2), IN p_auditoria VARCHAR(255), IN p_aluno_id INT, IN p_funcionario_id INT,
  IN p_tipo SMALLINT, IN p_origem SMALLINT, IN p_data_evento DATETIME, IN p_titulo VARCHAR(255),
  IN p_detalhe VARCHAR(1024), IN p_codigo_externo VARCHAR(25))
BEGIN
  INSERT INTO [fitness].[tbl_aluno_historico] ([status], [auditoria], [aluno_id], [funcionario_id], [tipo], [origem], [data_evento], [titulo], [detalhe],
  [codigo_externo])
  VALUES (IFNULL(p_status, 'AT'), p_auditoria, p_aluno_id, p_funcionario_id, p_tipo, p_origem, p_data_evento, p_titulo,
  p_detalhe, p_codigo_externo);
  SET p_id = LAST_INSERT_ID();
END//

CREATE PROCEDURE [stp_aluno_historico_alterar](IN p_id INT, IN p_status VARCHAR(2), IN p_auditoria VARCHAR(255), IN p_aluno_id INT, IN p_funcionario_id INT,
  IN p_tipo SMALLINT, IN p_origem SMALLINT, IN p_data_evento DATETIME, IN p_titulo VARCHAR(255),
  IN p_detalhe VARCHAR(1024), IN p_codigo_externo VARCHAR(25))
BEGIN
  UPDATE [fitness].[tbl_aluno_historico] SET [status] = IFNULL(p_status, [status]), [auditoria] = p_auditoria, [aluno_id] = p_aluno_id,
  [funcionario_id] = p_funcionario_id, [tipo] = p_tipo, [origem] = p_origem, [data_evento] = p_data_evento,
  [titulo] = p_titulo, [detalhe] = p_detalhe, [codigo_externo] = p_codigo_externo
   WHERE [id] = p_id;
END//

CREATE PROCEDURE [stp_aluno_historico_excluir](IN p_id INT, IN p_auditoria VARCHAR(255))
BEGIN
  UPDATE [fitness].[tbl_aluno_historico] SET [status] = 'EX', [auditoria] = p_auditoria WHERE [id] = p_id;
END//

-- AlunoMedida (AlunoMedidaPst.cs) -------------------------------------------------------------
-- With the student's next measurement (data_prox_medida, stf_aluno_prox_medida), which the measurement
-- editor shows.
CREATE PROCEDURE [stp_aluno_medida_pesquisar]()
BEGIN
  SELECT 'SELECT A.* FROM (SELECT M.*, [fitness].[stf_aluno_prox_medida](M.[aluno_id], L.[empresa_id]) AS [data_prox_medida]
                             FROM [fitness].[tbl_aluno_medida] AS M
                             LEFT JOIN [fitness].[tbl_aluno] AS L ON L.[id] = M.[aluno_id]) AS A
           WHERE 1 = 1 %@<sql_where_text> %@<sql_orderby> A.[id];' AS [sql_text];
END//

CREATE PROCEDURE [stp_aluno_medida_incluir](OUT p_id INT, IN p_status VARCHAR(2), IN p_auditoria VARCHAR(255), IN p_aluno_id INT, IN p_data_medida DATETIME,
  IN p_peso DOUBLE, IN p_imc DOUBLE, IN p_torax DOUBLE, IN p_abdomen DOUBLE, IN p_quadril DOUBLE,
  IN p_cintura DOUBLE, IN p_braco_direito DOUBLE, IN p_braco_esquerdo DOUBLE, IN p_coxa_direita DOUBLE,
  IN p_coxa_esquerda DOUBLE, IN p_panturrilha_direita DOUBLE, IN p_panturrilha_esquerda DOUBLE,
  IN p_observacao VARCHAR(2048), IN p_codigo_externo VARCHAR(25))
BEGIN
  INSERT INTO [fitness].[tbl_aluno_medida] ([status], [auditoria], [aluno_id], [data_medida], [peso], [imc], [torax], [abdomen], [quadril], [cintura],
  [braco_direito], [braco_esquerdo], [coxa_direita], [coxa_esquerda], [panturrilha_direita],
  [panturrilha_esquerda], [observacao], [codigo_externo])
  VALUES (IFNULL(p_status, 'AT'), p_auditoria, p_aluno_id, p_data_medida, p_peso, p_imc, p_torax, p_abdomen, p_quadril,
  p_cintura, p_braco_direito, p_braco_esquerdo, p_coxa_direita, p_coxa_esquerda, p_panturrilha_direita,
  p_panturrilha_esquerda, p_observacao, p_codigo_externo);
  SET p_id = LAST_INSERT_ID();
END//

CREATE PROCEDURE [stp_aluno_medida_alterar](IN p_id INT, IN p_status VARCHAR(2), IN p_auditoria VARCHAR(255), IN p_aluno_id INT, IN p_data_medida DATETIME,
  IN p_peso DOUBLE, IN p_imc DOUBLE, IN p_torax DOUBLE, IN p_abdomen DOUBLE, IN p_quadril DOUBLE,
  IN p_cintura DOUBLE, IN p_braco_direito DOUBLE, IN p_braco_esquerdo DOUBLE, IN p_coxa_direita DOUBLE,
  IN p_coxa_esquerda DOUBLE, IN p_panturrilha_direita DOUBLE, IN p_panturrilha_esquerda DOUBLE,
  IN p_observacao VARCHAR(2048), IN p_codigo_externo VARCHAR(25))
BEGIN
  UPDATE [fitness].[tbl_aluno_medida] SET [status] = IFNULL(p_status, [status]), [auditoria] = p_auditoria, [aluno_id] = p_aluno_id,
  [data_medida] = p_data_medida, [peso] = p_peso, [imc] = p_imc, [torax] = p_torax, [abdomen] = p_abdomen,
  [quadril] = p_quadril, [cintura] = p_cintura, [braco_direito] = p_braco_direito,
  [braco_esquerdo] = p_braco_esquerdo, [coxa_direita] = p_coxa_direita, [coxa_esquerda] = p_coxa_esquerda,
  [panturrilha_direita] = p_panturrilha_direita, [panturrilha_esquerda] = p_panturrilha_esquerda,
  [observacao] = p_observacao, [codigo_externo] = p_codigo_externo
   WHERE [id] = p_id;
END//

CREATE PROCEDURE [stp_aluno_medida_excluir](IN p_id INT, IN p_auditoria VARCHAR(255))
BEGIN
  UPDATE [fitness].[tbl_aluno_medida] SET [status] = 'EX', [auditoria] = p_auditoria WHERE [id] = p_id;
END//

-- AlunoParceiro (AlunoParceiroPst.cs) ---------------------------------------------------------
CREATE PROCEDURE [stp_aluno_parceiro_pesquisar]()
BEGIN
  SELECT 'SELECT A.* FROM [fitness].[tbl_aluno_parceiro] AS A WHERE 1 = 1 %@<sql_where_text> %@<sql_orderby> A.[id];' AS [sql_text];
END//

CREATE PROCEDURE [stp_aluno_parceiro_incluir](OUT p_id INT, IN p_status VARCHAR(2), IN p_auditoria VARCHAR(255), IN p_parceiro_id INT, IN p_aluno_id INT,
  IN p_data_acao DATETIME, IN p_observacao VARCHAR(2048))
BEGIN
  INSERT INTO [fitness].[tbl_aluno_parceiro] ([status], [auditoria], [parceiro_id], [aluno_id], [data_acao], [observacao])
  VALUES (IFNULL(p_status, 'AT'), p_auditoria, p_parceiro_id, p_aluno_id, p_data_acao, p_observacao);
  SET p_id = LAST_INSERT_ID();
END//

CREATE PROCEDURE [stp_aluno_parceiro_alterar](IN p_id INT, IN p_status VARCHAR(2), IN p_auditoria VARCHAR(255), IN p_parceiro_id INT, IN p_aluno_id INT,
  IN p_data_acao DATETIME, IN p_observacao VARCHAR(2048))
BEGIN
  UPDATE [fitness].[tbl_aluno_parceiro] SET [status] = IFNULL(p_status, [status]), [auditoria] = p_auditoria, [parceiro_id] = p_parceiro_id,
  [aluno_id] = p_aluno_id, [data_acao] = p_data_acao, [observacao] = p_observacao
   WHERE [id] = p_id;
END//

CREATE PROCEDURE [stp_aluno_parceiro_excluir](IN p_id INT, IN p_auditoria VARCHAR(255))
BEGIN
  UPDATE [fitness].[tbl_aluno_parceiro] SET [status] = 'EX', [auditoria] = p_auditoria WHERE [id] = p_id;
END//

-- Aluno (AlunoPst.cs) --------------------------------------------------------------------------
CREATE PROCEDURE [stp_aluno_incluir](OUT p_id INT, IN p_status VARCHAR(2), IN p_auditoria VARCHAR(255), IN p_codigo VARCHAR(25),
  IN p_codigo_externo VARCHAR(25), IN p_empresa_id INT, IN p_nome VARCHAR(255), IN p_rg VARCHAR(30),
  IN p_cpf VARCHAR(255), IN p_sexo VARCHAR(1), IN p_data_nascimento DATE, IN p_email VARCHAR(255),
  IN p_data_limite_acesso DATE, IN p_data_ultimo_acesso DATETIME, IN p_tel_residencia VARCHAR(255),
  IN p_tel_recado VARCHAR(25), IN p_tel_celular VARCHAR(25), IN p_tel_emergencia VARCHAR(25),
  IN p_nome_contato_emergencia VARCHAR(25), IN p_tel_responsavel VARCHAR(25),
  IN p_tel_celular_responsavel VARCHAR(25), IN p_nome_responsavel VARCHAR(255), IN p_cpf_responsavel VARCHAR(25),
  IN p_endereco VARCHAR(255), IN p_bairro VARCHAR(100), IN p_municipio VARCHAR(100), IN p_uf VARCHAR(2),
  IN p_cep VARCHAR(8), IN p_estado_civil SMALLINT, IN p_foto_id INT, IN p_data_limite_acesso_ant DATE,
  IN p_data_ult_contrato DATE, IN p_data_ult_canc_contrato DATE, IN p_tipo SMALLINT,
  IN p_contrato_observacao VARCHAR(255), IN p_data_ult_transf_plano DATE, IN p_acesso_biometria BIT,
  IN p_endereco_complemento VARCHAR(255), IN p_visitante_id INT, IN p_biometria_1 TEXT, IN p_biometria_2 TEXT,
  IN p_consultor_id INT, IN p_ult_contrato_id INT, IN p_ult_ficha_treino_id INT, IN p_aluno_contato_id INT,
  IN p_abrangencia SMALLINT, IN p_token_plano_id INT, IN p_codigo_acesso VARCHAR(25), IN p_professor_id INT,
  IN p_senha VARCHAR(25), IN p_profissao VARCHAR(255), IN p_observacao VARCHAR(1024), IN p_gympass_id VARCHAR(25),
  IN p_token_fcm VARCHAR(255), IN p_rotina_treino_id INT, IN p_aviso_catraca VARCHAR(25))
BEGIN
  INSERT INTO [fitness].[tbl_aluno] ([status], [auditoria], [codigo], [codigo_externo], [empresa_id], [nome], [rg], [cpf], [sexo], [data_nascimento],
  [email], [data_limite_acesso], [data_ultimo_acesso], [tel_residencia], [tel_recado], [tel_celular],
  [tel_emergencia], [nome_contato_emergencia], [tel_responsavel], [tel_celular_responsavel], [nome_responsavel],
  [cpf_responsavel], [endereco], [bairro], [municipio], [uf], [cep], [estado_civil], [foto_id],
  [data_limite_acesso_ant], [data_ult_contrato], [data_ult_canc_contrato], [tipo], [contrato_observacao],
  [data_ult_transf_plano], [acesso_biometria], [endereco_complemento], [visitante_id], [biometria_1],
  [biometria_2], [consultor_id], [ult_contrato_id], [ult_ficha_treino_id], [aluno_contato_id], [abrangencia],
  [token_plano_id], [codigo_acesso], [professor_id], [senha], [profissao], [observacao], [gympass_id], [token_fcm],
  [rotina_treino_id], [aviso_catraca])
  VALUES (IFNULL(p_status, 'AT'), p_auditoria, p_codigo, p_codigo_externo, p_empresa_id, p_nome, p_rg, p_cpf, p_sexo,
  p_data_nascimento, p_email, p_data_limite_acesso, p_data_ultimo_acesso, p_tel_residencia, p_tel_recado,
  p_tel_celular, p_tel_emergencia, p_nome_contato_emergencia, p_tel_responsavel, p_tel_celular_responsavel,
  p_nome_responsavel, p_cpf_responsavel, p_endereco, p_bairro, p_municipio, p_uf, p_cep, p_estado_civil, p_foto_id,
  p_data_limite_acesso_ant, p_data_ult_contrato, p_data_ult_canc_contrato, p_tipo, p_contrato_observacao,
  p_data_ult_transf_plano, IFNULL(p_acesso_biometria, 0), p_endereco_complemento, p_visitante_id, p_biometria_1,
  p_biometria_2, p_consultor_id, p_ult_contrato_id, p_ult_ficha_treino_id, p_aluno_contato_id, p_abrangencia,
  p_token_plano_id, p_codigo_acesso, p_professor_id, p_senha, p_profissao, p_observacao, p_gympass_id, p_token_fcm,
  p_rotina_treino_id, p_aviso_catraca);
  SET p_id = LAST_INSERT_ID();
END//

CREATE PROCEDURE [stp_aluno_alterar](IN p_id INT, IN p_status VARCHAR(2), IN p_auditoria VARCHAR(255), IN p_codigo VARCHAR(25),
  IN p_codigo_externo VARCHAR(25), IN p_empresa_id INT, IN p_nome VARCHAR(255), IN p_rg VARCHAR(30),
  IN p_cpf VARCHAR(255), IN p_sexo VARCHAR(1), IN p_data_nascimento DATE, IN p_email VARCHAR(255),
  IN p_data_limite_acesso DATE, IN p_data_ultimo_acesso DATETIME, IN p_tel_residencia VARCHAR(255),
  IN p_tel_recado VARCHAR(25), IN p_tel_celular VARCHAR(25), IN p_tel_emergencia VARCHAR(25),
  IN p_nome_contato_emergencia VARCHAR(25), IN p_tel_responsavel VARCHAR(25),
  IN p_tel_celular_responsavel VARCHAR(25), IN p_nome_responsavel VARCHAR(255), IN p_cpf_responsavel VARCHAR(25),
  IN p_endereco VARCHAR(255), IN p_bairro VARCHAR(100), IN p_municipio VARCHAR(100), IN p_uf VARCHAR(2),
  IN p_cep VARCHAR(8), IN p_estado_civil SMALLINT, IN p_foto_id INT, IN p_data_limite_acesso_ant DATE,
  IN p_data_ult_contrato DATE, IN p_data_ult_canc_contrato DATE, IN p_tipo SMALLINT,
  IN p_contrato_observacao VARCHAR(255), IN p_data_ult_transf_plano DATE, IN p_acesso_biometria BIT,
  IN p_endereco_complemento VARCHAR(255), IN p_visitante_id INT, IN p_biometria_1 TEXT, IN p_biometria_2 TEXT,
  IN p_consultor_id INT, IN p_ult_contrato_id INT, IN p_ult_ficha_treino_id INT, IN p_aluno_contato_id INT,
  IN p_abrangencia SMALLINT, IN p_token_plano_id INT, IN p_codigo_acesso VARCHAR(25), IN p_professor_id INT,
  IN p_senha VARCHAR(25), IN p_profissao VARCHAR(255), IN p_observacao VARCHAR(1024), IN p_gympass_id VARCHAR(25),
  IN p_token_fcm VARCHAR(255), IN p_rotina_treino_id INT, IN p_aviso_catraca VARCHAR(25))
BEGIN
  UPDATE [fitness].[tbl_aluno] SET [status] = IFNULL(p_status, [status]), [auditoria] = p_auditoria, [codigo] = p_codigo,
  [codigo_externo] = p_codigo_externo, [empresa_id] = p_empresa_id, [nome] = p_nome, [rg] = p_rg, [cpf] = p_cpf,
  [sexo] = p_sexo, [data_nascimento] = p_data_nascimento, [email] = p_email,
  [data_limite_acesso] = p_data_limite_acesso, [data_ultimo_acesso] = p_data_ultimo_acesso,
  [tel_residencia] = p_tel_residencia, [tel_recado] = p_tel_recado, [tel_celular] = p_tel_celular,
  [tel_emergencia] = p_tel_emergencia, [nome_contato_emergencia] = p_nome_contato_emergencia,
  [tel_responsavel] = p_tel_responsavel, [tel_celular_responsavel] = p_tel_celular_responsavel,
  [nome_responsavel] = p_nome_responsavel, [cpf_responsavel] = p_cpf_responsavel, [endereco] = p_endereco,
  [bairro] = p_bairro, [municipio] = p_municipio, [uf] = p_uf, [cep] = p_cep, [estado_civil] = p_estado_civil,
  [foto_id] = p_foto_id, [data_limite_acesso_ant] = p_data_limite_acesso_ant,
  [data_ult_contrato] = p_data_ult_contrato, [data_ult_canc_contrato] = p_data_ult_canc_contrato, [tipo] = p_tipo,
  [contrato_observacao] = p_contrato_observacao, [data_ult_transf_plano] = p_data_ult_transf_plano,
  [acesso_biometria] = IFNULL(p_acesso_biometria, 0), [endereco_complemento] = p_endereco_complemento,
  [visitante_id] = p_visitante_id, [biometria_1] = p_biometria_1, [biometria_2] = p_biometria_2,
  [consultor_id] = p_consultor_id, [ult_contrato_id] = p_ult_contrato_id,
  [ult_ficha_treino_id] = p_ult_ficha_treino_id, [aluno_contato_id] = p_aluno_contato_id,
  [abrangencia] = p_abrangencia, [token_plano_id] = p_token_plano_id, [codigo_acesso] = p_codigo_acesso,
  [professor_id] = p_professor_id, [senha] = p_senha, [profissao] = p_profissao, [observacao] = p_observacao,
  [gympass_id] = p_gympass_id, [token_fcm] = p_token_fcm, [rotina_treino_id] = p_rotina_treino_id,
  [aviso_catraca] = p_aviso_catraca
   WHERE [id] = p_id;
END//

CREATE PROCEDURE [stp_aluno_excluir](IN p_id INT, IN p_auditoria VARCHAR(255))
BEGIN
  UPDATE [fitness].[tbl_aluno] SET [status] = 'EX', [auditoria] = p_auditoria WHERE [id] = p_id;
END//

-- AlunoPersonal (AlunoPersonalPst.cs) ---------------------------------------------------------
CREATE PROCEDURE [stp_aluno_personal_pesquisar]()
BEGIN
  SELECT 'SELECT A.* FROM (SELECT P.*, F.[nome] AS [personal_nome], L.[codigo] AS [aluno_codigo], L.[nome] AS [aluno_nome]
                             FROM [fitness].[tbl_aluno_personal] AS P
                             LEFT JOIN [administracao].[tbl_funcionario] AS F ON F.[id] = P.[personal_id]
                             LEFT JOIN [fitness].[tbl_aluno] AS L ON L.[id] = P.[aluno_id]) AS A
           WHERE 1 = 1 %@<sql_where_text> %@<sql_orderby> A.[id];' AS [sql_text];
END//

CREATE PROCEDURE [stp_aluno_personal_incluir](OUT p_id INT, IN p_status VARCHAR(2), IN p_auditoria VARCHAR(255), IN p_codigo_externo VARCHAR(25),
  IN p_personal_id INT, IN p_aluno_id INT, IN p_empresa_id INT)
BEGIN
  INSERT INTO [fitness].[tbl_aluno_personal] ([status], [auditoria], [codigo_externo], [personal_id], [aluno_id], [empresa_id])
  VALUES (IFNULL(p_status, 'AT'), p_auditoria, p_codigo_externo, p_personal_id, p_aluno_id, p_empresa_id);
  SET p_id = LAST_INSERT_ID();
END//

CREATE PROCEDURE [stp_aluno_personal_alterar](IN p_id INT, IN p_status VARCHAR(2), IN p_auditoria VARCHAR(255), IN p_codigo_externo VARCHAR(25),
  IN p_personal_id INT, IN p_aluno_id INT, IN p_empresa_id INT)
BEGIN
  UPDATE [fitness].[tbl_aluno_personal] SET [status] = IFNULL(p_status, [status]), [auditoria] = p_auditoria, [codigo_externo] = p_codigo_externo,
  [personal_id] = p_personal_id, [aluno_id] = p_aluno_id, [empresa_id] = p_empresa_id
   WHERE [id] = p_id;
END//

CREATE PROCEDURE [stp_aluno_personal_excluir](IN p_id INT, IN p_auditoria VARCHAR(255))
BEGIN
  UPDATE [fitness].[tbl_aluno_personal] SET [status] = 'EX', [auditoria] = p_auditoria WHERE [id] = p_id;
END//

-- ---------------------------------------------------------------------------------------------
-- Section: students' business procedures, written from AlunoPst and the Aluno* classes.
-- ---------------------------------------------------------------------------------------------
-- p_view: the view of AlunoPst.ViewList, e.g. '[fitness].[viw_aluno]'.
CREATE PROCEDURE [stp_aluno_pesquisar](IN p_view VARCHAR(255))
BEGIN
  SELECT CONCAT('SELECT A.* FROM ', p_view, ' AS A WHERE 1 = 1 %@<sql_where_text> %@<sql_orderby> A.[nome];') AS [sql_text];
END//

-- AlunoPst.Validar: p_action 0 before an insert, 1 before an update. Refuses a student with no
-- name, or whose CPF, e-mail or access code another active student of the company holds.
CREATE PROCEDURE [stp_aluno_validar](IN p_action INT, IN p_id INT, IN p_status VARCHAR(2), IN p_auditoria VARCHAR(255), IN p_codigo VARCHAR(25),
  IN p_codigo_externo VARCHAR(25), IN p_empresa_id INT, IN p_nome VARCHAR(255), IN p_rg VARCHAR(30),
  IN p_cpf VARCHAR(255), IN p_sexo VARCHAR(1), IN p_data_nascimento DATE, IN p_email VARCHAR(255),
  IN p_data_limite_acesso DATE, IN p_data_ultimo_acesso DATETIME, IN p_tel_residencia VARCHAR(255),
  IN p_tel_recado VARCHAR(25), IN p_tel_celular VARCHAR(25), IN p_tel_emergencia VARCHAR(25),
  IN p_nome_contato_emergencia VARCHAR(25), IN p_tel_responsavel VARCHAR(25),
  IN p_tel_celular_responsavel VARCHAR(25), IN p_nome_responsavel VARCHAR(255), IN p_cpf_responsavel VARCHAR(25),
  IN p_endereco VARCHAR(255), IN p_bairro VARCHAR(100), IN p_municipio VARCHAR(100), IN p_uf VARCHAR(2),
  IN p_cep VARCHAR(8), IN p_estado_civil SMALLINT, IN p_foto_id INT, IN p_data_limite_acesso_ant DATE,
  IN p_data_ult_contrato DATE, IN p_data_ult_canc_contrato DATE, IN p_tipo SMALLINT,
  IN p_contrato_observacao VARCHAR(255), IN p_data_ult_transf_plano DATE, IN p_acesso_biometria BIT,
  IN p_endereco_complemento VARCHAR(255), IN p_visitante_id INT, IN p_biometria_1 TEXT, IN p_biometria_2 TEXT,
  IN p_consultor_id INT, IN p_ult_contrato_id INT, IN p_ult_ficha_treino_id INT, IN p_aluno_contato_id INT,
  IN p_abrangencia SMALLINT, IN p_token_plano_id INT, IN p_codigo_acesso VARCHAR(25), IN p_professor_id INT,
  IN p_senha VARCHAR(25), IN p_profissao VARCHAR(255), IN p_observacao VARCHAR(1024), IN p_gympass_id VARCHAR(25),
  IN p_token_fcm VARCHAR(255), IN p_rotina_treino_id INT, IN p_aviso_catraca VARCHAR(25))
BEGIN
  IF IFNULL(p_nome, '') = '' THEN
    SIGNAL SQLSTATE '45000' SET MESSAGE_TEXT = 'Informe o nome do aluno.';
  END IF;
  IF IFNULL(p_cpf, '') <> '' AND EXISTS (SELECT 1 FROM [fitness].[tbl_aluno] WHERE [cpf] = p_cpf AND [empresa_id] = p_empresa_id
                                           AND [status] = 'AT' AND [id] <> IF(p_action = 1, IFNULL(p_id, 0), 0)) THEN
    SIGNAL SQLSTATE '45000' SET MESSAGE_TEXT = 'CPF já cadastrado para outro aluno.';
  END IF;
  IF IFNULL(p_email, '') <> '' AND EXISTS (SELECT 1 FROM [fitness].[tbl_aluno] WHERE [email] = p_email AND [empresa_id] = p_empresa_id
                                             AND [status] = 'AT' AND [id] <> IF(p_action = 1, IFNULL(p_id, 0), 0)) THEN
    SIGNAL SQLSTATE '45000' SET MESSAGE_TEXT = 'E-mail já cadastrado para outro aluno.';
  END IF;
  IF IFNULL(p_codigo_acesso, '') <> '' AND EXISTS (SELECT 1 FROM [fitness].[tbl_aluno] WHERE [codigo_acesso] = p_codigo_acesso AND [empresa_id] = p_empresa_id
                                                     AND [status] = 'AT' AND [id] <> IF(p_action = 1, IFNULL(p_id, 0), 0)) THEN
    SIGNAL SQLSTATE '45000' SET MESSAGE_TEXT = 'Código de acesso já utilizado por outro aluno.';
  END IF;
END//

-- AlunoPst.AtivarAcesso: the active student of the company with this e-mail gets the password;
-- the row with aluno_id is returned (none when the e-mail is unknown).
CREATE PROCEDURE [stp_aluno_ativar](IN p_email VARCHAR(255), IN p_senha VARCHAR(25), IN p_empresa_id INT)
BEGIN
  DECLARE v_id INT;
  SELECT [id] INTO v_id FROM [fitness].[tbl_aluno]
   WHERE [email] = p_email AND [empresa_id] = p_empresa_id AND [status] = 'AT' ORDER BY [id] DESC LIMIT 1;
  IF v_id IS NOT NULL AND IFNULL(p_senha, '') <> '' THEN
    UPDATE [fitness].[tbl_aluno] SET [senha] = p_senha WHERE [id] = v_id;
  END IF;
  SELECT v_id AS [aluno_id] FROM DUAL WHERE v_id IS NOT NULL;
END//

CREATE PROCEDURE [stp_aluno_incluir_log](IN p_aluno_id INT, IN p_log VARCHAR(1024), IN p_host VARCHAR(255))
BEGIN
  INSERT INTO [fitness].[tbl_aluno_log] ([aluno_id], [data_log], [log], [host]) VALUES (p_aluno_id, NOW(), p_log, p_host);
END//

-- Academia's LogFrm (ALUNO): the log lines of the period, filtered by the texts typed; its
-- [detalhe] column is titled "Aluno" and filtered as "Nome do Aluno", so it holds the student's name.
CREATE PROCEDURE [stp_aluno_obter_log](IN p_dt_inicio DATE, IN p_dt_final DATE, IN p_txt_log VARCHAR(255), IN p_txt_det VARCHAR(255))
BEGIN
  SELECT L.[id], L.[data_log] AS [data_hora], L.[aluno_id], A.[nome] AS [aluno_nome], L.[log], A.[nome] AS [detalhe], L.[host]
    FROM [fitness].[tbl_aluno_log] AS L
    LEFT JOIN [fitness].[tbl_aluno] AS A ON A.[id] = L.[aluno_id]
   WHERE DATE(L.[data_log]) BETWEEN IFNULL(p_dt_inicio, '1900-01-01') AND IFNULL(p_dt_final, '9999-12-31')
     AND (IFNULL(p_txt_log, '') = '' OR L.[log] LIKE CONCAT('%', p_txt_log, '%'))
     AND (IFNULL(p_txt_det, '') = '' OR A.[nome] LIKE CONCAT('%', p_txt_det, '%'))
   ORDER BY L.[data_log] DESC;
END//

-- The student's notices ([notificacao]): access limit passed or near, training sheet expired,
-- open appointments of today.
CREATE PROCEDURE [stp_aluno_notificar](IN p_aluno_id INT)
BEGIN
  SELECT CONCAT('Acesso liberado até ', DATE_FORMAT(A.[data_limite_acesso], '%d/%m/%Y'), IF(A.[data_limite_acesso] < CURDATE(), ' (vencido)', '')) AS [notificacao]
    FROM [fitness].[tbl_aluno] AS A
   WHERE A.[id] = p_aluno_id AND A.[data_limite_acesso] < DATE_ADD(CURDATE(), INTERVAL 7 DAY)
  UNION ALL
  SELECT CONCAT('Ficha de treino vencida em ', DATE_FORMAT(F.[data_validade], '%d/%m/%Y'))
    FROM [fitness].[tbl_aluno] AS A
   INNER JOIN [fitness].[tbl_aluno_ficha_treino] AS F ON F.[id] = A.[ult_ficha_treino_id]
   WHERE A.[id] = p_aluno_id AND F.[data_validade] < CURDATE()
  UNION ALL
  SELECT CONCAT('Agenda: ', IFNULL(G.[descricao], ''), ' às ', DATE_FORMAT(G.[data_agenda], '%H:%i'))
    FROM [fitness].[tbl_aluno_agenda] AS G
   WHERE G.[aluno_id] = p_aluno_id AND G.[status] = 'AB' AND DATE(G.[data_agenda]) = CURDATE();
END//

-- The criteria the advanced search (AlunoPst.ObterFiltroAvancado) offers over [viw_aluno]:
-- [tipo] 22 text, 31 date, 8 integer; [expressao] 0 equal to [campo], 1 [campo] is an
-- expression with the value as @busca, 2 [campo] between two values.
CREATE PROCEDURE [stp_aluno_obter_criterio_avanc]()
BEGIN
  SELECT 1 AS [id], '[nome] LIKE @busca' AS [campo], 'Nome' AS [descricao], 22 AS [tipo], 1 AS [expressao] UNION ALL
  SELECT 2, '[codigo]', 'Matrícula', 22, 0 UNION ALL
  SELECT 3, '[cpf]', 'CPF', 22, 0 UNION ALL
  SELECT 4, '[email] LIKE @busca', 'E-mail', 22, 1 UNION ALL
  SELECT 5, '[sexo]', 'Sexo', 22, 0 UNION ALL
  SELECT 6, '[data_nascimento]', 'Data de nascimento', 31, 2 UNION ALL
  SELECT 7, '[data_limite_acesso]', 'Limite de acesso', 31, 2 UNION ALL
  SELECT 8, '[data_ultimo_acesso] >= @busca', 'Último acesso desde', 31, 1 UNION ALL
  SELECT 9, '[idade]', 'Idade', 8, 2;
END//

-- Academia's AlunoFrm detail grids (titulo, detalhe).
CREATE PROCEDURE [stp_aluno_obter_planos](IN p_aluno_id INT)
BEGIN
  SELECT P.[descricao] AS [titulo],
         CONCAT(DATE_FORMAT(C.[data_vigencia_inicio], '%d/%m/%Y'), ' a ', DATE_FORMAT(C.[data_vigencia_final], '%d/%m/%Y'), ' - ', C.[status]) AS [detalhe]
    FROM [comercial].[tbl_contrato] AS C
    LEFT JOIN [comercial].[tbl_plano] AS P ON P.[id] = C.[plano_id]
   WHERE C.[aluno_id] = p_aluno_id AND C.[status] <> 'EX'
   ORDER BY C.[data_vigencia_final] DESC;
END//

CREATE PROCEDURE [stp_aluno_obter_bloqueios](IN p_aluno_id INT)
BEGIN
  SELECT IFNULL(B.[observacao], 'Bloqueio') AS [titulo],
         CONCAT(IFNULL(DATE_FORMAT(B.[data_inicio], '%d/%m/%Y'), ''), ' a ', IFNULL(DATE_FORMAT(B.[data_final], '%d/%m/%Y'), '')) AS [detalhe]
    FROM [recepcao].[tbl_acesso_bloqueio] AS B
   WHERE B.[aluno_id] = p_aluno_id AND B.[status] = 'AT'
   ORDER BY B.[data_inicio] DESC;
END//

CREATE PROCEDURE [stp_aluno_obter_datas](IN p_aluno_id INT)
BEGIN
  SELECT 'Limite de acesso' AS [titulo], DATE_FORMAT([data_limite_acesso], '%d/%m/%Y') AS [detalhe] FROM [fitness].[tbl_aluno] WHERE [id] = p_aluno_id UNION ALL
  SELECT 'Último acesso', DATE_FORMAT([data_ultimo_acesso], '%d/%m/%Y %H:%i') FROM [fitness].[tbl_aluno] WHERE [id] = p_aluno_id UNION ALL
  SELECT 'Último contrato', DATE_FORMAT([data_ult_contrato], '%d/%m/%Y') FROM [fitness].[tbl_aluno] WHERE [id] = p_aluno_id UNION ALL
  SELECT 'Último cancelamento', DATE_FORMAT([data_ult_canc_contrato], '%d/%m/%Y') FROM [fitness].[tbl_aluno] WHERE [id] = p_aluno_id UNION ALL
  SELECT 'Nascimento', DATE_FORMAT([data_nascimento], '%d/%m/%Y') FROM [fitness].[tbl_aluno] WHERE [id] = p_aluno_id;
END//

-- Totem's TreinoFrm chart: the exercises done per day of the last sheet (p_use_graf: one row a day).
CREATE PROCEDURE [stp_aluno_obter_treinos](IN p_aluno_id INT, IN p_use_graf BIT)
BEGIN
  IF IFNULL(p_use_graf, 0) = 1 THEN
    SELECT DATE(E.[data_execucao]) AS [data], COUNT(*) AS [total]
      FROM [fitness].[tbl_aluno_exercicio_treino] AS E
     INNER JOIN [fitness].[tbl_aluno_ficha_treino] AS F ON F.[id] = E.[aluno_ficha_treino_id]
     WHERE F.[aluno_id] = p_aluno_id AND E.[data_execucao] IS NOT NULL
     GROUP BY DATE(E.[data_execucao]) ORDER BY DATE(E.[data_execucao]);
  ELSE
    SELECT F.[id], F.[descricao], F.[data_abertura], F.[data_validade], F.[sessao], F.[sessoes], F.[status]
      FROM [fitness].[tbl_aluno_ficha_treino] AS F
     WHERE F.[aluno_id] = p_aluno_id AND F.[status] <> 'EX' ORDER BY F.[data_abertura] DESC;
  END IF;
END//

CREATE PROCEDURE [stp_aluno_obter_avaliacoes](IN p_aluno_id INT)
BEGIN
  SELECT V.[id], V.[data_avaliacao], V.[data_validade], V.[peso], V.[altura],
         ROUND(V.[peso] / NULLIF(V.[altura] * V.[altura], 0), 2) AS [imc], F.[nome] AS [avaliador_nome]
    FROM [fitness].[tbl_aluno_avaliacao] AS V
    LEFT JOIN [administracao].[tbl_funcionario] AS F ON F.[id] = V.[avaliador_id]
   WHERE V.[aluno_id] = p_aluno_id AND V.[status] = 'AT' ORDER BY V.[data_avaliacao] DESC;
END//

CREATE PROCEDURE [stp_aluno_obter_prog_acomp_fases](IN p_aluno_id INT)
BEGIN
  SELECT AF.[id], P.[descricao] AS [prog_acomp_desc], F.[ordem], F.[descricao] AS [fase_desc], AF.[data_conclusao], AF.[status]
    FROM [fitness].[tbl_prog_acomp_aluno] AS PA
   INNER JOIN [fitness].[tbl_prog_acomp] AS P ON P.[id] = PA.[prog_acomp_id]
   INNER JOIN [fitness].[tbl_prog_acomp_aluno_fase] AS AF ON AF.[prog_acomp_aluno_id] = PA.[id] AND AF.[status] <> 'EX'
   INNER JOIN [fitness].[tbl_prog_acomp_fase] AS F ON F.[id] = AF.[prog_acomp_fase_id]
   WHERE PA.[aluno_id] = p_aluno_id AND PA.[status] <> 'EX'
   ORDER BY PA.[id], F.[ordem];
END//

CREATE PROCEDURE [stp_aluno_obter_prog_acomp_ingressos](IN p_aluno_id INT)
BEGIN
  SELECT PA.[id], PA.[prog_acomp_id], P.[descricao] AS [prog_acomp_desc], PA.[data_ingresso], PA.[status]
    FROM [fitness].[tbl_prog_acomp_aluno] AS PA
   INNER JOIN [fitness].[tbl_prog_acomp] AS P ON P.[id] = PA.[prog_acomp_id]
   WHERE PA.[aluno_id] = p_aluno_id AND PA.[status] <> 'EX' ORDER BY PA.[data_ingresso] DESC;
END//

CREATE PROCEDURE [stp_aluno_obter_info](IN p_aluno_id INT)
BEGIN
  SELECT V.[id], V.[codigo], V.[nome], V.[situacao], V.[data_limite_acesso], V.[data_ultimo_acesso], V.[professor_nome], V.[consultor_nome],
         V.[data_ult_validade_treino], V.[idade]
    FROM [fitness].[viw_aluno] AS V WHERE V.[id] = p_aluno_id;
END//

-- AlunoPst.Creditar: p_dias more days of access (counted from today when the limit has passed),
-- recorded in the student's history with the desktop's origin (1, ACADEMIA). A negative count
-- debits days. Refuses a count of 0.
CREATE PROCEDURE [stp_aluno_creditar](IN p_auditoria VARCHAR(255), IN p_aluno_id INT, IN p_funcionario_id INT, IN p_dias SMALLINT, IN p_observacao VARCHAR(1024))
BEGIN
  DECLARE v_ant DATE;
  IF IFNULL(p_dias, 0) = 0 THEN
    SIGNAL SQLSTATE '45000' SET MESSAGE_TEXT = 'Informe a quantidade de dias a creditar.';
  END IF;
  SELECT [data_limite_acesso] INTO v_ant FROM [fitness].[tbl_aluno] WHERE [id] = p_aluno_id;
  UPDATE [fitness].[tbl_aluno]
     SET [data_limite_acesso_ant] = v_ant, [auditoria] = p_auditoria,
         [data_limite_acesso] = DATE_ADD(GREATEST(IFNULL(v_ant, CURDATE()), CURDATE() - INTERVAL 1 DAY), INTERVAL p_dias DAY)
   WHERE [id] = p_aluno_id;
  INSERT INTO [fitness].[tbl_aluno_historico] ([status], [auditoria], [aluno_id], [funcionario_id], [tipo], [origem], [data_evento], [titulo], [detalhe])
  VALUES ('AT', p_auditoria, p_aluno_id, p_funcionario_id, 1, 1, NOW(), CONCAT('Crédito de ', p_dias, ' dia(s)'), p_observacao);
END//

-- The days of access left to the debited student go to the credited one.
CREATE PROCEDURE [stp_aluno_transferir_credito](IN p_auditoria VARCHAR(255), IN p_aluno_debito_id INT, IN p_aluno_credito_id INT,
  IN p_funcionario_id INT, IN p_contrato_id INT, IN p_observacao VARCHAR(1024))
BEGIN
  DECLARE v_dias INT;
  SELECT DATEDIFF([data_limite_acesso], CURDATE()) INTO v_dias FROM [fitness].[tbl_aluno] WHERE [id] = p_aluno_debito_id;
  IF IFNULL(v_dias, 0) <= 0 THEN
    SIGNAL SQLSTATE '45000' SET MESSAGE_TEXT = 'O aluno de origem não tem crédito a transferir.';
  END IF;
  UPDATE [fitness].[tbl_aluno] SET [data_limite_acesso_ant] = [data_limite_acesso], [data_limite_acesso] = CURDATE(), [auditoria] = p_auditoria
   WHERE [id] = p_aluno_debito_id;
  UPDATE [fitness].[tbl_aluno] SET [data_limite_acesso_ant] = [data_limite_acesso], [auditoria] = p_auditoria,
         [data_limite_acesso] = DATE_ADD(GREATEST(IFNULL([data_limite_acesso], CURDATE()), CURDATE()), INTERVAL v_dias DAY)
   WHERE [id] = p_aluno_credito_id;
  IF p_contrato_id IS NOT NULL THEN
    UPDATE [comercial].[tbl_contrato] SET [aluno_id] = p_aluno_credito_id, [data_transferencia] = CURDATE(), [auditoria] = p_auditoria WHERE [id] = p_contrato_id;
  END IF;
  INSERT INTO [fitness].[tbl_aluno_historico] ([status], [auditoria], [aluno_id], [funcionario_id], [tipo], [origem], [data_evento], [titulo], [detalhe])
  VALUES ('AT', p_auditoria, p_aluno_debito_id, p_funcionario_id, 1, 0, NOW(), CONCAT('Crédito de ', v_dias, ' dia(s) transferido'), p_observacao),
         ('AT', p_auditoria, p_aluno_credito_id, p_funcionario_id, 1, 0, NOW(), CONCAT('Crédito de ', v_dias, ' dia(s) recebido'), p_observacao);
END//

-- The origin student's records move to the destination student, and the origin is excluded.
CREATE PROCEDURE [stp_aluno_unificar](IN p_funcionario_id INT, IN p_aluno_origem_id INT, IN p_aluno_destino_id INT, IN p_auditoria VARCHAR(255), IN p_observacao VARCHAR(1024))
BEGIN
  IF p_aluno_origem_id = p_aluno_destino_id THEN
    SIGNAL SQLSTATE '45000' SET MESSAGE_TEXT = 'Informe alunos diferentes para unificar.';
  END IF;
  UPDATE [comercial].[tbl_contrato] SET [aluno_id] = p_aluno_destino_id WHERE [aluno_id] = p_aluno_origem_id;
  UPDATE [fitness].[tbl_aluno_avaliacao] SET [aluno_id] = p_aluno_destino_id WHERE [aluno_id] = p_aluno_origem_id;
  UPDATE [fitness].[tbl_aluno_ficha_treino] SET [aluno_id] = p_aluno_destino_id WHERE [aluno_id] = p_aluno_origem_id;
  UPDATE [fitness].[tbl_aluno_contato] SET [aluno_id] = p_aluno_destino_id WHERE [aluno_id] = p_aluno_origem_id;
  UPDATE [fitness].[tbl_aluno_medida] SET [aluno_id] = p_aluno_destino_id WHERE [aluno_id] = p_aluno_origem_id;
  UPDATE [fitness].[tbl_aluno_historico] SET [aluno_id] = p_aluno_destino_id WHERE [aluno_id] = p_aluno_origem_id;
  UPDATE [fitness].[tbl_aluno] SET [status] = 'EX', [auditoria] = p_auditoria WHERE [id] = p_aluno_origem_id;
  INSERT INTO [fitness].[tbl_aluno_historico] ([status], [auditoria], [aluno_id], [funcionario_id], [tipo], [origem], [data_evento], [titulo], [detalhe])
  VALUES ('AT', p_auditoria, p_aluno_destino_id, p_funcionario_id, 0, 0, NOW(), CONCAT('Unificado com o aluno ', p_aluno_origem_id), p_observacao);
END//

-- The student moves to another unit of the group (NULL: stays).
CREATE PROCEDURE [stp_aluno_transferir](IN p_auditoria VARCHAR(255), IN p_aluno_id INT, IN p_funcionario_id INT, IN p_empresa_destino_id INT,
  IN p_observacao VARCHAR(1024), IN p_use_admissao BIT)
BEGIN
  IF p_empresa_destino_id IS NOT NULL THEN
    UPDATE [fitness].[tbl_aluno] SET [empresa_id] = p_empresa_destino_id, [auditoria] = p_auditoria WHERE [id] = p_aluno_id;
    UPDATE [comercial].[tbl_contrato] SET [empresa_id] = p_empresa_destino_id, [data_transferencia] = CURDATE()
     WHERE [aluno_id] = p_aluno_id AND [status] = 'AT';
  END IF;
  UPDATE [fitness].[tbl_aluno] SET [data_ult_transf_plano] = CURDATE() WHERE [id] = p_aluno_id;
  INSERT INTO [fitness].[tbl_aluno_historico] ([status], [auditoria], [aluno_id], [funcionario_id], [tipo], [origem], [data_evento], [titulo], [detalhe])
  VALUES ('AT', p_auditoria, p_aluno_id, p_funcionario_id, 2, 0, NOW(), 'Transferência', p_observacao);
END//

-- Club membership of the student (the charges are written by the caller).
CREATE PROCEDURE [stp_aluno_ativar_clube](IN p_auditoria VARCHAR(255), IN p_aluno_id INT, IN p_funcionario_id INT, IN p_observacao VARCHAR(1024), IN p_valor DECIMAL(18,2))
BEGIN
  UPDATE [comercial].[tbl_contrato] SET [clube] = 1, [auditoria] = p_auditoria
   WHERE [id] = (SELECT [ult_contrato_id] FROM [fitness].[tbl_aluno] WHERE [id] = p_aluno_id);
  INSERT INTO [fitness].[tbl_aluno_historico] ([status], [auditoria], [aluno_id], [funcionario_id], [tipo], [origem], [data_evento], [titulo], [detalhe])
  VALUES ('AT', p_auditoria, p_aluno_id, p_funcionario_id, 3, 0, NOW(), CONCAT('Clube ativado: ', IFNULL(p_valor, 0)), p_observacao);
END//

-- AlunoPst.Cancelar: the student's active contract (or p_contrato_id) is cancelled at the date;
-- returns the transaction text.
CREATE PROCEDURE [stp_aluno_cancelar](IN p_aluno_id INT, IN p_auditoria VARCHAR(255), IN p_data_cancelamento DATE, IN p_valor_canc DECIMAL(18,2),
  IN p_autorizador_id INT, IN p_observacao VARCHAR(1024), IN p_contrato_id INT, IN p_use_historico BIT)
BEGIN
  IF NOT EXISTS (SELECT 1 FROM [comercial].[tbl_contrato] WHERE [aluno_id] = p_aluno_id AND [status] = 'AT'
                    AND (p_contrato_id IS NULL OR [id] = p_contrato_id)) THEN
    SIGNAL SQLSTATE '45000' SET MESSAGE_TEXT = 'O aluno não tem contrato ativo a cancelar.';
  END IF;
  UPDATE [comercial].[tbl_contrato]
     SET [status] = 'CA', [auditoria] = p_auditoria, [data_cancel] = IFNULL(p_data_cancelamento, CURDATE()),
         [data_limite_acesso_ant] = (SELECT [data_limite_acesso] FROM [fitness].[tbl_aluno] WHERE [id] = p_aluno_id),
         [data_limite_acesso_cancel] = IFNULL(p_data_cancelamento, CURDATE())
   WHERE [aluno_id] = p_aluno_id AND [status] = 'AT' AND (p_contrato_id IS NULL OR [id] = p_contrato_id);
  UPDATE [fitness].[tbl_aluno]
     SET [data_limite_acesso_ant] = [data_limite_acesso], [data_limite_acesso] = IFNULL(p_data_cancelamento, CURDATE()),
         [data_ult_canc_contrato] = CURDATE(), [auditoria] = p_auditoria
   WHERE [id] = p_aluno_id;
  IF IFNULL(p_use_historico, 1) = 1 THEN
    INSERT INTO [fitness].[tbl_aluno_historico] ([status], [auditoria], [aluno_id], [funcionario_id], [tipo], [origem], [data_evento], [titulo], [detalhe])
    VALUES ('AT', p_auditoria, p_aluno_id, p_autorizador_id, 0, 0, NOW(), CONCAT('Cancelamento (', IFNULL(p_valor_canc, 0), ')'), p_observacao);
  END IF;
  SELECT CONCAT('CANC-', p_aluno_id, '-', DATE_FORMAT(NOW(), '%Y%m%d%H%i%s')) AS [transacao];
END//

CREATE PROCEDURE [stp_aluno_descancelar](IN p_aluno_id INT, IN p_auditoria VARCHAR(255), IN p_autorizador_id INT, IN p_observacao VARCHAR(1024), IN p_contrato_id INT)
BEGIN
  DECLARE v_limite DATE;
  SELECT [data_limite_acesso_ant] INTO v_limite FROM [comercial].[tbl_contrato] WHERE [id] = p_contrato_id AND [status] = 'CA';
  IF v_limite IS NULL THEN
    SIGNAL SQLSTATE '45000' SET MESSAGE_TEXT = 'O contrato não está cancelado.';
  END IF;
  UPDATE [comercial].[tbl_contrato] SET [status] = 'AT', [data_cancel] = NULL, [data_limite_acesso_cancel] = NULL, [auditoria] = p_auditoria WHERE [id] = p_contrato_id;
  UPDATE [fitness].[tbl_aluno] SET [data_limite_acesso] = v_limite, [auditoria] = p_auditoria WHERE [id] = p_aluno_id;
  INSERT INTO [fitness].[tbl_aluno_historico] ([status], [auditoria], [aluno_id], [funcionario_id], [tipo], [origem], [data_evento], [titulo], [detalhe])
  VALUES ('AT', p_auditoria, p_aluno_id, p_autorizador_id, 0, 0, NOW(), 'Cancelamento desfeito', p_observacao);
END//

-- AlunoPst.ContarAtivo: the number of students of the unit; p_opcao 0 all active ones, 1 those
-- with access on the date, 2 those past their limit.
CREATE PROCEDURE [stp_aluno_ativo_pesquisar](IN p_empresa_id INT, IN p_data DATETIME, IN p_opcao SMALLINT)
BEGIN
  SELECT COUNT(*) AS [total] FROM [fitness].[tbl_aluno]
   WHERE [status] = 'AT' AND (p_empresa_id IS NULL OR [empresa_id] = p_empresa_id)
     AND (IFNULL(p_opcao, 0) = 0
          OR (p_opcao = 1 AND [data_limite_acesso] >= DATE(p_data))
          OR (p_opcao = 2 AND IFNULL([data_limite_acesso], '1900-01-01') < DATE(p_data)));
END//

CREATE PROCEDURE [stp_aluno_transferir_consultor](IN p_aluno_id INT, IN p_auditoria VARCHAR(255), IN p_consultor_id INT, IN p_use_afeta_contrato BIT)
BEGIN
  -- The caseload audit (CarteiraAuditoriaFrm) reads the move from tbl_funcionario_carteira_log.
  INSERT INTO [administracao].[tbl_funcionario_carteira_log] ([empresa_id], [data_hora], [tipo], [funcionario_origem_id], [funcionario_destino_id], [aluno_id], [auditoria])
  SELECT [empresa_id], NOW(3), 'CONSULTOR', [consultor_id], p_consultor_id, [id], p_auditoria
    FROM [fitness].[tbl_aluno] WHERE [id] = p_aluno_id AND NOT ([consultor_id] <=> p_consultor_id);
  UPDATE [fitness].[tbl_aluno] SET [consultor_id] = p_consultor_id, [auditoria] = p_auditoria WHERE [id] = p_aluno_id;
  IF IFNULL(p_use_afeta_contrato, 0) = 1 THEN
    UPDATE [comercial].[tbl_contrato] SET [consultor_id] = p_consultor_id WHERE [aluno_id] = p_aluno_id AND [status] = 'AT';
  END IF;
END//

CREATE PROCEDURE [stp_aluno_transferir_professor](IN p_aluno_id INT, IN p_auditoria VARCHAR(255), IN p_professor_id INT)
BEGIN
  UPDATE [fitness].[tbl_aluno] SET [professor_id] = p_professor_id, [auditoria] = p_auditoria WHERE [id] = p_aluno_id;
END//

CREATE PROCEDURE [stp_aluno_mudar_limite](IN p_auditoria VARCHAR(255), IN p_aluno_id INT, IN p_data_limite_acesso DATE, IN p_data_limite_acesso_ant DATE,
  IN p_observacao VARCHAR(1024), IN p_operador_id INT)
BEGIN
  UPDATE [fitness].[tbl_aluno] SET [data_limite_acesso] = p_data_limite_acesso, [data_limite_acesso_ant] = p_data_limite_acesso_ant, [auditoria] = p_auditoria
   WHERE [id] = p_aluno_id;
  INSERT INTO [fitness].[tbl_aluno_historico] ([status], [auditoria], [aluno_id], [funcionario_id], [tipo], [origem], [data_evento], [titulo], [detalhe])
  VALUES ('AT', p_auditoria, p_aluno_id, p_operador_id, 1, 0, NOW(),
          CONCAT('Limite de acesso: ', IFNULL(DATE_FORMAT(p_data_limite_acesso_ant, '%d/%m/%Y'), '-'), ' para ', DATE_FORMAT(p_data_limite_acesso, '%d/%m/%Y')), p_observacao);
END//

-- Acesso's CatracaFrm (Gympass check-in): the active student of the code gets access today; returns
-- the student's id (none when the code is unknown).
CREATE PROCEDURE [stp_aluno_liberar_hoje](IN p_aluno_cod VARCHAR(25))
BEGIN
  DECLARE v_id INT;
  SELECT [id] INTO v_id FROM [fitness].[tbl_aluno] WHERE ([codigo] = p_aluno_cod OR [gympass_id] = p_aluno_cod) AND [status] = 'AT' ORDER BY [id] LIMIT 1;
  IF v_id IS NOT NULL THEN
    UPDATE [fitness].[tbl_aluno] SET [data_limite_acesso_ant] = [data_limite_acesso], [data_limite_acesso] = CURDATE()
     WHERE [id] = v_id AND IFNULL([data_limite_acesso], '1900-01-01') < CURDATE();
  END IF;
  SELECT v_id AS [id];
END//

-- The student's registration code: the one given, or the id zero-padded.
CREATE PROCEDURE [stp_aluno_codificar](IN p_aluno_id INT, IN p_codigo VARCHAR(25), IN p_contrato_observacao VARCHAR(255))
BEGIN
  UPDATE [fitness].[tbl_aluno]
     SET [codigo] = IFNULL(NULLIF(p_codigo, ''), IFNULL(NULLIF([codigo], ''), LPAD(p_aluno_id, 5, '0'))),
         [contrato_observacao] = IFNULL(p_contrato_observacao, [contrato_observacao])
   WHERE [id] = p_aluno_id;
END//

-- The students of the platforms (Gympass, TotalPass) of the group; the texts arrive as LIKE patterns.
CREATE PROCEDURE [stp_aluno_plataforma_pesquisar](IN p_empresa_grupo_id INT, IN p_empresa_id INT, IN p_tipo_plataforma INT, IN p_aluno_cod VARCHAR(25),
  IN p_aluno_nome VARCHAR(255), IN p_plataforma_aluno_id VARCHAR(25), IN p_contrato_plataforma_status VARCHAR(25))
BEGIN
  SELECT A.[id], A.[codigo], A.[nome], A.[gympass_id] AS [plataforma_aluno_id], A.[data_limite_acesso], A.[status], E.[nome] AS [empresa_desc]
    FROM [fitness].[tbl_aluno] AS A
   INNER JOIN [administracao].[tbl_empresa] AS E ON E.[id] = A.[empresa_id]
   WHERE A.[gympass_id] IS NOT NULL AND A.[status] <> 'EX'
     AND (p_empresa_grupo_id IS NULL OR E.[empresa_grupo_id] = p_empresa_grupo_id)
     AND (p_empresa_id IS NULL OR A.[empresa_id] = p_empresa_id)
     AND (p_aluno_cod IS NULL OR A.[codigo] LIKE p_aluno_cod)
     AND (p_aluno_nome IS NULL OR A.[nome] LIKE p_aluno_nome)
     AND (p_plataforma_aluno_id IS NULL OR A.[gympass_id] LIKE p_plataforma_aluno_id)
   ORDER BY A.[nome];
END//

-- Puts the student's access limit back on their contracts: the latest end of an active one.
CREATE PROCEDURE [stp_aluno_acesso_revisar](IN p_aluno_id INT)
BEGIN
  UPDATE [fitness].[tbl_aluno]
     SET [data_limite_acesso] = IFNULL((SELECT MAX(C.[data_vigencia_final]) FROM [comercial].[tbl_contrato] AS C
                                         WHERE C.[aluno_id] = p_aluno_id AND C.[status] = 'AT'), [data_limite_acesso])
   WHERE [id] = p_aluno_id;
END//

-- A Gympass user not yet known becomes a student of the unit; the student row is returned.
CREATE PROCEDURE [stp_aluno_gympass_auto_cadastrar](IN p_auditoria VARCHAR(255), IN p_empresa_id INT, IN p_primeiro_nome VARCHAR(255),
  IN p_ultimo_nome VARCHAR(255), IN p_email VARCHAR(255), IN p_telefone VARCHAR(25), IN p_gympass_id VARCHAR(25))
BEGIN
  DECLARE v_id INT;
  SELECT [id] INTO v_id FROM [fitness].[tbl_aluno] WHERE [gympass_id] = p_gympass_id AND [status] <> 'EX' ORDER BY [id] LIMIT 1;
  IF v_id IS NULL THEN
    INSERT INTO [fitness].[tbl_aluno] ([status], [auditoria], [empresa_id], [nome], [email], [tel_celular], [gympass_id])
    VALUES ('AT', p_auditoria, p_empresa_id, UPPER(TRIM(CONCAT(IFNULL(p_primeiro_nome, ''), ' ', IFNULL(p_ultimo_nome, '')))), p_email, p_telefone, p_gympass_id);
    SET v_id = LAST_INSERT_ID();
    UPDATE [fitness].[tbl_aluno] SET [codigo] = LPAD(v_id, 5, '0') WHERE [id] = v_id;
  END IF;
  SELECT A.* FROM [fitness].[tbl_aluno] AS A WHERE A.[id] = v_id;
END//

-- The club access days of the student.
CREATE PROCEDURE [stp_aluno_clube_listar](IN p_aluno_id INT)
BEGIN
  SELECT M.*, E.[nome] AS [empresa_desc]
    FROM [administracao].[tbl_empresa_clube] AS M
    LEFT JOIN [administracao].[tbl_empresa] AS E ON E.[id] = M.[empresa_id]
   WHERE M.[aluno_id] = p_aluno_id ORDER BY M.[data_acesso] DESC;
END//

-- AlunoHistoricoPst: the event kinds and origins offered by the history form.
CREATE PROCEDURE [stp_aluno_historico_obter_tipo]()
BEGIN
  -- AlunoHistoricoTipoEnm, read by the operational history's combo (tipo_desc, tipo_id).
  SELECT 0 AS [tipo_id], 'GERAL' AS [tipo_desc] UNION ALL SELECT 1, 'CONCESSÃO DE CRÉDITO' UNION ALL SELECT 2, 'TRANSFERÊNCIA DE UNIDADE'
  UNION ALL SELECT 3, 'AQUISIÇÃO DE CLUBE' UNION ALL SELECT 4, 'SUSPENSÃO DE ACESSO' UNION ALL SELECT 5, 'RECEBIMENTO'
  UNION ALL SELECT 6, 'MATRÍCULA/RENOVAÇÃO' UNION ALL SELECT 7, 'BLOQUEIO DE VALE' UNION ALL SELECT 8, 'CANCELAMENTO DE CONTRATO'
  UNION ALL SELECT 9, 'RECEBIMENTO DE COBRANÇA' UNION ALL SELECT 10, 'BLOQUEIO DE ACESSO' UNION ALL SELECT 11, 'ESTÁGIO DE TREINO';
END//

CREATE PROCEDURE [stp_aluno_historico_obter_origem]()
BEGIN
  -- AlunoHistoricoOrigemEnm, read by the operational history's combo (origem_desc, origem_id).
  SELECT 0 AS [origem_id], 'SINCRONISMO' AS [origem_desc] UNION ALL SELECT 1, 'ACADEMIA' UNION ALL SELECT 2, 'WEBSITE'
  UNION ALL SELECT 3, 'IMPORTAÇÃO' UNION ALL SELECT 4, 'WEBAPP' UNION ALL SELECT 5, 'FINANCEIRO' UNION ALL SELECT 6, 'TOTEM'
  UNION ALL SELECT 7, 'SAC';
END//

-- AlunoContatoPst.Validar (called with -1, NULL ahead of the contact's fields): refuses a contact
-- with no motive, no date, or a next contact before the contact.
CREATE PROCEDURE [stp_aluno_contato_validar](IN p_action INT, IN p_ref_id INT, IN p_status VARCHAR(2), IN p_auditoria VARCHAR(255),
  IN p_codigo_externo VARCHAR(25), IN p_aluno_id INT, IN p_operador_id INT, IN p_data_contato DATETIME,
  IN p_data_prox_contato DATETIME, IN p_observacao VARCHAR(1024), IN p_motivo_id INT)
BEGIN
  IF p_motivo_id IS NULL THEN
    SIGNAL SQLSTATE '45000' SET MESSAGE_TEXT = 'Informe o motivo do contato.';
  END IF;
  IF p_data_contato IS NULL THEN
    SIGNAL SQLSTATE '45000' SET MESSAGE_TEXT = 'Informe a data do contato.';
  END IF;
  IF p_data_prox_contato IS NOT NULL AND p_data_prox_contato < DATE(p_data_contato) THEN
    SIGNAL SQLSTATE '45000' SET MESSAGE_TEXT = 'A data do próximo contato é anterior à do contato.';
  END IF;
END//

-- AlunoAvaliacaoPst.ObterDadosImp: the fields of the printed assessment (one row; the caller
-- turns each column into a {keyword}).
CREATE PROCEDURE [stp_aluno_avaliacao_obter_dados_imp](IN p_aluno_id INT, IN p_aluno_avaliacao_id INT)
BEGIN
  SELECT A.[codigo] AS [aluno_codigo], A.[nome] AS [aluno_nome], A.[sexo] AS [aluno_sexo],
         TIMESTAMPDIFF(YEAR, A.[data_nascimento], V.[data_avaliacao]) AS [aluno_idade],
         DATE_FORMAT(V.[data_avaliacao], '%d/%m/%Y') AS [data_avaliacao], DATE_FORMAT(V.[data_validade], '%d/%m/%Y') AS [data_validade],
         V.[peso], V.[altura], ROUND(V.[peso] / NULLIF(V.[altura] * V.[altura], 0), 2) AS [imc], V.[pa_repouso], V.[fc_repouso], V.[fc_maxima],
         V.[gordura_corporal], V.[musculo_esqueletico], V.[gordura_visceral], V.[observacao], F.[nome] AS [avaliador_nome]
    FROM [fitness].[tbl_aluno] AS A
    LEFT JOIN [fitness].[tbl_aluno_avaliacao] AS V ON V.[id] = p_aluno_avaliacao_id
    LEFT JOIN [administracao].[tbl_funcionario] AS F ON F.[id] = V.[avaliador_id]
   WHERE A.[id] = p_aluno_id;
END//

-- AlunoExercicioTreinoPst.Preparar around RegistrarExercicio: p_fase 0 marks the sheet's
-- exercises 'EX' before they are written again (writing one puts back its status); p_fase 1
-- removes those still marked.
CREATE PROCEDURE [stp_aluno_exercicio_treino_preparar](IN p_ficha_treino_id INT, IN p_auditoria VARCHAR(255), IN p_fase BIT)
BEGIN
  IF IFNULL(p_fase, 0) = 0 THEN
    UPDATE [fitness].[tbl_aluno_exercicio_treino] SET [status] = 'EX', [auditoria] = p_auditoria WHERE [aluno_ficha_treino_id] = p_ficha_treino_id;
  ELSE
    DELETE FROM [fitness].[tbl_aluno_exercicio_treino] WHERE [aluno_ficha_treino_id] = p_ficha_treino_id AND [status] = 'EX';
  END IF;
END//

-- AlunoFichaTreinoPst.Concluir: one session of the split done today.
CREATE PROCEDURE [stp_aluno_ficha_treino_concluir](IN p_aluno_ficha_treino_id INT, IN p_divisao VARCHAR(1))
BEGIN
  UPDATE [fitness].[tbl_aluno_ficha_treino]
     SET [sessao] = IFNULL([sessao], 0) + 1, [ult_divisao_treino] = p_divisao, [data_ult_divisao_treino] = CURDATE()
   WHERE [id] = p_aluno_ficha_treino_id;
  UPDATE [fitness].[tbl_aluno_exercicio_treino] SET [data_execucao] = NOW()
   WHERE [aluno_ficha_treino_id] = p_aluno_ficha_treino_id AND [divisao] = p_divisao AND [status] = 'AT';
END//

-- AlunoFichaTreinoPst.Gerar: the student's sheet made from a model sheet (its exercises copied),
-- valid for 90 days and set as the student's last sheet; returns the new sheet's id. Refuses a
-- model sheet with no exercises.
CREATE PROCEDURE [stp_aluno_ficha_treino_gerar](IN p_auditoria VARCHAR(255), IN p_empresa_id INT, IN p_ficha_treino_id INT, IN p_aluno_id INT)
BEGIN
  DECLARE v_id INT;
  IF NOT EXISTS (SELECT 1 FROM [fitness].[tbl_exercicio_treino] WHERE [ficha_treino_id] = p_ficha_treino_id AND [status] = 'AT') THEN
    SIGNAL SQLSTATE '45000' SET MESSAGE_TEXT = 'A ficha não contém exercícios.';
  END IF;
  INSERT INTO [fitness].[tbl_aluno_ficha_treino] ([status], [auditoria], [empresa_id], [aluno_id], [professor_id], [ficha_treino_id], [objetivo],
         [descricao], [data_abertura], [data_validade], [sessao], [observacao])
  SELECT 'AT', p_auditoria, p_empresa_id, p_aluno_id, A.[professor_id], F.[id], IFNULL(F.[objetivo], 0), F.[descricao], CURDATE(),
         DATE_ADD(CURDATE(), INTERVAL 90 DAY), 0, F.[observacao]
    FROM [fitness].[tbl_ficha_treino] AS F
    LEFT JOIN [fitness].[tbl_aluno] AS A ON A.[id] = p_aluno_id
   WHERE F.[id] = p_ficha_treino_id;
  SET v_id = LAST_INSERT_ID();
  INSERT INTO [fitness].[tbl_aluno_exercicio_treino] ([status], [auditoria], [aluno_ficha_treino_id], [exercicio_treino_id], [divisao], [serie],
         [repeticao], [intervalo], [ordem], [descricao])
  SELECT 'AT', p_auditoria, v_id, E.[id], E.[divisao], E.[serie], E.[repeticao], E.[intervalo], E.[ordem], LEFT(E.[descricao], 255)
    FROM [fitness].[tbl_exercicio_treino] AS E
   WHERE E.[ficha_treino_id] = p_ficha_treino_id AND E.[status] = 'AT'
   ORDER BY E.[divisao], E.[ordem];
  UPDATE [fitness].[tbl_aluno] SET [ult_ficha_treino_id] = v_id WHERE [id] = p_aluno_id;
  SELECT v_id AS [id];
END//

-- AlunoGrupoPst: the members are rewritten on each save (preparar clears them).
CREATE PROCEDURE [stp_aluno_grupo_membro_preparar](IN p_aluno_grupo_id INT)
BEGIN
  DELETE FROM [fitness].[tbl_aluno_grupo_membro] WHERE [aluno_grupo_id] = p_aluno_grupo_id;
END//

-- Refuses a member beyond the group's limit.
CREATE PROCEDURE [stp_aluno_grupo_membro_incluir](IN p_aluno_grupo_id INT, IN p_membro_id INT)
BEGIN
  IF (SELECT COUNT(*) FROM [fitness].[tbl_aluno_grupo_membro] WHERE [aluno_grupo_id] = p_aluno_grupo_id)
     >= IFNULL((SELECT NULLIF([limite_membros], 0) FROM [fitness].[tbl_aluno_grupo] WHERE [id] = p_aluno_grupo_id), 32767) THEN
    SIGNAL SQLSTATE '45000' SET MESSAGE_TEXT = 'O grupo atingiu o limite de membros.';
  END IF;
  INSERT INTO [fitness].[tbl_aluno_grupo_membro] ([aluno_grupo_id], [membro_id]) VALUES (p_aluno_grupo_id, p_membro_id);
END//

CREATE PROCEDURE [stp_aluno_grupo_membro_obter](IN p_aluno_grupo_id INT)
BEGIN
  SELECT M.[id], M.[aluno_grupo_id], M.[membro_id], A.[codigo], A.[nome]
    FROM [fitness].[tbl_aluno_grupo_membro] AS M
    LEFT JOIN [fitness].[tbl_aluno] AS A ON A.[id] = M.[membro_id]
   WHERE M.[aluno_grupo_id] = p_aluno_grupo_id ORDER BY A.[nome];
END//
DELIMITER ;
-- End of section: students' procedures.

-- ---------------------------------------------------------------------------------------------
-- Seed: a third student of the seed company (the Totem section of db/fitness.sql
-- seeds students 1 and 2), the contact motives the mail jobs use (classe 7) and the reference
-- bands of the assessments (IMC as WHO; body fat, skeletal muscle and visceral fat in 4 or 6 classes).
-- ---------------------------------------------------------------------------------------------
INSERT INTO [tbl_aluno] ([id], [status], [empresa_id], [codigo], [nome], [sexo], [data_nascimento], [email], [tel_celular], [data_limite_acesso], [professor_id], [consultor_id])
VALUES (3, 'AT', 1, '00789', 'CARLA DIAS', 'F', '1990-05-20', 'carla.dias@example.com', '11999990003', DATE_ADD(CURDATE(), INTERVAL 30 DAY), 1, 1);
-- A student of the group's second unit (db/administracao.sql), known to the group by its code, a club
-- member (her contract is a club one).
INSERT INTO [comercial].[tbl_contrato] ([id], [status], [empresa_id], [aluno_id], [data_vigencia_inicio], [data_vigencia_final], [clube])
VALUES (1, 'AT', 2, 4, CURDATE(), DATE_ADD(CURDATE(), INTERVAL 30 DAY), 1);
INSERT INTO [tbl_aluno] ([id], [status], [empresa_id], [codigo], [codigo_externo], [nome], [codigo_acesso], [data_limite_acesso], [ult_contrato_id])
VALUES (4, 'AT', 2, '00004', '00004', 'DANIELA ROCHA', '5544', DATE_ADD(CURDATE(), INTERVAL 30 DAY), 1);

INSERT INTO [tbl_aluno_contato_motivo] ([status], [empresa_id], [descricao], [classe], [dias], [inicial], [livre])
VALUES ('AT', 1, 'E-MAIL ENVIADO', 7, 0, 0, 0), ('AT', 1, 'RENOVAÇÃO', 1, 7, 1, 1);

INSERT INTO [tbl_aluno_avaliacao_base] ([tipo], [sexo], [idade_inicio], [idade_final], [faixa_inicio], [faixa_final], [classe], [descricao])
VALUES ('IMC', NULL, 0, 150, 0, 18.49, 0, 'PESO BAIXO'), ('IMC', NULL, 0, 150, 18.5, 24.99, 1, 'PESO NORMAL'),
       ('IMC', NULL, 0, 150, 25, 29.99, 2, 'SOBREPESO'), ('IMC', NULL, 0, 150, 30, 999, 3, 'OBESIDADE'),
       ('GORDURA_CORPORAL', 'M', 0, 150, 0, 10.99, 0, 'BAIXO'), ('GORDURA_CORPORAL', 'M', 0, 150, 11, 21.99, 1, 'NORMAL'),
       ('GORDURA_CORPORAL', 'M', 0, 150, 22, 27.99, 2, 'ALTO'), ('GORDURA_CORPORAL', 'M', 0, 150, 28, 100, 3, 'MUITO ALTO'),
       ('GORDURA_CORPORAL', 'F', 0, 150, 0, 20.99, 0, 'BAIXO'), ('GORDURA_CORPORAL', 'F', 0, 150, 21, 32.99, 1, 'NORMAL'),
       ('GORDURA_CORPORAL', 'F', 0, 150, 33, 38.99, 2, 'ALTO'), ('GORDURA_CORPORAL', 'F', 0, 150, 39, 100, 3, 'MUITO ALTO'),
       ('MUSCULO_ESQUELETICO', 'M', 0, 150, 0, 33.29, 0, 'BAIXO'), ('MUSCULO_ESQUELETICO', 'M', 0, 150, 33.3, 39.29, 1, 'NORMAL'),
       ('MUSCULO_ESQUELETICO', 'M', 0, 150, 39.3, 44, 2, 'ALTO'), ('MUSCULO_ESQUELETICO', 'M', 0, 150, 44.1, 100, 3, 'MUITO ALTO'),
       ('MUSCULO_ESQUELETICO', 'F', 0, 150, 0, 24.29, 0, 'BAIXO'), ('MUSCULO_ESQUELETICO', 'F', 0, 150, 24.3, 30.29, 1, 'NORMAL'),
       ('MUSCULO_ESQUELETICO', 'F', 0, 150, 30.3, 35.3, 2, 'ALTO'), ('MUSCULO_ESQUELETICO', 'F', 0, 150, 35.4, 100, 3, 'MUITO ALTO'),
       ('GORDURA_VISCERAL', NULL, 0, 150, 0, 4.99, 0, 'BAIXO'), ('GORDURA_VISCERAL', NULL, 0, 150, 5, 9.99, 1, 'NORMAL'),
       ('GORDURA_VISCERAL', NULL, 0, 150, 10, 11.99, 2, 'MÉDIO'), ('GORDURA_VISCERAL', NULL, 0, 150, 12, 14.99, 3, 'ALTO'),
       ('GORDURA_VISCERAL', NULL, 0, 150, 15, 19.99, 4, 'MUITO ALTO'), ('GORDURA_VISCERAL', NULL, 0, 150, 20, 99, 5, 'PERIGOSO');
-- End of section: seed.
