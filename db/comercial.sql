-- ---------------------------------------------------------------------------------------------
-- Section: link table (GatewayWsv stand-in).
-- comercial.tbl_link holds the shortened links: ContratoPst.ReduzirUrl/RecomporUrl and the
-- GatewayWsv stand-in (stubs/GatewayWsv, ReduzirUrl/RecomporUrl) write and read it. The token is
-- the row id negated, as 8 lowercase hex digits (id 1 -> "ffffffff").
-- ---------------------------------------------------------------------------------------------
CREATE DATABASE IF NOT EXISTS comercial;

CREATE TABLE IF NOT EXISTS comercial.tbl_link (
    id INT NOT NULL AUTO_INCREMENT,
    data DATETIME NOT NULL,
    url VARCHAR(4000) NOT NULL,
    token VARCHAR(8) NULL,
    PRIMARY KEY (id),
    KEY ix_tbl_link_token (token)
);
-- End of section: link table.

-- ---------------------------------------------------------------------------------------------
-- Section: comercial entities. Tables and the insert/update/delete procedures of the
-- Comercial Pst classes (Business), in the order of their COMMON_ATTRIBUTES_INSERT_UPDATE / Parametrizar().
-- A *_incluir returns the new id through its OUT parameter (EXEC ... @id OUTPUT).
-- ---------------------------------------------------------------------------------------------
CREATE TABLE [tbl_termo_adesao] (
  [id] INT AUTO_INCREMENT PRIMARY KEY,
  [status] VARCHAR(2) NOT NULL DEFAULT 'AT',
  [auditoria] VARCHAR(255) NULL,
  [empresa_id] INT NULL,
  [empresa_grupo_id] INT NULL,
  [descricao] VARCHAR(255) NULL,
  [arquivo] VARCHAR(255) NULL,
  [opcao_assinatura] SMALLINT NULL,
  [codigo_externo] VARCHAR(25) NULL
);
-- The seed unit's term, for its plans: the contract that Impressão › Contrato A4 fills in
-- (contrato.docx, from Academia's src/Templates, which scripts/services.sh puts in the storage's
-- templates folder).
INSERT INTO [tbl_termo_adesao] ([status], [empresa_id], [empresa_grupo_id], [descricao], [arquivo]) VALUES ('AT', 1, 1, 'CONTRATO PADRÃO', 'contrato.docx');

CREATE TABLE [tbl_plano] (
  [id] INT AUTO_INCREMENT PRIMARY KEY,
  [status] VARCHAR(2) NOT NULL DEFAULT 'AT',
  [auditoria] VARCHAR(255) NULL,
  [codigo_externo] VARCHAR(25) NULL,
  [empresa_id] INT NULL,
  [empresa_grupo_id] INT NULL,
  [termo_adesao_id] INT NULL,
  [descricao] VARCHAR(255) NULL,
  [forma] SMALLINT NULL,
  [data_vigencia_inicio] DATE NULL,
  [data_vigencia_final] DATE NULL,
  [escopo] SMALLINT NULL,
  [dias_utilizacao] SMALLINT NULL,
  [cobranca] SMALLINT NULL,
  [links] VARCHAR(2048) NULL,
  [regras] VARCHAR(2048) NULL,
  [use_renovacao] BIT NULL,
  [use_token] BIT NULL,
  [use_assinatura] BIT NULL,
  [dias_trancamento] SMALLINT NULL,
  [conta_financeira_id] INT NULL,
  [use_bloqueio_horario] BIT NULL,
  [use_bloqueio_horario_aula] BIT NULL,
  [limite] SMALLINT NULL,
  [empresas] TEXT NULL,
  [num_acesso_sem] SMALLINT NULL,
  [num_acesso_dia] SMALLINT NULL,
  [use_pix_automatico] BIT NULL
);

CREATE TABLE [tbl_plano_item] (
  [id] INT AUTO_INCREMENT PRIMARY KEY,
  [status] VARCHAR(2) NOT NULL DEFAULT 'AT',
  [auditoria] VARCHAR(255) NULL,
  [plano_id] INT NULL,
  [descricao] VARCHAR(255) NULL,
  [valor] DECIMAL(18,2) NULL,
  [fator] SMALLINT NULL,
  [parcelas] SMALLINT NULL,
  [classe] SMALLINT NULL,
  [codigo_externo] VARCHAR(25) NULL,
  [parcela] SMALLINT NULL
);

CREATE TABLE [tbl_plano_horario] (
  [id] INT AUTO_INCREMENT PRIMARY KEY,
  [status] VARCHAR(2) NOT NULL DEFAULT 'AT',
  [plano_id] INT NULL,
  [hora_inicio] TIME NULL,
  [hora_final] TIME NULL,
  [dias_semana] VARCHAR(7) NULL,
  [codigo_externo] VARCHAR(25) NULL
);

CREATE TABLE [tbl_plano_horario_aula] (
  [id] INT AUTO_INCREMENT PRIMARY KEY,
  [status] VARCHAR(2) NOT NULL DEFAULT 'AT',
  [plano_id] INT NULL,
  [horario_aula_id] INT NULL,
  [codigo_externo] VARCHAR(25) NULL
);

CREATE TABLE [tbl_comissao] (
  [id] INT AUTO_INCREMENT PRIMARY KEY,
  [status] VARCHAR(2) NOT NULL DEFAULT 'AT',
  [auditoria] VARCHAR(255) NULL,
  [empresa_id] INT NULL,
  [valor_faixa_inicio] DECIMAL(18,2) NULL,
  [valor_faixa_final] DECIMAL(18,2) NULL,
  [mensal_comum_tipo] SMALLINT NULL,
  [mensal_comum_comissao] DOUBLE NULL,
  [mensal_recor_tipo] SMALLINT NULL,
  [mensal_recor_comissao] DOUBLE NULL,
  [mensal_carnet_tipo] SMALLINT NULL,
  [mensal_carnet_comissao] DOUBLE NULL,
  [mensal_taxa_tipo] SMALLINT NULL,
  [mensal_taxa_comissao] DOUBLE NULL,
  [mensal_gympass_tipo] SMALLINT NULL,
  [mensal_gympass_comissao] DOUBLE NULL,
  [codigo_externo] VARCHAR(25) NULL
);

CREATE TABLE [tbl_contrato] (
  [id] INT AUTO_INCREMENT PRIMARY KEY,
  [status] VARCHAR(2) NOT NULL DEFAULT 'AT',
  [auditoria] VARCHAR(255) NULL,
  [codigo_externo] VARCHAR(25) NULL,
  [empresa_id] INT NULL,
  [aluno_id] INT NULL,
  [consultor_id] INT NULL,
  [plano_id] INT NULL,
  [data_vigencia_inicio] DATE NULL,
  [data_vigencia_final] DATE NULL,
  [origem] SMALLINT NULL,
  [operador_id] INT NULL,
  [concessor_id] INT NULL,
  [observacao] VARCHAR(1024) NULL,
  [data_cadastro] DATETIME NULL,
  [clube] SMALLINT NULL,
  [data_cancel] DATE NULL,
  [data_limite_acesso_cancel] DATE NULL,
  [data_limite_acesso_ant] DATE NULL,
  [url_con_pdf] VARCHAR(2048) NULL,
  [termo_adesao_id] INT NULL,
  [data_transferencia] DATE NULL,
  [data_prorrogacao] DATE NULL
);

CREATE TABLE [tbl_contrato_item] (
  [id] INT AUTO_INCREMENT PRIMARY KEY,
  [status] VARCHAR(2) NOT NULL DEFAULT 'AT',
  [auditoria] VARCHAR(255) NULL,
  [contrato_id] INT NULL,
  [plano_item_id] INT NULL,
  [descricao] VARCHAR(255) NULL,
  [valor] DECIMAL(18,2) NULL,
  [parcelas] SMALLINT NULL,
  [referencia] VARCHAR(255) NULL,
  [codigo_externo] VARCHAR(25) NULL,
  [parcela] SMALLINT NULL
);

CREATE TABLE [tbl_ecommerce] (
  [id] INT AUTO_INCREMENT PRIMARY KEY,
  [status] VARCHAR(2) NOT NULL DEFAULT 'AT',
  [auditoria] VARCHAR(255) NULL,
  [contrato_id] INT NULL,
  [gateway] INT NULL,
  [data_registro] DATETIME NULL,
  [uso_gateway] SMALLINT NULL,
  [uso_gateway_parametros] TEXT NULL,
  [uso_gateway_nome] TEXT NULL,
  [critica] TEXT NULL,
  [observacao] TEXT NULL,
  [url_origem] TEXT NULL,
  [url_destino] TEXT NULL,
  [operador_id] INT NULL,
  [acao] SMALLINT NULL,
  [pgm_status] SMALLINT NULL,
  [pgm_transacao] TEXT NULL,
  [pgm_cartao_mascarado] TEXT NULL,
  [pgm_valor] DECIMAL(18,2) NULL,
  [pgm_parcelas] SMALLINT NULL,
  [pgm_cartao_token] TEXT NULL,
  [pgm_cartao_hash] TEXT NULL,
  [pgm_bandeira] SMALLINT NULL,
  [pgm_autorizacao] TEXT NULL,
  [pgm_comprovante] TEXT NULL,
  [pgm_nsu] TEXT NULL,
  [pgm_mensagem_venda] TEXT NULL,
  [pgm_portador] TEXT NULL,
  [cie_status] SMALLINT NULL,
  [cie_transacao] TEXT NULL,
  [cie_cartao_mascarado] TEXT NULL,
  [cie_valor] DECIMAL(18,2) NULL,
  [cie_parcelas] SMALLINT NULL,
  [cie_cartao_token] TEXT NULL,
  [cie_cartao_hash] TEXT NULL,
  [cie_bandeira] SMALLINT NULL,
  [cie_autorizacao] TEXT NULL,
  [cie_transacao_operadora] TEXT NULL,
  [cie_comprovante] TEXT NULL,
  [cie_nsu] TEXT NULL,
  [cie_mensagem_venda] TEXT NULL,
  [cie_portador] TEXT NULL,
  [erd_status] SMALLINT NULL,
  [erd_transacao] TEXT NULL,
  [erd_cartao_mascarado] TEXT NULL,
  [erd_valor] DECIMAL(18,2) NULL,
  [erd_parcelas] SMALLINT NULL,
  [erd_cartao_token] TEXT NULL,
  [erd_bandeira] SMALLINT NULL,
  [erd_autorizacao] TEXT NULL,
  [erd_nsu] TEXT NULL,
  [erd_mensagem_venda] TEXT NULL,
  [erd_portador] TEXT NULL,
  [gmp_status] TEXT NULL,
  [gmp_descricao] TEXT NULL,
  [gmp_cliente] TEXT NULL,
  [gmp_token] TEXT NULL,
  [gmp_transacao] TEXT NULL,
  [gmp_valor] DECIMAL(18,2) NULL,
  [gmp_comissao] DOUBLE NULL,
  [ttp_status] TEXT NULL,
  [ttp_descricao] TEXT NULL,
  [ttp_aluno_token] TEXT NULL,
  [ttp_valor] DECIMAL(18,2) NULL,
  [ttp_comissao] DOUBLE NULL,
  [gtn_status] SMALLINT NULL,
  [gtn_transacao] TEXT NULL,
  [gtn_cartao_mascarado] TEXT NULL,
  [gtn_valor] DECIMAL(18,2) NULL,
  [gtn_parcelas] SMALLINT NULL,
  [gtn_cartao_token] TEXT NULL,
  [gtn_cartao_hash] TEXT NULL,
  [gtn_bandeira] SMALLINT NULL,
  [gtn_autorizacao] TEXT NULL,
  [gtn_comprovante] TEXT NULL,
  [gtn_nsu] TEXT NULL,
  [gtn_mensagem_venda] TEXT NULL,
  [gtn_portador] TEXT NULL,
  [mpg_status] SMALLINT NULL,
  [mpg_transacao] TEXT NULL,
  [mpg_ordem] TEXT NULL,
  [mpg_referencia] TEXT NULL,
  [mpg_cartao_mascarado] TEXT NULL,
  [mpg_valor] DECIMAL(18,2) NULL,
  [mpg_parcelas] SMALLINT NULL,
  [mpg_cartao_token] TEXT NULL,
  [mpg_cartao_hash] TEXT NULL,
  [mpg_bandeira] SMALLINT NULL,
  [mpg_autorizacao] TEXT NULL,
  [mpg_transacao_operadora] TEXT NULL,
  [mpg_nsu] TEXT NULL,
  [mpg_mensagem_venda] TEXT NULL,
  [mpg_portador] TEXT NULL,
  [asa_cliente] TEXT NULL,
  [asa_tipo] SMALLINT NULL,
  [asa_valor] DECIMAL(18,2) NULL,
  [asa_data_vencimento] DATE NULL,
  [asa_descricao] TEXT NULL,
  [asa_parcelas] SMALLINT NULL,
  [asa_valor_parcela] DECIMAL(18,2) NULL,
  [asa_desconto] DOUBLE NULL,
  [asa_juros] DOUBLE NULL,
  [asa_multa] DOUBLE NULL,
  [asa_cartao_token] TEXT NULL,
  [asa_cartao_hash] TEXT NULL,
  [asa_bandeira] SMALLINT NULL,
  [asa_cartao_mascarado] TEXT NULL,
  [asa_portador] TEXT NULL,
  [asa_data_confirmacao] DATETIME NULL,
  [asa_data_liquidacao] DATETIME NULL,
  [asa_url_fatura] TEXT NULL,
  [asa_url_boleto] TEXT NULL,
  [asa_autorizacao] TEXT NULL,
  [asa_transacao] TEXT NULL,
  [asa_transacao_status] SMALLINT NULL,
  [asa_cobranca_status] SMALLINT NULL,
  [cora_valor] DECIMAL(18,2) NULL,
  [cora_nome_servico] TEXT NULL,
  [cora_data_vencimento] DATE NULL,
  [cora_multa] DOUBLE NULL,
  [cora_juros] DOUBLE NULL,
  [cora_desconto] DOUBLE NULL,
  [cora_formas_pagamento] TEXT NULL,
  [cora_descricao] TEXT NULL,
  [cora_id] TEXT NULL,
  [cora_status] SMALLINT NULL,
  [cora_url_boleto] TEXT NULL,
  [cora_pix_copia_cola] TEXT NULL,
  [bbp_valor] DECIMAL(18,2) NULL,
  [bbp_status] SMALLINT NULL,
  [bbp_data_vencimento] DATE NULL,
  [bbp_multa] DOUBLE NULL,
  [bbp_juros] DOUBLE NULL,
  [bbp_txid] TEXT NULL,
  [bbp_servico] TEXT NULL,
  [bbp_pix_copia_cola] TEXT NULL,
  [bbp_id_recorrencia] TEXT NULL,
  [bbp_loc_rec] TEXT NULL,
  [bbp_status_rec] SMALLINT NULL,
  [bbp_status_agendamento] SMALLINT NULL
);

DELIMITER //
CREATE PROCEDURE [stp_termo_adesao_incluir](OUT p_id INT,
    IN p_status VARCHAR(2),
    IN p_auditoria VARCHAR(255),
    IN p_empresa_id INT,
    IN p_empresa_grupo_id INT,
    IN p_descricao VARCHAR(255),
    IN p_arquivo VARCHAR(255),
    IN p_opcao_assinatura SMALLINT,
    IN p_codigo_externo VARCHAR(25))
BEGIN
  INSERT INTO [tbl_termo_adesao] ([status], [auditoria], [empresa_id], [empresa_grupo_id], [descricao], [arquivo], [opcao_assinatura], [codigo_externo])
  VALUES (IFNULL(p_status, 'AT'), p_auditoria, p_empresa_id, p_empresa_grupo_id, p_descricao, p_arquivo, p_opcao_assinatura, p_codigo_externo);
  SET p_id = LAST_INSERT_ID();
END//

CREATE PROCEDURE [stp_termo_adesao_alterar](IN p_id INT,
    IN p_status VARCHAR(2),
    IN p_auditoria VARCHAR(255),
    IN p_empresa_id INT,
    IN p_empresa_grupo_id INT,
    IN p_descricao VARCHAR(255),
    IN p_arquivo VARCHAR(255),
    IN p_opcao_assinatura SMALLINT,
    IN p_codigo_externo VARCHAR(25))
BEGIN
  UPDATE [tbl_termo_adesao] SET [status] = IFNULL(p_status, [status]),
         [auditoria] = p_auditoria,
         [empresa_id] = p_empresa_id,
         [empresa_grupo_id] = p_empresa_grupo_id,
         [descricao] = p_descricao,
         [arquivo] = p_arquivo,
         [opcao_assinatura] = p_opcao_assinatura,
         [codigo_externo] = p_codigo_externo
   WHERE [id] = p_id;
END//

CREATE PROCEDURE [stp_termo_adesao_excluir](IN p_id INT, IN p_auditoria VARCHAR(255))
BEGIN
  DELETE FROM [tbl_termo_adesao] WHERE [id] = p_id;
END//

