-- Schema administracao (MariaDB, read by db/load.sh with sql_mode MSSQL and this database current).
-- A *_pesquisar procedure returns the search text that BaseMdl.Pesquisar completes: the filters
-- replace %@<sql_where_text> and "ORDER BY <OrderBy>;" replaces "%@<sql_orderby> <default>;".
-- The text is T-SQL of the shapes the SQL Server stand-in translates (stubs/SqlServer).

-- ---------------------------------------------------------------------------------------------
-- Start-up: what the apps' start (Program.Load, CarregarEmpresa), the login
-- (FuncionarioPst.AutenticarAcesso), the licence check (EmpresaPst.ValidarLicenca) and
-- Program.CreateUserSession call
-- ---------------------------------------------------------------------------------------------
CREATE TABLE [tbl_empresa] (
  [id] INT NOT NULL PRIMARY KEY,
  [status] VARCHAR(2) NOT NULL DEFAULT 'AT',
  [auditoria] VARCHAR(255) NULL,
  [nome] VARCHAR(255) NOT NULL,
  [codigo_externo] VARCHAR(25) NOT NULL,
  [empresa_grupo_id] INT NULL,
  [razao_social] VARCHAR(255) NULL,
  [cnpj] VARCHAR(25) NULL,
  [insc_municipal] VARCHAR(25) NULL,
  [matriz_id] INT NULL,
  [endereco] VARCHAR(255) NULL,
  [licenca] TEXT NULL,
  [telefone] VARCHAR(25) NULL,
  [email] VARCHAR(255) NULL,
  [site] VARCHAR(2048) NULL,
  [smtp] VARCHAR(2048) NULL,
  [smss] VARCHAR(2048) NULL,
  [swha] VARCHAR(2048) NULL,
  [classe] SMALLINT NULL,
  [autentique_key] VARCHAR(1024) NULL,
  [celular] VARCHAR(25) NULL,
  [mapa] VARCHAR(1024) NULL,
  [informacao] VARCHAR(2048) NULL,
  [use_grupo] BIT NOT NULL DEFAULT 0
);

CREATE TABLE [tbl_parametro] (
  [id] INT AUTO_INCREMENT PRIMARY KEY,
  [nome] VARCHAR(255) NOT NULL,
  [valor] TEXT NULL,
  [detalhe] TEXT NULL,
  [empresa_id] SMALLINT NULL,
  [categoria] SMALLINT NULL
);

CREATE TABLE [tbl_grupo] (
  [id] INT AUTO_INCREMENT PRIMARY KEY,
  [status] VARCHAR(2) NOT NULL DEFAULT 'AT',
  [auditoria] VARCHAR(255) NULL,
  [nome] VARCHAR(255) NOT NULL,
  [codigo] VARCHAR(25) NULL,
  [hierarquia] SMALLINT NULL,
  [pct_max_desc_adesao] DOUBLE NULL,
  [pct_max_desc_transf] DOUBLE NULL,
  [pct_max_desc_clube] DOUBLE NULL,
  [pct_max_desc_receb] DOUBLE NULL,
  [pct_max_desc_trcpla] DOUBLE NULL
);

CREATE TABLE [tbl_cargo] (
  [id] INT AUTO_INCREMENT PRIMARY KEY,
  [status] VARCHAR(2) NOT NULL DEFAULT 'AT',
  [auditoria] VARCHAR(255) NULL,
  [nome] VARCHAR(255) NOT NULL
);

CREATE TABLE [tbl_funcionario] (
  [id] INT AUTO_INCREMENT PRIMARY KEY,
  [status] VARCHAR(2) NOT NULL DEFAULT 'AT',
  [auditoria] VARCHAR(255) NULL,
  [empresa_id] INT NOT NULL,
  [nome] VARCHAR(255) NOT NULL,
  [usuario] VARCHAR(255) NULL,
  [senha] VARCHAR(255) NULL,
  [email] VARCHAR(255) NULL,
  [codigo_externo] VARCHAR(25) NULL,
  [foto_id] INT NULL,
  [recebe_avaliacao] VARCHAR(1) NULL,
  [codigo] VARCHAR(25) NULL,
  [grupo_id] INT NULL,
  [biometria_1] TEXT NULL,
  [biometria_2] TEXT NULL,
  [acesso_biometria] BIT NOT NULL DEFAULT 0,
  [abrangencia] SMALLINT NULL,
  [data_nascimento] DATE NULL,
  [tel_residencia] VARCHAR(25) NULL,
  [tel_recado] VARCHAR(25) NULL,
  [tel_celular] VARCHAR(25) NULL,
  [codigo_acesso] VARCHAR(25) NULL,
  [meta_faturamento] DECIMAL(18,2) NULL,
  [meta_conversao] DOUBLE NULL,
  [meta_retencao] DOUBLE NULL,
  [endereco] VARCHAR(255) NULL,
  [observacao] TEXT NULL,
  [token_fcm] VARCHAR(1024) NULL,
  [url_meet] VARCHAR(1024) NULL,
  [data_limite_acesso] DATETIME NULL,
  [cpf] VARCHAR(25) NULL,
  [uf] VARCHAR(2) NULL,
  [responsavel_nome] VARCHAR(255) NULL,
  [conselho] VARCHAR(255) NULL,
  [cargo_id] INT NULL
);

CREATE TABLE [tbl_funcionario_log] (
  [id] INT AUTO_INCREMENT PRIMARY KEY,
  [funcionario_id] INT NOT NULL,
  [data_hora] DATETIME(3) NOT NULL,
  [log] TEXT NULL,
  [host] VARCHAR(255) NULL
);

-- Permissions: the screens and actions (tbl_permissao), granted to a group (tbl_grupo_item,
-- tipo 0 in stp_grupo_listar) or to one employee (tbl_funcionario_item, tipo 1).
CREATE TABLE [tbl_permissao] (
  [id] INT AUTO_INCREMENT PRIMARY KEY,
  [nome] VARCHAR(255) NOT NULL,
  [objeto] VARCHAR(255) NULL,
  [permissao_pai_id] INT NULL
);

CREATE TABLE [tbl_grupo_item] (
  [id] INT AUTO_INCREMENT PRIMARY KEY,
  [grupo_id] INT NOT NULL,
  [permissao_id] INT NOT NULL,
  [tag] VARCHAR(4096) NULL,
  [empresa_id] INT NULL
);

CREATE TABLE [tbl_funcionario_item] (
  [id] INT AUTO_INCREMENT PRIMARY KEY,
  [funcionario_id] INT NOT NULL,
  [permissao_id] INT NOT NULL,
  [tag] VARCHAR(4096) NULL
);

DELIMITER //
CREATE PROCEDURE [stp_empresa_pesquisar]()
BEGIN
  SELECT 'SELECT A.* FROM [administracao].[tbl_empresa] AS A WHERE 1 = 1 %@<sql_where_text> %@<sql_orderby> A.[nome];' AS [sql_text];
END//

CREATE PROCEDURE [stp_grupo_pesquisar]()
BEGIN
  SELECT 'SELECT A.* FROM [administracao].[tbl_grupo] AS A WHERE 1 = 1 %@<sql_where_text> %@<sql_orderby> A.[nome];' AS [sql_text];
END//

-- The search exposes the employee's company group, the filter of a login by group scope.
-- p_completo 1 gives the whole row (FuncionarioPst's own loading, the login); 0 the columns the
-- lists show (FuncionarioPst.UseLista), without the user, password or access code.
CREATE PROCEDURE [stp_funcionario_pesquisar](IN p_completo INT)
BEGIN
  IF p_completo = 1 THEN
  SELECT 'SELECT A.* FROM (SELECT F.*, C.[nome] AS [cargo_nome], E.[empresa_grupo_id]
                             FROM [administracao].[tbl_funcionario] AS F
                            INNER JOIN [administracao].[tbl_empresa] AS E ON E.[id] = F.[empresa_id]
                             LEFT JOIN [administracao].[tbl_cargo] AS C ON C.[id] = F.[cargo_id]) AS A
           WHERE 1 = 1 %@<sql_where_text> %@<sql_orderby> A.[nome];' AS [sql_text];
  ELSE
  SELECT 'SELECT A.* FROM (SELECT F.[id], F.[status], F.[empresa_id], F.[codigo], F.[nome], F.[email], F.[tel_celular], F.[foto_id],
                                  F.[grupo_id], G.[nome] AS [grupo_nome], C.[nome] AS [cargo_nome], E.[empresa_grupo_id], E.[nome] AS [empresa_desc]
                             FROM [administracao].[tbl_funcionario] AS F
                            INNER JOIN [administracao].[tbl_empresa] AS E ON E.[id] = F.[empresa_id]
                             LEFT JOIN [administracao].[tbl_grupo] AS G ON G.[id] = F.[grupo_id]
                             LEFT JOIN [administracao].[tbl_cargo] AS C ON C.[id] = F.[cargo_id]) AS A
           WHERE 1 = 1 %@<sql_where_text> %@<sql_orderby> A.[nome];' AS [sql_text];
  END IF;
END//

CREATE PROCEDURE [stp_funcionario_incluir_log](IN p_funcionario_id INT, IN p_log TEXT, IN p_host VARCHAR(255))
BEGIN
  INSERT INTO [administracao].[tbl_funcionario_log] ([funcionario_id], [data_hora], [log], [host])
  VALUES (p_funcionario_id, NOW(3), p_log, p_host);
END//

-- The group's and the employee's permissions; NULL arguments do not filter.
CREATE PROCEDURE [stp_grupo_listar](IN p_grupo_id INT, IN p_item_id INT, IN p_permissao_id INT, IN p_tag VARCHAR(4096),
                                    IN p_funcionario_id INT, IN p_empresa_id INT, IN p_escopo SMALLINT)
BEGIN
  SELECT I.[id], 0 AS [tipo], I.[grupo_id], NULL AS [funcionario_id], I.[permissao_id], P.[nome] AS [permissao_nome],
         P.[objeto] AS [permissao_objeto], P.[permissao_pai_id], I.[tag], I.[empresa_id], 'GRUPO' AS [tipo_desc], G.[nome] AS [grupo_nome]
    FROM [administracao].[tbl_grupo_item] AS I
   INNER JOIN [administracao].[tbl_permissao] AS P ON P.[id] = I.[permissao_id]
   INNER JOIN [administracao].[tbl_grupo] AS G ON G.[id] = I.[grupo_id]
   WHERE (p_grupo_id IS NULL OR I.[grupo_id] = p_grupo_id)
     AND (p_item_id IS NULL OR I.[id] = p_item_id)
     AND (p_permissao_id IS NULL OR I.[permissao_id] = p_permissao_id)
     AND (p_tag IS NULL OR I.[tag] = p_tag)
     AND (I.[empresa_id] IS NULL OR I.[empresa_id] = p_empresa_id)
  UNION ALL
  SELECT I.[id], 1, NULL, I.[funcionario_id], I.[permissao_id], P.[nome], P.[objeto], P.[permissao_pai_id], I.[tag], NULL, 'FUNCIONÁRIO', F.[nome]
    FROM [administracao].[tbl_funcionario_item] AS I
   INNER JOIN [administracao].[tbl_permissao] AS P ON P.[id] = I.[permissao_id]
   INNER JOIN [administracao].[tbl_funcionario] AS F ON F.[id] = I.[funcionario_id]
   WHERE p_funcionario_id IS NOT NULL AND I.[funcionario_id] = p_funcionario_id
     AND (p_permissao_id IS NULL OR I.[permissao_id] = p_permissao_id);
END//
DELIMITER ;