CREATE PROCEDURE [stp_plano_incluir](OUT p_id INT,
    IN p_status VARCHAR(2),
    IN p_auditoria VARCHAR(255),
    IN p_codigo_externo VARCHAR(25),
    IN p_empresa_id INT,
    IN p_empresa_grupo_id INT,
    IN p_termo_adesao_id INT,
    IN p_descricao VARCHAR(255),
    IN p_forma SMALLINT,
    IN p_data_vigencia_inicio DATE,
    IN p_data_vigencia_final DATE,
    IN p_escopo SMALLINT,
    IN p_dias_utilizacao SMALLINT,
    IN p_cobranca SMALLINT,
    IN p_links VARCHAR(2048),
    IN p_regras VARCHAR(2048),
    IN p_use_renovacao BIT,
    IN p_use_token BIT,
    IN p_use_assinatura BIT,
    IN p_dias_trancamento SMALLINT,
    IN p_conta_financeira_id INT,
    IN p_use_bloqueio_horario BIT,
    IN p_use_bloqueio_horario_aula BIT,
    IN p_limite SMALLINT,
    IN p_empresas TEXT,
    IN p_num_acesso_sem SMALLINT,
    IN p_num_acesso_dia SMALLINT,
    IN p_use_pix_automatico BIT)
BEGIN
  INSERT INTO [tbl_plano] ([status], [auditoria], [codigo_externo], [empresa_id], [empresa_grupo_id], [termo_adesao_id], [descricao], [forma], [data_vigencia_inicio], [data_vigencia_final], [escopo], [dias_utilizacao], [cobranca], [links], [regras], [use_renovacao], [use_token], [use_assinatura], [dias_trancamento], [conta_financeira_id], [use_bloqueio_horario], [use_bloqueio_horario_aula], [limite], [empresas], [num_acesso_sem], [num_acesso_dia], [use_pix_automatico])
  VALUES (IFNULL(p_status, 'AT'), p_auditoria, p_codigo_externo, p_empresa_id, p_empresa_grupo_id, p_termo_adesao_id, p_descricao, p_forma, p_data_vigencia_inicio, p_data_vigencia_final, p_escopo, p_dias_utilizacao, p_cobranca, p_links, p_regras, p_use_renovacao, p_use_token, p_use_assinatura, p_dias_trancamento, p_conta_financeira_id, p_use_bloqueio_horario, p_use_bloqueio_horario_aula, p_limite, p_empresas, p_num_acesso_sem, p_num_acesso_dia, p_use_pix_automatico);
  SET p_id = LAST_INSERT_ID();
END//

CREATE PROCEDURE [stp_plano_alterar](IN p_id INT,
    IN p_status VARCHAR(2),
    IN p_auditoria VARCHAR(255),
    IN p_codigo_externo VARCHAR(25),
    IN p_empresa_id INT,
    IN p_empresa_grupo_id INT,
    IN p_termo_adesao_id INT,
    IN p_descricao VARCHAR(255),
    IN p_forma SMALLINT,
    IN p_data_vigencia_inicio DATE,
    IN p_data_vigencia_final DATE,
    IN p_escopo SMALLINT,
    IN p_dias_utilizacao SMALLINT,
    IN p_cobranca SMALLINT,
    IN p_links VARCHAR(2048),
    IN p_regras VARCHAR(2048),
    IN p_use_renovacao BIT,
    IN p_use_token BIT,
    IN p_use_assinatura BIT,
    IN p_dias_trancamento SMALLINT,
    IN p_conta_financeira_id INT,
    IN p_use_bloqueio_horario BIT,
    IN p_use_bloqueio_horario_aula BIT,
    IN p_limite SMALLINT,
    IN p_empresas TEXT,
    IN p_num_acesso_sem SMALLINT,
    IN p_num_acesso_dia SMALLINT,
    IN p_use_pix_automatico BIT)
BEGIN
  UPDATE [tbl_plano] SET [status] = IFNULL(p_status, [status]),
         [auditoria] = p_auditoria,
         [codigo_externo] = p_codigo_externo,
         [empresa_id] = p_empresa_id,
         [empresa_grupo_id] = p_empresa_grupo_id,
         [termo_adesao_id] = p_termo_adesao_id,
         [descricao] = p_descricao,
         [forma] = p_forma,
         [data_vigencia_inicio] = p_data_vigencia_inicio,
         [data_vigencia_final] = p_data_vigencia_final,
         [escopo] = p_escopo,
         [dias_utilizacao] = p_dias_utilizacao,
         [cobranca] = p_cobranca,
         [links] = p_links,
         [regras] = p_regras,
         [use_renovacao] = p_use_renovacao,
         [use_token] = p_use_token,
         [use_assinatura] = p_use_assinatura,
         [dias_trancamento] = p_dias_trancamento,
         [conta_financeira_id] = p_conta_financeira_id,
         [use_bloqueio_horario] = p_use_bloqueio_horario,
         [use_bloqueio_horario_aula] = p_use_bloqueio_horario_aula,
         [limite] = p_limite,
         [empresas] = p_empresas,
         [num_acesso_sem] = p_num_acesso_sem,
         [num_acesso_dia] = p_num_acesso_dia,
         [use_pix_automatico] = p_use_pix_automatico
   WHERE [id] = p_id;
END//

CREATE PROCEDURE [stp_plano_excluir](IN p_id INT, IN p_auditoria VARCHAR(255))
BEGIN
  DELETE FROM [tbl_plano] WHERE [id] = p_id;
END//

CREATE PROCEDURE [stp_plano_item_incluir](OUT p_id INT,
    IN p_status VARCHAR(2),
    IN p_auditoria VARCHAR(255),
    IN p_plano_id INT,
    IN p_descricao VARCHAR(255),
    IN p_valor DECIMAL(18,2),
    IN p_fator SMALLINT,
    IN p_parcelas SMALLINT,
    IN p_classe SMALLINT,
    IN p_codigo_externo VARCHAR(25),
    IN p_parcela SMALLINT)
BEGIN
  INSERT INTO [tbl_plano_item] ([status], [auditoria], [plano_id], [descricao], [valor], [fator], [parcelas], [classe], [codigo_externo], [parcela])
  VALUES (IFNULL(p_status, 'AT'), p_auditoria, p_plano_id, p_descricao, p_valor, p_fator, p_parcelas, p_classe, p_codigo_externo, p_parcela);
  SET p_id = LAST_INSERT_ID();
END//

CREATE PROCEDURE [stp_plano_item_alterar](IN p_id INT,
    IN p_status VARCHAR(2),
    IN p_auditoria VARCHAR(255),
    IN p_plano_id INT,
    IN p_descricao VARCHAR(255),
    IN p_valor DECIMAL(18,2),
    IN p_fator SMALLINT,
    IN p_parcelas SMALLINT,
    IN p_classe SMALLINT,
    IN p_codigo_externo VARCHAR(25),
    IN p_parcela SMALLINT)
BEGIN
  UPDATE [tbl_plano_item] SET [status] = IFNULL(p_status, [status]),
         [auditoria] = p_auditoria,
         [plano_id] = p_plano_id,
         [descricao] = p_descricao,
         [valor] = p_valor,
         [fator] = p_fator,
         [parcelas] = p_parcelas,
         [classe] = p_classe,
         [codigo_externo] = p_codigo_externo,
         [parcela] = p_parcela
   WHERE [id] = p_id;
END//

CREATE PROCEDURE [stp_plano_item_excluir](IN p_id INT, IN p_auditoria VARCHAR(255))
BEGIN
  UPDATE [tbl_plano_item] SET [status] = 'EX', [auditoria] = p_auditoria WHERE [id] = p_id;
END//

CREATE PROCEDURE [stp_plano_horario_incluir](OUT p_id INT,
    IN p_status VARCHAR(2),
    IN p_plano_id INT,
    IN p_hora_inicio TIME,
    IN p_hora_final TIME,
    IN p_dias_semana VARCHAR(7),
    IN p_codigo_externo VARCHAR(25))
BEGIN
  INSERT INTO [tbl_plano_horario] ([status], [plano_id], [hora_inicio], [hora_final], [dias_semana], [codigo_externo])
  VALUES (IFNULL(p_status, 'AT'), p_plano_id, p_hora_inicio, p_hora_final, p_dias_semana, p_codigo_externo);
  SET p_id = LAST_INSERT_ID();
END//

CREATE PROCEDURE [stp_plano_horario_alterar](IN p_id INT,
    IN p_status VARCHAR(2),
    IN p_plano_id INT,
    IN p_hora_inicio TIME,
    IN p_hora_final TIME,
    IN p_dias_semana VARCHAR(7),
    IN p_codigo_externo VARCHAR(25))
BEGIN
  UPDATE [tbl_plano_horario] SET [status] = IFNULL(p_status, [status]),
         [plano_id] = p_plano_id,
         [hora_inicio] = p_hora_inicio,
         [hora_final] = p_hora_final,
         [dias_semana] = p_dias_semana,
         [codigo_externo] = p_codigo_externo
   WHERE [id] = p_id;
END//

CREATE PROCEDURE [stp_plano_horario_excluir](IN p_id INT)
BEGIN
  DELETE FROM [tbl_plano_horario] WHERE [id] = p_id;
END//

CREATE PROCEDURE [stp_plano_horario_aula_incluir](OUT p_id INT,
    IN p_status VARCHAR(2),
    IN p_plano_id INT,
    IN p_horario_aula_id INT,
    IN p_codigo_externo VARCHAR(25))
BEGIN
  INSERT INTO [tbl_plano_horario_aula] ([status], [plano_id], [horario_aula_id], [codigo_externo])
  VALUES (IFNULL(p_status, 'AT'), p_plano_id, p_horario_aula_id, p_codigo_externo);
  SET p_id = LAST_INSERT_ID();
END//

CREATE PROCEDURE [stp_plano_horario_aula_alterar](IN p_id INT,
    IN p_status VARCHAR(2),
    IN p_plano_id INT,
    IN p_horario_aula_id INT,
    IN p_codigo_externo VARCHAR(25))
BEGIN
  UPDATE [tbl_plano_horario_aula] SET [status] = IFNULL(p_status, [status]),
         [plano_id] = p_plano_id,
         [horario_aula_id] = p_horario_aula_id,
         [codigo_externo] = p_codigo_externo
   WHERE [id] = p_id;
END//

CREATE PROCEDURE [stp_plano_horario_aula_excluir](IN p_id INT)
BEGIN
  DELETE FROM [tbl_plano_horario_aula] WHERE [id] = p_id;
END//

CREATE PROCEDURE [stp_comissao_incluir](OUT p_id INT,
    IN p_status VARCHAR(2),
    IN p_auditoria VARCHAR(255),
    IN p_empresa_id INT,
    IN p_valor_faixa_inicio DECIMAL(18,2),
    IN p_valor_faixa_final DECIMAL(18,2),
    IN p_mensal_comum_tipo SMALLINT,
    IN p_mensal_comum_comissao DOUBLE,
    IN p_mensal_recor_tipo SMALLINT,
    IN p_mensal_recor_comissao DOUBLE,
    IN p_mensal_carnet_tipo SMALLINT,
    IN p_mensal_carnet_comissao DOUBLE,
    IN p_mensal_taxa_tipo SMALLINT,
    IN p_mensal_taxa_comissao DOUBLE,
    IN p_mensal_gympass_tipo SMALLINT,
    IN p_mensal_gympass_comissao DOUBLE,
    IN p_codigo_externo VARCHAR(25))
BEGIN
  INSERT INTO [tbl_comissao] ([status], [auditoria], [empresa_id], [valor_faixa_inicio], [valor_faixa_final], [mensal_comum_tipo], [mensal_comum_comissao], [mensal_recor_tipo], [mensal_recor_comissao], [mensal_carnet_tipo], [mensal_carnet_comissao], [mensal_taxa_tipo], [mensal_taxa_comissao], [mensal_gympass_tipo], [mensal_gympass_comissao], [codigo_externo])
  VALUES (IFNULL(p_status, 'AT'), p_auditoria, p_empresa_id, p_valor_faixa_inicio, p_valor_faixa_final, p_mensal_comum_tipo, p_mensal_comum_comissao, p_mensal_recor_tipo, p_mensal_recor_comissao, p_mensal_carnet_tipo, p_mensal_carnet_comissao, p_mensal_taxa_tipo, p_mensal_taxa_comissao, p_mensal_gympass_tipo, p_mensal_gympass_comissao, p_codigo_externo);
  SET p_id = LAST_INSERT_ID();
END//

CREATE PROCEDURE [stp_comissao_alterar](IN p_id INT,
    IN p_status VARCHAR(2),
    IN p_auditoria VARCHAR(255),
    IN p_empresa_id INT,
    IN p_valor_faixa_inicio DECIMAL(18,2),
    IN p_valor_faixa_final DECIMAL(18,2),
    IN p_mensal_comum_tipo SMALLINT,
    IN p_mensal_comum_comissao DOUBLE,
    IN p_mensal_recor_tipo SMALLINT,
    IN p_mensal_recor_comissao DOUBLE,
    IN p_mensal_carnet_tipo SMALLINT,
    IN p_mensal_carnet_comissao DOUBLE,
    IN p_mensal_taxa_tipo SMALLINT,
    IN p_mensal_taxa_comissao DOUBLE,
    IN p_mensal_gympass_tipo SMALLINT,
    IN p_mensal_gympass_comissao DOUBLE,
    IN p_codigo_externo VARCHAR(25))
BEGIN
  UPDATE [tbl_comissao] SET [status] = IFNULL(p_status, [status]),
         [auditoria] = p_auditoria,
         [empresa_id] = p_empresa_id,
         [valor_faixa_inicio] = p_valor_faixa_inicio,
         [valor_faixa_final] = p_valor_faixa_final,
         [mensal_comum_tipo] = p_mensal_comum_tipo,
         [mensal_comum_comissao] = p_mensal_comum_comissao,
         [mensal_recor_tipo] = p_mensal_recor_tipo,
         [mensal_recor_comissao] = p_mensal_recor_comissao,
         [mensal_carnet_tipo] = p_mensal_carnet_tipo,
         [mensal_carnet_comissao] = p_mensal_carnet_comissao,
         [mensal_taxa_tipo] = p_mensal_taxa_tipo,
         [mensal_taxa_comissao] = p_mensal_taxa_comissao,
         [mensal_gympass_tipo] = p_mensal_gympass_tipo,
         [mensal_gympass_comissao] = p_mensal_gympass_comissao,
         [codigo_externo] = p_codigo_externo
   WHERE [id] = p_id;
END//

CREATE PROCEDURE [stp_comissao_excluir](IN p_id INT, IN p_auditoria VARCHAR(255))
BEGIN
  DELETE FROM [tbl_comissao] WHERE [id] = p_id;
END//

CREATE PROCEDURE [stp_contrato_incluir](OUT p_id INT,
    IN p_status VARCHAR(2),
    IN p_auditoria VARCHAR(255),
    IN p_codigo_externo VARCHAR(25),
    IN p_empresa_id INT,
    IN p_aluno_id INT,
    IN p_consultor_id INT,
    IN p_plano_id INT,
    IN p_data_vigencia_inicio DATE,
    IN p_data_vigencia_final DATE,
    IN p_origem SMALLINT,
    IN p_operador_id INT,
    IN p_concessor_id INT,
    IN p_observacao VARCHAR(1024),
    IN p_data_cadastro DATETIME,
    IN p_clube SMALLINT,
    IN p_data_cancel DATE,
    IN p_data_limite_acesso_cancel DATE,
    IN p_data_limite_acesso_ant DATE,
    IN p_url_con_pdf VARCHAR(2048),
    IN p_termo_adesao_id INT,
    IN p_data_transferencia DATE,
    IN p_data_prorrogacao DATE)
BEGIN
  INSERT INTO [tbl_contrato] ([status], [auditoria], [codigo_externo], [empresa_id], [aluno_id], [consultor_id], [plano_id], [data_vigencia_inicio], [data_vigencia_final], [origem], [operador_id], [concessor_id], [observacao], [data_cadastro], [clube], [data_cancel], [data_limite_acesso_cancel], [data_limite_acesso_ant], [url_con_pdf], [termo_adesao_id], [data_transferencia], [data_prorrogacao])
  VALUES (IFNULL(p_status, 'AT'), p_auditoria, p_codigo_externo, p_empresa_id, p_aluno_id, p_consultor_id, p_plano_id, p_data_vigencia_inicio, p_data_vigencia_final, p_origem, p_operador_id, p_concessor_id, p_observacao, IFNULL(p_data_cadastro, NOW()), p_clube, p_data_cancel, p_data_limite_acesso_cancel, p_data_limite_acesso_ant, p_url_con_pdf, p_termo_adesao_id, p_data_transferencia, p_data_prorrogacao);
  SET p_id = LAST_INSERT_ID();
END//

CREATE PROCEDURE [stp_contrato_alterar](IN p_id INT,
    IN p_status VARCHAR(2),
    IN p_auditoria VARCHAR(255),
    IN p_codigo_externo VARCHAR(25),
    IN p_empresa_id INT,
    IN p_aluno_id INT,
    IN p_consultor_id INT,
    IN p_plano_id INT,
    IN p_data_vigencia_inicio DATE,
    IN p_data_vigencia_final DATE,
    IN p_origem SMALLINT,
    IN p_operador_id INT,
    IN p_concessor_id INT,
    IN p_observacao VARCHAR(1024),
    IN p_data_cadastro DATETIME,
    IN p_clube SMALLINT,
    IN p_data_cancel DATE,
    IN p_data_limite_acesso_cancel DATE,
    IN p_data_limite_acesso_ant DATE,
    IN p_url_con_pdf VARCHAR(2048),
    IN p_termo_adesao_id INT,
    IN p_data_transferencia DATE,
    IN p_data_prorrogacao DATE)