-- Seed: one company (its own group, token 000001) without a licence, so a login stops at the
-- licence check; one administrators' group and one employee user (admin / admin).
INSERT INTO [tbl_empresa] ([id], [status], [nome], [codigo_externo], [empresa_grupo_id], [razao_social], [classe], [use_grupo])
VALUES (1, 'AT', 'Academia Modelo', '000001', 1, 'Academia Modelo Ltda', 0, 0);
-- A second unit of the same group (no licence, no login of its own): the group's club members and
-- registrations (GatewayWsv's ClubeColetar, CadastroColetar) come from it.
INSERT INTO [tbl_empresa] ([id], [status], [nome], [codigo_externo], [empresa_grupo_id], [razao_social], [classe], [use_grupo])
VALUES (2, 'AT', 'Academia Modelo Centro', '000002', 1, 'Academia Modelo Ltda', 0, 0);
INSERT INTO [tbl_grupo] ([id], [status], [nome], [codigo], [hierarquia]) VALUES (1, 'AT', 'Administradores', '2', 1);
INSERT INTO [tbl_funcionario] ([id], [status], [empresa_id], [nome], [usuario], [senha], [email], [codigo], [grupo_id], [recebe_avaliacao], [abrangencia])
VALUES (1, 'AT', 1, 'Administrador', 'admin', 'admin', 'admin@127.0.0.1', '1', 1, 'N', 0);
-- The screens and main windows the apps check (their PermissionObject names), so that Restrições de Uso
-- can restrict them for a group or an employee.
INSERT INTO [tbl_permissao] ([nome], [objeto]) VALUES
('Academia - Menu principal', 'AcademiaMdi'),
('Acesso - Menu principal', 'AcessoMdi'),
('Financeiro - Menu principal', 'FinanceiroMdi'),
('Treino - Menu principal', 'TreinoMdi'),
('Aluno', 'frmAluno'),
('Aluno - Grupo', 'frmAlunoGrupo'),
('Aluno - Relatório', 'frmAlunoRelatorio'),
('Aluno - Agenda', 'frmAlunoAgenda'),
('Aluno - Contato', 'frmAlunoContato'),
('Aluno - Contato de Aniversário', 'frmAlunoContatoAniv'),
('Aluno - Contato de Ausentes', 'frmAlunoContatoAusent'),
('Aluno - Divulgação', 'frmAlunoContatoDivulg'),
('Aluno - Resposta de Contato', 'frmAlunoContatoMotivo'),
('Visitante', 'frmVisitante'),
('Visitante - Contato', 'frmVisitanteContato'),
('Visitante - Divulgação', 'frmVisitanteContatoDivulg'),
('Visitante - Resposta de Contato', 'frmVisitanteContatoMotivo'),
('Visitante - Relatório', 'frmVisitanteRelatorio'),
('Visitante - Vínculo', 'frmVinculoVisitanteEditor'),
('Contrato', 'frmContratoEditor'),
('Contrato - Cancelamento', 'frmCancelamentoContratoEditor'),
('Contrato - Transferência', 'frmTransferenciaContratoEditor'),
('Contrato - Migração de Plano', 'frmMigracaoPlanoEditor'),
('Contrato - Troca de Cartão', 'frmContratoTrocaCartaoEditor'),
('Aluno - Unificação', 'frmUnificacaoAlunoEditor'),
('Caixa', 'frmCaixa'),
('Caixa - Abertura', 'frmCaixaAberturaEditor'),
('Caixa - Lançamento', 'frmCaixaLancto'),
('Caixa - NFS-e', 'frmCaixaNFSe'),
('Caixa - Relatório', 'frmCaixaRelatorio'),
('Caixa - Recalcular', 'frmRecalcularEditor'),
('Movimento', 'frmMovimento'),
('Movimento - Alterar Parcela', 'frmMovAltParc'),
('Movimento - Converter em Carnet', 'frmMovConvCarnet'),
('Movimento - Converter em Recorrente', 'frmMovConvRecorrente'),
('Movimento - Devolução de Cheque', 'frmMovDevChq'),
('Movimento - Excluir Parcela', 'frmMovExcParc'),
('Movimento - Mudar Competência', 'frmMovMudComp'),
('Movimento - Mudar Data', 'frmMovMudDat'),
('Movimento - Mudar Vencimento', 'frmMovMudVnc'),
('Telemarketing - Lista de Contato', 'frmListaContatoEditor'),
('Telemarketing - Relatório', 'frmTelemarketingRelatorio'),
('Telemarketing - Transferência de Consultor', 'frmTransferenciaConsultorEditor'),
('Monitor - Ativos', 'frmMonitorAtivo'),
('Monitor - Gympass', 'frmMonitorGympass'),
('Monitor - Pagantes', 'frmMonitorPagante'),
('Gerencial - Cockpit', 'frmGerencialCockpit'),
('Gerencial - Dashboard', 'frmGerencialDashboard'),
('Gerencial - Relatório', 'frmGerencialRelatorio'),
('Gympay - Recorrente', 'frmRecorrente'),
('Gympay - Portador', 'frmRecorrentePortador'),
('Gympay - Carnet', 'frmCarnet'),
('Gympay - Gympass', 'frmGympass'),
('Gympay - Totalpass', 'frmTotalpass'),
('Gympay - Relatório', 'frmGympayRelatorio'),
('Gympay - Transações On-line', 'frmTransacaoOnLine'),
('Agenda', 'frmAgendaCadastro'),
('Agenda - Calendário', 'frmAgendaCalendario'),
('Atividade - Calendário', 'frmAtividadeCalendario'),
('Acompanhamento - Calendário', 'frmProgAcompCalendario'),
('Atividade', 'frmHorarioAula'),
('Atividade - Participação', 'frmAudienciaAula'),
('Atividade - Ocupação', 'frmOcupacaoAula'),
('Ocupação', 'frmOcupacao'),
('Funcionário', 'frmFuncionario'),
('Personal', 'frmPersonal'),
('Unidade', 'frmEmpresaEditor'),
('Plano', 'frmPlano'),
('Taxa (Produto ou Serviço)', 'frmTaxa'),
('Termo de Adesão', 'frmTermoAdesao'),
('Banco', 'frmBanco'),
('Comissão', 'frmComissao'),
('Operadora de Cartão', 'frmOperadoraCartao'),
('Motivo de Bloqueio/Suspensão', 'frmAcessoBloqueioMotivo'),
('Cargo', 'frmCargo'),
('Script para Contato', 'frmContatoScript'),
('Parâmetros', 'frmParametro'),
('Restrições de Uso', 'frmPermissao'),
('Restrições de Uso - Cadastro', 'frmPermissaoEditor'),
('LOG - Banco de Dados', 'frmLog'),
('LOG - Funcionário', 'frmLogFuncionario'),
('LOG - Transferência de Carteira', 'frmLogTransfCarteira'),
('Mensagens', 'frmBroadcast'),
('Suporte', 'frmSuporte'),
('Acesso - Sobre', 'frmSobre'),
('Financeiro - Recebimento', 'frmRecebimento'),
('Financeiro - Recebimento - Agendar', 'frmRecebimentoAgendar'),
('Financeiro - Recebimento - Baixar', 'frmRecebimentoBaixar'),
('Financeiro - Recebimento - Reverter', 'frmRecebimentoReverter'),
('Financeiro - Recebimento - Transferir', 'frmRecebimentoTransferir'),
('Financeiro - Recebimento - Atrasados', 'frmRecebimentoAtraso'),
('Financeiro - Recebimento - Hoje', 'frmRecebimentoHoje'),
('Financeiro - Recebimento - Cadastro', 'frmRecebimentoEditor'),
('Financeiro - Pagamento', 'frmPagamento'),
('Financeiro - Pagamento - Agendar', 'frmPagamentoAgendar'),
('Financeiro - Pagamento - Baixar', 'frmPagamentoBaixar'),
('Financeiro - Pagamento - Reverter', 'frmPagamentoReverter'),
('Financeiro - Pagamento - Transferir', 'frmPagamentoTransferir'),
('Financeiro - Pagamento - Atrasados', 'frmPagamentoAtraso'),
('Financeiro - Pagamento - Hoje', 'frmPagamentoHoje'),
('Financeiro - Pagamento - Cadastro', 'frmPagamentoEditor'),
('Financeiro - Taxa de Cartão', 'frmPagamentoTaxaCartao'),
('Financeiro - Centro de Custo', 'frmCentroEditor'),
('Financeiro - Cliente', 'frmClienteEditor'),
('Financeiro - Conta Bancária', 'frmContaBancariaEditor'),
('Financeiro - Conta Financeira', 'frmContaFinanceiraEditor'),
('Financeiro - Extrato', 'frmExtratoEditor'),
('Financeiro - Importação de Extrato', 'frmExtratoImportacao'),
('Financeiro - Fornecedor', 'frmFornecedorEditor'),
('Financeiro - NFS-e', 'frmNFSe'),
('Treino - Ficha do Aluno', 'frmAlunoFichaTreinoEditor'),
('Treino - Estágio do Aluno', 'frmAlunoEstagio'),
('Treino - Agenda do Aluno', 'frmAlunoAgendaEditor'),
('Treino - Avaliação', 'frmAvaliacaoEditor'),
('Treino - Auditoria de Carteira', 'frmCarteiraAuditoria'),
('Treino - Carteira do Professor', 'frmCarteiraProfessorEditor'),
('Treino - Exercício', 'frmExercicioTreinoEditor'),
('Treino - Ficha Modelo', 'frmFichaTreino'),
('Treino - Ficha Modelo - Cadastro', 'frmFichaTreinoEditor'),
('Treino - Importar Ficha', 'frmFichaTreinoImportar'),
('Treino - Atividade', 'frmHorarioAulaEditor'),
('Treino - Agenda de Acompanhamento', 'frmProgAcompAgendaEditor'),
('Treino - Acompanhamento do Aluno', 'frmProgAcompAlunoEditor'),
('Treino - Fase do Acompanhamento', 'frmProgAcompAlunoFase'),
('Treino - Atendimento', 'frmProgAcompAtendimentoEditor'),
('Treino - Programa de Acompanhamento', 'frmProgAcompEditor'),
('Treino - Rotina', 'frmRotinaTreinoEditor'),
('Totem - Ver Treino', 'frmVerTreino'),
('Totem - Opção de Envio', 'frmOpcaoEnvio'),
('Totem - Resposta de Opinião', 'frmOpcaoResp');

-- ---------------------------------------------------------------------------------------------
-- Further administracao objects follow below.
-- ---------------------------------------------------------------------------------------------

-- ---------------------------------------------------------------------------------------------
-- Section: Totem. Written from the callers in Business's OpiniaoPst (Incluir, Parametrizar)
-- and Totem's OpiniaoFrm.Confirmar: one row per rated item of the survey.
-- ---------------------------------------------------------------------------------------------
-- tbl_opiniao and stp_opiniao_incluir: one copy, in the section below.

-- The unit's parameters that the totem screens read (Totem's TreinoFrm, ModeloTreinoFrm, VerTreinoFrm).
INSERT INTO [tbl_parametro] ([nome], [valor], [empresa_id])
VALUES ('USE_VALID_AVAL_FISICA_TREINO', '0', 1), ('USE_NOME_ESTAG_TREINO', '0', 1), ('USE_DADOS_EMPRESA_FICHA_TREINO', '0', 1),
       ('USE_VALIDADE_TREINO', '1', 1), ('USE_VENCTO_PLANO_TREINO', '0', 1), ('USE_EXIGE_ACESSO_DIA_TOTEM', '0', 1),
       ('USE_TOTEM_EDITA_TEXTO_FICHA', '0', 1), ('MSG_TREINO_IMPR', 'BOM TREINO!', 1);
-- End of section: Totem.