BEGIN
  UPDATE [tbl_contrato] SET [status] = IFNULL(p_status, [status]),
         [auditoria] = p_auditoria,
         [codigo_externo] = p_codigo_externo,
         [empresa_id] = p_empresa_id,
         [aluno_id] = p_aluno_id,
         [consultor_id] = p_consultor_id,
         [plano_id] = p_plano_id,
         [data_vigencia_inicio] = p_data_vigencia_inicio,
         [data_vigencia_final] = p_data_vigencia_final,
         [origem] = p_origem,
         [operador_id] = p_operador_id,
         [concessor_id] = p_concessor_id,
         [observacao] = p_observacao,
         [data_cadastro] = p_data_cadastro,
         [clube] = p_clube,
         [data_cancel] = p_data_cancel,
         [data_limite_acesso_cancel] = p_data_limite_acesso_cancel,
         [data_limite_acesso_ant] = p_data_limite_acesso_ant,
         [url_con_pdf] = p_url_con_pdf,
         [termo_adesao_id] = p_termo_adesao_id,
         [data_transferencia] = p_data_transferencia,
         [data_prorrogacao] = p_data_prorrogacao
   WHERE [id] = p_id;
END//

CREATE PROCEDURE [stp_contrato_excluir](IN p_id INT, IN p_auditoria VARCHAR(255))
BEGIN
  DELETE FROM [tbl_contrato] WHERE [id] = p_id;
END//

CREATE PROCEDURE [stp_contrato_item_incluir](OUT p_id INT,
    IN p_status VARCHAR(2),
    IN p_auditoria VARCHAR(255),
    IN p_contrato_id INT,
    IN p_plano_item_id INT,
    IN p_descricao VARCHAR(255),
    IN p_valor DECIMAL(18,2),
    IN p_parcelas SMALLINT,
    IN p_referencia VARCHAR(255),
    IN p_codigo_externo VARCHAR(25),
    IN p_parcela SMALLINT)
BEGIN
  INSERT INTO [tbl_contrato_item] ([status], [auditoria], [contrato_id], [plano_item_id], [descricao], [valor], [parcelas], [referencia], [codigo_externo], [parcela])
  VALUES (IFNULL(p_status, 'AT'), p_auditoria, p_contrato_id, p_plano_item_id, p_descricao, p_valor, p_parcelas, p_referencia, p_codigo_externo, p_parcela);
  SET p_id = LAST_INSERT_ID();
END//

CREATE PROCEDURE [stp_contrato_item_alterar](IN p_id INT,
    IN p_status VARCHAR(2),
    IN p_auditoria VARCHAR(255),
    IN p_contrato_id INT,
    IN p_plano_item_id INT,
    IN p_descricao VARCHAR(255),
    IN p_valor DECIMAL(18,2),
    IN p_parcelas SMALLINT,
    IN p_referencia VARCHAR(255),
    IN p_codigo_externo VARCHAR(25),
    IN p_parcela SMALLINT)
BEGIN
  UPDATE [tbl_contrato_item] SET [status] = IFNULL(p_status, [status]),
         [auditoria] = p_auditoria,
         [contrato_id] = p_contrato_id,
         [plano_item_id] = p_plano_item_id,
         [descricao] = p_descricao,
         [valor] = p_valor,
         [parcelas] = p_parcelas,
         [referencia] = p_referencia,
         [codigo_externo] = p_codigo_externo,
         [parcela] = p_parcela
   WHERE [id] = p_id;
END//

CREATE PROCEDURE [stp_contrato_item_excluir](IN p_id INT, IN p_auditoria VARCHAR(255))
BEGIN
  DELETE FROM [tbl_contrato_item] WHERE [id] = p_id;
END//

CREATE PROCEDURE [stp_ecommerce_incluir](OUT p_id INT,
    IN p_status VARCHAR(2),
    IN p_auditoria VARCHAR(255),
    IN p_contrato_id INT,
    IN p_gateway INT,
    IN p_data_registro DATETIME,
    IN p_uso_gateway SMALLINT,
    IN p_uso_gateway_parametros VARCHAR(2048),
    IN p_uso_gateway_nome VARCHAR(255),
    IN p_critica VARCHAR(2048),
    IN p_observacao VARCHAR(2048),
    IN p_url_origem VARCHAR(1024),
    IN p_url_destino VARCHAR(1024),
    IN p_operador_id INT,
    IN p_acao SMALLINT,
    IN p_pgm_status SMALLINT,
    IN p_pgm_transacao VARCHAR(255),
    IN p_pgm_cartao_mascarado VARCHAR(255),
    IN p_pgm_valor DECIMAL(18,2),
    IN p_pgm_parcelas SMALLINT,
    IN p_pgm_cartao_token VARCHAR(255),
    IN p_pgm_cartao_hash VARCHAR(255),
    IN p_pgm_bandeira SMALLINT,
    IN p_pgm_autorizacao VARCHAR(255),
    IN p_pgm_comprovante VARCHAR(255),
    IN p_pgm_nsu VARCHAR(255),
    IN p_pgm_mensagem_venda VARCHAR(255),
    IN p_pgm_portador VARCHAR(255),
    IN p_cie_status SMALLINT,
    IN p_cie_transacao VARCHAR(255),
    IN p_cie_cartao_mascarado VARCHAR(255),
    IN p_cie_valor DECIMAL(18,2),
    IN p_cie_parcelas SMALLINT,
    IN p_cie_cartao_token VARCHAR(255),
    IN p_cie_cartao_hash VARCHAR(255),
    IN p_cie_bandeira SMALLINT,
    IN p_cie_autorizacao VARCHAR(255),
    IN p_cie_transacao_operadora VARCHAR(255),
    IN p_cie_comprovante VARCHAR(255),
    IN p_cie_nsu VARCHAR(255),
    IN p_cie_mensagem_venda VARCHAR(255),
    IN p_cie_portador VARCHAR(255),
    IN p_erd_status SMALLINT,
    IN p_erd_transacao VARCHAR(255),
    IN p_erd_cartao_mascarado VARCHAR(255),
    IN p_erd_valor DECIMAL(18,2),
    IN p_erd_parcelas SMALLINT,
    IN p_erd_cartao_token VARCHAR(255),
    IN p_erd_bandeira SMALLINT,
    IN p_erd_autorizacao VARCHAR(255),
    IN p_erd_nsu VARCHAR(255),
    IN p_erd_mensagem_venda VARCHAR(255),
    IN p_erd_portador VARCHAR(255),
    IN p_gmp_status VARCHAR(255),
    IN p_gmp_descricao VARCHAR(255),
    IN p_gmp_cliente VARCHAR(255),
    IN p_gmp_token VARCHAR(255),
    IN p_gmp_transacao VARCHAR(255),
    IN p_gmp_valor DECIMAL(18,2),
    IN p_gmp_comissao DOUBLE,
    IN p_ttp_status VARCHAR(255),
    IN p_ttp_descricao VARCHAR(255),
    IN p_ttp_aluno_token VARCHAR(255),
    IN p_ttp_valor DECIMAL(18,2),
    IN p_ttp_comissao DOUBLE,
    IN p_gtn_status SMALLINT,
    IN p_gtn_transacao VARCHAR(255),
    IN p_gtn_cartao_mascarado VARCHAR(255),
    IN p_gtn_valor DECIMAL(18,2),
    IN p_gtn_parcelas SMALLINT,
    IN p_gtn_cartao_token VARCHAR(255),
    IN p_gtn_cartao_hash VARCHAR(255),
    IN p_gtn_bandeira SMALLINT,
    IN p_gtn_autorizacao VARCHAR(255),
    IN p_gtn_comprovante VARCHAR(255),
    IN p_gtn_nsu VARCHAR(255),
    IN p_gtn_mensagem_venda VARCHAR(255),
    IN p_gtn_portador VARCHAR(255),
    IN p_mpg_status SMALLINT,
    IN p_mpg_transacao VARCHAR(255),
    IN p_mpg_ordem VARCHAR(255),
    IN p_mpg_referencia VARCHAR(255),
    IN p_mpg_cartao_mascarado VARCHAR(255),
    IN p_mpg_valor DECIMAL(18,2),
    IN p_mpg_parcelas SMALLINT,
    IN p_mpg_cartao_token VARCHAR(255),
    IN p_mpg_cartao_hash VARCHAR(255),
    IN p_mpg_bandeira SMALLINT,
    IN p_mpg_autorizacao VARCHAR(255),
    IN p_mpg_transacao_operadora VARCHAR(255),
    IN p_mpg_nsu VARCHAR(255),
    IN p_mpg_mensagem_venda VARCHAR(255),
    IN p_mpg_portador VARCHAR(255),
    IN p_asa_cliente VARCHAR(255),
    IN p_asa_tipo SMALLINT,
    IN p_asa_valor DECIMAL(18,2),
    IN p_asa_data_vencimento DATE,
    IN p_asa_descricao VARCHAR(255),
    IN p_asa_parcelas SMALLINT,
    IN p_asa_valor_parcela DECIMAL(18,2),
    IN p_asa_desconto DOUBLE,
    IN p_asa_juros DOUBLE,
    IN p_asa_multa DOUBLE,
    IN p_asa_cartao_token VARCHAR(255),
    IN p_asa_cartao_hash VARCHAR(255),
    IN p_asa_bandeira SMALLINT,
    IN p_asa_cartao_mascarado VARCHAR(255),
    IN p_asa_portador VARCHAR(255),
    IN p_asa_data_confirmacao DATETIME,
    IN p_asa_data_liquidacao DATETIME,
    IN p_asa_url_fatura VARCHAR(1024),
    IN p_asa_url_boleto VARCHAR(1024),
    IN p_asa_autorizacao VARCHAR(255),
    IN p_asa_transacao VARCHAR(255),
    IN p_asa_transacao_status SMALLINT,
    IN p_asa_cobranca_status SMALLINT,
    IN p_cora_valor DECIMAL(18,2),
    IN p_cora_nome_servico VARCHAR(255),
    IN p_cora_data_vencimento DATE,
    IN p_cora_multa DOUBLE,
    IN p_cora_juros DOUBLE,
    IN p_cora_desconto DOUBLE,
    IN p_cora_formas_pagamento VARCHAR(255),
    IN p_cora_descricao VARCHAR(255),
    IN p_cora_id VARCHAR(255),
    IN p_cora_status SMALLINT,
    IN p_cora_url_boleto VARCHAR(1024),
    IN p_cora_pix_copia_cola VARCHAR(1024),
    IN p_bbp_valor DECIMAL(18,2),
    IN p_bbp_status SMALLINT,
    IN p_bbp_data_vencimento DATE,
    IN p_bbp_multa DOUBLE,
    IN p_bbp_juros DOUBLE,
    IN p_bbp_txid VARCHAR(255),
    IN p_bbp_servico VARCHAR(255),
    IN p_bbp_pix_copia_cola VARCHAR(1024),
    IN p_bbp_id_recorrencia VARCHAR(255),
    IN p_bbp_loc_rec VARCHAR(1024),
    IN p_bbp_status_rec SMALLINT,
    IN p_bbp_status_agendamento SMALLINT)
BEGIN
  INSERT INTO [tbl_ecommerce] ([status], [auditoria], [contrato_id], [gateway], [data_registro], [uso_gateway], [uso_gateway_parametros], [uso_gateway_nome], [critica], [observacao], [url_origem], [url_destino], [operador_id], [acao], [pgm_status], [pgm_transacao], [pgm_cartao_mascarado], [pgm_valor], [pgm_parcelas], [pgm_cartao_token], [pgm_cartao_hash], [pgm_bandeira], [pgm_autorizacao], [pgm_comprovante], [pgm_nsu], [pgm_mensagem_venda], [pgm_portador], [cie_status], [cie_transacao], [cie_cartao_mascarado], [cie_valor], [cie_parcelas], [cie_cartao_token], [cie_cartao_hash], [cie_bandeira], [cie_autorizacao], [cie_transacao_operadora], [cie_comprovante], [cie_nsu], [cie_mensagem_venda], [cie_portador], [erd_status], [erd_transacao], [erd_cartao_mascarado], [erd_valor], [erd_parcelas], [erd_cartao_token], [erd_bandeira], [erd_autorizacao], [erd_nsu], [erd_mensagem_venda], [erd_portador], [gmp_status], [gmp_descricao], [gmp_cliente], [gmp_token], [gmp_transacao], [gmp_valor], [gmp_comissao], [ttp_status], [ttp_descricao], [ttp_aluno_token], [ttp_valor], [ttp_comissao], [gtn_status], [gtn_transacao], [gtn_cartao_mascarado], [gtn_valor], [gtn_parcelas], [gtn_cartao_token], [gtn_cartao_hash], [gtn_bandeira], [gtn_autorizacao], [gtn_comprovante], [gtn_nsu], [gtn_mensagem_venda], [gtn_portador], [mpg_status], [mpg_transacao], [mpg_ordem], [mpg_referencia], [mpg_cartao_mascarado], [mpg_valor], [mpg_parcelas], [mpg_cartao_token], [mpg_cartao_hash], [mpg_bandeira], [mpg_autorizacao], [mpg_transacao_operadora], [mpg_nsu], [mpg_mensagem_venda], [mpg_portador], [asa_cliente], [asa_tipo], [asa_valor], [asa_data_vencimento], [asa_descricao], [asa_parcelas], [asa_valor_parcela], [asa_desconto], [asa_juros], [asa_multa], [asa_cartao_token], [asa_cartao_hash], [asa_bandeira], [asa_cartao_mascarado], [asa_portador], [asa_data_confirmacao], [asa_data_liquidacao], [asa_url_fatura], [asa_url_boleto], [asa_autorizacao], [asa_transacao], [asa_transacao_status], [asa_cobranca_status], [cora_valor], [cora_nome_servico], [cora_data_vencimento], [cora_multa], [cora_juros], [cora_desconto], [cora_formas_pagamento], [cora_descricao], [cora_id], [cora_status], [cora_url_boleto], [cora_pix_copia_cola], [bbp_valor], [bbp_status], [bbp_data_vencimento], [bbp_multa], [bbp_juros], [bbp_txid], [bbp_servico], [bbp_pix_copia_cola], [bbp_id_recorrencia], [bbp_loc_rec], [bbp_status_rec], [bbp_status_agendamento])
  VALUES (IFNULL(p_status, 'AT'), p_auditoria, p_contrato_id, p_gateway, p_data_registro, p_uso_gateway, p_uso_gateway_parametros, p_uso_gateway_nome, p_critica, p_observacao, p_url_origem, p_url_destino, p_operador_id, p_acao, p_pgm_status, p_pgm_transacao, p_pgm_cartao_mascarado, p_pgm_valor, p_pgm_parcelas, p_pgm_cartao_token, p_pgm_cartao_hash, p_pgm_bandeira, p_pgm_autorizacao, p_pgm_comprovante, p_pgm_nsu, p_pgm_mensagem_venda, p_pgm_portador, p_cie_status, p_cie_transacao, p_cie_cartao_mascarado, p_cie_valor, p_cie_parcelas, p_cie_cartao_token, p_cie_cartao_hash, p_cie_bandeira, p_cie_autorizacao, p_cie_transacao_operadora, p_cie_comprovante, p_cie_nsu, p_cie_mensagem_venda, p_cie_portador, p_erd_status, p_erd_transacao, p_erd_cartao_mascarado, p_erd_valor, p_erd_parcelas, p_erd_cartao_token, p_erd_bandeira, p_erd_autorizacao, p_erd_nsu, p_erd_mensagem_venda, p_erd_portador, p_gmp_status, p_gmp_descricao, p_gmp_cliente, p_gmp_token, p_gmp_transacao, p_gmp_valor, p_gmp_comissao, p_ttp_status, p_ttp_descricao, p_ttp_aluno_token, p_ttp_valor, p_ttp_comissao, p_gtn_status, p_gtn_transacao, p_gtn_cartao_mascarado, p_gtn_valor, p_gtn_parcelas, p_gtn_cartao_token, p_gtn_cartao_hash, p_gtn_bandeira, p_gtn_autorizacao, p_gtn_comprovante, p_gtn_nsu, p_gtn_mensagem_venda, p_gtn_portador, p_mpg_status, p_mpg_transacao, p_mpg_ordem, p_mpg_referencia, p_mpg_cartao_mascarado, p_mpg_valor, p_mpg_parcelas, p_mpg_cartao_token, p_mpg_cartao_hash, p_mpg_bandeira, p_mpg_autorizacao, p_mpg_transacao_operadora, p_mpg_nsu, p_mpg_mensagem_venda, p_mpg_portador, p_asa_cliente, p_asa_tipo, p_asa_valor, p_asa_data_vencimento, p_asa_descricao, p_asa_parcelas, p_asa_valor_parcela, p_asa_desconto, p_asa_juros, p_asa_multa, p_asa_cartao_token, p_asa_cartao_hash, p_asa_bandeira, p_asa_cartao_mascarado, p_asa_portador, p_asa_data_confirmacao, p_asa_data_liquidacao, p_asa_url_fatura, p_asa_url_boleto, p_asa_autorizacao, p_asa_transacao, p_asa_transacao_status, p_asa_cobranca_status, p_cora_valor, p_cora_nome_servico, p_cora_data_vencimento, p_cora_multa, p_cora_juros, p_cora_desconto, p_cora_formas_pagamento, p_cora_descricao, p_cora_id, p_cora_status, p_cora_url_boleto, p_cora_pix_copia_cola, p_bbp_valor, p_bbp_status, p_bbp_data_vencimento, p_bbp_multa, p_bbp_juros, p_bbp_txid, p_bbp_servico, p_bbp_pix_copia_cola, p_bbp_id_recorrencia, p_bbp_loc_rec, p_bbp_status_rec, p_bbp_status_agendamento);
  SET p_id = LAST_INSERT_ID();