-- ---------------------------------------------------------------------------------------------
-- Administracao entities and business procedures: what Business's Administracao Pst
-- classes, the apps' forms and the Automation jobs call
-- ---------------------------------------------------------------------------------------------
ALTER TABLE [tbl_cargo] ADD COLUMN [empresa_id] INT NULL, ADD COLUMN [codigo_externo] VARCHAR(25) NULL;
ALTER TABLE [tbl_permissao] ADD COLUMN [status] VARCHAR(2) NOT NULL DEFAULT 'AT', ADD COLUMN [auditoria] VARCHAR(255) NULL, ADD COLUMN [url] VARCHAR(2048) NULL;

CREATE TABLE [tbl_uf] (
  [id] INT AUTO_INCREMENT PRIMARY KEY,
  [sigla] VARCHAR(2) NOT NULL,
  [nome] VARCHAR(255) NOT NULL
);

CREATE TABLE [tbl_arquivo] (
  [id] INT AUTO_INCREMENT PRIMARY KEY,
  [status] VARCHAR(2) NOT NULL DEFAULT 'AT',
  [empresa_id] INT NULL,
  [nome] VARCHAR(255) NULL,
  [nome_relativo] VARCHAR(2048) NULL,
  [codigo_externo] VARCHAR(255) NULL,
  [data_arquivo] DATETIME(3) NULL,
  [facial_id] INT NULL
);

CREATE TABLE [tbl_broadcast] (
  [id] INT AUTO_INCREMENT PRIMARY KEY,
  [status] VARCHAR(2) NOT NULL DEFAULT 'AT',
  [auditoria] VARCHAR(255) NULL,
  [empresa_id] INT NULL,
  [tipo] SMALLINT NOT NULL DEFAULT 0,
  [descricao] VARCHAR(255) NULL,
  [detalhe] TEXT NULL,
  [data_envio] DATETIME(3) NULL,
  [aluno_id] INT NULL,
  [funcionario_id] INT NULL,
  [remetente_funcionario_id] INT NULL,
  [remetente_aluno_id] INT NULL,
  [fcm_enviado] BIT NULL,
  [codigo_externo] VARCHAR(25) NULL
);

-- Payment gateways of a unit; [id] is the gateway number, the filter the jobs apply ("id = n").
CREATE TABLE [tbl_empresa_gateway] (
  [empresa_id] INT NOT NULL,
  [id] SMALLINT NOT NULL,
  [nome] VARCHAR(255) NULL,
  [url_envio] VARCHAR(255) NULL,
  [url_retorno] VARCHAR(255) NULL,
  [parametros] TEXT NULL,
  [operadora_cartao_id] INT NULL,
  [cobranca_recorrente] BIT NOT NULL DEFAULT 0,
  [cobranca_parcelado] BIT NOT NULL DEFAULT 0,
  [cobranca_boleto] BIT NOT NULL DEFAULT 0,
  PRIMARY KEY ([empresa_id], [id])
);

-- Partner passes (gym number / auth token) that identify a unit.
CREATE TABLE [tbl_empresa_parceiro] (
  [empresa_id] INT NOT NULL PRIMARY KEY,
  [gympass_number] VARCHAR(255) NULL,
  [use_gympass] BIT NOT NULL DEFAULT 0,
  [totalpass_token] VARCHAR(255) NULL,
  [use_totalpass] BIT NOT NULL DEFAULT 0
);

-- Club members of the group who entered another unit, until their exit unmarks them.
CREATE TABLE [tbl_empresa_clube] (
  [id] INT AUTO_INCREMENT PRIMARY KEY,
  [auditoria] VARCHAR(255) NULL,
  [empresa_id] INT NOT NULL,
  [aluno_id] INT NOT NULL,
  [data_acesso] DATE NOT NULL
);

CREATE TABLE [tbl_funcionario_horario] (
  [id] INT AUTO_INCREMENT PRIMARY KEY,
  [funcionario_id] INT NOT NULL,
  [hora_inicio] TIME NULL,
  [hora_final] TIME NULL,
  [dia] SMALLINT NULL
);

-- Portfolio transfers between staff (written by the fitness / telemarketing transfers).
CREATE TABLE [tbl_funcionario_carteira_log] (
  [id] INT AUTO_INCREMENT PRIMARY KEY,
  [empresa_id] INT NOT NULL,
  [data_hora] DATETIME(3) NOT NULL,
  [tipo] VARCHAR(25) NULL,
  [funcionario_origem_id] INT NULL,
  [funcionario_destino_id] INT NULL,
  [aluno_id] INT NULL,
  [auditoria] VARCHAR(255) NULL
);

CREATE TABLE [tbl_opiniao] (
  [id] INT AUTO_INCREMENT PRIMARY KEY,
  [status] VARCHAR(2) NOT NULL DEFAULT 'AT',
  [auditoria] VARCHAR(255) NULL,
  [empresa_id] INT NULL,
  [data_opiniao] DATETIME(3) NULL,
  [tipo] SMALLINT NOT NULL DEFAULT 0,
  [funcionario_id] INT NULL,
  [aluno_id] INT NULL,
  [opiniao] SMALLINT NOT NULL DEFAULT 0,
  [observacao] VARCHAR(1024) NULL,
  [codigo_externo] VARCHAR(25) NULL
);

CREATE TABLE [tbl_pergunta] (
  [id] INT AUTO_INCREMENT PRIMARY KEY,
  [status] VARCHAR(2) NOT NULL DEFAULT 'AT',
  [auditoria] VARCHAR(255) NULL,
  [pergunta] VARCHAR(512) NOT NULL,
  [tipo] SMALLINT NULL,
  [tag] VARCHAR(25) NULL,
  [ordem] SMALLINT NULL
);

CREATE TABLE [tbl_resposta] (
  [id] INT AUTO_INCREMENT PRIMARY KEY,
  [status] VARCHAR(2) NOT NULL DEFAULT 'AT',
  [auditoria] VARCHAR(255) NULL,
  [pergunta_id] INT NOT NULL,
  [resposta] VARCHAR(512) NULL,
  [use_alternativa] SMALLINT NULL,
  [tag] VARCHAR(25) NULL
);

DELIMITER //
-- A parameter's value: the unit's own row first, else the global one (empresa_id NULL).
CREATE FUNCTION [stf_parametro_get](p_nome VARCHAR(255), p_empresa_id INT) RETURNS TEXT
  READS SQL DATA
BEGIN
  RETURN (SELECT A.[valor] FROM [administracao].[tbl_parametro] AS A
           WHERE A.[nome] = p_nome AND (A.[empresa_id] = p_empresa_id OR A.[empresa_id] IS NULL)
           ORDER BY A.[empresa_id] IS NULL, A.[id] LIMIT 1);
END//

-- Empresa --------------------------------------------------------------------------------------
CREATE PROCEDURE [stp_empresa_sequenciar]()
BEGIN
  SELECT IFNULL(MAX([id]), 0) + 1 AS [id] FROM [administracao].[tbl_empresa];
END//

CREATE PROCEDURE [stp_empresa_incluir](IN p_id INT, IN p_status VARCHAR(2), IN p_auditoria VARCHAR(255), IN p_nome VARCHAR(255), IN p_codigo_externo VARCHAR(25),
  IN p_empresa_grupo_id INT, IN p_razao_social VARCHAR(255), IN p_cnpj VARCHAR(25), IN p_insc_municipal VARCHAR(25), IN p_matriz_id INT, IN p_endereco VARCHAR(255),
  IN p_licenca TEXT, IN p_telefone VARCHAR(25), IN p_email VARCHAR(255), IN p_site VARCHAR(2048), IN p_smtp VARCHAR(2048), IN p_smss VARCHAR(2048), IN p_swha VARCHAR(2048),
  IN p_classe SMALLINT, IN p_autentique_key VARCHAR(1024), IN p_celular VARCHAR(25), IN p_mapa VARCHAR(1024), IN p_informacao VARCHAR(2048), IN p_use_grupo BIT)
BEGIN
  IF p_nome IS NULL THEN SIGNAL SQLSTATE '45000' SET MESSAGE_TEXT = 'Informe o nome da unidade.'; END IF;
  INSERT INTO [administracao].[tbl_empresa] ([id], [status], [auditoria], [nome], [codigo_externo], [empresa_grupo_id], [razao_social], [cnpj], [insc_municipal],
    [matriz_id], [endereco], [licenca], [telefone], [email], [site], [smtp], [smss], [swha], [classe], [autentique_key], [celular], [mapa], [informacao], [use_grupo])
  VALUES (p_id, IFNULL(p_status, 'AT'), p_auditoria, p_nome, p_codigo_externo, IFNULL(p_empresa_grupo_id, p_id), p_razao_social, p_cnpj, p_insc_municipal,
    p_matriz_id, p_endereco, p_licenca, p_telefone, p_email, p_site, p_smtp, p_smss, p_swha, p_classe, p_autentique_key, p_celular, p_mapa, p_informacao, IFNULL(p_use_grupo, 0));
END//

CREATE PROCEDURE [stp_empresa_alterar](IN p_id INT, IN p_status VARCHAR(2), IN p_auditoria VARCHAR(255), IN p_nome VARCHAR(255), IN p_codigo_externo VARCHAR(25),
  IN p_empresa_grupo_id INT, IN p_razao_social VARCHAR(255), IN p_cnpj VARCHAR(25), IN p_insc_municipal VARCHAR(25), IN p_matriz_id INT, IN p_endereco VARCHAR(255),
  IN p_licenca TEXT, IN p_telefone VARCHAR(25), IN p_email VARCHAR(255), IN p_site VARCHAR(2048), IN p_smtp VARCHAR(2048), IN p_smss VARCHAR(2048), IN p_swha VARCHAR(2048),
  IN p_classe SMALLINT, IN p_autentique_key VARCHAR(1024), IN p_celular VARCHAR(25), IN p_mapa VARCHAR(1024), IN p_informacao VARCHAR(2048), IN p_use_grupo BIT)
BEGIN
  UPDATE [administracao].[tbl_empresa]
     SET [status] = IFNULL(p_status, [status]), [auditoria] = p_auditoria, [nome] = IFNULL(p_nome, [nome]), [codigo_externo] = IFNULL(p_codigo_externo, [codigo_externo]),
         [empresa_grupo_id] = IFNULL(p_empresa_grupo_id, [empresa_grupo_id]), [razao_social] = p_razao_social, [cnpj] = p_cnpj, [insc_municipal] = p_insc_municipal,
         [matriz_id] = p_matriz_id, [endereco] = p_endereco, [licenca] = p_licenca, [telefone] = p_telefone, [email] = p_email, [site] = p_site, [smtp] = p_smtp,
         [smss] = p_smss, [swha] = p_swha, [classe] = p_classe, [autentique_key] = p_autentique_key, [celular] = p_celular, [mapa] = p_mapa,
         [informacao] = p_informacao, [use_grupo] = IFNULL(p_use_grupo, 0)
   WHERE [id] = p_id;
END//

CREATE PROCEDURE [stp_empresa_excluir](IN p_id INT)
BEGIN
  UPDATE [administracao].[tbl_empresa] SET [status] = 'EX' WHERE [id] = p_id;
END//

-- Stores the licence text it is given; the check of its content is EmpresaPst.ValidarLicenca's.
CREATE PROCEDURE [stp_empresa_licenciar](IN p_empresa_id INT, IN p_licenca TEXT)
BEGIN
  UPDATE [administracao].[tbl_empresa] SET [licenca] = p_licenca WHERE [id] = p_empresa_id;
END//

CREATE PROCEDURE [stp_empresa_obter_log](IN p_empresa_id INT)
BEGIN
  SELECT L.[id], L.[data_hora], L.[log], L.[detalhe], L.[classe], L.[status], L.[empresa_cod]
    FROM [dbahelper].[tbl_log] AS L
   INNER JOIN [administracao].[tbl_empresa] AS E ON E.[codigo_externo] = L.[empresa_cod]
   WHERE E.[id] = p_empresa_id
   ORDER BY L.[data_hora] DESC;
END//

CREATE PROCEDURE [stp_empresa_ultimo_sincronismo_obter](IN p_empresa_id INT)
BEGIN
  SELECT C.[last_run] FROM [sinc].[tbl_empresa_config] AS C WHERE C.[empresa_id] = p_empresa_id;
END//

CREATE PROCEDURE [stp_empresa_gateway_preparar](IN p_empresa_id INT)
BEGIN
  DELETE FROM [administracao].[tbl_empresa_gateway] WHERE [empresa_id] = p_empresa_id;
END//

CREATE PROCEDURE [stp_empresa_gateway_editar](IN p_empresa_id INT, IN p_nome VARCHAR(255), IN p_gateway INT, IN p_url_envio VARCHAR(255), IN p_url_retorno VARCHAR(255),
  IN p_parametros TEXT, IN p_operadora_cartao_id INT, IN p_cobranca_recorrente BIT, IN p_cobranca_parcelado BIT, IN p_cobranca_boleto BIT)
BEGIN
  REPLACE INTO [administracao].[tbl_empresa_gateway] ([empresa_id], [id], [nome], [url_envio], [url_retorno], [parametros], [operadora_cartao_id],
    [cobranca_recorrente], [cobranca_parcelado], [cobranca_boleto])
  VALUES (p_empresa_id, p_gateway, p_nome, p_url_envio, p_url_retorno, p_parametros, p_operadora_cartao_id,
    IFNULL(p_cobranca_recorrente, 0), IFNULL(p_cobranca_parcelado, 0), IFNULL(p_cobranca_boleto, 0));
END//

CREATE PROCEDURE [stp_empresa_gateway_obter](IN p_empresa_id INT)
BEGIN
  SELECT G.[id], G.[id] AS [gateway], G.[empresa_id], G.[nome], G.[url_envio], G.[url_retorno], G.[parametros], G.[operadora_cartao_id],
         CAST(G.[cobranca_recorrente] AS SIGNED) AS [cobranca_recorrente], CAST(G.[cobranca_parcelado] AS SIGNED) AS [cobranca_parcelado],
         CAST(G.[cobranca_boleto] AS SIGNED) AS [cobranca_boleto]
    FROM [administracao].[tbl_empresa_gateway] AS G
   WHERE G.[empresa_id] = p_empresa_id
   ORDER BY G.[id];
END//

-- The units that use a gateway, with its settings.
CREATE PROCEDURE [stp_empresa_gateway_pesquisar](IN p_gateway SMALLINT)
BEGIN
  SELECT G.[id], G.[id] AS [gateway], G.[empresa_id], E.[codigo_externo] AS [empresa_cod], E.[nome] AS [empresa_nome], G.[nome], G.[url_envio], G.[url_retorno],
         G.[parametros], G.[operadora_cartao_id], CAST(G.[cobranca_recorrente] AS SIGNED) AS [cobranca_recorrente],
         CAST(G.[cobranca_parcelado] AS SIGNED) AS [cobranca_parcelado], CAST(G.[cobranca_boleto] AS SIGNED) AS [cobranca_boleto]
    FROM [administracao].[tbl_empresa_gateway] AS G
   INNER JOIN [administracao].[tbl_empresa] AS E ON E.[id] = G.[empresa_id]
   WHERE G.[id] = p_gateway AND E.[status] = 'AT';
END//

CREATE PROCEDURE [stp_empresa_gympass_identificar](IN p_gym_number VARCHAR(255))
BEGIN
  SELECT E.[id], E.[id] AS [empresa_id], E.[codigo_externo], E.[codigo_externo] AS [empresa_cod], E.[nome]
    FROM [administracao].[tbl_empresa_parceiro] AS P
   INNER JOIN [administracao].[tbl_empresa] AS E ON E.[id] = P.[empresa_id]
   WHERE P.[gympass_number] = p_gym_number AND P.[use_gympass] = 1 AND E.[status] = 'AT';
END//

CREATE PROCEDURE [stp_empresa_use_gympass](IN p_empresa_id INT)
BEGIN
  SELECT CAST(IFNULL((SELECT P.[use_gympass] FROM [administracao].[tbl_empresa_parceiro] AS P WHERE P.[empresa_id] = p_empresa_id), 0) AS SIGNED) AS [use_gympass];
END//

CREATE PROCEDURE [stp_empresa_totalpass_identificar](IN p_auth_token VARCHAR(255))
BEGIN
  SELECT E.[id], E.[id] AS [empresa_id], E.[codigo_externo], E.[codigo_externo] AS [empresa_cod], E.[nome]
    FROM [administracao].[tbl_empresa_parceiro] AS P
   INNER JOIN [administracao].[tbl_empresa] AS E ON E.[id] = P.[empresa_id]
   WHERE P.[totalpass_token] = p_auth_token AND P.[use_totalpass] = 1 AND E.[status] = 'AT';
END//

CREATE PROCEDURE [stp_empresa_use_totalpass](IN p_empresa_id INT)
BEGIN
  SELECT CAST(IFNULL((SELECT P.[use_totalpass] FROM [administracao].[tbl_empresa_parceiro] AS P WHERE P.[empresa_id] = p_empresa_id), 0) AS SIGNED) AS [use_totalpass];
END//

-- A club member who entered a unit of the group; with use_valida_clube_contrato the member must
-- hold an active contract.
CREATE PROCEDURE [stp_empresa_clube_marcar](IN p_auditoria VARCHAR(255), IN p_empresa_id INT, IN p_aluno_id INT, IN p_data_acesso DATE, IN p_use_valida_clube_contrato BIT)
BEGIN
  IF p_use_valida_clube_contrato = 1 AND NOT EXISTS (SELECT 1 FROM [comercial].[tbl_contrato] AS C WHERE C.[aluno_id] = p_aluno_id AND C.[status] = 'AT') THEN
    SIGNAL SQLSTATE '45000' SET MESSAGE_TEXT = 'Aluno sem contrato ativo para acesso de clube.';
  END IF;
  DELETE FROM [administracao].[tbl_empresa_clube] WHERE [aluno_id] = p_aluno_id;
  INSERT INTO [administracao].[tbl_empresa_clube] ([auditoria], [empresa_id], [aluno_id], [data_acesso])
  VALUES (p_auditoria, p_empresa_id, p_aluno_id, IFNULL(p_data_acesso, CURDATE()));
END//

CREATE PROCEDURE [stp_empresa_clube_desmarcar](IN p_auditoria VARCHAR(255), IN p_aluno_id INT)
BEGIN
  DELETE FROM [administracao].[tbl_empresa_clube] WHERE [aluno_id] = p_aluno_id;
END//

-- The marked club members for the unit of the code, less the codes it already collected
-- (a ", "-separated list), with the columns the turnstile loads them from (no photo is kept here).
CREATE PROCEDURE [stp_empresa_clube_coletar](IN p_empresa_cod VARCHAR(25), IN p_aluno_clube_list_coletado TEXT)
BEGIN
  SELECT A.[id] AS [aluno_id], A.[codigo_externo] AS [aluno_cod], A.[nome] AS [aluno_nome], A.[biometria_1], A.[biometria_2], M.[data_acesso],
         NULL AS [aluno_foto], NULL AS [aluno_foto_ok], A.[codigo_acesso] AS [aluno_codigo_acesso], NULL AS [aluno_foto_face_id]
    FROM [administracao].[tbl_empresa_clube] AS M
   INNER JOIN [administracao].[tbl_empresa] AS E ON E.[id] = M.[empresa_id]
   INNER JOIN [fitness].[tbl_aluno] AS A ON A.[id] = M.[aluno_id]
   WHERE E.[codigo_externo] = p_empresa_cod
     AND FIND_IN_SET(A.[codigo_externo], REPLACE(IFNULL(p_aluno_clube_list_coletado, ''), ' ', '')) = 0;
END//

-- Cargo ------------------------------------------------------------------------------------------
CREATE PROCEDURE [stp_cargo_pesquisar]()
BEGIN
  SELECT 'SELECT A.* FROM [administracao].[tbl_cargo] AS A WHERE 1 = 1 %@<sql_where_text> %@<sql_orderby> A.[nome];' AS [sql_text];
END//

CREATE PROCEDURE [stp_cargo_incluir](OUT p_id INT, IN p_status VARCHAR(2), IN p_auditoria VARCHAR(255), IN p_empresa_id INT, IN p_nome VARCHAR(255), IN p_codigo_externo VARCHAR(25))
BEGIN
  IF p_nome IS NULL THEN SIGNAL SQLSTATE '45000' SET MESSAGE_TEXT = 'Informe o nome do cargo.'; END IF;
  INSERT INTO [administracao].[tbl_cargo] ([status], [auditoria], [empresa_id], [nome], [codigo_externo])
  VALUES (IFNULL(p_status, 'AT'), p_auditoria, p_empresa_id, p_nome, p_codigo_externo);
  SET p_id = LAST_INSERT_ID();
END//

CREATE PROCEDURE [stp_cargo_alterar](IN p_id INT, IN p_status VARCHAR(2), IN p_auditoria VARCHAR(255), IN p_empresa_id INT, IN p_nome VARCHAR(255), IN p_codigo_externo VARCHAR(25))
BEGIN
  UPDATE [administracao].[tbl_cargo] SET [status] = IFNULL(p_status, [status]), [auditoria] = p_auditoria, [empresa_id] = p_empresa_id,
         [nome] = IFNULL(p_nome, [nome]), [codigo_externo] = p_codigo_externo
   WHERE [id] = p_id;
END//

CREATE PROCEDURE [stp_cargo_excluir](IN p_id INT, IN p_auditoria VARCHAR(255))
BEGIN
  UPDATE [administracao].[tbl_cargo] SET [status] = 'EX', [auditoria] = p_auditoria WHERE [id] = p_id;
END//

-- Arquivo ----------------------------------------------------------------------------------------
CREATE PROCEDURE [stp_arquivo_pesquisar]()
BEGIN
  SELECT 'SELECT A.* FROM [administracao].[tbl_arquivo] AS A WHERE 1 = 1 %@<sql_where_text> %@<sql_orderby> A.[id];' AS [sql_text];
END//

CREATE PROCEDURE [stp_arquivo_incluir](OUT p_id INT, IN p_status VARCHAR(2), IN p_empresa_id INT, IN p_nome VARCHAR(255), IN p_nome_relativo VARCHAR(2048),
  IN p_codigo_externo VARCHAR(255), IN p_data_arquivo DATETIME(3))
BEGIN
  INSERT INTO [administracao].[tbl_arquivo] ([status], [empresa_id], [nome], [nome_relativo], [codigo_externo], [data_arquivo])
  VALUES (IFNULL(p_status, 'AT'), p_empresa_id, p_nome, p_nome_relativo, p_codigo_externo, IFNULL(p_data_arquivo, NOW(3)));
  SET p_id = LAST_INSERT_ID();
END//

CREATE PROCEDURE [stp_arquivo_alterar](IN p_id INT, IN p_status VARCHAR(2), IN p_empresa_id INT, IN p_nome VARCHAR(255), IN p_nome_relativo VARCHAR(2048),
  IN p_codigo_externo VARCHAR(255), IN p_data_arquivo DATETIME(3))