END//

CREATE PROCEDURE [stp_ecommerce_alterar](IN p_id INT,
    IN p_status VARCHAR(2),
    IN p_auditoria VARCHAR(255),
    IN p_contrato_id INT,
    IN p_gateway INT,
    IN p_data_registro DATETIME,
    IN p_uso_gateway SMALLINT,
    IN p_uso_gateway_parametros VARCHAR(2048),
    IN p_uso_gateway_nome VARCHAR(255),
    IN p_critica VARCHAR(2048),
    IN p_observacao VARCHAR(2048),
    IN p_url_origem VARCHAR(1024),
    IN p_url_destino VARCHAR(1024),
    IN p_operador_id INT,
    IN p_acao SMALLINT,
    IN p_pgm_status SMALLINT,
    IN p_pgm_transacao VARCHAR(255),
    IN p_pgm_cartao_mascarado VARCHAR(255),
    IN p_pgm_valor DECIMAL(18,2),
    IN p_pgm_parcelas SMALLINT,
    IN p_pgm_cartao_token VARCHAR(255),
    IN p_pgm_cartao_hash VARCHAR(255),
    IN p_pgm_bandeira SMALLINT,
    IN p_pgm_autorizacao VARCHAR(255),
    IN p_pgm_comprovante VARCHAR(255),
    IN p_pgm_nsu VARCHAR(255),
    IN p_pgm_mensagem_venda VARCHAR(255),
    IN p_pgm_portador VARCHAR(255),
    IN p_cie_status SMALLINT,
    IN p_cie_transacao VARCHAR(255),
    IN p_cie_cartao_mascarado VARCHAR(255),
    IN p_cie_valor DECIMAL(18,2),
    IN p_cie_parcelas SMALLINT,
    IN p_cie_cartao_token VARCHAR(255),
    IN p_cie_cartao_hash VARCHAR(255),
    IN p_cie_bandeira SMALLINT,
    IN p_cie_autorizacao VARCHAR(255),
    IN p_cie_transacao_operadora VARCHAR(255),
    IN p_cie_comprovante VARCHAR(255),
    IN p_cie_nsu VARCHAR(255),
    IN p_cie_mensagem_venda VARCHAR(255),
    IN p_cie_portador VARCHAR(255),
    IN p_erd_status SMALLINT,
    IN p_erd_transacao VARCHAR(255),
    IN p_erd_cartao_mascarado VARCHAR(255),
    IN p_erd_valor DECIMAL(18,2),
    IN p_erd_parcelas SMALLINT,
    IN p_erd_cartao_token VARCHAR(255),
    IN p_erd_bandeira SMALLINT,
    IN p_erd_autorizacao VARCHAR(255),
    IN p_erd_nsu VARCHAR(255),
    IN p_erd_mensagem_venda VARCHAR(255),
    IN p_erd_portador VARCHAR(255),
    IN p_gmp_status VARCHAR(255),
    IN p_gmp_descricao VARCHAR(255),
    IN p_gmp_cliente VARCHAR(255),
    IN p_gmp_token VARCHAR(255),
    IN p_gmp_transacao VARCHAR(255),
    IN p_gmp_valor DECIMAL(18,2),
    IN p_gmp_comissao DOUBLE,
    IN p_ttp_status VARCHAR(255),
    IN p_ttp_descricao VARCHAR(255),
    IN p_ttp_aluno_token VARCHAR(255),
    IN p_ttp_valor DECIMAL(18,2),
    IN p_ttp_comissao DOUBLE,
    IN p_gtn_status SMALLINT,
    IN p_gtn_transacao VARCHAR(255),
    IN p_gtn_cartao_mascarado VARCHAR(255),
    IN p_gtn_valor DECIMAL(18,2),
    IN p_gtn_parcelas SMALLINT,
    IN p_gtn_cartao_token VARCHAR(255),
    IN p_gtn_cartao_hash VARCHAR(255),
    IN p_gtn_bandeira SMALLINT,
    IN p_gtn_autorizacao VARCHAR(255),
    IN p_gtn_comprovante VARCHAR(255),
    IN p_gtn_nsu VARCHAR(255),
    IN p_gtn_mensagem_venda VARCHAR(255),
    IN p_gtn_portador VARCHAR(255),
    IN p_mpg_status SMALLINT,
    IN p_mpg_transacao VARCHAR(255),
    IN p_mpg_ordem VARCHAR(255),
    IN p_mpg_referencia VARCHAR(255),
    IN p_mpg_cartao_mascarado VARCHAR(255),
    IN p_mpg_valor DECIMAL(18,2),
    IN p_mpg_parcelas SMALLINT,
    IN p_mpg_cartao_token VARCHAR(255),
    IN p_mpg_cartao_hash VARCHAR(255),
    IN p_mpg_bandeira SMALLINT,
    IN p_mpg_autorizacao VARCHAR(255),
    IN p_mpg_transacao_operadora VARCHAR(255),
    IN p_mpg_nsu VARCHAR(255),
    IN p_mpg_mensagem_venda VARCHAR(255),
    IN p_mpg_portador VARCHAR(255),
    IN p_asa_cliente VARCHAR(255),
    IN p_asa_tipo SMALLINT,
    IN p_asa_valor DECIMAL(18,2),
    IN p_asa_data_vencimento DATE,
    IN p_asa_descricao VARCHAR(255),
    IN p_asa_parcelas SMALLINT,
    IN p_asa_valor_parcela DECIMAL(18,2),
    IN p_asa_desconto DOUBLE,
    IN p_asa_juros DOUBLE,
    IN p_asa_multa DOUBLE,
    IN p_asa_cartao_token VARCHAR(255),
    IN p_asa_cartao_hash VARCHAR(255),
    IN p_asa_bandeira SMALLINT,
    IN p_asa_cartao_mascarado VARCHAR(255),
    IN p_asa_portador VARCHAR(255),
    IN p_asa_data_confirmacao DATETIME,
    IN p_asa_data_liquidacao DATETIME,
    IN p_asa_url_fatura VARCHAR(1024),
    IN p_asa_url_boleto VARCHAR(1024),
    IN p_asa_autorizacao VARCHAR(255),
    IN p_asa_transacao VARCHAR(255),
    IN p_asa_transacao_status SMALLINT,
    IN p_asa_cobranca_status SMALLINT,
    IN p_cora_valor DECIMAL(18,2),
    IN p_cora_nome_servico VARCHAR(255),
    IN p_cora_data_vencimento DATE,
    IN p_cora_multa DOUBLE,
    IN p_cora_juros DOUBLE,
    IN p_cora_desconto DOUBLE,
    IN p_cora_formas_pagamento VARCHAR(255),
    IN p_cora_descricao VARCHAR(255),
    IN p_cora_id VARCHAR(255),
    IN p_cora_status SMALLINT,
    IN p_cora_url_boleto VARCHAR(1024),
    IN p_cora_pix_copia_cola VARCHAR(1024),
    IN p_bbp_valor DECIMAL(18,2),
    IN p_bbp_status SMALLINT,
    IN p_bbp_data_vencimento DATE,
    IN p_bbp_multa DOUBLE,
    IN p_bbp_juros DOUBLE,
    IN p_bbp_txid VARCHAR(255),
    IN p_bbp_servico VARCHAR(255),
    IN p_bbp_pix_copia_cola VARCHAR(1024),
    IN p_bbp_id_recorrencia VARCHAR(255),
    IN p_bbp_loc_rec VARCHAR(1024),
    IN p_bbp_status_rec SMALLINT,
    IN p_bbp_status_agendamento SMALLINT)
BEGIN
  UPDATE [tbl_ecommerce] SET [status] = IFNULL(p_status, [status]),
         [auditoria] = p_auditoria,
         [contrato_id] = p_contrato_id,
         [gateway] = p_gateway,
         [data_registro] = p_data_registro,
         [uso_gateway] = p_uso_gateway,
         [uso_gateway_parametros] = p_uso_gateway_parametros,
         [uso_gateway_nome] = p_uso_gateway_nome,
         [critica] = p_critica,
         [observacao] = p_observacao,
         [url_origem] = p_url_origem,
         [url_destino] = p_url_destino,
         [operador_id] = p_operador_id,
         [acao] = p_acao,
         [pgm_status] = p_pgm_status,
         [pgm_transacao] = p_pgm_transacao,
         [pgm_cartao_mascarado] = p_pgm_cartao_mascarado,
         [pgm_valor] = p_pgm_valor,
         [pgm_parcelas] = p_pgm_parcelas,
         [pgm_cartao_token] = p_pgm_cartao_token,
         [pgm_cartao_hash] = p_pgm_cartao_hash,
         [pgm_bandeira] = p_pgm_bandeira,
         [pgm_autorizacao] = p_pgm_autorizacao,
         [pgm_comprovante] = p_pgm_comprovante,
         [pgm_nsu] = p_pgm_nsu,
         [pgm_mensagem_venda] = p_pgm_mensagem_venda,
         [pgm_portador] = p_pgm_portador,
         [cie_status] = p_cie_status,
         [cie_transacao] = p_cie_transacao,
         [cie_cartao_mascarado] = p_cie_cartao_mascarado,
         [cie_valor] = p_cie_valor,
         [cie_parcelas] = p_cie_parcelas,
         [cie_cartao_token] = p_cie_cartao_token,
         [cie_cartao_hash] = p_cie_cartao_hash,
         [cie_bandeira] = p_cie_bandeira,
         [cie_autorizacao] = p_cie_autorizacao,
         [cie_transacao_operadora] = p_cie_transacao_operadora,
         [cie_comprovante] = p_cie_comprovante,
         [cie_nsu] = p_cie_nsu,
         [cie_mensagem_venda] = p_cie_mensagem_venda,
         [cie_portador] = p_cie_portador,
         [erd_status] = p_erd_status,
         [erd_transacao] = p_erd_transacao,
         [erd_cartao_mascarado] = p_erd_cartao_mascarado,
         [erd_valor] = p_erd_valor,
         [erd_parcelas] = p_erd_parcelas,
         [erd_cartao_token] = p_erd_cartao_token,
         [erd_bandeira] = p_erd_bandeira,
         [erd_autorizacao] = p_erd_autorizacao,
         [erd_nsu] = p_erd_nsu,
         [erd_mensagem_venda] = p_erd_mensagem_venda,
         [erd_portador] = p_erd_portador,
         [gmp_status] = p_gmp_status,
         [gmp_descricao] = p_gmp_descricao,
         [gmp_cliente] = p_gmp_cliente,
         [gmp_token] = p_gmp_token,
         [gmp_transacao] = p_gmp_transacao,
         [gmp_valor] = p_gmp_valor,
         [gmp_comissao] = p_gmp_comissao,
         [ttp_status] = p_ttp_status,
         [ttp_descricao] = p_ttp_descricao,
         [ttp_aluno_token] = p_ttp_aluno_token,
         [ttp_valor] = p_ttp_valor,
         [ttp_comissao] = p_ttp_comissao,
         [gtn_status] = p_gtn_status,
         [gtn_transacao] = p_gtn_transacao,
         [gtn_cartao_mascarado] = p_gtn_cartao_mascarado,
         [gtn_valor] = p_gtn_valor,
         [gtn_parcelas] = p_gtn_parcelas,
         [gtn_cartao_token] = p_gtn_cartao_token,
         [gtn_cartao_hash] = p_gtn_cartao_hash,
         [gtn_bandeira] = p_gtn_bandeira,
         [gtn_autorizacao] = p_gtn_autorizacao,
         [gtn_comprovante] = p_gtn_comprovante,
         [gtn_nsu] = p_gtn_nsu,
         [gtn_mensagem_venda] = p_gtn_mensagem_venda,
         [gtn_portador] = p_gtn_portador,
         [mpg_status] = p_mpg_status,
         [mpg_transacao] = p_mpg_transacao,
         [mpg_ordem] = p_mpg_ordem,
         [mpg_referencia] = p_mpg_referencia,
         [mpg_cartao_mascarado] = p_mpg_cartao_mascarado,
         [mpg_valor] = p_mpg_valor,
         [mpg_parcelas] = p_mpg_parcelas,
         [mpg_cartao_token] = p_mpg_cartao_token,
         [mpg_cartao_hash] = p_mpg_cartao_hash,
         [mpg_bandeira] = p_mpg_bandeira,
         [mpg_autorizacao] = p_mpg_autorizacao,
         [mpg_transacao_operadora] = p_mpg_transacao_operadora,
         [mpg_nsu] = p_mpg_nsu,
         [mpg_mensagem_venda] = p_mpg_mensagem_venda,
         [mpg_portador] = p_mpg_portador,
         [asa_cliente] = p_asa_cliente,
         [asa_tipo] = p_asa_tipo,
         [asa_valor] = p_asa_valor,
         [asa_data_vencimento] = p_asa_data_vencimento,
         [asa_descricao] = p_asa_descricao,
         [asa_parcelas] = p_asa_parcelas,
         [asa_valor_parcela] = p_asa_valor_parcela,
         [asa_desconto] = p_asa_desconto,
         [asa_juros] = p_asa_juros,
         [asa_multa] = p_asa_multa,
         [asa_cartao_token] = p_asa_cartao_token,
         [asa_cartao_hash] = p_asa_cartao_hash,
         [asa_bandeira] = p_asa_bandeira,
         [asa_cartao_mascarado] = p_asa_cartao_mascarado,
         [asa_portador] = p_asa_portador,
         [asa_data_confirmacao] = p_asa_data_confirmacao,
         [asa_data_liquidacao] = p_asa_data_liquidacao,
         [asa_url_fatura] = p_asa_url_fatura,
         [asa_url_boleto] = p_asa_url_boleto,
         [asa_autorizacao] = p_asa_autorizacao,
         [asa_transacao] = p_asa_transacao,
         [asa_transacao_status] = p_asa_transacao_status,
         [asa_cobranca_status] = p_asa_cobranca_status,
         [cora_valor] = p_cora_valor,
         [cora_nome_servico] = p_cora_nome_servico,
         [cora_data_vencimento] = p_cora_data_vencimento,
         [cora_multa] = p_cora_multa,
         [cora_juros] = p_cora_juros,
         [cora_desconto] = p_cora_desconto,
         [cora_formas_pagamento] = p_cora_formas_pagamento,
         [cora_descricao] = p_cora_descricao,
         [cora_id] = p_cora_id,
         [cora_status] = p_cora_status,
         [cora_url_boleto] = p_cora_url_boleto,
         [cora_pix_copia_cola] = p_cora_pix_copia_cola,
         [bbp_valor] = p_bbp_valor,
         [bbp_status] = p_bbp_status,
         [bbp_data_vencimento] = p_bbp_data_vencimento,
         [bbp_multa] = p_bbp_multa,
         [bbp_juros] = p_bbp_juros,
         [bbp_txid] = p_bbp_txid,
         [bbp_servico] = p_bbp_servico,
         [bbp_pix_copia_cola] = p_bbp_pix_copia_cola,
         [bbp_id_recorrencia] = p_bbp_id_recorrencia,
         [bbp_loc_rec] = p_bbp_loc_rec,
         [bbp_status_rec] = p_bbp_status_rec,
         [bbp_status_agendamento] = p_bbp_status_agendamento
   WHERE [id] = p_id;
END//

CREATE PROCEDURE [stp_ecommerce_excluir](IN p_id INT, IN p_auditoria VARCHAR(255))
BEGIN
  DELETE FROM [tbl_ecommerce] WHERE [id] = p_id;
END//
DELIMITER ;

-- End of section: comercial entities.

-- ---------------------------------------------------------------------------------------------
-- Section: comercial searches, views and functions. Each *_pesquisar returns the search
-- text BaseMdl.Pesquisar completes; PlanoPst, ContratoPst pass the view name they read as a literal.
-- ---------------------------------------------------------------------------------------------
CREATE TABLE [tbl_plano_link] (
  [id] INT AUTO_INCREMENT PRIMARY KEY,
  [empresa_id] INT NULL,
  [plano_id] INT NOT NULL,
  [url] VARCHAR(2048) NULL
);

-- Purchase links sent ahead of a contract (ContratoPst.AgendarCompra/BuscarCompra/VincularCompra).
CREATE TABLE [tbl_compra_agenda] (
  [id] INT AUTO_INCREMENT PRIMARY KEY,
  [data] DATETIME NOT NULL,
  [empresa_id] INT NULL,
  [consultor_id] INT NULL,
  [plano_id] INT NULL,
  [aluno_id] INT NULL,
  [visitante_id] INT NULL,
  [codigo_externo] VARCHAR(25) NULL,
  [contrato_id] INT NULL
);

CREATE VIEW [viw_plano] AS
  SELECT P.*, T.[descricao] AS [termo_adesao_descricao]
    FROM [comercial].[tbl_plano] AS P
    LEFT JOIN [comercial].[tbl_termo_adesao] AS T ON T.[id] = P.[termo_adesao_id];

CREATE VIEW [viw_plano_link] AS
  SELECT P.*, L.[id] AS [plano_link_id], L.[empresa_id] AS [link_empresa_id], L.[url] AS [link_url]
    FROM [comercial].[tbl_plano] AS P
   INNER JOIN [comercial].[tbl_plano_link] AS L ON L.[plano_id] = P.[id];

-- resumo: the contract as a line of a list (AlunoHistoricoFinanceiroFrm's contract combo).
CREATE VIEW [viw_contrato] AS
  SELECT C.*, P.[descricao] AS [plano_descricao], P.[forma] AS [plano_forma], P.[cobranca] AS [plano_cobranca],
         P.[escopo] AS [plano_escopo],
         CONCAT(C.[id], ' - ', IFNULL(P.[descricao], ''), ' (', IFNULL(DATE_FORMAT(C.[data_vigencia_inicio], '%d/%m/%Y'), ''), ' a ',
                IFNULL(DATE_FORMAT(C.[data_vigencia_final], '%d/%m/%Y'), ''), ')') AS [resumo]
    FROM [comercial].[tbl_contrato] AS C
    LEFT JOIN [comercial].[tbl_plano] AS P ON P.[id] = C.[plano_id];

CREATE VIEW [viw_contrato_detalhe] AS
  SELECT C.*, P.[descricao] AS [plano_descricao], P.[forma] AS [plano_forma], P.[cobranca] AS [plano_cobranca],
         P.[escopo] AS [plano_escopo], F.[nome] AS [consultor_nome], O.[nome] AS [operador_nome], E.[nome] AS [empresa_nome]
    FROM [comercial].[tbl_contrato] AS C
    LEFT JOIN [comercial].[tbl_plano] AS P ON P.[id] = C.[plano_id]
    LEFT JOIN [administracao].[tbl_funcionario] AS F ON F.[id] = C.[consultor_id]
    LEFT JOIN [administracao].[tbl_funcionario] AS O ON O.[id] = C.[operador_id]
    LEFT JOIN [administracao].[tbl_empresa] AS E ON E.[id] = C.[empresa_id];

-- Contracts with a cancellation date: the cancellation tasks.
CREATE VIEW [viw_contrato_tarefa_cancel] AS
  SELECT C.*, P.[descricao] AS [plano_descricao]
    FROM [comercial].[tbl_contrato] AS C
    LEFT JOIN [comercial].[tbl_plano] AS P ON P.[id] = C.[plano_id]
   WHERE C.[data_cancel] IS NOT NULL;

DELIMITER //
CREATE PROCEDURE [stp_termo_adesao_pesquisar]()
BEGIN
  SELECT 'SELECT A.* FROM [comercial].[tbl_termo_adesao] AS A WHERE 1 = 1 %@<sql_where_text> %@<sql_orderby> A.[descricao];' AS [sql_text];
END//

CREATE PROCEDURE [stp_plano_pesquisar](IN p_view VARCHAR(255))
BEGIN
  SELECT CONCAT('SELECT A.* FROM ', IF(p_view = '[comercial].[viw_plano_link]', '[comercial].[viw_plano_link]', '[comercial].[viw_plano]'),
                ' AS A WHERE 1 = 1 %@<sql_where_text> %@<sql_orderby> A.[descricao];') AS [sql_text];
END//

CREATE PROCEDURE [stp_plano_item_pesquisar]()
BEGIN
  SELECT 'SELECT A.* FROM [comercial].[tbl_plano_item] AS A WHERE 1 = 1 %@<sql_where_text> %@<sql_orderby> A.[parcela], A.[descricao];' AS [sql_text];
END//

CREATE PROCEDURE [stp_plano_horario_pesquisar]()
BEGIN
  -- [dias_semana_desc]: the days of [dias_semana] (codes 1 Domingo ... 7 Sábado) as PlanoEditorFrm shows them.
  SELECT 'SELECT A.*, CONCAT_WS('','', IF(INSTR(A.[dias_semana], ''1'') > 0, ''DOM'', NULL), IF(INSTR(A.[dias_semana], ''2'') > 0, ''SEG'', NULL),
                 IF(INSTR(A.[dias_semana], ''3'') > 0, ''TER'', NULL), IF(INSTR(A.[dias_semana], ''4'') > 0, ''QUA'', NULL), IF(INSTR(A.[dias_semana], ''5'') > 0, ''QUI'', NULL),
                 IF(INSTR(A.[dias_semana], ''6'') > 0, ''SEX'', NULL), IF(INSTR(A.[dias_semana], ''7'') > 0, ''SÁB'', NULL)) AS [dias_semana_desc]
            FROM [comercial].[tbl_plano_horario] AS A WHERE 1 = 1 %@<sql_where_text> %@<sql_orderby> A.[hora_inicio];' AS [sql_text];
END//

CREATE PROCEDURE [stp_plano_horario_aula_pesquisar]()
BEGIN
  -- [horario_aula_nome]: the class's name, which PlanoEditorFrm's grid shows.
  SELECT 'SELECT A.* FROM (SELECT U.*, H.[nome] AS [horario_aula_nome] FROM [comercial].[tbl_plano_horario_aula] AS U
                             LEFT JOIN [fitness].[tbl_horario_aula] AS H ON H.[id] = U.[horario_aula_id]) AS A
           WHERE 1 = 1 %@<sql_where_text> %@<sql_orderby> A.[id];' AS [sql_text];
END//

CREATE PROCEDURE [stp_comissao_pesquisar]()
BEGIN
  SELECT 'SELECT A.* FROM [comercial].[tbl_comissao] AS A WHERE 1 = 1 %@<sql_where_text> %@<sql_orderby> A.[valor_faixa_inicio];' AS [sql_text];
END//

CREATE PROCEDURE [stp_contrato_pesquisar](IN p_view VARCHAR(255))
BEGIN
  SELECT CONCAT('SELECT A.* FROM ',
                CASE p_view WHEN '[comercial].[viw_contrato_detalhe]' THEN '[comercial].[viw_contrato_detalhe]'
                            WHEN '[comercial].[viw_contrato_tarefa_cancel]' THEN '[comercial].[viw_contrato_tarefa_cancel]'
                            ELSE '[comercial].[viw_contrato]' END,
                ' AS A WHERE 1 = 1 %@<sql_where_text> %@<sql_orderby> A.[id] DESC;') AS [sql_text];
END//

CREATE PROCEDURE [stp_contrato_item_pesquisar]()
BEGIN
  SELECT 'SELECT A.* FROM [comercial].[tbl_contrato_item] AS A WHERE 1 = 1 %@<sql_where_text> %@<sql_orderby> A.[parcela], A.[descricao];' AS [sql_text];
END//

-- With the name and parameters of the unit's gateway the sale went through (no other gateway is
-- referenced: referencia_id is NULL).
CREATE PROCEDURE [stp_ecommerce_pesquisar]()
BEGIN
  SELECT 'SELECT A.* FROM (SELECT E.*, G.[nome] AS [gateway_nome], G.[parametros] AS [gateway_parametros], CAST(NULL AS SIGNED) AS [referencia_id]
                             FROM [comercial].[tbl_ecommerce] AS E
                             LEFT JOIN [comercial].[tbl_contrato] AS C ON C.[id] = E.[contrato_id]
                             LEFT JOIN [administracao].[tbl_empresa_gateway] AS G ON G.[empresa_id] = C.[empresa_id] AND G.[id] = E.[gateway]) AS A
           WHERE 1 = 1 %@<sql_where_text> %@<sql_orderby> A.[id] DESC;' AS [sql_text];
END//

-- Plan values: the monthly fee is the sum of the active MENSALIDADE items (classe 2), the fee the
-- sum of the TAXA items (classe 3), each item counted with its factor (1 when unset); the
-- instalments are the most any monthly item is split into.
CREATE FUNCTION [stf_plano_obter_mensalidade](p_plano_id INT) RETURNS DECIMAL(18,2) READS SQL DATA
BEGIN
  RETURN (SELECT SUM([valor] * IFNULL(NULLIF([fator], 0), 1)) FROM [comercial].[tbl_plano_item]
           WHERE [plano_id] = p_plano_id AND [status] = 'AT' AND [classe] = 2);
END//

CREATE FUNCTION [stf_plano_obter_taxa](p_plano_id INT) RETURNS DECIMAL(18,2) READS SQL DATA
BEGIN
  RETURN (SELECT SUM([valor] * IFNULL(NULLIF([fator], 0), 1)) FROM [comercial].[tbl_plano_item]
           WHERE [plano_id] = p_plano_id AND [status] = 'AT' AND [classe] = 3);
END//

CREATE FUNCTION [stf_plano_obter_parcelas](p_plano_id INT) RETURNS SMALLINT READS SQL DATA
BEGIN
  RETURN (SELECT MAX(IFNULL([parcelas], 1)) FROM [comercial].[tbl_plano_item]
           WHERE [plano_id] = p_plano_id AND [status] = 'AT' AND [classe] = 2);
END//

-- Contract values, from its items (by the class of the plan item they came from) and from the
-- financeiro movements and receivables that carry the contract id.
CREATE FUNCTION [stf_contrato_valor_mensalidade](p_contrato_id INT, p_data DATE) RETURNS DECIMAL(18,2) READS SQL DATA
BEGIN
  RETURN (SELECT SUM(I.[valor]) FROM [comercial].[tbl_contrato_item] AS I
            LEFT JOIN [comercial].[tbl_plano_item] AS P ON P.[id] = I.[plano_item_id]
           WHERE I.[contrato_id] = p_contrato_id AND I.[status] IN ('AT', 'PD') AND IFNULL(P.[classe], 2) = 2 AND I.[valor] > 0);
END//

CREATE FUNCTION [stf_contrato_valor_taxas](p_contrato_id INT) RETURNS DECIMAL(18,2) READS SQL DATA
BEGIN
  RETURN (SELECT SUM(I.[valor]) FROM [comercial].[tbl_contrato_item] AS I
           INNER JOIN [comercial].[tbl_plano_item] AS P ON P.[id] = I.[plano_item_id]
           WHERE I.[contrato_id] = p_contrato_id AND I.[status] IN ('AT', 'PD') AND P.[classe] = 3);
END//

-- Discounts are the items with a negative value.
CREATE FUNCTION [stf_contrato_valor_desconto](p_contrato_id INT) RETURNS DECIMAL(18,2) READS SQL DATA
BEGIN
  RETURN (SELECT SUM(-I.[valor]) FROM [comercial].[tbl_contrato_item] AS I
           WHERE I.[contrato_id] = p_contrato_id AND I.[status] IN ('AT', 'PD') AND I.[valor] < 0);
END//

CREATE FUNCTION [stf_contrato_parcelas](p_contrato_id INT) RETURNS SMALLINT READS SQL DATA
BEGIN
  RETURN (SELECT MAX(IFNULL(I.[parcelas], 1)) FROM [comercial].[tbl_contrato_item] AS I
           WHERE I.[contrato_id] = p_contrato_id AND I.[status] IN ('AT', 'PD'));
END//

-- Instalments still open: the contract's receivables not yet paid (with p_use_saldo, also the
-- movements with a balance left).
CREATE FUNCTION [stf_contrato_parcelas_saldo](p_contrato_id INT, p_use_saldo BIT) RETURNS SMALLINT READS SQL DATA
BEGIN
  RETURN (SELECT COUNT(*) FROM [financeiro].[tbl_recebimento] WHERE [contrato_id] = p_contrato_id AND [status] = 'AB')
       + IF(IFNULL(p_use_saldo, 0) = 1,
            (SELECT COUNT(*) FROM [financeiro].[tbl_movimento] WHERE [contrato_id] = p_contrato_id AND [status] = 'AT' AND [saldo] > 0), 0);
END//

CREATE FUNCTION [stf_contrato_valor_bruto_pago](p_contrato_id INT) RETURNS DECIMAL(18,2) READS SQL DATA
BEGIN
  RETURN (SELECT SUM([valor]) FROM [financeiro].[tbl_movimento] WHERE [contrato_id] = p_contrato_id AND [status] = 'AT');
END//

-- Paid is the gross amount less what is still owed on it.
CREATE FUNCTION [stf_contrato_valor_pago](p_contrato_id INT) RETURNS DECIMAL(18,2) READS SQL DATA
BEGIN
  RETURN (SELECT SUM([valor] - IFNULL([saldo], 0)) FROM [financeiro].[tbl_movimento] WHERE [contrato_id] = p_contrato_id AND [status] = 'AT');
END//

CREATE FUNCTION [stf_contrato_valor_saldo_vale](p_contrato_id INT) RETURNS DECIMAL(18,2) READS SQL DATA
BEGIN
  RETURN (SELECT SUM([saldo]) FROM [financeiro].[tbl_movimento] WHERE [contrato_id] = p_contrato_id AND [status] = 'AT' AND [saldo] > 0);
END//

CREATE FUNCTION [stf_contrato_valor_baixado](p_contrato_id INT) RETURNS DECIMAL(18,2) READS SQL DATA
BEGIN
  RETURN (SELECT SUM([valor]) FROM [financeiro].[tbl_recebimento] WHERE [contrato_id] = p_contrato_id AND [status] = 'BX');
END//

-- Months of use from the start of the term to the cancellation date (today when none).
CREATE FUNCTION [stf_contrato_meses_uso](p_contrato_id INT, p_data_cancelamento DATE) RETURNS SMALLINT READS SQL DATA
BEGIN
  RETURN (SELECT TIMESTAMPDIFF(MONTH, [data_vigencia_inicio], IFNULL(p_data_cancelamento, CURDATE()))
            FROM [comercial].[tbl_contrato] WHERE [id] = p_contrato_id);
END//

CREATE FUNCTION [stf_contrato_ult_id](p_aluno_id INT) RETURNS INT READS SQL DATA
BEGIN
  RETURN (SELECT [id] FROM [comercial].[tbl_contrato] WHERE [aluno_id] = p_aluno_id AND [status] <> 'EX'
           ORDER BY [data_cadastro] DESC, [id] DESC LIMIT 1);
END//

CREATE FUNCTION [stf_contrato_ult_data_cadastro_obter](p_aluno_id INT) RETURNS DATETIME READS SQL DATA
BEGIN
  RETURN (SELECT MAX([data_cadastro]) FROM [comercial].[tbl_contrato] WHERE [aluno_id] = p_aluno_id AND [status] <> 'EX');
END//
DELIMITER ;
-- End of section: comercial searches, views and functions.