BEGIN
  UPDATE [administracao].[tbl_arquivo] SET [status] = IFNULL(p_status, [status]), [empresa_id] = p_empresa_id, [nome] = p_nome, [nome_relativo] = p_nome_relativo,
         [codigo_externo] = p_codigo_externo, [data_arquivo] = IFNULL(p_data_arquivo, [data_arquivo])
   WHERE [id] = p_id;
END//

CREATE PROCEDURE [stp_arquivo_excluir](IN p_id INT)
BEGIN
  UPDATE [administracao].[tbl_arquivo] SET [status] = 'EX' WHERE [id] = p_id;
END//

CREATE PROCEDURE [stp_arquivo_editar_status](IN p_nome_relativo VARCHAR(2048), IN p_status VARCHAR(2))
BEGIN
  UPDATE [administracao].[tbl_arquivo] SET [status] = p_status WHERE [nome_relativo] = p_nome_relativo;
END//

CREATE PROCEDURE [stp_arquivo_editar_status_facial_id](IN p_empresa_id INT, IN p_facial_id INT, IN p_status VARCHAR(2))
BEGIN
  UPDATE [administracao].[tbl_arquivo] SET [status] = p_status WHERE [empresa_id] = p_empresa_id AND [facial_id] = p_facial_id;
END//