-- ---------------------------------------------------------------------------------------------
-- Section: comercial business procedures: plan and contract validation and
-- preparation, contract conclusion, plan migration, purchase links, recurring charges.
-- A refusal raises SQLSTATE 45000 with the message the form shows.
-- ---------------------------------------------------------------------------------------------
DELIMITER //
-- p_action: 0 insert, 1 update (the plan's own fields), 3 after its items were saved.
CREATE PROCEDURE [stp_plano_validar](IN p_action VARCHAR(255), IN p_id INT, IN p_status VARCHAR(2), IN p_auditoria VARCHAR(255),
    IN p_codigo_externo VARCHAR(25), IN p_empresa_id INT, IN p_empresa_grupo_id INT, IN p_termo_adesao_id INT,
    IN p_descricao VARCHAR(255), IN p_forma SMALLINT, IN p_data_vigencia_inicio DATE, IN p_data_vigencia_final DATE,
    IN p_escopo SMALLINT, IN p_dias_utilizacao SMALLINT, IN p_cobranca SMALLINT, IN p_links VARCHAR(2048), IN p_regras VARCHAR(2048),
    IN p_use_renovacao BIT, IN p_use_token BIT, IN p_use_assinatura BIT, IN p_dias_trancamento SMALLINT, IN p_conta_financeira_id INT,
    IN p_use_bloqueio_horario BIT, IN p_use_bloqueio_horario_aula BIT, IN p_limite SMALLINT, IN p_empresas TEXT,
    IN p_num_acesso_sem SMALLINT, IN p_num_acesso_dia SMALLINT, IN p_use_pix_automatico BIT)
BEGIN
  IF p_action = '3' THEN
    IF NOT EXISTS (SELECT 1 FROM [tbl_plano_item] WHERE [plano_id] = p_id AND [status] = 'AT') THEN
      SIGNAL SQLSTATE '45000' SET MESSAGE_TEXT = 'O plano precisa de ao menos um item.';
    END IF;
  ELSE
    IF IFNULL(TRIM(p_descricao), '') = '' THEN
      SIGNAL SQLSTATE '45000' SET MESSAGE_TEXT = 'Informe a descrição do plano.';
    END IF;
    IF p_data_vigencia_final < p_data_vigencia_inicio THEN
      SIGNAL SQLSTATE '45000' SET MESSAGE_TEXT = 'A vigência final do plano é anterior à inicial.';
    END IF;
  END IF;
END//

-- Before a plan's items are saved again, its items leave the plan; those still in its list come
-- back with their own status when they are updated.
CREATE PROCEDURE [stp_plano_item_preparar](IN p_plano_id INT, IN p_auditoria VARCHAR(255))
BEGIN
  UPDATE [tbl_plano_item] SET [status] = 'EX', [auditoria] = p_auditoria WHERE [plano_id] = p_plano_id AND [status] <> 'EX';
END//

CREATE PROCEDURE [stp_plano_item_validar](IN p_action SMALLINT, IN p_id INT, IN p_status VARCHAR(2), IN p_auditoria VARCHAR(255),
    IN p_plano_id INT, IN p_descricao VARCHAR(255), IN p_valor DECIMAL(18,2), IN p_fator SMALLINT, IN p_parcelas SMALLINT,
    IN p_classe SMALLINT, IN p_codigo_externo VARCHAR(25), IN p_parcela SMALLINT)
BEGIN
  IF IFNULL(TRIM(p_descricao), '') = '' THEN
    SIGNAL SQLSTATE '45000' SET MESSAGE_TEXT = 'Informe a descrição do item do plano.';
  END IF;
  IF IFNULL(p_parcela, 1) > IFNULL(p_parcelas, 1) THEN
    SIGNAL SQLSTATE '45000' SET MESSAGE_TEXT = 'A parcela do item é maior que o número de parcelas.';
  END IF;
END//

-- The plan's allowed hours and classes are saved again as a whole, as its items are.
CREATE PROCEDURE [stp_plano_horario_preparar](IN p_plano_id INT)
BEGIN
  UPDATE [tbl_plano_horario] SET [status] = 'EX' WHERE [plano_id] = p_plano_id;
END//

CREATE PROCEDURE [stp_plano_horario_validar](IN p_action SMALLINT, IN p_id INT, IN p_status VARCHAR(2), IN p_plano_id INT,
    IN p_hora_inicio TIME, IN p_hora_final TIME, IN p_dias_semana VARCHAR(7), IN p_codigo_externo VARCHAR(25))
BEGIN
  IF p_hora_final <= p_hora_inicio THEN
    SIGNAL SQLSTATE '45000' SET MESSAGE_TEXT = 'O horário final deve ser posterior ao inicial.';
  END IF;
END//

-- The week days a schedule can name, in the order of dias_semana (one character a day).
CREATE PROCEDURE [stp_plano_horario_dias_obter]()
BEGIN
  SELECT 1 AS [id], 'Domingo' AS [nome] UNION ALL SELECT 2, 'Segunda-feira' UNION ALL SELECT 3, 'Terça-feira'
  UNION ALL SELECT 4, 'Quarta-feira' UNION ALL SELECT 5, 'Quinta-feira' UNION ALL SELECT 6, 'Sexta-feira' UNION ALL SELECT 7, 'Sábado';
END//

CREATE PROCEDURE [stp_plano_horario_aula_preparar](IN p_plano_id INT)
BEGIN
  UPDATE [tbl_plano_horario_aula] SET [status] = 'EX' WHERE [plano_id] = p_plano_id;
END//

CREATE PROCEDURE [stp_plano_horario_aula_validar](IN p_action SMALLINT, IN p_id INT, IN p_status VARCHAR(2), IN p_plano_id INT,
    IN p_horario_aula_id INT, IN p_codigo_externo VARCHAR(25))
BEGIN
  IF p_horario_aula_id IS NULL THEN
    SIGNAL SQLSTATE '45000' SET MESSAGE_TEXT = 'Informe o horário de aula do plano.';
  END IF;
END//

CREATE PROCEDURE [stp_plano_link_preparar](IN p_plano_id INT)
BEGIN
  DELETE FROM [tbl_plano_link] WHERE [plano_id] = p_plano_id;
END//

CREATE PROCEDURE [stp_plano_link_adicionar](IN p_empresa_id INT, IN p_plano_id INT, IN p_url VARCHAR(2048))
BEGIN
  DELETE FROM [tbl_plano_link] WHERE [plano_id] = p_plano_id AND [empresa_id] <=> p_empresa_id;
  INSERT INTO [tbl_plano_link] ([empresa_id], [plano_id], [url]) VALUES (p_empresa_id, p_plano_id, p_url);
END//

-- p_action: 0 insert, 1 update. A contract needs a student and an active plan, and a term that
-- does not end before it starts.
CREATE PROCEDURE [stp_contrato_validar](IN p_action VARCHAR(255), IN p_id INT, IN p_status VARCHAR(2), IN p_auditoria VARCHAR(255),
    IN p_codigo_externo VARCHAR(25), IN p_empresa_id INT, IN p_aluno_id INT, IN p_consultor_id INT, IN p_plano_id INT,
    IN p_data_vigencia_inicio DATE, IN p_data_vigencia_final DATE, IN p_origem SMALLINT, IN p_operador_id INT, IN p_concessor_id INT,
    IN p_observacao VARCHAR(1024), IN p_data_cadastro DATETIME, IN p_clube SMALLINT, IN p_data_cancel DATE,
    IN p_data_limite_acesso_cancel DATE, IN p_data_limite_acesso_ant DATE, IN p_url_con_pdf VARCHAR(2048), IN p_termo_adesao_id INT,
    IN p_data_transferencia DATE, IN p_data_prorrogacao DATE)
BEGIN
  IF p_aluno_id IS NULL THEN
    SIGNAL SQLSTATE '45000' SET MESSAGE_TEXT = 'Informe o aluno do contrato.';
  END IF;
  IF p_plano_id IS NULL THEN
    SIGNAL SQLSTATE '45000' SET MESSAGE_TEXT = 'Informe o plano do contrato.';
  END IF;
  IF p_action = '0' AND NOT EXISTS (SELECT 1 FROM [tbl_plano] WHERE [id] = p_plano_id AND [status] = 'AT') THEN
    SIGNAL SQLSTATE '45000' SET MESSAGE_TEXT = 'O plano do contrato não está ativo.';
  END IF;
  IF p_data_vigencia_final < p_data_vigencia_inicio THEN
    SIGNAL SQLSTATE '45000' SET MESSAGE_TEXT = 'A vigência final do contrato é anterior à inicial.';
  END IF;
END//

-- Concludes a contract: it and its pending items become active.
CREATE PROCEDURE [stp_contrato_concluir](IN p_id INT, IN p_auditoria VARCHAR(255))
BEGIN
  UPDATE [tbl_contrato] SET [status] = 'AT', [auditoria] = p_auditoria WHERE [id] = p_id AND [status] = 'PD';
  UPDATE [tbl_contrato_item] SET [status] = 'AT', [auditoria] = p_auditoria WHERE [contrato_id] = p_id AND [status] = 'PD';
END//

-- A recurring contract is concluded with the status its charge came to (active when none).
CREATE PROCEDURE [stp_contrato_recorrente_concluir](IN p_contrato_id INT, IN p_auditoria VARCHAR(255), IN p_status VARCHAR(2))
BEGIN
  UPDATE [tbl_contrato] SET [status] = IFNULL(NULLIF(p_status, ''), 'AT'), [auditoria] = p_auditoria WHERE [id] = p_contrato_id;
  UPDATE [tbl_contrato_item] SET [status] = IFNULL(NULLIF(p_status, ''), 'AT'), [auditoria] = p_auditoria
   WHERE [contrato_id] = p_contrato_id AND [status] = 'PD';
END//

-- Moves a contract to another plan: its items are replaced by the new plan's items.
CREATE PROCEDURE [stp_contrato_migrar_plano](IN p_contrato_id INT, IN p_novo_plano_id INT, IN p_auditoria VARCHAR(255),
    IN p_funcionario_id INT, IN p_transacao VARCHAR(25))
BEGIN
  IF NOT EXISTS (SELECT 1 FROM [tbl_plano] WHERE [id] = p_novo_plano_id AND [status] = 'AT') THEN
    SIGNAL SQLSTATE '45000' SET MESSAGE_TEXT = 'O novo plano não está ativo.';
  END IF;
  UPDATE [tbl_contrato_item] SET [status] = 'EX', [auditoria] = p_auditoria WHERE [contrato_id] = p_contrato_id AND [status] <> 'EX';
  INSERT INTO [tbl_contrato_item] ([status], [auditoria], [contrato_id], [plano_item_id], [descricao], [valor], [parcelas], [referencia], [codigo_externo], [parcela])
  SELECT 'AT', p_auditoria, p_contrato_id, [id], [descricao], [valor] * IFNULL(NULLIF([fator], 0), 1), [parcelas], p_transacao, NULL, [parcela]
    FROM [tbl_plano_item] WHERE [plano_id] = p_novo_plano_id AND [status] = 'AT';
  UPDATE [tbl_contrato] SET [plano_id] = p_novo_plano_id, [operador_id] = p_funcionario_id, [auditoria] = p_auditoria WHERE [id] = p_contrato_id;
END//

-- The accounts a contract's receivables go to: the plan's financial account, and the bank
-- account of the company's card operator config when there is one.
CREATE PROCEDURE [stp_contrato_obter_contas](IN p_contrato_id INT, IN p_operadora_cartao_id INT)
BEGIN
  SELECT P.[conta_financeira_id],
         (SELECT G.[conta_bancaria_id] FROM [financeiro].[tbl_operadora_cartao_config] AS G
           WHERE G.[operadora_cartao_id] = p_operadora_cartao_id AND G.[empresa_id] = C.[empresa_id] LIMIT 1) AS [conta_bancaria_id]
    FROM [tbl_contrato] AS C
    LEFT JOIN [tbl_plano] AS P ON P.[id] = C.[plano_id]
   WHERE C.[id] = p_contrato_id;
END//

-- The fields a contract document can print (the term editor lists them as key words with 0, 0).
CREATE PROCEDURE [stp_contrato_obter_dados_imp](IN p_aluno_id INT, IN p_contrato_id INT)
BEGIN
  SELECT A.[codigo] AS [aluno_codigo], A.[nome] AS [aluno_nome], C.[id] AS [contrato_id],
         C.[data_cadastro] AS [contrato_data_cadastro], C.[data_vigencia_inicio] AS [contrato_data_vigencia_inicio],
         C.[data_vigencia_final] AS [contrato_data_vigencia_final], P.[descricao] AS [plano_descricao],
         [comercial].[stf_contrato_valor_mensalidade](C.[id], NULL) AS [contrato_valor_mensalidade],
         [comercial].[stf_contrato_parcelas](C.[id]) AS [contrato_parcelas],
         E.[nome] AS [empresa_nome], E.[razao_social] AS [empresa_razao_social], E.[cnpj] AS [empresa_cnpj], E.[endereco] AS [empresa_endereco]
    FROM (SELECT 1 AS [x]) AS D
    LEFT JOIN [tbl_contrato] AS C ON C.[id] = p_contrato_id
    LEFT JOIN [fitness].[tbl_aluno] AS A ON A.[id] = IFNULL(NULLIF(p_aluno_id, 0), C.[aluno_id])
    LEFT JOIN [tbl_plano] AS P ON P.[id] = C.[plano_id]
    LEFT JOIN [administracao].[tbl_empresa] AS E ON E.[id] = C.[empresa_id];
END//

-- A purchase scheduled for a student or visitor; the row (with its code) is returned.
CREATE PROCEDURE [stp_contrato_agendar_compra](IN p_empresa_id INT, IN p_consultor_id INT, IN p_plano_id INT, IN p_aluno_id INT, IN p_visitante_id INT)
BEGIN
  INSERT INTO [tbl_compra_agenda] ([data], [empresa_id], [consultor_id], [plano_id], [aluno_id], [visitante_id])
  VALUES (NOW(), p_empresa_id, p_consultor_id, NULLIF(p_plano_id, 0), NULLIF(p_aluno_id, 0), NULLIF(p_visitante_id, 0));
  UPDATE [tbl_compra_agenda] SET [codigo_externo] = LPAD(HEX(LAST_INSERT_ID()), 8, '0') WHERE [id] = LAST_INSERT_ID();
  SELECT * FROM [tbl_compra_agenda] WHERE [id] = LAST_INSERT_ID();
END//

CREATE PROCEDURE [stp_contrato_buscar_compra](IN p_codigo_externo VARCHAR(25), IN p_contrato_id INT, IN p_compra_agenda_id INT)
BEGIN
  SELECT * FROM [tbl_compra_agenda]
   WHERE (p_codigo_externo IS NULL OR [codigo_externo] = p_codigo_externo)
     AND (p_contrato_id IS NULL OR [contrato_id] = p_contrato_id)
     AND (IFNULL(p_compra_agenda_id, 0) = 0 OR [id] = p_compra_agenda_id);
END//

CREATE PROCEDURE [stp_contrato_vincular_compra](IN p_codigo_externo VARCHAR(25), IN p_contrato_id INT, IN p_empresa_id INT)
BEGIN
  UPDATE [tbl_compra_agenda] SET [contrato_id] = p_contrato_id
   WHERE [codigo_externo] = p_codigo_externo AND ([empresa_id] IS NULL OR [empresa_id] = p_empresa_id);
END//

-- The charge job: the open receivables of recurring (cobranca 1) and carnet (2) contracts that
-- are due (or the one receivable asked for), with the unit and student the summary names. No
-- settlement minimum, manual-attempt cap or blocking message is kept: those columns are NULL.
CREATE PROCEDURE [stp_contrato_cobranca_cobrar](IN p_auditoria VARCHAR(255), IN p_receb_recorr_id INT)
BEGIN
  SELECT R.[id] AS [recebimento_id], R.[empresa_id], IFNULL(R.[tentativas], 0) AS [tentativas], P.[cobranca] AS [tipo_cobranca],
         CAST(1 AS UNSIGNED) AS [use_cobranca], R.[contrato_id], R.[valor], R.[data_vencimento], R.[movimento_id],
         CAST(NULL AS CHAR) AS [msg_cobranca], CAST(NULL AS DECIMAL(18,2)) AS [valor_limite_baixa_auto_recorrente],
         CAST(NULL AS DECIMAL(18,2)) AS [valor_limite_baixa_auto_carnet], CAST(NULL AS SIGNED) AS [limite_reten_manual], CAST(NULL AS SIGNED) AS [qtd_reten_manual_hoje],
         E.[nome] AS [empresa_nome], E.[empresa_grupo_id], E.[telefone] AS [empresa_telefone], E.[email] AS [empresa_email],
         E.[smtp] AS [empresa_smtp], E.[smss] AS [empresa_smss], A.[codigo] AS [matricula], A.[nome] AS [aluno_nome], A.[email], A.[tel_celular]
    FROM [financeiro].[tbl_recebimento] AS R
   INNER JOIN [tbl_contrato] AS C ON C.[id] = R.[contrato_id]
   INNER JOIN [tbl_plano] AS P ON P.[id] = C.[plano_id]
   INNER JOIN [administracao].[tbl_empresa] AS E ON E.[id] = R.[empresa_id]
    LEFT JOIN [fitness].[tbl_aluno] AS A ON A.[id] = C.[aluno_id]
   WHERE R.[status] = 'AB' AND P.[cobranca] IN (1, 2) AND C.[status] = 'AT'
     AND (IFNULL(p_receb_recorr_id, 0) = 0 AND R.[data_vencimento] <= CURDATE() OR R.[id] = p_receb_recorr_id);
END//

-- The automatic PIX job: the PIX charges (bbp) of active contracts with automatic PIX plans
-- that are still open.
CREATE PROCEDURE [stp_contrato_pix_automatico_verificar](IN p_auditoria VARCHAR(255))
BEGIN
  SELECT E.[id] AS [ecommerce_id], E.[contrato_id]
    FROM [tbl_ecommerce] AS E
   INNER JOIN [tbl_contrato] AS C ON C.[id] = E.[contrato_id]
   INNER JOIN [tbl_plano] AS P ON P.[id] = C.[plano_id]
   WHERE P.[use_pix_automatico] = 1 AND C.[status] = 'AT' AND E.[status] = 'AT' AND E.[bbp_txid] IS NOT NULL AND IFNULL(E.[bbp_status], 0) = 0;
END//
DELIMITER ;
-- End of section: comercial business procedures.

-- ---------------------------------------------------------------------------------------------
-- Section: comercial reports, cockpit and charts: ComercialRelatorioStc,
-- ComercialCockpitStc, ComercialGraficoStc. Plain totals over contracts and their movements (a
-- movement that settles another, movimento_id set, is counted in the one it settles);
-- p_empresa_id 0 or NULL covers the whole group. p_anomes is yyyymm.
-- ---------------------------------------------------------------------------------------------
DELIMITER //
CREATE PROCEDURE [stp_cockpit_indic](IN p_empresa_id INT, IN p_data_ref DATE)
BEGIN
  SELECT (SELECT COUNT(*) FROM [tbl_contrato] WHERE [empresa_id] = p_empresa_id AND [status] = 'AT'
             AND p_data_ref BETWEEN [data_vigencia_inicio] AND IFNULL([data_vigencia_final], p_data_ref)) AS [ativos],
         (SELECT COUNT(*) FROM [tbl_contrato] WHERE [empresa_id] = p_empresa_id AND [status] <> 'EX'
             AND YEAR([data_cadastro]) = YEAR(p_data_ref) AND MONTH([data_cadastro]) = MONTH(p_data_ref)) AS [adesoes],
         (SELECT COUNT(*) FROM [tbl_contrato] WHERE [empresa_id] = p_empresa_id
             AND YEAR([data_cancel]) = YEAR(p_data_ref) AND MONTH([data_cancel]) = MONTH(p_data_ref)) AS [cancelamentos],
         (SELECT IFNULL(SUM([valor]), 0) FROM [financeiro].[tbl_movimento] WHERE [empresa_id] = p_empresa_id AND [status] = 'AT'
             AND [contrato_id] IS NOT NULL AND [movimento_id] IS NULL AND YEAR([data_movimento]) = YEAR(p_data_ref) AND MONTH([data_movimento]) = MONTH(p_data_ref)) AS [faturamento];
END//

CREATE PROCEDURE [stp_cockpit_resumo](IN p_empresa_grupo_id INT, IN p_ano SMALLINT, IN p_mes SMALLINT, IN p_empresa_list VARCHAR(4000))
BEGIN
  SELECT E.[id] AS [empresa_id], E.[nome] AS [empresa_nome],
         (SELECT COUNT(*) FROM [tbl_contrato] AS C WHERE C.[empresa_id] = E.[id] AND C.[status] <> 'EX'
             AND YEAR(C.[data_cadastro]) = p_ano AND MONTH(C.[data_cadastro]) = p_mes) AS [adesoes],
         (SELECT COUNT(*) FROM [tbl_contrato] AS C WHERE C.[empresa_id] = E.[id]
             AND YEAR(C.[data_cancel]) = p_ano AND MONTH(C.[data_cancel]) = p_mes) AS [cancelamentos],
         (SELECT IFNULL(SUM(M.[valor]), 0) FROM [financeiro].[tbl_movimento] AS M WHERE M.[empresa_id] = E.[id] AND M.[status] = 'AT'
             AND M.[contrato_id] IS NOT NULL AND M.[movimento_id] IS NULL AND YEAR(M.[data_movimento]) = p_ano AND MONTH(M.[data_movimento]) = p_mes) AS [faturamento]
    FROM [administracao].[tbl_empresa] AS E
   WHERE E.[empresa_grupo_id] = p_empresa_grupo_id AND (IFNULL(p_empresa_list, '') = '' OR FIND_IN_SET(E.[id], REPLACE(p_empresa_list, ' ', '')) > 0)
   ORDER BY E.[nome];
END//

-- The chart: per day of the reference month, the new contracts and their billing.
CREATE PROCEDURE [stp_grafico_indic](IN p_empresa_id INT, IN p_data_ref DATE, IN p_auditoria VARCHAR(255), IN p_acao SMALLINT)
BEGIN
  SELECT CAST(C.[data_cadastro] AS DATE) AS [data], COUNT(*) AS [adesoes],
         IFNULL(SUM([comercial].[stf_contrato_valor_bruto_pago](C.[id])), 0) AS [valor]
    FROM [tbl_contrato] AS C
   WHERE C.[empresa_id] = p_empresa_id AND C.[status] <> 'EX'
     AND YEAR(C.[data_cadastro]) = YEAR(p_data_ref) AND MONTH(C.[data_cadastro]) = MONTH(p_data_ref)
   GROUP BY CAST(C.[data_cadastro] AS DATE) ORDER BY 1;
END//

CREATE PROCEDURE [stp_relatorio_fatur_plano](IN p_empresa_grupo_id INT, IN p_empresa_id INT, IN p_data_inicio DATE, IN p_data_final DATE,
    IN p_plano_id INT, IN p_use_nome_plano_oper BIT)
BEGIN
  SELECT P.[id] AS [plano_id], P.[descricao] AS [plano_descricao], COUNT(DISTINCT C.[id]) AS [contratos], IFNULL(SUM(M.[valor]), 0) AS [valor]
    FROM [tbl_contrato] AS C
   INNER JOIN [tbl_plano] AS P ON P.[id] = C.[plano_id]
    LEFT JOIN [financeiro].[tbl_movimento] AS M ON M.[contrato_id] = C.[id] AND M.[status] = 'AT'
   WHERE (IFNULL(p_empresa_id, 0) = 0 OR C.[empresa_id] = p_empresa_id) AND (p_plano_id IS NULL OR P.[id] = p_plano_id)
     AND CAST(C.[data_cadastro] AS DATE) BETWEEN p_data_inicio AND p_data_final AND C.[status] <> 'EX'
   GROUP BY P.[id], P.[descricao] ORDER BY P.[descricao];
END//

CREATE PROCEDURE [stp_relatorio_fatur_data](IN p_empresa_grupo_id INT, IN p_empresa_id INT, IN p_data_inicio DATE, IN p_data_final DATE)
BEGIN
  SELECT CAST(M.[data_movimento] AS DATE) AS [data], COUNT(*) AS [quantidade], SUM(M.[valor]) AS [valor]
    FROM [financeiro].[tbl_movimento] AS M
   WHERE (IFNULL(p_empresa_id, 0) = 0 OR M.[empresa_id] = p_empresa_id) AND M.[status] = 'AT' AND M.[contrato_id] IS NOT NULL
     AND CAST(M.[data_movimento] AS DATE) BETWEEN p_data_inicio AND p_data_final
   GROUP BY CAST(M.[data_movimento] AS DATE) ORDER BY 1;
END//

CREATE PROCEDURE [stp_relatorio_fatur_consultor](IN p_empresa_grupo_id INT, IN p_empresa_id INT, IN p_data_inicio DATE, IN p_data_final DATE,
    IN p_use_forma_plano BIT, IN p_use_comissao_real_car BIT, IN p_use_comissao_real_tps BIT)
BEGIN
  SELECT C.[consultor_id], F.[nome] AS [consultor_nome], IF(IFNULL(p_use_forma_plano, 0) = 1, P.[forma], NULL) AS [plano_forma],
         COUNT(DISTINCT C.[id]) AS [contratos], IFNULL(SUM(M.[valor]), 0) AS [valor]
    FROM [tbl_contrato] AS C
    LEFT JOIN [tbl_plano] AS P ON P.[id] = C.[plano_id]
    LEFT JOIN [administracao].[tbl_funcionario] AS F ON F.[id] = C.[consultor_id]
    LEFT JOIN [financeiro].[tbl_movimento] AS M ON M.[contrato_id] = C.[id] AND M.[status] = 'AT'
   WHERE (IFNULL(p_empresa_id, 0) = 0 OR C.[empresa_id] = p_empresa_id) AND C.[status] <> 'EX'
     AND CAST(C.[data_cadastro] AS DATE) BETWEEN p_data_inicio AND p_data_final
   GROUP BY C.[consultor_id], F.[nome], IF(IFNULL(p_use_forma_plano, 0) = 1, P.[forma], NULL) ORDER BY F.[nome];
END//

-- Commission per consultant: the billing of their contracts and the commission of the company's
-- range it falls in (tipo 2 a percentage, else a fixed value), by the plan's charge type.
CREATE PROCEDURE [stp_relatorio_fatur_comissao](IN p_empresa_grupo_id INT, IN p_empresa_id INT, IN p_data_inicio DATE, IN p_data_final DATE,
    IN p_use_comissao_real_car BIT, IN p_use_comissao_real_tps BIT, IN p_opcao SMALLINT)
BEGIN
  SELECT X.[consultor_id], X.[consultor_nome], X.[cobranca], X.[valor],
         IFNULL((SELECT CASE X.[cobranca] WHEN 1 THEN IF(K.[mensal_recor_tipo] = 2, X.[valor] * K.[mensal_recor_comissao] / 100, K.[mensal_recor_comissao])
                                           WHEN 2 THEN IF(K.[mensal_carnet_tipo] = 2, X.[valor] * K.[mensal_carnet_comissao] / 100, K.[mensal_carnet_comissao])
                                           WHEN 3 THEN IF(K.[mensal_gympass_tipo] = 2, X.[valor] * K.[mensal_gympass_comissao] / 100, K.[mensal_gympass_comissao])
                                           ELSE IF(K.[mensal_comum_tipo] = 2, X.[valor] * K.[mensal_comum_comissao] / 100, K.[mensal_comum_comissao]) END
                   FROM [tbl_comissao] AS K
                  WHERE K.[status] = 'AT' AND (IFNULL(p_empresa_id, 0) = 0 OR K.[empresa_id] = p_empresa_id)
                    AND X.[valor] BETWEEN IFNULL(K.[valor_faixa_inicio], 0) AND IFNULL(K.[valor_faixa_final], X.[valor]) LIMIT 1), 0) AS [comissao]
    FROM (SELECT C.[consultor_id], F.[nome] AS [consultor_nome], IFNULL(P.[cobranca], 0) AS [cobranca], IFNULL(SUM(M.[valor]), 0) AS [valor]
            FROM [tbl_contrato] AS C
            LEFT JOIN [tbl_plano] AS P ON P.[id] = C.[plano_id]
            LEFT JOIN [administracao].[tbl_funcionario] AS F ON F.[id] = C.[consultor_id]
            LEFT JOIN [financeiro].[tbl_movimento] AS M ON M.[contrato_id] = C.[id] AND M.[status] = 'AT'
                  AND CAST(M.[data_movimento] AS DATE) BETWEEN p_data_inicio AND p_data_final
           WHERE (IFNULL(p_empresa_id, 0) = 0 OR C.[empresa_id] = p_empresa_id) AND C.[status] <> 'EX'
           GROUP BY C.[consultor_id], F.[nome], IFNULL(P.[cobranca], 0)) AS X
   ORDER BY X.[consultor_nome];
END//

CREATE PROCEDURE [stp_relatorio_estat_adesao](IN p_empresa_grupo_id INT, IN p_empresa_id INT, IN p_anomes INT, IN p_consultor_id INT,
    IN p_opcao SMALLINT, IN p_plano_id INT, IN p_use_sintetico BIT)
BEGIN
  SELECT C.[consultor_id], F.[nome] AS [consultor_nome], C.[plano_id], P.[descricao] AS [plano_descricao], COUNT(*) AS [adesoes]
    FROM [tbl_contrato] AS C
    LEFT JOIN [tbl_plano] AS P ON P.[id] = C.[plano_id]
    LEFT JOIN [administracao].[tbl_funcionario] AS F ON F.[id] = C.[consultor_id]
   WHERE (IFNULL(p_empresa_id, 0) = 0 OR C.[empresa_id] = p_empresa_id) AND C.[status] <> 'EX'
     AND YEAR(C.[data_cadastro]) * 100 + MONTH(C.[data_cadastro]) = p_anomes
     AND (p_consultor_id IS NULL OR C.[consultor_id] = p_consultor_id) AND (p_plano_id IS NULL OR C.[plano_id] = p_plano_id)
   GROUP BY C.[consultor_id], F.[nome], C.[plano_id], P.[descricao] ORDER BY F.[nome], P.[descricao];
END//

-- Retention: the contracts ending in the month and whether the student renewed (a later contract).
CREATE PROCEDURE [stp_relatorio_estat_retencao](IN p_empresa_grupo_id INT, IN p_empresa_id INT, IN p_anomes INT, IN p_consultor_id INT,
    IN p_opcao SMALLINT, IN p_plano_id INT, IN p_use_sintetico BIT)
BEGIN
  SELECT C.[consultor_id], F.[nome] AS [consultor_nome], COUNT(*) AS [vencimentos],
         SUM(EXISTS (SELECT 1 FROM [tbl_contrato] AS N WHERE N.[aluno_id] = C.[aluno_id] AND N.[id] > C.[id] AND N.[status] <> 'EX')) AS [renovacoes]
    FROM [tbl_contrato] AS C
    LEFT JOIN [administracao].[tbl_funcionario] AS F ON F.[id] = C.[consultor_id]
   WHERE (IFNULL(p_empresa_id, 0) = 0 OR C.[empresa_id] = p_empresa_id) AND C.[status] <> 'EX'
     AND YEAR(C.[data_vigencia_final]) * 100 + MONTH(C.[data_vigencia_final]) = p_anomes
     AND (p_consultor_id IS NULL OR C.[consultor_id] = p_consultor_id) AND (p_plano_id IS NULL OR C.[plano_id] = p_plano_id)
   GROUP BY C.[consultor_id], F.[nome] ORDER BY F.[nome];
END//

CREATE PROCEDURE [stp_relatorio_dados_adesao](IN p_empresa_id INT, IN p_anomes INT, IN p_opcao SMALLINT)
BEGIN
  SELECT C.*, P.[descricao] AS [plano_descricao], A.[codigo] AS [aluno_codigo], A.[nome] AS [aluno_nome]
    FROM [tbl_contrato] AS C
    LEFT JOIN [tbl_plano] AS P ON P.[id] = C.[plano_id]
    LEFT JOIN [fitness].[tbl_aluno] AS A ON A.[id] = C.[aluno_id]
   WHERE C.[empresa_id] = p_empresa_id AND C.[status] <> 'EX' AND YEAR(C.[data_cadastro]) * 100 + MONTH(C.[data_cadastro]) = p_anomes
   ORDER BY C.[data_cadastro];
END//

CREATE PROCEDURE [stp_relatorio_dados_retencao](IN p_empresa_id INT, IN p_anomes INT, IN p_opcao SMALLINT)
BEGIN
  SELECT C.*, P.[descricao] AS [plano_descricao], A.[codigo] AS [aluno_codigo], A.[nome] AS [aluno_nome],
         EXISTS (SELECT 1 FROM [tbl_contrato] AS N WHERE N.[aluno_id] = C.[aluno_id] AND N.[id] > C.[id] AND N.[status] <> 'EX') AS [renovado]
    FROM [tbl_contrato] AS C
    LEFT JOIN [tbl_plano] AS P ON P.[id] = C.[plano_id]
    LEFT JOIN [fitness].[tbl_aluno] AS A ON A.[id] = C.[aluno_id]
   WHERE C.[empresa_id] = p_empresa_id AND C.[status] <> 'EX' AND YEAR(C.[data_vigencia_final]) * 100 + MONTH(C.[data_vigencia_final]) = p_anomes
   ORDER BY C.[data_vigencia_final];
END//

-- Feedback: contracts cancelled in the period with the reason noted.
CREATE PROCEDURE [stp_relatorio_estat_feedback](IN p_empresa_grupo_id INT, IN p_empresa_id INT, IN p_data_inicio DATE, IN p_data_final DATE, IN p_use_sintetico BIT)
BEGIN
  SELECT C.[observacao], COUNT(*) AS [quantidade]
    FROM [tbl_contrato] AS C
   WHERE (IFNULL(p_empresa_id, 0) = 0 OR C.[empresa_id] = p_empresa_id) AND C.[data_cancel] BETWEEN p_data_inicio AND p_data_final
   GROUP BY C.[observacao] ORDER BY 2 DESC;
END//

CREATE PROCEDURE [stp_relatorio_conc_desc](IN p_empresa_grupo_id INT, IN p_empresa_id INT, IN p_data_inicio DATE, IN p_data_final DATE)
BEGIN
  SELECT C.[id] AS [contrato_id], C.[concessor_id], F.[nome] AS [concessor_nome], C.[data_cadastro],
         [comercial].[stf_contrato_valor_desconto](C.[id]) AS [valor_desconto]
    FROM [tbl_contrato] AS C
    LEFT JOIN [administracao].[tbl_funcionario] AS F ON F.[id] = C.[concessor_id]
   WHERE (IFNULL(p_empresa_id, 0) = 0 OR C.[empresa_id] = p_empresa_id) AND C.[status] <> 'EX'
     AND CAST(C.[data_cadastro] AS DATE) BETWEEN p_data_inicio AND p_data_final AND [comercial].[stf_contrato_valor_desconto](C.[id]) > 0
   ORDER BY C.[data_cadastro];
END//

CREATE PROCEDURE [stp_relatorio_hist_oper](IN p_empresa_id INT, IN p_data_inicio DATE, IN p_data_final DATE, IN p_operador_nome VARCHAR(255))
BEGIN
  SELECT C.[id] AS [contrato_id], C.[data_cadastro], C.[status], F.[nome] AS [operador_nome], C.[auditoria], C.[observacao]
    FROM [tbl_contrato] AS C
    LEFT JOIN [administracao].[tbl_funcionario] AS F ON F.[id] = C.[operador_id]
   WHERE C.[empresa_id] = p_empresa_id AND CAST(C.[data_cadastro] AS DATE) BETWEEN p_data_inicio AND p_data_final
     AND (IFNULL(p_operador_nome, '') = '' OR F.[nome] LIKE CONCAT('%', p_operador_nome, '%'))
   ORDER BY C.[data_cadastro];
END//

-- The students with an active contract on the reference date.
CREATE PROCEDURE [stp_relatorio_ativo](IN p_empresa_id INT, IN p_data_referencia DATE, IN p_aluno_codigo VARCHAR(25), IN p_aluno_nome VARCHAR(255),
    IN p_variacao VARCHAR(255), IN p_observacao VARCHAR(255))
BEGIN
  SELECT C.[id] AS [contrato_id], A.[codigo] AS [aluno_codigo], A.[nome] AS [aluno_nome], P.[descricao] AS [plano_descricao],
         C.[data_vigencia_inicio], C.[data_vigencia_final], C.[observacao]
    FROM [tbl_contrato] AS C
    LEFT JOIN [tbl_plano] AS P ON P.[id] = C.[plano_id]
    LEFT JOIN [fitness].[tbl_aluno] AS A ON A.[id] = C.[aluno_id]
   WHERE C.[empresa_id] = p_empresa_id AND C.[status] = 'AT'
     AND p_data_referencia BETWEEN C.[data_vigencia_inicio] AND IFNULL(C.[data_vigencia_final], p_data_referencia)
     AND (IFNULL(p_aluno_codigo, '') = '' OR A.[codigo] = p_aluno_codigo)
     AND (IFNULL(p_aluno_nome, '') = '' OR A.[nome] LIKE CONCAT('%', p_aluno_nome, '%'))
     AND (IFNULL(p_observacao, '') = '' OR C.[observacao] LIKE CONCAT('%', p_observacao, '%'))
   ORDER BY A.[nome];
END//

-- Paying students on the reference date (p_acao 0 the list), with their plan and consultant.
CREATE PROCEDURE [stp_relatorio_pagante](IN p_acao SMALLINT, IN p_empresa_id INT, IN p_data_referencia DATE, IN p_aluno_codigo VARCHAR(25),
    IN p_aluno_nome VARCHAR(255), IN p_consultor_nome VARCHAR(255), IN p_pagante_desc VARCHAR(255), IN p_cobranca_desc VARCHAR(255),
    IN p_forma_plano_desc VARCHAR(255), IN p_plano_desc VARCHAR(255), IN p_escopo_desc VARCHAR(255), IN p_variacao_desc VARCHAR(255))
BEGIN
  SELECT C.[id] AS [contrato_id], A.[codigo] AS [aluno_codigo], A.[nome] AS [aluno_nome], F.[nome] AS [consultor_nome],
         P.[descricao] AS [plano_descricao], P.[cobranca], P.[forma], P.[escopo],
         [comercial].[stf_contrato_valor_mensalidade](C.[id], NULL) AS [valor_mensalidade]
    FROM [tbl_contrato] AS C
    LEFT JOIN [tbl_plano] AS P ON P.[id] = C.[plano_id]
    LEFT JOIN [fitness].[tbl_aluno] AS A ON A.[id] = C.[aluno_id]
    LEFT JOIN [administracao].[tbl_funcionario] AS F ON F.[id] = C.[consultor_id]
   WHERE C.[empresa_id] = p_empresa_id AND C.[status] = 'AT'
     AND p_data_referencia BETWEEN C.[data_vigencia_inicio] AND IFNULL(C.[data_vigencia_final], p_data_referencia)
     AND IFNULL([comercial].[stf_contrato_valor_mensalidade](C.[id], NULL), 0) > 0
     AND (IFNULL(p_aluno_codigo, '') = '' OR A.[codigo] = p_aluno_codigo)
     AND (IFNULL(p_aluno_nome, '') = '' OR A.[nome] LIKE CONCAT('%', p_aluno_nome, '%'))
     AND (IFNULL(p_consultor_nome, '') = '' OR F.[nome] LIKE CONCAT('%', p_consultor_nome, '%'))
     AND (IFNULL(p_plano_desc, '') = '' OR P.[descricao] LIKE CONCAT('%', p_plano_desc, '%'))
   ORDER BY A.[nome];
END//

-- Fees received in the period (movements with a fee), by fee.
CREATE PROCEDURE [stp_relatorio_receb_taxas](IN p_empresa_grupo_id INT, IN p_empresa_id INT, IN p_data_inicio DATE, IN p_data_final DATE,
    IN p_taxa_desc VARCHAR(255), IN p_use_avaliador BIT)
BEGIN
  SELECT T.[id] AS [taxa_id], T.[descricao] AS [taxa_descricao], COUNT(*) AS [quantidade], SUM(M.[valor]) AS [valor]
    FROM [financeiro].[tbl_movimento] AS M
   INNER JOIN [financeiro].[tbl_taxa] AS T ON T.[id] = M.[taxa_id]
   WHERE (IFNULL(p_empresa_id, 0) = 0 OR M.[empresa_id] = p_empresa_id) AND M.[status] = 'AT'
     AND CAST(M.[data_movimento] AS DATE) BETWEEN p_data_inicio AND p_data_final
     AND (IFNULL(p_taxa_desc, '') = '' OR T.[descricao] LIKE CONCAT('%', p_taxa_desc, '%'))
   GROUP BY T.[id], T.[descricao] ORDER BY T.[descricao];
END//

CREATE PROCEDURE [stp_relatorio_resumo_cancel](IN p_empresa_grupo_id INT, IN p_empresa_id INT, IN p_data_inicio DATE, IN p_data_final DATE,
    IN p_consultor_nome VARCHAR(255), IN p_use_operador_sistema BIT)
BEGIN
  SELECT C.[id] AS [contrato_id], C.[data_cancel], P.[descricao] AS [plano_descricao], F.[nome] AS [consultor_nome], C.[observacao],
         [comercial].[stf_contrato_meses_uso](C.[id], C.[data_cancel]) AS [meses_uso]
    FROM [tbl_contrato] AS C
    LEFT JOIN [tbl_plano] AS P ON P.[id] = C.[plano_id]
    LEFT JOIN [administracao].[tbl_funcionario] AS F ON F.[id] = IF(IFNULL(p_use_operador_sistema, 0) = 1, C.[operador_id], C.[consultor_id])
   WHERE (IFNULL(p_empresa_id, 0) = 0 OR C.[empresa_id] = p_empresa_id) AND C.[data_cancel] BETWEEN p_data_inicio AND p_data_final
     AND (IFNULL(p_consultor_nome, '') = '' OR F.[nome] LIKE CONCAT('%', p_consultor_nome, '%'))
   ORDER BY C.[data_cancel];
END//

CREATE PROCEDURE [stp_relatorio_resumo_empresa](IN p_empresa_grupo_id INT, IN p_ano SMALLINT, IN p_mes SMALLINT, IN p_empresa_list VARCHAR(4000))
BEGIN
  CALL [comercial].[stp_cockpit_resumo](p_empresa_grupo_id, p_ano, p_mes, p_empresa_list);
END//

-- Average ticket of the month: billing over the contracts billed.
CREATE PROCEDURE [stp_relatorio_ticket_medio](IN p_empresa_grupo_id INT, IN p_empresa_id INT, IN p_ano SMALLINT, IN p_mes SMALLINT)
BEGIN
  SELECT COUNT(DISTINCT M.[contrato_id]) AS [contratos], IFNULL(SUM(M.[valor]), 0) AS [valor],
         IFNULL(SUM(M.[valor]) / NULLIF(COUNT(DISTINCT M.[contrato_id]), 0), 0) AS [ticket_medio]
    FROM [financeiro].[tbl_movimento] AS M
   WHERE (IFNULL(p_empresa_id, 0) = 0 OR M.[empresa_id] = p_empresa_id) AND M.[status] = 'AT' AND M.[contrato_id] IS NOT NULL
     AND YEAR(M.[data_movimento]) = p_ano AND MONTH(M.[data_movimento]) = p_mes;
END//
DELIMITER ;
-- End of section: comercial reports, cockpit and charts.

-- ---------------------------------------------------------------------------------------------
-- Section: Academia telemarketing monitors (MonitorAlunoFrm, MonitorAlunoParcelaFrm), through
-- ComercialRelatorioStc.EmitirPagante / EmitirAtivo. These send the student code as a LIKE
-- pattern ("%00123") and the charge type as a description ("%GYMPASS%"); acao 1 asks for the
-- instalments that made the student a payer on the reference date.
-- ---------------------------------------------------------------------------------------------
DROP PROCEDURE IF EXISTS [stp_relatorio_pagante];
DROP PROCEDURE IF EXISTS [stp_relatorio_ativo];
DELIMITER //
CREATE PROCEDURE [stp_relatorio_pagante](IN p_acao SMALLINT, IN p_empresa_id INT, IN p_data_referencia DATE, IN p_aluno_codigo VARCHAR(25),
    IN p_aluno_nome VARCHAR(255), IN p_consultor_nome VARCHAR(255), IN p_pagante_desc VARCHAR(255), IN p_cobranca_desc VARCHAR(255),
    IN p_forma_plano_desc VARCHAR(255), IN p_plano_desc VARCHAR(255), IN p_escopo_desc VARCHAR(255), IN p_variacao_desc VARCHAR(255))
BEGIN
  IF IFNULL(p_acao, 0) = 1 THEN
    SELECT M.[id], M.[data_movimento], M.[valor], [comercial].[stf_contrato_valor_mensalidade](C.[id], NULL) AS [valor_mensalidade],
           F.[prefixo] AS [especie_nome], F.[descritivo] AS [especie_descritivo], M.[parcela_vencimento], M.[data_baixa],
           U.[nome] AS [funcionario_nome], M.[codigo_externo], M.[movimento_id] AS [movimento_pai_cod], M.[transacao] AS [transacao_desc]
      FROM [tbl_contrato] AS C
     INNER JOIN [fitness].[tbl_aluno] AS A ON A.[id] = C.[aluno_id]
     INNER JOIN [financeiro].[tbl_movimento] AS M ON M.[contrato_id] = C.[id] AND M.[status] = 'AT'
      LEFT JOIN [financeiro].[tbl_forma_pagamento] AS F ON F.[id] = M.[especie_id]
      LEFT JOIN [administracao].[tbl_funcionario] AS U ON U.[id] = M.[funcionario_id]
     WHERE C.[empresa_id] = p_empresa_id AND C.[status] = 'AT'
       AND p_data_referencia BETWEEN C.[data_vigencia_inicio] AND IFNULL(C.[data_vigencia_final], p_data_referencia)
       AND (IFNULL(p_aluno_codigo, '') = '' OR A.[codigo] LIKE p_aluno_codigo)
     ORDER BY M.[data_movimento];
  ELSE
    SELECT C.[id] AS [contrato_id], A.[codigo] AS [aluno_codigo], A.[nome] AS [aluno_nome], F.[nome] AS [consultor_nome],
           P.[descricao] AS [plano_descricao], P.[cobranca], P.[forma], P.[escopo],
           [comercial].[stf_contrato_valor_mensalidade](C.[id], NULL) AS [valor_mensalidade]
      FROM [tbl_contrato] AS C
      LEFT JOIN [tbl_plano] AS P ON P.[id] = C.[plano_id]
      LEFT JOIN [fitness].[tbl_aluno] AS A ON A.[id] = C.[aluno_id]
      LEFT JOIN [administracao].[tbl_funcionario] AS F ON F.[id] = C.[consultor_id]
     WHERE C.[empresa_id] = p_empresa_id AND C.[status] = 'AT'
       AND p_data_referencia BETWEEN C.[data_vigencia_inicio] AND IFNULL(C.[data_vigencia_final], p_data_referencia)
       AND IFNULL([comercial].[stf_contrato_valor_mensalidade](C.[id], NULL), 0) > 0
       AND (IFNULL(p_aluno_codigo, '') = '' OR A.[codigo] LIKE p_aluno_codigo)
       AND (IFNULL(p_aluno_nome, '') = '' OR A.[nome] LIKE p_aluno_nome)
       AND (IFNULL(p_consultor_nome, '') = '' OR F.[nome] LIKE p_consultor_nome)
       AND (IFNULL(p_plano_desc, '') = '' OR P.[descricao] LIKE p_plano_desc)
       AND (IFNULL(p_cobranca_desc, '') = '' OR ELT(IFNULL(P.[cobranca], 0) + 1, 'COMUM', 'RECORRENTE', 'CARNET', 'GYMPASS', 'TOTALPASS') LIKE p_cobranca_desc)
     ORDER BY A.[nome];
  END IF;
END//

CREATE PROCEDURE [stp_relatorio_ativo](IN p_empresa_id INT, IN p_data_referencia DATE, IN p_aluno_codigo VARCHAR(25), IN p_aluno_nome VARCHAR(255),
    IN p_variacao VARCHAR(255), IN p_observacao VARCHAR(255))
BEGIN
  SELECT C.[id] AS [contrato_id], A.[codigo] AS [aluno_codigo], A.[nome] AS [aluno_nome], P.[descricao] AS [plano_descricao],
         C.[data_vigencia_inicio], C.[data_vigencia_final], C.[observacao]
    FROM [tbl_contrato] AS C
    LEFT JOIN [tbl_plano] AS P ON P.[id] = C.[plano_id]
    LEFT JOIN [fitness].[tbl_aluno] AS A ON A.[id] = C.[aluno_id]
   WHERE C.[empresa_id] = p_empresa_id AND C.[status] = 'AT'
     AND p_data_referencia BETWEEN C.[data_vigencia_inicio] AND IFNULL(C.[data_vigencia_final], p_data_referencia)
     AND (IFNULL(p_aluno_codigo, '') = '' OR A.[codigo] LIKE p_aluno_codigo)
     AND (IFNULL(p_aluno_nome, '') = '' OR A.[nome] LIKE p_aluno_nome)
     AND (IFNULL(p_observacao, '') = '' OR C.[observacao] LIKE p_observacao)
   ORDER BY A.[nome];
END//
DELIMITER ;
-- End of section: Academia telemarketing monitors.

-- ---------------------------------------------------------------------------------------------
-- Section: Academia contracting. ContratoEditorFrm saves the new contract as 'PD' and
-- concludes it: concluding also makes the contract the student's current one (status, last
-- contract and access limit), which the student list (status 'AT') and the access check read.
-- ---------------------------------------------------------------------------------------------
DROP PROCEDURE IF EXISTS [stp_contrato_concluir];
DELIMITER //
CREATE PROCEDURE [stp_contrato_concluir](IN p_id INT, IN p_auditoria VARCHAR(255))
BEGIN
  UPDATE [tbl_contrato] SET [status] = 'AT', [auditoria] = p_auditoria WHERE [id] = p_id AND [status] = 'PD';
  UPDATE [tbl_contrato_item] SET [status] = 'AT', [auditoria] = p_auditoria WHERE [contrato_id] = p_id AND [status] = 'PD';
  UPDATE [fitness].[tbl_aluno] AS A
   INNER JOIN [tbl_contrato] AS C ON C.[aluno_id] = A.[id] AND C.[id] = p_id AND C.[status] = 'AT'
     SET A.[status] = 'AT', A.[ult_contrato_id] = C.[id], A.[data_ult_contrato] = CAST(C.[data_cadastro] AS DATE),
         A.[data_limite_acesso_ant] = A.[data_limite_acesso],
         A.[data_limite_acesso] = GREATEST(IFNULL(A.[data_limite_acesso], C.[data_vigencia_final]), C.[data_vigencia_final]),
         A.[auditoria] = p_auditoria;
END//
DELIMITER ;
-- End of section: Academia contracting.

-- ---------------------------------------------------------------------------------------------
-- Section: Academia configuration. PlanoEditorFrm's item grid binds the search of
-- the plan items and writes and shows their class name in [classe_desc] (PlanoItemClasseEnm:
-- 1 CLUBE, 2 MENSALIDADE, 3 TAXA), so the search returns that column too. TermoAdesaoEditorFrm
-- and AlunoFrm read the contract's printable fields as [keyword]/[keyvalue] rows.
-- ---------------------------------------------------------------------------------------------
DROP PROCEDURE IF EXISTS [stp_plano_item_pesquisar];
DELIMITER //
CREATE PROCEDURE [stp_plano_item_pesquisar]()
BEGIN
  SELECT 'SELECT A.*, CASE A.[classe] WHEN 1 THEN ''CLUBE'' WHEN 2 THEN ''MENSALIDADE'' WHEN 3 THEN ''TAXA'' ELSE '''' END AS [classe_desc] FROM [comercial].[tbl_plano_item] AS A WHERE 1 = 1 %@<sql_where_text> %@<sql_orderby> A.[parcela], A.[descricao];' AS [sql_text];
END//
DELIMITER ;

-- The contract's printable fields as the term editor lists them (0, 0: the key words only) and as
-- the student screen fills the term's document: one row per key word ({name}) with its value,
-- {template_file} being the file of the plan's membership term.
DROP PROCEDURE IF EXISTS [stp_contrato_obter_dados_imp];
DELIMITER //
CREATE PROCEDURE [stp_contrato_obter_dados_imp](IN p_aluno_id INT, IN p_contrato_id INT)
BEGIN
  DECLARE v_aluno_codigo, v_aluno_nome, v_contrato_id, v_cadastro, v_inicio, v_final, v_plano, v_mensalidade, v_parcelas,
          v_empresa_nome, v_razao_social, v_cnpj, v_endereco, v_template_file VARCHAR(255);
  SELECT A.[codigo], A.[nome], C.[id], DATE_FORMAT(C.[data_cadastro], '%d/%m/%Y'), DATE_FORMAT(C.[data_vigencia_inicio], '%d/%m/%Y'),
         DATE_FORMAT(C.[data_vigencia_final], '%d/%m/%Y'), P.[descricao],
         FORMAT([comercial].[stf_contrato_valor_mensalidade](C.[id], NULL), 2, 'pt_BR'), [comercial].[stf_contrato_parcelas](C.[id]),
         E.[nome], E.[razao_social], E.[cnpj], E.[endereco], T.[arquivo]
    INTO v_aluno_codigo, v_aluno_nome, v_contrato_id, v_cadastro, v_inicio, v_final, v_plano, v_mensalidade, v_parcelas,
         v_empresa_nome, v_razao_social, v_cnpj, v_endereco, v_template_file
    FROM (SELECT 1 AS [x]) AS D
    LEFT JOIN [tbl_contrato] AS C ON C.[id] = p_contrato_id
    LEFT JOIN [fitness].[tbl_aluno] AS A ON A.[id] = IFNULL(NULLIF(p_aluno_id, 0), C.[aluno_id])
    LEFT JOIN [tbl_plano] AS P ON P.[id] = C.[plano_id]
    LEFT JOIN [tbl_termo_adesao] AS T ON T.[id] = P.[termo_adesao_id]
    LEFT JOIN [administracao].[tbl_empresa] AS E ON E.[id] = C.[empresa_id]
   LIMIT 1;
  SELECT '{aluno_codigo}' AS [keyword], v_aluno_codigo AS [keyvalue] UNION ALL SELECT '{aluno_nome}', v_aluno_nome
  UNION ALL SELECT '{contrato_id}', v_contrato_id UNION ALL SELECT '{contrato_data_cadastro}', v_cadastro
  UNION ALL SELECT '{contrato_data_vigencia_inicio}', v_inicio UNION ALL SELECT '{contrato_data_vigencia_final}', v_final
  UNION ALL SELECT '{plano_descricao}', v_plano UNION ALL SELECT '{contrato_valor_mensalidade}', v_mensalidade
  UNION ALL SELECT '{contrato_parcelas}', v_parcelas UNION ALL SELECT '{empresa_nome}', v_empresa_nome
  UNION ALL SELECT '{empresa_razao_social}', v_razao_social UNION ALL SELECT '{empresa_cnpj}', v_cnpj
  UNION ALL SELECT '{empresa_endereco}', v_endereco UNION ALL SELECT '{template_file}', v_template_file;
END//
DELIMITER ;
-- End of section: Academia configuration.