-- Broadcast --------------------------------------------------------------------------------------
CREATE PROCEDURE [stp_broadcast_pesquisar]()
BEGIN
  SELECT 'SELECT A.* FROM (SELECT B.*, NULLIF(COALESCE(F.[token_fcm], L.[token_fcm]), '''') AS [destinatario_token_fcm],
                                    COALESCE(RF.[nome], RL.[nome]) AS [remetente_nome]
                             FROM [administracao].[tbl_broadcast] AS B
                             LEFT JOIN [administracao].[tbl_funcionario] AS F ON F.[id] = B.[funcionario_id]
                             LEFT JOIN [fitness].[tbl_aluno] AS L ON L.[id] = B.[aluno_id]
                             LEFT JOIN [administracao].[tbl_funcionario] AS RF ON RF.[id] = B.[remetente_funcionario_id]
                             LEFT JOIN [fitness].[tbl_aluno] AS RL ON RL.[id] = B.[remetente_aluno_id]) AS A
           WHERE 1 = 1 %@<sql_where_text> %@<sql_orderby> A.[data_envio] DESC;' AS [sql_text];
END//

CREATE PROCEDURE [stp_broadcast_incluir](OUT p_id INT, IN p_auditoria VARCHAR(255), IN p_status VARCHAR(2), IN p_empresa_id INT, IN p_tipo SMALLINT, IN p_descricao VARCHAR(255),
  IN p_detalhe TEXT, IN p_data_envio DATETIME(3), IN p_aluno_id INT, IN p_funcionario_id INT, IN p_remetente_funcionario_id INT, IN p_remetente_aluno_id INT,
  IN p_fcm_enviado BIT, IN p_codigo_externo VARCHAR(25))
BEGIN
  IF p_aluno_id IS NULL AND p_funcionario_id IS NULL THEN SIGNAL SQLSTATE '45000' SET MESSAGE_TEXT = 'Informe o destinatário da mensagem.'; END IF;
  INSERT INTO [administracao].[tbl_broadcast] ([auditoria], [status], [empresa_id], [tipo], [descricao], [detalhe], [data_envio], [aluno_id], [funcionario_id],
    [remetente_funcionario_id], [remetente_aluno_id], [fcm_enviado], [codigo_externo])
  VALUES (p_auditoria, IFNULL(p_status, 'AT'), p_empresa_id, IFNULL(p_tipo, 0), p_descricao, p_detalhe, IFNULL(p_data_envio, NOW(3)), p_aluno_id, p_funcionario_id,
    p_remetente_funcionario_id, p_remetente_aluno_id, IFNULL(p_fcm_enviado, 0), p_codigo_externo);
  SET p_id = LAST_INSERT_ID();
END//

CREATE PROCEDURE [stp_broadcast_alterar](IN p_id INT, IN p_auditoria VARCHAR(255), IN p_status VARCHAR(2), IN p_empresa_id INT, IN p_tipo SMALLINT, IN p_descricao VARCHAR(255),
  IN p_detalhe TEXT, IN p_data_envio DATETIME(3), IN p_aluno_id INT, IN p_funcionario_id INT, IN p_remetente_funcionario_id INT, IN p_remetente_aluno_id INT,
  IN p_fcm_enviado BIT, IN p_codigo_externo VARCHAR(25))
BEGIN
  UPDATE [administracao].[tbl_broadcast] SET [auditoria] = p_auditoria, [status] = IFNULL(p_status, [status]), [empresa_id] = p_empresa_id, [tipo] = IFNULL(p_tipo, 0),
         [descricao] = p_descricao, [detalhe] = p_detalhe, [data_envio] = IFNULL(p_data_envio, [data_envio]), [aluno_id] = p_aluno_id, [funcionario_id] = p_funcionario_id,
         [remetente_funcionario_id] = p_remetente_funcionario_id, [remetente_aluno_id] = p_remetente_aluno_id, [fcm_enviado] = IFNULL(p_fcm_enviado, 0),
         [codigo_externo] = p_codigo_externo
   WHERE [id] = p_id;
END//

CREATE PROCEDURE [stp_broadcast_excluir](IN p_id INT, IN p_auditoria VARCHAR(255))
BEGIN
  UPDATE [administracao].[tbl_broadcast] SET [status] = 'EX', [auditoria] = p_auditoria WHERE [id] = p_id;
END//

-- Funcionario ------------------------------------------------------------------------------------
CREATE PROCEDURE [stp_funcionario_incluir](OUT p_id INT, IN p_status VARCHAR(2), IN p_auditoria VARCHAR(255), IN p_empresa_id INT, IN p_nome VARCHAR(255),
  IN p_usuario VARCHAR(255), IN p_senha VARCHAR(255), IN p_email VARCHAR(255), IN p_codigo_externo VARCHAR(25), IN p_foto_id INT, IN p_recebe_avaliacao VARCHAR(1),
  IN p_codigo VARCHAR(25), IN p_grupo_id INT, IN p_biometria_1 TEXT, IN p_biometria_2 TEXT, IN p_acesso_biometria BIT, IN p_abrangencia SMALLINT,
  IN p_data_nascimento DATE, IN p_tel_residencia VARCHAR(255), IN p_tel_recado VARCHAR(25), IN p_tel_celular VARCHAR(25), IN p_codigo_acesso VARCHAR(25),
  IN p_meta_faturamento DECIMAL(18,2), IN p_meta_conversao DOUBLE, IN p_meta_retencao DOUBLE, IN p_endereco VARCHAR(255), IN p_observacao TEXT, IN p_token_fcm VARCHAR(1024),
  IN p_url_meet VARCHAR(1024), IN p_data_limite_acesso DATETIME, IN p_cpf VARCHAR(25), IN p_uf VARCHAR(2), IN p_responsavel_nome VARCHAR(255), IN p_conselho VARCHAR(255),
  IN p_cargo_id INT)
BEGIN
  IF p_nome IS NULL THEN SIGNAL SQLSTATE '45000' SET MESSAGE_TEXT = 'Informe o nome do funcionário.'; END IF;
  IF p_usuario IS NOT NULL AND EXISTS (SELECT 1 FROM [administracao].[tbl_funcionario] AS F
                                        WHERE F.[usuario] = p_usuario AND F.[empresa_id] = p_empresa_id AND F.[status] = 'AT') THEN
    SIGNAL SQLSTATE '45000' SET MESSAGE_TEXT = 'Já existe um funcionário ativo com este usuário.';
  END IF;
  INSERT INTO [administracao].[tbl_funcionario] ([status], [auditoria], [empresa_id], [nome], [usuario], [senha], [email], [codigo_externo], [foto_id],
    [recebe_avaliacao], [codigo], [grupo_id], [biometria_1], [biometria_2], [acesso_biometria], [abrangencia], [data_nascimento], [tel_residencia], [tel_recado],
    [tel_celular], [codigo_acesso], [meta_faturamento], [meta_conversao], [meta_retencao], [endereco], [observacao], [token_fcm], [url_meet], [data_limite_acesso],
    [cpf], [uf], [responsavel_nome], [conselho], [cargo_id])
  VALUES (IFNULL(p_status, 'AT'), p_auditoria, p_empresa_id, p_nome, p_usuario, p_senha, p_email, p_codigo_externo, p_foto_id,
    IFNULL(p_recebe_avaliacao, 'N'), p_codigo, p_grupo_id, p_biometria_1, p_biometria_2, IFNULL(p_acesso_biometria, 0), p_abrangencia, p_data_nascimento, p_tel_residencia,
    p_tel_recado, p_tel_celular, p_codigo_acesso, p_meta_faturamento, p_meta_conversao, p_meta_retencao, p_endereco, p_observacao, p_token_fcm, p_url_meet,
    p_data_limite_acesso, p_cpf, p_uf, p_responsavel_nome, p_conselho, p_cargo_id);
  SET p_id = LAST_INSERT_ID();
  UPDATE [administracao].[tbl_funcionario] SET [codigo_externo] = IFNULL([codigo_externo], CAST([id] AS CHAR)) WHERE [id] = p_id;
END//

CREATE PROCEDURE [stp_funcionario_alterar](IN p_id INT, IN p_status VARCHAR(2), IN p_auditoria VARCHAR(255), IN p_empresa_id INT, IN p_nome VARCHAR(255),
  IN p_usuario VARCHAR(255), IN p_senha VARCHAR(255), IN p_email VARCHAR(255), IN p_codigo_externo VARCHAR(25), IN p_foto_id INT, IN p_recebe_avaliacao VARCHAR(1),
  IN p_codigo VARCHAR(25), IN p_grupo_id INT, IN p_biometria_1 TEXT, IN p_biometria_2 TEXT, IN p_acesso_biometria BIT, IN p_abrangencia SMALLINT,
  IN p_data_nascimento DATE, IN p_tel_residencia VARCHAR(255), IN p_tel_recado VARCHAR(25), IN p_tel_celular VARCHAR(25), IN p_codigo_acesso VARCHAR(25),
  IN p_meta_faturamento DECIMAL(18,2), IN p_meta_conversao DOUBLE, IN p_meta_retencao DOUBLE, IN p_endereco VARCHAR(255), IN p_observacao TEXT, IN p_token_fcm VARCHAR(1024),
  IN p_url_meet VARCHAR(1024), IN p_data_limite_acesso DATETIME, IN p_cpf VARCHAR(25), IN p_uf VARCHAR(2), IN p_responsavel_nome VARCHAR(255), IN p_conselho VARCHAR(255),
  IN p_cargo_id INT)
BEGIN
  IF p_usuario IS NOT NULL AND EXISTS (SELECT 1 FROM [administracao].[tbl_funcionario] AS F
                                        WHERE F.[usuario] = p_usuario AND F.[empresa_id] = p_empresa_id AND F.[status] = 'AT' AND F.[id] <> p_id) THEN
    SIGNAL SQLSTATE '45000' SET MESSAGE_TEXT = 'Já existe um funcionário ativo com este usuário.';
  END IF;
  UPDATE [administracao].[tbl_funcionario]
     SET [status] = IFNULL(p_status, [status]), [auditoria] = p_auditoria, [empresa_id] = IFNULL(p_empresa_id, [empresa_id]), [nome] = IFNULL(p_nome, [nome]),
         [usuario] = p_usuario, [senha] = p_senha, [email] = p_email, [codigo_externo] = IFNULL(p_codigo_externo, [codigo_externo]), [foto_id] = p_foto_id,
         [recebe_avaliacao] = IFNULL(p_recebe_avaliacao, 'N'), [codigo] = p_codigo, [grupo_id] = p_grupo_id, [biometria_1] = p_biometria_1, [biometria_2] = p_biometria_2,
         [acesso_biometria] = IFNULL(p_acesso_biometria, 0), [abrangencia] = p_abrangencia, [data_nascimento] = p_data_nascimento, [tel_residencia] = p_tel_residencia,
         [tel_recado] = p_tel_recado, [tel_celular] = p_tel_celular, [codigo_acesso] = p_codigo_acesso, [meta_faturamento] = p_meta_faturamento,
         [meta_conversao] = p_meta_conversao, [meta_retencao] = p_meta_retencao, [endereco] = p_endereco, [observacao] = p_observacao, [token_fcm] = p_token_fcm,
         [url_meet] = p_url_meet, [data_limite_acesso] = p_data_limite_acesso, [cpf] = p_cpf, [uf] = p_uf, [responsavel_nome] = p_responsavel_nome,
         [conselho] = p_conselho, [cargo_id] = p_cargo_id
   WHERE [id] = p_id;
END//

CREATE PROCEDURE [stp_funcionario_excluir](IN p_id INT, IN p_auditoria VARCHAR(255))
BEGIN
  UPDATE [administracao].[tbl_funcionario] SET [status] = 'EX', [auditoria] = p_auditoria WHERE [id] = p_id;
END//

-- Activates the account of the login form's user and password in the unit, keeping the e-mail given
-- for the password reminder; returns its id.
CREATE PROCEDURE [stp_funcionario_ativar](IN p_usuario VARCHAR(255), IN p_senha VARCHAR(255), IN p_empresa_id INT, IN p_email VARCHAR(255))
BEGIN
  DECLARE v_id INT DEFAULT NULL;
  SELECT F.[id] INTO v_id FROM [administracao].[tbl_funcionario] AS F
   WHERE F.[usuario] = p_usuario AND F.[senha] COLLATE utf8mb4_bin = p_senha AND F.[empresa_id] = p_empresa_id AND F.[status] <> 'EX'
   ORDER BY F.[id] DESC LIMIT 1;
  IF v_id IS NULL THEN SIGNAL SQLSTATE '45000' SET MESSAGE_TEXT = 'Usuário ou senha não cadastrados nesta unidade.'; END IF;
  UPDATE [administracao].[tbl_funcionario] SET [status] = 'AT', [email] = p_email WHERE [id] = v_id;
  SELECT v_id AS [id];
END//

-- The access deadline moves by fator days (+1 / -1 per movement of the transaction).
CREATE PROCEDURE [stp_funcionario_atualizar_limite_acesso](IN p_funcionario_id INT, IN p_auditoria VARCHAR(255), IN p_transacao VARCHAR(25), IN p_fator SMALLINT)
BEGIN
  UPDATE [administracao].[tbl_funcionario]
     SET [data_limite_acesso] = DATE_ADD(GREATEST(IFNULL([data_limite_acesso], CURDATE()), CURDATE()), INTERVAL IFNULL(p_fator, 0) DAY), [auditoria] = p_auditoria
   WHERE [id] = p_funcionario_id;
END//

-- The units an employee may enter: its own, the group's when its scope is global, or all.
CREATE PROCEDURE [stp_funcionario_empresa_pesquisar](IN p_funcionario_id INT, IN p_use_todas BIT)
BEGIN
  SELECT E.[id], E.[nome], E.[codigo_externo], E.[empresa_grupo_id]
    FROM [administracao].[tbl_empresa] AS E
   INNER JOIN [administracao].[tbl_funcionario] AS F ON F.[id] = p_funcionario_id
    LEFT JOIN [administracao].[tbl_empresa] AS FE ON FE.[id] = F.[empresa_id]
   WHERE E.[status] = 'AT'
     AND (p_use_todas = 1 OR E.[id] = F.[empresa_id] OR (IFNULL(F.[abrangencia], 0) = 1 AND E.[empresa_grupo_id] = FE.[empresa_grupo_id]))
   ORDER BY E.[nome];
END//

-- broadcast = 1: the employee's unread messages (tipo as sent); 0: the pending contact-list tasks.
CREATE PROCEDURE [stp_funcionario_notificar](IN p_funcionario_id INT, IN p_broadcast BIT, IN p_empresa_id INT)
BEGIN
  IF p_broadcast = 1 THEN
    SELECT B.[id], B.[tipo], B.[descricao] AS [notificacao], B.[detalhe], B.[data_envio]
      FROM [administracao].[tbl_broadcast] AS B
     WHERE B.[funcionario_id] = p_funcionario_id AND B.[status] = 'AT' AND B.[data_envio] <= NOW(3)
       AND (p_empresa_id IS NULL OR B.[empresa_id] IS NULL OR B.[empresa_id] = p_empresa_id)
     ORDER BY B.[tipo] DESC, B.[data_envio] DESC;
  ELSE
    SELECT COUNT(*) AS [quantidade], CONCAT(COUNT(*), ' contato(s) pendente(s) na lista de contatos') AS [notificacao]
      FROM [telemarketing].[tbl_contato_lista] AS L
     WHERE L.[consultor_id] = p_funcionario_id AND L.[empresa_id] = p_empresa_id AND L.[status] = 'AT'
    HAVING COUNT(*) > 0;
  END IF;
END//

-- Sends the employee's row again to the synchronisation.
CREATE PROCEDURE [stp_funcionario_recriar](IN p_funcionario_id INT, IN p_auditoria VARCHAR(255))
BEGIN
  UPDATE [administracao].[tbl_funcionario] SET [auditoria] = p_auditoria WHERE [id] = p_funcionario_id;
  CALL [sinc].[stp_sinc_funcionario_registrar](p_funcionario_id, 'U');
END//

CREATE PROCEDURE [stp_funcionario_obter_log](IN p_empresa_id INT, IN p_dt_inicio DATE, IN p_dt_final DATE, IN p_txt_log VARCHAR(255), IN p_txt_det VARCHAR(255))
BEGIN
  SELECT L.[id], L.[data_hora], F.[nome] AS [funcionario_nome], L.[log], L.[host] AS [detalhe], L.[host]
    FROM [administracao].[tbl_funcionario_log] AS L
   INNER JOIN [administracao].[tbl_funcionario] AS F ON F.[id] = L.[funcionario_id]
   WHERE (p_empresa_id IS NULL OR F.[empresa_id] = p_empresa_id)
     AND (p_dt_inicio IS NULL OR L.[data_hora] >= p_dt_inicio)
     AND (p_dt_final IS NULL OR L.[data_hora] < DATE_ADD(p_dt_final, INTERVAL 1 DAY))
     AND (p_txt_log IS NULL OR L.[log] LIKE CONCAT('%', p_txt_log, '%'))
     AND (p_txt_det IS NULL OR L.[host] LIKE CONCAT('%', p_txt_det, '%') OR F.[nome] LIKE CONCAT('%', p_txt_det, '%'))
   ORDER BY L.[data_hora] DESC;
END//

CREATE PROCEDURE [stp_funcionario_obter_transferencia_carteira_log](IN p_empresa_id INT, IN p_nome VARCHAR(255), IN p_data_inicio DATE, IN p_data_final DATE, IN p_tipo VARCHAR(25))
BEGIN
  SELECT T.[id], T.[data_hora], T.[tipo], O.[nome] AS [funcionario_origem_nome], D.[nome] AS [funcionario_destino_nome], T.[aluno_id], T.[auditoria],
         L.[nome] AS [aluno_nome]
    FROM [administracao].[tbl_funcionario_carteira_log] AS T
    LEFT JOIN [administracao].[tbl_funcionario] AS O ON O.[id] = T.[funcionario_origem_id]
    LEFT JOIN [administracao].[tbl_funcionario] AS D ON D.[id] = T.[funcionario_destino_id]
    LEFT JOIN [fitness].[tbl_aluno] AS L ON L.[id] = T.[aluno_id]
   WHERE T.[empresa_id] = p_empresa_id
     AND (p_data_inicio IS NULL OR T.[data_hora] >= p_data_inicio)
     AND (p_data_final IS NULL OR T.[data_hora] < DATE_ADD(p_data_final, INTERVAL 1 DAY))
     AND (p_tipo IS NULL OR T.[tipo] = p_tipo)
     AND (p_nome IS NULL OR O.[nome] LIKE CONCAT('%', p_nome, '%') OR D.[nome] LIKE CONCAT('%', p_nome, '%'))
   ORDER BY T.[data_hora] DESC;
END//

CREATE PROCEDURE [stp_funcionario_obter_meta](IN p_funcionario_id INT)
BEGIN
  SELECT F.[id], F.[nome], F.[meta_faturamento], F.[meta_conversao], F.[meta_retencao]
    FROM [administracao].[tbl_funcionario] AS F
   WHERE F.[id] = p_funcionario_id;
END//

-- Sales consultants (groups 4 and 7) and teachers (groups 8, 10 and 11) active in the unit.
CREATE PROCEDURE [stp_funcionario_pesquisar_consultores](IN p_empresa_id INT)
BEGIN
  SELECT F.[id], F.[nome], F.[codigo_externo], F.[grupo_id]
    FROM [administracao].[tbl_funcionario] AS F
   INNER JOIN [administracao].[tbl_grupo] AS G ON G.[id] = F.[grupo_id]
   WHERE F.[status] = 'AT' AND F.[empresa_id] = p_empresa_id AND G.[codigo] IN ('4', '7')
   ORDER BY F.[nome];
END//

CREATE PROCEDURE [stp_funcionario_pesquisar_professores](IN p_empresa_id INT)
BEGIN
  SELECT F.[id], F.[nome], F.[codigo_externo], F.[grupo_id]
    FROM [administracao].[tbl_funcionario] AS F
   INNER JOIN [administracao].[tbl_grupo] AS G ON G.[id] = F.[grupo_id]
   WHERE F.[status] = 'AT' AND F.[empresa_id] = p_empresa_id AND G.[codigo] IN ('8', '10', '11')
   ORDER BY F.[nome];
END//

CREATE PROCEDURE [stp_funcionario_horario_pesquisar]()
BEGIN
  SELECT 'SELECT A.* FROM [administracao].[tbl_funcionario_horario] AS A WHERE 1 = 1 %@<sql_where_text> %@<sql_orderby> A.[dia], A.[hora_inicio];' AS [sql_text];
END//

CREATE PROCEDURE [stp_funcionario_horario_incluir](OUT p_id INT, IN p_funcionario_id INT, IN p_hora_inicio TIME, IN p_hora_final TIME, IN p_dia SMALLINT)
BEGIN
  CALL [administracao].[stp_funcionario_horario_validar](-1, NULL, p_funcionario_id, p_hora_inicio, p_hora_final, p_dia);
  INSERT INTO [administracao].[tbl_funcionario_horario] ([funcionario_id], [hora_inicio], [hora_final], [dia])
  VALUES (p_funcionario_id, p_hora_inicio, p_hora_final, p_dia);
  SET p_id = LAST_INSERT_ID();
END//

CREATE PROCEDURE [stp_funcionario_horario_preparar](IN p_funcionario_id INT)
BEGIN
  DELETE FROM [administracao].[tbl_funcionario_horario] WHERE [funcionario_id] = p_funcionario_id;
END//

-- A schedule needs its start before its end and may not overlap another of the same day.
CREATE PROCEDURE [stp_funcionario_horario_validar](IN p_opcao INT, IN p_id INT, IN p_funcionario_id INT, IN p_hora_inicio TIME, IN p_hora_final TIME, IN p_dia SMALLINT)
BEGIN
  IF p_hora_inicio IS NULL OR p_hora_final IS NULL OR p_hora_inicio >= p_hora_final THEN
    SIGNAL SQLSTATE '45000' SET MESSAGE_TEXT = 'A hora inicial deve ser menor que a hora final.';
  END IF;
  IF EXISTS (SELECT 1 FROM [administracao].[tbl_funcionario_horario] AS H
              WHERE H.[funcionario_id] = p_funcionario_id AND H.[dia] = p_dia AND H.[id] <> IFNULL(p_id, 0)
                AND H.[hora_inicio] < p_hora_final AND p_hora_inicio < H.[hora_final]) THEN
    SIGNAL SQLSTATE '45000' SET MESSAGE_TEXT = 'O horário informado coincide com outro horário do funcionário.';
  END IF;
END//

-- Grupo ------------------------------------------------------------------------------------------
CREATE PROCEDURE [stp_grupo_incluir](OUT p_id INT, IN p_status VARCHAR(2), IN p_auditoria VARCHAR(255), IN p_nome VARCHAR(255), IN p_codigo VARCHAR(25), IN p_hierarquia SMALLINT,
  IN p_pct_max_desc_adesao DOUBLE, IN p_pct_max_desc_transf DOUBLE, IN p_pct_max_desc_clube DOUBLE, IN p_pct_max_desc_receb DOUBLE, IN p_pct_max_desc_trcpla DOUBLE)
BEGIN
  IF p_nome IS NULL THEN SIGNAL SQLSTATE '45000' SET MESSAGE_TEXT = 'Informe o nome do grupo.'; END IF;
  INSERT INTO [administracao].[tbl_grupo] ([status], [auditoria], [nome], [codigo], [hierarquia], [pct_max_desc_adesao], [pct_max_desc_transf], [pct_max_desc_clube],
    [pct_max_desc_receb], [pct_max_desc_trcpla])
  VALUES (IFNULL(p_status, 'AT'), p_auditoria, p_nome, p_codigo, p_hierarquia, p_pct_max_desc_adesao, p_pct_max_desc_transf, p_pct_max_desc_clube,
    p_pct_max_desc_receb, p_pct_max_desc_trcpla);
  SET p_id = LAST_INSERT_ID();
END//

CREATE PROCEDURE [stp_grupo_alterar](IN p_id INT, IN p_status VARCHAR(2), IN p_auditoria VARCHAR(255), IN p_nome VARCHAR(255), IN p_codigo VARCHAR(25), IN p_hierarquia SMALLINT,
  IN p_pct_max_desc_adesao DOUBLE, IN p_pct_max_desc_transf DOUBLE, IN p_pct_max_desc_clube DOUBLE, IN p_pct_max_desc_receb DOUBLE, IN p_pct_max_desc_trcpla DOUBLE)
BEGIN
  UPDATE [administracao].[tbl_grupo] SET [status] = IFNULL(p_status, [status]), [auditoria] = p_auditoria, [nome] = IFNULL(p_nome, [nome]), [codigo] = p_codigo,
         [hierarquia] = p_hierarquia, [pct_max_desc_adesao] = p_pct_max_desc_adesao, [pct_max_desc_transf] = p_pct_max_desc_transf,
         [pct_max_desc_clube] = p_pct_max_desc_clube, [pct_max_desc_receb] = p_pct_max_desc_receb, [pct_max_desc_trcpla] = p_pct_max_desc_trcpla
   WHERE [id] = p_id;
END//

-- A group still held by an active employee is not deleted.
CREATE PROCEDURE [stp_grupo_excluir](IN p_id INT, IN p_auditoria VARCHAR(255))
BEGIN
  IF EXISTS (SELECT 1 FROM [administracao].[tbl_funcionario] AS F WHERE F.[grupo_id] = p_id AND F.[status] = 'AT') THEN
    SIGNAL SQLSTATE '45000' SET MESSAGE_TEXT = 'Há funcionários ativos neste grupo.';
  END IF;
  UPDATE [administracao].[tbl_grupo] SET [status] = 'EX', [auditoria] = p_auditoria WHERE [id] = p_id;
END//

CREATE PROCEDURE [stp_grupo_adicionar_item](IN p_grupo_id INT, IN p_permissao_id INT, IN p_tag VARCHAR(4096), IN p_empresa_id INT)
BEGIN
  IF p_grupo_id IS NULL OR p_permissao_id IS NULL THEN SIGNAL SQLSTATE '45000' SET MESSAGE_TEXT = 'Informe o grupo e a permissão.'; END IF;
  IF NOT EXISTS (SELECT 1 FROM [administracao].[tbl_grupo_item] AS I WHERE I.[grupo_id] = p_grupo_id AND I.[permissao_id] = p_permissao_id
                    AND I.[empresa_id] <=> p_empresa_id) THEN
    INSERT INTO [administracao].[tbl_grupo_item] ([grupo_id], [permissao_id], [tag], [empresa_id]) VALUES (p_grupo_id, p_permissao_id, p_tag, p_empresa_id);
  ELSE
    UPDATE [administracao].[tbl_grupo_item] SET [tag] = p_tag WHERE [grupo_id] = p_grupo_id AND [permissao_id] = p_permissao_id AND [empresa_id] <=> p_empresa_id;
  END IF;
END//

CREATE PROCEDURE [stp_grupo_remover_item](IN p_item_id INT, IN p_empresa_id INT)
BEGIN
  DELETE FROM [administracao].[tbl_grupo_item] WHERE [id] = p_item_id AND ([empresa_id] IS NULL OR [empresa_id] = p_empresa_id);
END//

CREATE PROCEDURE [stp_grupo_adicionar_item_func](IN p_funcionario_id INT, IN p_permissao_id INT, IN p_tag VARCHAR(4096))
BEGIN
  IF p_funcionario_id IS NULL OR p_permissao_id IS NULL THEN SIGNAL SQLSTATE '45000' SET MESSAGE_TEXT = 'Informe o funcionário e a permissão.'; END IF;
  DELETE FROM [administracao].[tbl_funcionario_item] WHERE [funcionario_id] = p_funcionario_id AND [permissao_id] = p_permissao_id;
  INSERT INTO [administracao].[tbl_funcionario_item] ([funcionario_id], [permissao_id], [tag]) VALUES (p_funcionario_id, p_permissao_id, p_tag);
END//

CREATE PROCEDURE [stp_grupo_remover_item_func](IN p_item_id INT)
BEGIN
  DELETE FROM [administracao].[tbl_funcionario_item] WHERE [id] = p_item_id;
END//

-- The unit's grants as the synchronisation hands them on (SincHlp.ObterPermissao / EnviarPermissao).
CREATE PROCEDURE [stp_grupo_permissao_obter](IN p_empresa_id INT, IN p_opcao SMALLINT)
BEGIN
  SELECT 0 AS [tipo], I.[grupo_id], NULL AS [funcionario_id], I.[permissao_id], I.[tag], I.[empresa_id]
    FROM [administracao].[tbl_grupo_item] AS I
   WHERE I.[empresa_id] = p_empresa_id OR I.[empresa_id] IS NULL
  UNION ALL
  SELECT 1, NULL, I.[funcionario_id], I.[permissao_id], I.[tag], F.[empresa_id]
    FROM [administracao].[tbl_funcionario_item] AS I
   INNER JOIN [administracao].[tbl_funcionario] AS F ON F.[id] = I.[funcionario_id]
   WHERE F.[empresa_id] = p_empresa_id;
END//

CREATE PROCEDURE [stp_grupo_permissao_preparar](IN p_empresa_id INT)
BEGIN
  DELETE FROM [administracao].[tbl_grupo_item] WHERE [empresa_id] = p_empresa_id;
  DELETE I FROM [administracao].[tbl_funcionario_item] AS I
   INNER JOIN [administracao].[tbl_funcionario] AS F ON F.[id] = I.[funcionario_id]
   WHERE F.[empresa_id] = p_empresa_id;
END//

-- Permissao --------------------------------------------------------------------------------------
CREATE PROCEDURE [stp_permissao_pesquisar]()
BEGIN
  SELECT 'SELECT A.* FROM [administracao].[tbl_permissao] AS A WHERE 1 = 1 %@<sql_where_text> %@<sql_orderby> A.[nome];' AS [sql_text];
END//

-- 1 when the employee holds the permission, by its own grant or its group's; else 0.
CREATE PROCEDURE [stp_permissao_verificar](IN p_funcionario_id INT, IN p_permissao_id INT)
BEGIN
  SELECT CASE WHEN EXISTS (SELECT 1 FROM [administracao].[tbl_funcionario_item] AS I
                            WHERE I.[funcionario_id] = p_funcionario_id AND I.[permissao_id] = p_permissao_id)
                OR EXISTS (SELECT 1 FROM [administracao].[tbl_grupo_item] AS I
                            INNER JOIN [administracao].[tbl_funcionario] AS F ON F.[grupo_id] = I.[grupo_id]
                            WHERE F.[id] = p_funcionario_id AND I.[permissao_id] = p_permissao_id
                              AND (I.[empresa_id] IS NULL OR I.[empresa_id] = F.[empresa_id]))
              THEN 1 ELSE 0 END AS [permitido];
END//

-- Parametro --------------------------------------------------------------------------------------
-- The unit's parameters and the global ones (empresa_id NULL); a group id of 0 does not filter.
CREATE PROCEDURE [stp_parametro_pesquisar](IN p_empresa_id INT, IN p_empresa_grupo_id INT)
BEGIN
  SELECT P.[id], P.[nome], P.[valor], P.[detalhe], P.[empresa_id], P.[categoria]
    FROM [administracao].[tbl_parametro] AS P
    LEFT JOIN [administracao].[tbl_empresa] AS E ON E.[id] = P.[empresa_id]
   WHERE (P.[empresa_id] IS NULL OR P.[empresa_id] = p_empresa_id
          OR (IFNULL(p_empresa_grupo_id, 0) > 0 AND E.[empresa_grupo_id] = p_empresa_grupo_id))
   ORDER BY P.[nome], P.[empresa_id];
END//

-- Writes a parameter of a unit (empresa_id 0/NULL: the global one), adding it when missing.
CREATE PROCEDURE [stp_parametro_alterar](IN p_param_nome VARCHAR(255), IN p_param_value TEXT, IN p_empresa_id INT, IN p_param_detail TEXT, IN p_param_category SMALLINT)
BEGIN
  DECLARE v_empresa_id INT DEFAULT NULLIF(p_empresa_id, 0);
  IF p_param_nome IS NULL THEN SIGNAL SQLSTATE '45000' SET MESSAGE_TEXT = 'Informe o nome do parâmetro.'; END IF;
  IF EXISTS (SELECT 1 FROM [administracao].[tbl_parametro] AS P WHERE P.[nome] = p_param_nome AND P.[empresa_id] <=> v_empresa_id) THEN
    UPDATE [administracao].[tbl_parametro] SET [valor] = p_param_value, [detalhe] = p_param_detail, [categoria] = p_param_category
     WHERE [nome] = p_param_nome AND [empresa_id] <=> v_empresa_id;
  ELSE
    INSERT INTO [administracao].[tbl_parametro] ([nome], [valor], [detalhe], [empresa_id], [categoria])
    VALUES (p_param_nome, p_param_value, p_param_detail, v_empresa_id, p_param_category);
  END IF;
END//

-- Opiniao, pergunta, resposta --------------------------------------------------------------------
CREATE PROCEDURE [stp_opiniao_pesquisar]()
BEGIN
  SELECT 'SELECT A.* FROM [administracao].[tbl_opiniao] AS A WHERE 1 = 1 %@<sql_where_text> %@<sql_orderby> A.[data_opiniao] DESC;' AS [sql_text];
END//

CREATE PROCEDURE [stp_opiniao_incluir](OUT p_id INT, IN p_status VARCHAR(2), IN p_empresa_id INT, IN p_data_opiniao DATETIME(3), IN p_tipo SMALLINT, IN p_funcionario_id INT,
  IN p_aluno_id INT, IN p_opiniao SMALLINT, IN p_observacao VARCHAR(1024), IN p_codigo_externo VARCHAR(25))
BEGIN
  INSERT INTO [administracao].[tbl_opiniao] ([status], [empresa_id], [data_opiniao], [tipo], [funcionario_id], [aluno_id], [opiniao], [observacao], [codigo_externo])
  VALUES (IFNULL(p_status, 'AT'), p_empresa_id, IFNULL(p_data_opiniao, NOW(3)), IFNULL(p_tipo, 0), p_funcionario_id, p_aluno_id, IFNULL(p_opiniao, 0), p_observacao, p_codigo_externo);
  SET p_id = LAST_INSERT_ID();
END//

CREATE PROCEDURE [stp_opiniao_alterar](IN p_id INT, IN p_status VARCHAR(2), IN p_empresa_id INT, IN p_data_opiniao DATETIME(3), IN p_tipo SMALLINT, IN p_funcionario_id INT,
  IN p_aluno_id INT, IN p_opiniao SMALLINT, IN p_observacao VARCHAR(1024), IN p_codigo_externo VARCHAR(25))
BEGIN
  UPDATE [administracao].[tbl_opiniao] SET [status] = IFNULL(p_status, [status]), [empresa_id] = p_empresa_id, [data_opiniao] = IFNULL(p_data_opiniao, [data_opiniao]),
         [tipo] = IFNULL(p_tipo, 0), [funcionario_id] = p_funcionario_id, [aluno_id] = p_aluno_id, [opiniao] = IFNULL(p_opiniao, 0), [observacao] = p_observacao,
         [codigo_externo] = p_codigo_externo
   WHERE [id] = p_id;
END//

CREATE PROCEDURE [stp_opiniao_excluir](IN p_id INT, IN p_auditoria VARCHAR(255))
BEGIN
  UPDATE [administracao].[tbl_opiniao] SET [status] = 'EX', [auditoria] = p_auditoria WHERE [id] = p_id;
END//

CREATE PROCEDURE [stp_pergunta_pesquisar]()
BEGIN
  SELECT 'SELECT A.* FROM [administracao].[tbl_pergunta] AS A WHERE 1 = 1 %@<sql_where_text> %@<sql_orderby> A.[ordem], A.[id];' AS [sql_text];
END//

CREATE PROCEDURE [stp_resposta_pesquisar]()
BEGIN
  SELECT 'SELECT A.* FROM [administracao].[tbl_resposta] AS A WHERE 1 = 1 %@<sql_where_text> %@<sql_orderby> A.[pergunta_id], A.[id];' AS [sql_text];
END//
DELIMITER ;

INSERT INTO [tbl_uf] ([sigla], [nome]) VALUES ('AC', 'Acre'), ('AL', 'Alagoas'), ('AP', 'Amapá'), ('AM', 'Amazonas'), ('BA', 'Bahia'), ('CE', 'Ceará'),
  ('DF', 'Distrito Federal'), ('ES', 'Espírito Santo'), ('GO', 'Goiás'), ('MA', 'Maranhão'), ('MT', 'Mato Grosso'), ('MS', 'Mato Grosso do Sul'),
  ('MG', 'Minas Gerais'), ('PA', 'Pará'), ('PB', 'Paraíba'), ('PR', 'Paraná'), ('PE', 'Pernambuco'), ('PI', 'Piauí'), ('RJ', 'Rio de Janeiro'),
  ('RN', 'Rio Grande do Norte'), ('RS', 'Rio Grande do Sul'), ('RO', 'Rondônia'), ('RR', 'Roraima'), ('SC', 'Santa Catarina'), ('SP', 'São Paulo'),
  ('SE', 'Sergipe'), ('TO', 'Tocantins');
-- ---------------------------------------------------------------------------------------------
-- End of the section.
-- ---------------------------------------------------------------------------------------------

-- ---------------------------------------------------------------------------------------------
-- Section: Academia start. The unit's parameters that Academia reads with
-- GetValor(..., true) on its start (Program.CarregarEmpresa), in the main window
-- (AcademiaMdi.Carregar, help/support menus) and on the student screens (AlunoFrm menus,
-- AlunoCobrancaEditorFrm, AlunoValeEditorFrm), added when no row of that name exists yet.
-- SEGUNDOS_NOTIFICAR_MENSAGEM 0 keeps the message/task timers off; HIE_* are the highest group
-- hierarchy (1 = administrators) allowed the action; USE_* 0/1 switches; PRINTER_ACTION names the
-- channels (SWHA, SSMS) that receive printed links.
-- ---------------------------------------------------------------------------------------------
INSERT INTO [tbl_parametro] ([nome], [valor], [empresa_id])
SELECT V.[nome], V.[valor], 1 FROM (
  SELECT 'SEGUNDOS_NOTIFICAR_MENSAGEM' AS [nome], '0' AS [valor] UNION ALL SELECT 'URL_DOCUMENTO_ONLINE', '' UNION ALL
  SELECT 'URL_AJUDA_ACADEMIA', '' UNION ALL SELECT 'PRINTER_ACTION', '' UNION ALL SELECT 'CAR_DIAS_CANC', '30' UNION ALL
  SELECT 'HIE_USE_RECEB_SIMPLES', '1' UNION ALL SELECT 'CAR_USE_BOLETO', '0' UNION ALL SELECT 'USE_COBRAR_REC_ANTEC', '0' UNION ALL
  SELECT 'HIE_MAX_BAIXA_DIRETO', '1' UNION ALL SELECT 'USE_SUGERE_IMPR_COMP', 'N' UNION ALL SELECT 'USE_INCORPORAR', '1' UNION ALL
  SELECT 'HIE_MAX_CRED_DEBT_DIAS', '1' UNION ALL SELECT 'HIE_MAX_EDITOR_CONTRATO_TOTAL', '1' UNION ALL SELECT 'USE_GERAR_TOKEN', '0' UNION ALL SELECT 'HIE_MAX_VINC_TOKEN', '1' UNION ALL
  SELECT 'VND_TRANSF_UNIDADE', '1' UNION ALL SELECT 'VND_CLUBE_UNIDADE', '1'
) AS V
 WHERE NOT EXISTS (SELECT 1 FROM [tbl_parametro] AS P WHERE P.[nome] = V.[nome]);
-- End of section: Academia start.

-- ---------------------------------------------------------------------------------------------
-- Section: Academia configuration. The unit's parameters the plan editor reads with
-- GetValor(..., true): USE_PARC_ESPECIAL 0/1 offers special instalments on monthly and yearly
-- plans; URL_BASE_ECOMMERCE is the base of the links of online plans (empty: no shop). The
-- employees' log procedure below gives the employee's name as the detail LogFrm shows.
-- Added when no row of that name exists yet.
-- ---------------------------------------------------------------------------------------------
INSERT INTO [tbl_parametro] ([nome], [valor], [empresa_id])
SELECT V.[nome], V.[valor], 1 FROM (
  SELECT 'USE_PARC_ESPECIAL' AS [nome], '0' AS [valor] UNION ALL SELECT 'URL_BASE_ECOMMERCE', ''
) AS V
 WHERE NOT EXISTS (SELECT 1 FROM [tbl_parametro] AS P WHERE P.[nome] = V.[nome]);

-- The unit's parameters read with GetValor(..., true) by the online transactions' refund
-- (REC_MULTA_CANC_COBRAR 0: the cancellation fee isn't charged back), the WhatsApp broadcast
-- (INTERVAL_ENVIO_WHATSAPP: seconds between messages), the absent students' contact task
-- (TMK_DIAS_AUSENCIA: days without access) and the recurring billing run (days of use, texts of its
-- e-mails and SMS). The unit's WhatsApp account (Swha, encrypted: modo|tipo_fixo|url|token) is the
-- GatewayWsv stand-in's /whatsapp queue. Added when no row of that name exists yet.
INSERT INTO [tbl_parametro] ([nome], [valor], [empresa_id])
SELECT V.[nome], V.[valor], 1 FROM (
  SELECT 'REC_MULTA_CANC_COBRAR' AS [nome], '0' AS [valor] UNION ALL SELECT 'INTERVAL_ENVIO_WHATSAPP', '5' UNION ALL
  SELECT 'TMK_DIAS_AUSENCIA', '7' UNION ALL SELECT 'DIAS_UTILIZACAO_RECORRENCIA', '30' UNION ALL
  SELECT 'EMAIL_TEXTO_RECORRENCIA_CONFIRM', '' UNION ALL SELECT 'EMAIL_TEXTO_RECORRENCIA_ERRO', '' UNION ALL SELECT 'EMAIL_TEXTO_RECORRENCIA_CANC', '' UNION ALL
  SELECT 'SMS_TEXTO_RECORRENCIA_CONFIRM', '' UNION ALL SELECT 'SMS_TEXTO_RECORRENCIA_ERRO', '' UNION ALL SELECT 'SMS_TEXTO_RECORRENCIA_CANC', ''
) AS V
 WHERE NOT EXISTS (SELECT 1 FROM [tbl_parametro] AS P WHERE P.[nome] = V.[nome]);
-- The seeded administrator (the seed's one login; the employees fitness.sql and sinc.sql seed later have
-- none) gets the external code the employee save gives (its id): the WhatsApp broadcast finds its
-- operator by it (JobHlp.PrepareWhaNotify).
UPDATE [tbl_funcionario] SET [codigo_externo] = CAST([id] AS CHAR) WHERE [codigo_externo] IS NULL;
UPDATE [tbl_empresa] SET [swha] = 'eZUfzlo3fCvT1PlRi+yR/1GBpZPOzCdUzyUUklEGdp45zxGlHXOak6n710SEFLL3k9zgxb+obMsny/Py9ljsUQ==' WHERE [id] = 1 AND [swha] IS NULL;

-- The employees' log as LogFrm shows it (FUNCIONARIO): its [detalhe] column is titled "Funcionário"
-- and filtered as "Nome do Funcionário", so it holds the employee's name.
DROP PROCEDURE IF EXISTS [stp_funcionario_obter_log];
DELIMITER //
CREATE PROCEDURE [stp_funcionario_obter_log](IN p_empresa_id INT, IN p_dt_inicio DATE, IN p_dt_final DATE, IN p_txt_log VARCHAR(255), IN p_txt_det VARCHAR(255))
BEGIN
  SELECT L.[id], L.[data_hora], F.[nome] AS [funcionario_nome], L.[log], F.[nome] AS [detalhe], L.[host]
    FROM [administracao].[tbl_funcionario_log] AS L
   INNER JOIN [administracao].[tbl_funcionario] AS F ON F.[id] = L.[funcionario_id]
   WHERE (p_empresa_id IS NULL OR F.[empresa_id] = p_empresa_id)
     AND (p_dt_inicio IS NULL OR L.[data_hora] >= p_dt_inicio)
     AND (p_dt_final IS NULL OR L.[data_hora] < DATE_ADD(p_dt_final, INTERVAL 1 DAY))
     AND (p_txt_log IS NULL OR L.[log] LIKE CONCAT('%', p_txt_log, '%'))
     AND (p_txt_det IS NULL OR L.[host] LIKE CONCAT('%', p_txt_det, '%') OR F.[nome] LIKE CONCAT('%', p_txt_det, '%'))
   ORDER BY L.[data_hora] DESC;
END//
DELIMITER ;
-- End of section: Academia configuration.
