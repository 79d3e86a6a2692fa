-- Schema financeiro (MariaDB, read by db/load.sh with sql_mode MSSQL and this database current).
-- A *_pesquisar procedure returns the search text that BaseMdl.Pesquisar completes: the filters
-- replace %@<sql_where_text> and "ORDER BY <OrderBy>;" replaces "%@<sql_orderby> <default>;".

-- ---------------------------------------------------------------------------------------------
-- Section: financeiro entities (issue 21). Tables and the insert/update/delete procedures of the
-- Financeiro Pst classes (004), in the order of their COMMON_ATTRIBUTES_INSERT_UPDATE / Parametrizar().
-- A *_incluir returns the new id through its OUT parameter (EXEC ... @id OUTPUT).
-- ---------------------------------------------------------------------------------------------
CREATE TABLE [tbl_banco] (
  [id] INT AUTO_INCREMENT PRIMARY KEY,
  [status] VARCHAR(2) NOT NULL DEFAULT 'AT',
  [nome] VARCHAR(255) NULL,
  [banco] VARCHAR(255) NULL
);

CREATE TABLE [tbl_centro] (
  [id] INT AUTO_INCREMENT PRIMARY KEY,
  [auditoria] VARCHAR(255) NULL,
  [codigo_externo] VARCHAR(25) NULL,
  [status] VARCHAR(2) NOT NULL DEFAULT 'AT',
  [empresa_grupo_id] INT NULL,
  [nome] VARCHAR(255) NULL,
  [tipo] SMALLINT NULL,
  [use_balancete] BIT NULL
);

CREATE TABLE [tbl_conta_financeira] (
  [id] INT AUTO_INCREMENT PRIMARY KEY,
  [auditoria] VARCHAR(255) NULL,
  [codigo_externo] VARCHAR(25) NULL,
  [status] VARCHAR(2) NOT NULL DEFAULT 'AT',
  [empresa_grupo_id] INT NULL,
  [conta_financeira_id] INT NULL,
  [nome] VARCHAR(255) NULL,
  [tipo] SMALLINT NULL,
  [codigo] VARCHAR(25) NULL,
  [operacao_id] INT NULL,
  [classe] SMALLINT NULL,
  [dre] SMALLINT NULL,
  [endividamento] SMALLINT NULL
);

CREATE TABLE [tbl_conta_bancaria] (
  [id] INT AUTO_INCREMENT PRIMARY KEY,
  [auditoria] VARCHAR(255) NULL,
  [codigo_externo] VARCHAR(25) NULL,
  [status] VARCHAR(2) NOT NULL DEFAULT 'AT',
  [empresa_grupo_id] INT NULL,
  [nome] VARCHAR(255) NULL,
  [banco_id] INT NULL,
  [banco_agencia] VARCHAR(10) NULL,
  [banco_conta] VARCHAR(25) NULL,
  [opcao] VARCHAR(25) NULL,
  [empresas] VARCHAR(1024) NULL
);

CREATE TABLE [tbl_fornecedor] (
  [id] INT AUTO_INCREMENT PRIMARY KEY,
  [auditoria] VARCHAR(255) NULL,
  [codigo_externo] VARCHAR(25) NULL,
  [status] VARCHAR(2) NOT NULL DEFAULT 'AT',
  [empresa_grupo_id] INT NULL,
  [nome] VARCHAR(255) NULL,
  [razao_social] VARCHAR(255) NULL,
  [responsavel] VARCHAR(255) NULL,
  [cpf] VARCHAR(25) NULL,
  [cnpj] VARCHAR(25) NULL,
  [email] VARCHAR(255) NULL,
  [tel_residencia] VARCHAR(25) NULL,
  [tel_recado] VARCHAR(25) NULL,
  [tel_celular] VARCHAR(25) NULL,
  [endereco] VARCHAR(255) NULL,
  [bairro] VARCHAR(100) NULL,
  [municipio] VARCHAR(100) NULL,
  [uf] VARCHAR(2) NULL,
  [endereco_complemento] VARCHAR(255) NULL,
  [cep] VARCHAR(25) NULL,
  [banco_id] INT NULL,
  [banco_agencia] VARCHAR(10) NULL,
  [banco_conta] VARCHAR(25) NULL,
  [observacao] VARCHAR(2048) NULL,
  [conta_financeira_id] INT NULL,
  [centro_id] INT NULL,
  [categoria] SMALLINT NULL
);

CREATE TABLE [tbl_taxa] (
  [id] INT AUTO_INCREMENT PRIMARY KEY,
  [status] VARCHAR(2) NOT NULL DEFAULT 'AT',
  [auditoria] VARCHAR(255) NULL,
  [codigo_externo] VARCHAR(25) NULL,
  [empresa_id] INT NULL,
  [descricao] VARCHAR(255) NULL,
  [valor] DOUBLE NULL,
  [tipo] SMALLINT NULL,
  [opcao] SMALLINT NULL,
  [conta_financeira_id] INT NULL,
  [qtd_disp] SMALLINT NULL
);

CREATE TABLE [tbl_operadora_cartao] (
  [id] INT AUTO_INCREMENT PRIMARY KEY,
  [auditoria] VARCHAR(255) NULL,
  [status] VARCHAR(2) NOT NULL DEFAULT 'AT',
  [nome] VARCHAR(255) NULL,
  [taxa_debito] DOUBLE NULL,
  [taxa_credito_vista] DOUBLE NULL,
  [credito_parc_faixa1] SMALLINT NULL,
  [taxa_credito_parc_faixa1] DOUBLE NULL,
  [credito_parc_faixa2] SMALLINT NULL,
  [taxa_credito_parc_faixa2] DOUBLE NULL,
  [credito_parc_faixa3] SMALLINT NULL,
  [taxa_credito_parc_faixa3] DOUBLE NULL,
  [dias_compensacao_debito] SMALLINT NULL,
  [dias_compensacao_credito] SMALLINT NULL,
  [padrao] BIT NULL,
  [empresa_id] INT NULL,
  [nfse_config_id] INT NULL
);

CREATE TABLE [tbl_operadora_bandeira_cartao_taxa] (
  [id] INT AUTO_INCREMENT PRIMARY KEY,
  [auditoria] VARCHAR(255) NULL,
  [status] VARCHAR(2) NOT NULL DEFAULT 'AT',
  [taxa_debito] DOUBLE NULL,
  [taxa_credito_vista] DOUBLE NULL,
  [credito_parc_faixa1] SMALLINT NULL,
  [taxa_credito_parc_faixa1] DOUBLE NULL,
  [credito_parc_faixa2] SMALLINT NULL,
  [taxa_credito_parc_faixa2] DOUBLE NULL,
  [credito_parc_faixa3] SMALLINT NULL,
  [taxa_credito_parc_faixa3] DOUBLE NULL,
  [operadora_cartao_id] INT NULL,
  [bandeira_cartao_id] INT NULL,
  [empresa_id] INT NULL,
  [padrao] BIT NULL,
  [dias_compensacao_debito] SMALLINT NULL,
  [dias_compensacao_credito] SMALLINT NULL,
  [codigo_externo] VARCHAR(25) NULL
);

CREATE TABLE [tbl_caixa] (
  [id] INT AUTO_INCREMENT PRIMARY KEY,
  [status] VARCHAR(2) NOT NULL DEFAULT 'AT',
  [auditoria] VARCHAR(255) NULL,
  [empresa_id] INT NULL,
  [data_abertura] DATETIME NULL,
  [data_lancto] DATE NULL,
  [hora_lancto] SMALLINT NULL,
  [data_fechamento] DATETIME NULL,
  [operador_id] INT NULL,
  [observacao] VARCHAR(1024) NULL,
  [codigo_externo] VARCHAR(25) NULL
);

CREATE TABLE [tbl_movimento] (
  [id] INT AUTO_INCREMENT PRIMARY KEY,
  [status] VARCHAR(2) NOT NULL DEFAULT 'AT',
  [auditoria] VARCHAR(255) NULL,
  [codigo_externo] VARCHAR(25) NULL,
  [empresa_id] INT NULL,
  [funcionario_id] INT NULL,
  [aluno_id] INT NULL,
  [movimento_id] INT NULL,
  [especie_id] INT NULL,
  [operacao_id] INT NULL,
  [data_movimento] DATETIME NULL,
  [valor] DOUBLE NULL,
  [parcela] SMALLINT NULL,
  [parcela_vencimento] DATE NULL,
  [parcelas] SMALLINT NULL,
  [cheque_numero] VARCHAR(25) NULL,
  [cheque_banco_id] INT NULL,
  [cheque_banco_agencia] VARCHAR(10) NULL,
  [cheque_banco_conta] VARCHAR(25) NULL,
  [observacao] VARCHAR(255) NULL,
  [cartao_numero] VARCHAR(255) NULL,
  [cartao_operadora_id] INT NULL,
  [cartao_bandeira_id] INT NULL,
  [cartao_validade] DATE NULL,
  [contrato_id] INT NULL,
  [saldo] DOUBLE NULL,
  [taxa_id] INT NULL,
  [transacao] VARCHAR(25) NULL,
  [parcela_compensacao] DATE NULL,
  [saldo_compensacao] DOUBLE NULL,
  [consultor_id] INT NULL,
  [data_baixa] DATE NULL,
  [personal_id] INT NULL,
  [bol_url_pdf] VARCHAR(1536) NULL
);

CREATE TABLE [tbl_recebimento] (
  [id] INT AUTO_INCREMENT PRIMARY KEY,
  [status] VARCHAR(2) NOT NULL DEFAULT 'AT',
  [auditoria] VARCHAR(255) NULL,
  [codigo_externo] VARCHAR(25) NULL,
  [empresa_id] INT NULL,
  [operador_id] INT NULL,
  [data_emissao] DATETIME NULL,
  [data_baixa] DATETIME NULL,
  [data_vencimento] DATE NULL,
  [tipo_documento_id] INT NULL,
  [parcela] INT NULL,
  [parcelas] INT NULL,
  [valor] DOUBLE NULL,
  [observacao] VARCHAR(2048) NULL,
  [contrato_id] INT NULL,
  [aluno_id] INT NULL,
  [tentativas] INT NULL,
  [data_ult_tentativa] DATETIME NULL,
  [movimento_id] INT NULL,
  [ecommerce_id] INT NULL,
  [fornecedor_id] INT NULL,
  [conta_financeira_id] INT NULL,
  [centro_id] INT NULL,
  [conta_bancaria_id] INT NULL,
  [extrato_id] INT NULL
);

CREATE TABLE [tbl_pagamento] (
  [id] INT AUTO_INCREMENT PRIMARY KEY,
  [auditoria] VARCHAR(255) NULL,
  [codigo_externo] VARCHAR(25) NULL,
  [status] VARCHAR(2) NOT NULL DEFAULT 'AT',
  [empresa_id] INT NULL,
  [operador_id] INT NULL,
  [data_emissao] DATETIME NULL,
  [data_baixa] DATETIME NULL,
  [data_vencimento] DATETIME NULL,
  [tipo_documento_id] INT NULL,
  [parcela] SMALLINT NULL,
  [parcelas] SMALLINT NULL,
  [valor] DOUBLE NULL,
  [observacao] VARCHAR(255) NULL,
  [movimento_id] INT NULL,
  [fornecedor_id] INT NULL,
  [conta_financeira_id] INT NULL,
  [centro_id] INT NULL,
  [conta_bancaria_id] INT NULL,
  [extrato_id] INT NULL
);

CREATE TABLE [tbl_pagamento_arquivo] (
  [id] INT AUTO_INCREMENT PRIMARY KEY,
  [status] VARCHAR(2) NOT NULL DEFAULT 'AT',
  [auditoria] VARCHAR(255) NULL,
  [data_acao] DATETIME NULL,
  [arquivo_id] INT NULL,
  [pagamento_id] INT NULL,
  [codigo_externo] VARCHAR(25) NULL
);

CREATE TABLE [tbl_extrato] (
  [id] INT AUTO_INCREMENT PRIMARY KEY,
  [status] VARCHAR(2) NOT NULL DEFAULT 'AT',
  [auditoria] VARCHAR(255) NULL,
  [empresa_id] INT NULL,
  [operador_id] INT NULL,
  [conta_bancaria_id] INT NULL,
  [conta_financeira_id] INT NULL,
  [fornecedor_id] INT NULL,
  [data_lancto] DATETIME NULL,
  [descricao] VARCHAR(255) NULL,
  [valor] DOUBLE NULL,
  [documento] VARCHAR(255) NULL,
  [codigo_externo] VARCHAR(25) NULL,
  [tipo_documento_id] INT NULL,
  [observacao] VARCHAR(2048) NULL,
  [recebimentos] VARCHAR(255) NULL,
  [pagamentos] VARCHAR(255) NULL
);

DELIMITER //
CREATE PROCEDURE [stp_banco_incluir](OUT p_id INT,
    IN p_status VARCHAR(2),
    IN p_nome VARCHAR(255),
    IN p_banco VARCHAR(255))
BEGIN
  INSERT INTO [tbl_banco] ([status], [nome], [banco])
  VALUES (IFNULL(p_status, 'AT'), p_nome, p_banco);
  SET p_id = LAST_INSERT_ID();
END//

CREATE PROCEDURE [stp_banco_alterar](IN p_id INT,
    IN p_status VARCHAR(2),
    IN p_nome VARCHAR(255),
    IN p_banco VARCHAR(255))
BEGIN
  UPDATE [tbl_banco] SET [status] = IFNULL(p_status, [status]),
         [nome] = p_nome,
         [banco] = p_banco
   WHERE [id] = p_id;
END//

CREATE PROCEDURE [stp_banco_excluir](IN p_id INT)
BEGIN
  DELETE FROM [tbl_banco] WHERE [id] = p_id;
END//

CREATE PROCEDURE [stp_centro_incluir](OUT p_id INT,
    IN p_auditoria VARCHAR(255),
    IN p_codigo_externo VARCHAR(25),
    IN p_status VARCHAR(2),
    IN p_empresa_grupo_id INT,
    IN p_nome VARCHAR(255),
    IN p_tipo SMALLINT,
    IN p_use_balancete BIT)
BEGIN
  INSERT INTO [tbl_centro] ([auditoria], [codigo_externo], [status], [empresa_grupo_id], [nome], [tipo], [use_balancete])
  VALUES (p_auditoria, p_codigo_externo, IFNULL(p_status, 'AT'), p_empresa_grupo_id, p_nome, p_tipo, p_use_balancete);
  SET p_id = LAST_INSERT_ID();
END//

CREATE PROCEDURE [stp_centro_alterar](IN p_id INT,
    IN p_auditoria VARCHAR(255),
    IN p_codigo_externo VARCHAR(25),
    IN p_status VARCHAR(2),
    IN p_empresa_grupo_id INT,
    IN p_nome VARCHAR(255),
    IN p_tipo SMALLINT,
    IN p_use_balancete BIT)
BEGIN
  UPDATE [tbl_centro] SET [auditoria] = p_auditoria,
         [codigo_externo] = p_codigo_externo,
         [status] = IFNULL(p_status, [status]),
         [empresa_grupo_id] = p_empresa_grupo_id,
         [nome] = p_nome,
         [tipo] = p_tipo,
         [use_balancete] = p_use_balancete
   WHERE [id] = p_id;
END//

CREATE PROCEDURE [stp_centro_excluir](IN p_id INT, IN p_auditoria VARCHAR(255))
BEGIN
  DELETE FROM [tbl_centro] WHERE [id] = p_id;
END//

CREATE PROCEDURE [stp_conta_financeira_incluir](OUT p_id INT,
    IN p_auditoria VARCHAR(255),
    IN p_codigo_externo VARCHAR(25),
    IN p_status VARCHAR(2),
    IN p_empresa_grupo_id INT,
    IN p_conta_financeira_id INT,
    IN p_nome VARCHAR(255),
    IN p_tipo SMALLINT,
    IN p_codigo VARCHAR(25),
    IN p_operacao_id INT,
    IN p_classe SMALLINT,
    IN p_dre SMALLINT,
    IN p_endividamento SMALLINT)
BEGIN
  INSERT INTO [tbl_conta_financeira] ([auditoria], [codigo_externo], [status], [empresa_grupo_id], [conta_financeira_id], [nome], [tipo], [codigo], [operacao_id], [classe], [dre], [endividamento])
  VALUES (p_auditoria, p_codigo_externo, IFNULL(p_status, 'AT'), p_empresa_grupo_id, p_conta_financeira_id, p_nome, p_tipo, p_codigo, p_operacao_id, p_classe, p_dre, p_endividamento);
  SET p_id = LAST_INSERT_ID();
END//

CREATE PROCEDURE [stp_conta_financeira_alterar](IN p_id INT,
    IN p_auditoria VARCHAR(255),
    IN p_codigo_externo VARCHAR(25),
    IN p_status VARCHAR(2),
    IN p_empresa_grupo_id INT,
    IN p_conta_financeira_id INT,
    IN p_nome VARCHAR(255),
    IN p_tipo SMALLINT,
    IN p_codigo VARCHAR(25),
    IN p_operacao_id INT,
    IN p_classe SMALLINT,
    IN p_dre SMALLINT,
    IN p_endividamento SMALLINT)
BEGIN
  UPDATE [tbl_conta_financeira] SET [auditoria] = p_auditoria,
         [codigo_externo] = p_codigo_externo,
         [status] = IFNULL(p_status, [status]),
         [empresa_grupo_id] = p_empresa_grupo_id,
         [conta_financeira_id] = p_conta_financeira_id,
         [nome] = p_nome,
         [tipo] = p_tipo,
         [codigo] = p_codigo,
         [operacao_id] = p_operacao_id,
         [classe] = p_classe,
         [dre] = p_dre,
         [endividamento] = p_endividamento
   WHERE [id] = p_id;
END//

CREATE PROCEDURE [stp_conta_financeira_excluir](IN p_id INT, IN p_auditoria VARCHAR(255))
BEGIN
  DELETE FROM [tbl_conta_financeira] WHERE [id] = p_id;
END//

CREATE PROCEDURE [stp_conta_bancaria_incluir](OUT p_id INT,
    IN p_auditoria VARCHAR(255),
    IN p_codigo_externo VARCHAR(25),
    IN p_status VARCHAR(2),
    IN p_empresa_grupo_id INT,
    IN p_nome VARCHAR(255),
    IN p_banco_id INT,
    IN p_banco_agencia VARCHAR(10),
    IN p_banco_conta VARCHAR(25),
    IN p_opcao VARCHAR(25),
    IN p_empresas VARCHAR(1024))
BEGIN
  INSERT INTO [tbl_conta_bancaria] ([auditoria], [codigo_externo], [status], [empresa_grupo_id], [nome], [banco_id], [banco_agencia], [banco_conta], [opcao], [empresas])
  VALUES (p_auditoria, p_codigo_externo, IFNULL(p_status, 'AT'), p_empresa_grupo_id, p_nome, p_banco_id, p_banco_agencia, p_banco_conta, p_opcao, p_empresas);
  SET p_id = LAST_INSERT_ID();
END//

CREATE PROCEDURE [stp_conta_bancaria_alterar](IN p_id INT,
    IN p_auditoria VARCHAR(255),
    IN p_codigo_externo VARCHAR(25),
    IN p_status VARCHAR(2),
    IN p_empresa_grupo_id INT,
    IN p_nome VARCHAR(255),
    IN p_banco_id INT,
    IN p_banco_agencia VARCHAR(10),
    IN p_banco_conta VARCHAR(25),
    IN p_opcao VARCHAR(25),
    IN p_empresas VARCHAR(1024))
BEGIN
  UPDATE [tbl_conta_bancaria] SET [auditoria] = p_auditoria,
         [codigo_externo] = p_codigo_externo,
         [status] = IFNULL(p_status, [status]),
         [empresa_grupo_id] = p_empresa_grupo_id,
         [nome] = p_nome,
         [banco_id] = p_banco_id,
         [banco_agencia] = p_banco_agencia,
         [banco_conta] = p_banco_conta,
         [opcao] = p_opcao,
         [empresas] = p_empresas
   WHERE [id] = p_id;
END//

CREATE PROCEDURE [stp_conta_bancaria_excluir](IN p_id INT, IN p_auditoria VARCHAR(255))
BEGIN
  DELETE FROM [tbl_conta_bancaria] WHERE [id] = p_id;
END//

CREATE PROCEDURE [stp_fornecedor_incluir](OUT p_id INT,
    IN p_auditoria VARCHAR(255),
    IN p_codigo_externo VARCHAR(25),
    IN p_status VARCHAR(2),
    IN p_empresa_grupo_id INT,
    IN p_nome VARCHAR(255),
    IN p_razao_social VARCHAR(255),
    IN p_responsavel VARCHAR(255),
    IN p_cpf VARCHAR(25),
    IN p_cnpj VARCHAR(25),
    IN p_email VARCHAR(255),
    IN p_tel_residencia VARCHAR(25),
    IN p_tel_recado VARCHAR(25),
    IN p_tel_celular VARCHAR(25),
    IN p_endereco VARCHAR(255),
    IN p_bairro VARCHAR(100),
    IN p_municipio VARCHAR(100),
    IN p_uf VARCHAR(2),
    IN p_endereco_complemento VARCHAR(255),
    IN p_cep VARCHAR(25),
    IN p_banco_id INT,
    IN p_banco_agencia VARCHAR(10),
    IN p_banco_conta VARCHAR(25),
    IN p_observacao VARCHAR(2048),
    IN p_conta_financeira_id INT,
    IN p_centro_id INT,
    IN p_categoria SMALLINT)
BEGIN
  INSERT INTO [tbl_fornecedor] ([auditoria], [codigo_externo], [status], [empresa_grupo_id], [nome], [razao_social], [responsavel], [cpf], [cnpj], [email], [tel_residencia], [tel_recado], [tel_celular], [endereco], [bairro], [municipio], [uf], [endereco_complemento], [cep], [banco_id], [banco_agencia], [banco_conta], [observacao], [conta_financeira_id], [centro_id], [categoria])
  VALUES (p_auditoria, p_codigo_externo, IFNULL(p_status, 'AT'), p_empresa_grupo_id, p_nome, p_razao_social, p_responsavel, p_cpf, p_cnpj, p_email, p_tel_residencia, p_tel_recado, p_tel_celular, p_endereco, p_bairro, p_municipio, p_uf, p_endereco_complemento, p_cep, p_banco_id, p_banco_agencia, p_banco_conta, p_observacao, p_conta_financeira_id, p_centro_id, p_categoria);
  SET p_id = LAST_INSERT_ID();
END//

CREATE PROCEDURE [stp_fornecedor_alterar](IN p_id INT,
    IN p_auditoria VARCHAR(255),
    IN p_codigo_externo VARCHAR(25),
    IN p_status VARCHAR(2),
    IN p_empresa_grupo_id INT,
    IN p_nome VARCHAR(255),
    IN p_razao_social VARCHAR(255),
    IN p_responsavel VARCHAR(255),
    IN p_cpf VARCHAR(25),
    IN p_cnpj VARCHAR(25),
    IN p_email VARCHAR(255),
    IN p_tel_residencia VARCHAR(25),
    IN p_tel_recado VARCHAR(25),
    IN p_tel_celular VARCHAR(25),
    IN p_endereco VARCHAR(255),
    IN p_bairro VARCHAR(100),
    IN p_municipio VARCHAR(100),
    IN p_uf VARCHAR(2),
    IN p_endereco_complemento VARCHAR(255),
    IN p_cep VARCHAR(25),
    IN p_banco_id INT,
    IN p_banco_agencia VARCHAR(10),
    IN p_banco_conta VARCHAR(25),
    IN p_observacao VARCHAR(2048),
    IN p_conta_financeira_id INT,
    IN p_centro_id INT,
    IN p_categoria SMALLINT)
BEGIN
  UPDATE [tbl_fornecedor] SET [auditoria] = p_auditoria,
         [codigo_externo] = p_codigo_externo,
         [status] = IFNULL(p_status, [status]),
         [empresa_grupo_id] = p_empresa_grupo_id,
         [nome] = p_nome,
         [razao_social] = p_razao_social,
         [responsavel] = p_responsavel,
         [cpf] = p_cpf,
         [cnpj] = p_cnpj,
         [email] = p_email,
         [tel_residencia] = p_tel_residencia,
         [tel_recado] = p_tel_recado,
         [tel_celular] = p_tel_celular,
         [endereco] = p_endereco,
         [bairro] = p_bairro,
         [municipio] = p_municipio,
         [uf] = p_uf,
         [endereco_complemento] = p_endereco_complemento,
         [cep] = p_cep,
         [banco_id] = p_banco_id,
         [banco_agencia] = p_banco_agencia,
         [banco_conta] = p_banco_conta,
         [observacao] = p_observacao,
         [conta_financeira_id] = p_conta_financeira_id,
         [centro_id] = p_centro_id,
         [categoria] = p_categoria
   WHERE [id] = p_id;
END//

CREATE PROCEDURE [stp_fornecedor_excluir](IN p_id INT, IN p_auditoria VARCHAR(255))
BEGIN
  DELETE FROM [tbl_fornecedor] WHERE [id] = p_id;
END//

CREATE PROCEDURE [stp_taxa_incluir](OUT p_id INT,
    IN p_status VARCHAR(2),
    IN p_auditoria VARCHAR(255),
    IN p_codigo_externo VARCHAR(25),
    IN p_empresa_id INT,
    IN p_descricao VARCHAR(255),
    IN p_valor DOUBLE,
    IN p_tipo SMALLINT,
    IN p_opcao SMALLINT,
    IN p_conta_financeira_id INT,
    IN p_qtd_disp SMALLINT)
BEGIN
  INSERT INTO [tbl_taxa] ([status], [auditoria], [codigo_externo], [empresa_id], [descricao], [valor], [tipo], [opcao], [conta_financeira_id], [qtd_disp])
  VALUES (IFNULL(p_status, 'AT'), p_auditoria, p_codigo_externo, p_empresa_id, p_descricao, p_valor, p_tipo, p_opcao, p_conta_financeira_id, p_qtd_disp);
  SET p_id = LAST_INSERT_ID();
END//

CREATE PROCEDURE [stp_taxa_alterar](IN p_id INT,
    IN p_status VARCHAR(2),
    IN p_auditoria VARCHAR(255),
    IN p_codigo_externo VARCHAR(25),
    IN p_empresa_id INT,
    IN p_descricao VARCHAR(255),
    IN p_valor DOUBLE,
    IN p_tipo SMALLINT,
    IN p_opcao SMALLINT,
    IN p_conta_financeira_id INT,
    IN p_qtd_disp SMALLINT)
BEGIN
  UPDATE [tbl_taxa] SET [status] = IFNULL(p_status, [status]),
         [auditoria] = p_auditoria,
         [codigo_externo] = p_codigo_externo,
         [empresa_id] = p_empresa_id,
         [descricao] = p_descricao,
         [valor] = p_valor,
         [tipo] = p_tipo,
         [opcao] = p_opcao,
         [conta_financeira_id] = p_conta_financeira_id,
         [qtd_disp] = p_qtd_disp
   WHERE [id] = p_id;
END//

CREATE PROCEDURE [stp_taxa_excluir](IN p_id INT, IN p_auditoria VARCHAR(255))
BEGIN
  DELETE FROM [tbl_taxa] WHERE [id] = p_id;
END//

CREATE PROCEDURE [stp_operadora_cartao_incluir](OUT p_id INT,
    IN p_auditoria VARCHAR(255),
    IN p_status VARCHAR(2),
    IN p_nome VARCHAR(255),
    IN p_taxa_debito DOUBLE,
    IN p_taxa_credito_vista DOUBLE,
    IN p_credito_parc_faixa1 SMALLINT,
    IN p_taxa_credito_parc_faixa1 DOUBLE,
    IN p_credito_parc_faixa2 SMALLINT,
    IN p_taxa_credito_parc_faixa2 DOUBLE,
    IN p_credito_parc_faixa3 SMALLINT,
    IN p_taxa_credito_parc_faixa3 DOUBLE,
    IN p_dias_compensacao_debito SMALLINT,
    IN p_dias_compensacao_credito SMALLINT,
    IN p_padrao BIT,
    IN p_empresa_id INT,
    IN p_nfse_config_id INT)
BEGIN
  INSERT INTO [tbl_operadora_cartao] ([auditoria], [status], [nome], [taxa_debito], [taxa_credito_vista], [credito_parc_faixa1], [taxa_credito_parc_faixa1], [credito_parc_faixa2], [taxa_credito_parc_faixa2], [credito_parc_faixa3], [taxa_credito_parc_faixa3], [dias_compensacao_debito], [dias_compensacao_credito], [padrao], [empresa_id], [nfse_config_id])
  VALUES (p_auditoria, IFNULL(p_status, 'AT'), p_nome, p_taxa_debito, p_taxa_credito_vista, p_credito_parc_faixa1, p_taxa_credito_parc_faixa1, p_credito_parc_faixa2, p_taxa_credito_parc_faixa2, p_credito_parc_faixa3, p_taxa_credito_parc_faixa3, p_dias_compensacao_debito, p_dias_compensacao_credito, p_padrao, p_empresa_id, p_nfse_config_id);
  SET p_id = LAST_INSERT_ID();
END//

CREATE PROCEDURE [stp_operadora_cartao_alterar](IN p_id INT,
    IN p_auditoria VARCHAR(255),
    IN p_status VARCHAR(2),
    IN p_nome VARCHAR(255),
    IN p_taxa_debito DOUBLE,
    IN p_taxa_credito_vista DOUBLE,
    IN p_credito_parc_faixa1 SMALLINT,
    IN p_taxa_credito_parc_faixa1 DOUBLE,
    IN p_credito_parc_faixa2 SMALLINT,
    IN p_taxa_credito_parc_faixa2 DOUBLE,
    IN p_credito_parc_faixa3 SMALLINT,
    IN p_taxa_credito_parc_faixa3 DOUBLE,
    IN p_dias_compensacao_debito SMALLINT,
    IN p_dias_compensacao_credito SMALLINT,
    IN p_padrao BIT,
    IN p_empresa_id INT,
    IN p_nfse_config_id INT)
BEGIN
  UPDATE [tbl_operadora_cartao] SET [auditoria] = p_auditoria,
         [status] = IFNULL(p_status, [status]),
         [nome] = p_nome,
         [taxa_debito] = p_taxa_debito,
         [taxa_credito_vista] = p_taxa_credito_vista,
         [credito_parc_faixa1] = p_credito_parc_faixa1,
         [taxa_credito_parc_faixa1] = p_taxa_credito_parc_faixa1,
         [credito_parc_faixa2] = p_credito_parc_faixa2,
         [taxa_credito_parc_faixa2] = p_taxa_credito_parc_faixa2,
         [credito_parc_faixa3] = p_credito_parc_faixa3,
         [taxa_credito_parc_faixa3] = p_taxa_credito_parc_faixa3,
         [dias_compensacao_debito] = p_dias_compensacao_debito,
         [dias_compensacao_credito] = p_dias_compensacao_credito,
         [padrao] = p_padrao,
         [empresa_id] = p_empresa_id,
         [nfse_config_id] = p_nfse_config_id
   WHERE [id] = p_id;
END//

CREATE PROCEDURE [stp_operadora_cartao_excluir](IN p_id INT, IN p_auditoria VARCHAR(255))
BEGIN
  DELETE FROM [tbl_operadora_cartao] WHERE [id] = p_id;
END//

CREATE PROCEDURE [stp_operadora_bandeira_cartao_taxa_incluir](OUT p_id INT,
    IN p_auditoria VARCHAR(255),
    IN p_status VARCHAR(2),
    IN p_taxa_debito DOUBLE,
    IN p_taxa_credito_vista DOUBLE,
    IN p_credito_parc_faixa1 SMALLINT,
    IN p_taxa_credito_parc_faixa1 DOUBLE,
    IN p_credito_parc_faixa2 SMALLINT,
    IN p_taxa_credito_parc_faixa2 DOUBLE,
    IN p_credito_parc_faixa3 SMALLINT,
    IN p_taxa_credito_parc_faixa3 DOUBLE,
    IN p_operadora_cartao_id INT,
    IN p_bandeira_cartao_id INT,
    IN p_empresa_id INT,
    IN p_padrao BIT,
    IN p_dias_compensacao_debito SMALLINT,
    IN p_dias_compensacao_credito SMALLINT,
    IN p_codigo_externo VARCHAR(25))
BEGIN
  INSERT INTO [tbl_operadora_bandeira_cartao_taxa] ([auditoria], [status], [taxa_debito], [taxa_credito_vista], [credito_parc_faixa1], [taxa_credito_parc_faixa1], [credito_parc_faixa2], [taxa_credito_parc_faixa2], [credito_parc_faixa3], [taxa_credito_parc_faixa3], [operadora_cartao_id], [bandeira_cartao_id], [empresa_id], [padrao], [dias_compensacao_debito], [dias_compensacao_credito], [codigo_externo])
  VALUES (p_auditoria, IFNULL(p_status, 'AT'), p_taxa_debito, p_taxa_credito_vista, p_credito_parc_faixa1, p_taxa_credito_parc_faixa1, p_credito_parc_faixa2, p_taxa_credito_parc_faixa2, p_credito_parc_faixa3, p_taxa_credito_parc_faixa3, p_operadora_cartao_id, p_bandeira_cartao_id, p_empresa_id, p_padrao, p_dias_compensacao_debito, p_dias_compensacao_credito, p_codigo_externo);
  SET p_id = LAST_INSERT_ID();
END//

CREATE PROCEDURE [stp_operadora_bandeira_cartao_taxa_alterar](IN p_id INT,
    IN p_auditoria VARCHAR(255),
    IN p_status VARCHAR(2),
    IN p_taxa_debito DOUBLE,
    IN p_taxa_credito_vista DOUBLE,
    IN p_credito_parc_faixa1 SMALLINT,
    IN p_taxa_credito_parc_faixa1 DOUBLE,
    IN p_credito_parc_faixa2 SMALLINT,
    IN p_taxa_credito_parc_faixa2 DOUBLE,
    IN p_credito_parc_faixa3 SMALLINT,
    IN p_taxa_credito_parc_faixa3 DOUBLE,
    IN p_operadora_cartao_id INT,
    IN p_bandeira_cartao_id INT,
    IN p_empresa_id INT,
    IN p_padrao BIT,
    IN p_dias_compensacao_debito SMALLINT,
    IN p_dias_compensacao_credito SMALLINT,
    IN p_codigo_externo VARCHAR(25))
BEGIN
  UPDATE [tbl_operadora_bandeira_cartao_taxa] SET [auditoria] = p_auditoria,
         [status] = IFNULL(p_status, [status]),
         [taxa_debito] = p_taxa_debito,
         [taxa_credito_vista] = p_taxa_credito_vista,
         [credito_parc_faixa1] = p_credito_parc_faixa1,
         [taxa_credito_parc_faixa1] = p_taxa_credito_parc_faixa1,
         [credito_parc_faixa2] = p_credito_parc_faixa2,
         [taxa_credito_parc_faixa2] = p_taxa_credito_parc_faixa2,
         [credito_parc_faixa3] = p_credito_parc_faixa3,
         [taxa_credito_parc_faixa3] = p_taxa_credito_parc_faixa3,
         [operadora_cartao_id] = p_operadora_cartao_id,
         [bandeira_cartao_id] = p_bandeira_cartao_id,
         [empresa_id] = p_empresa_id,
         [padrao] = p_padrao,
         [dias_compensacao_debito] = p_dias_compensacao_debito,
         [dias_compensacao_credito] = p_dias_compensacao_credito,
         [codigo_externo] = p_codigo_externo
   WHERE [id] = p_id;
END//

CREATE PROCEDURE [stp_operadora_bandeira_cartao_taxa_excluir](IN p_id INT, IN p_auditoria VARCHAR(255))
BEGIN
  DELETE FROM [tbl_operadora_bandeira_cartao_taxa] WHERE [id] = p_id;
END//

CREATE PROCEDURE [stp_caixa_incluir](OUT p_id INT,
    IN p_status VARCHAR(2),
    IN p_auditoria VARCHAR(255),
    IN p_empresa_id INT,
    IN p_data_abertura DATETIME,
    IN p_data_lancto DATE,
    IN p_hora_lancto SMALLINT,
    IN p_data_fechamento DATETIME,
    IN p_operador_id INT,
    IN p_observacao VARCHAR(1024),
    IN p_codigo_externo VARCHAR(25))
BEGIN
  INSERT INTO [tbl_caixa] ([status], [auditoria], [empresa_id], [data_abertura], [data_lancto], [hora_lancto], [data_fechamento], [operador_id], [observacao], [codigo_externo])
  VALUES (IFNULL(p_status, 'AT'), p_auditoria, p_empresa_id, p_data_abertura, p_data_lancto, p_hora_lancto, p_data_fechamento, p_operador_id, p_observacao, p_codigo_externo);
  SET p_id = LAST_INSERT_ID();
END//

CREATE PROCEDURE [stp_caixa_alterar](IN p_id INT,
    IN p_status VARCHAR(2),
    IN p_auditoria VARCHAR(255),
    IN p_empresa_id INT,
    IN p_data_abertura DATETIME,
    IN p_data_lancto DATE,
    IN p_hora_lancto SMALLINT,
    IN p_data_fechamento DATETIME,
    IN p_operador_id INT,
    IN p_observacao VARCHAR(1024),
    IN p_codigo_externo VARCHAR(25))
BEGIN
  UPDATE [tbl_caixa] SET [status] = IFNULL(p_status, [status]),
         [auditoria] = p_auditoria,
         [empresa_id] = p_empresa_id,
         [data_abertura] = p_data_abertura,
         [data_lancto] = p_data_lancto,
         [hora_lancto] = p_hora_lancto,
         [data_fechamento] = p_data_fechamento,
         [operador_id] = p_operador_id,
         [observacao] = p_observacao,
         [codigo_externo] = p_codigo_externo
   WHERE [id] = p_id;
END//

CREATE PROCEDURE [stp_caixa_excluir](IN p_id INT, IN p_auditoria VARCHAR(255), IN p_use_forcar BIT)
BEGIN
  DELETE FROM [tbl_caixa] WHERE [id] = p_id;
END//

CREATE PROCEDURE [stp_movimento_incluir](OUT p_id INT,
    IN p_status VARCHAR(2),
    IN p_auditoria VARCHAR(255),
    IN p_codigo_externo VARCHAR(25),
    IN p_empresa_id INT,
    IN p_funcionario_id INT,
    IN p_aluno_id INT,
    IN p_movimento_id INT,
    IN p_especie_id INT,
    IN p_operacao_id INT,
    IN p_data_movimento DATETIME,
    IN p_valor DOUBLE,
    IN p_parcela SMALLINT,
    IN p_parcela_vencimento DATE,
    IN p_parcelas SMALLINT,
    IN p_cheque_numero VARCHAR(25),
    IN p_cheque_banco_id INT,
    IN p_cheque_banco_agencia VARCHAR(10),
    IN p_cheque_banco_conta VARCHAR(25),
    IN p_observacao VARCHAR(255),
    IN p_cartao_numero VARCHAR(255),
    IN p_cartao_operadora_id INT,
    IN p_cartao_bandeira_id INT,
    IN p_cartao_validade DATE,
    IN p_contrato_id INT,
    IN p_saldo DOUBLE,
    IN p_taxa_id INT,
    IN p_transacao VARCHAR(25),
    IN p_parcela_compensacao DATE,
    IN p_saldo_compensacao DOUBLE,
    IN p_consultor_id INT,
    IN p_data_baixa DATE,
    IN p_personal_id INT,
    IN p_bol_url_pdf VARCHAR(1536))
BEGIN
  INSERT INTO [tbl_movimento] ([status], [auditoria], [codigo_externo], [empresa_id], [funcionario_id], [aluno_id], [movimento_id], [especie_id], [operacao_id], [data_movimento], [valor], [parcela], [parcela_vencimento], [parcelas], [cheque_numero], [cheque_banco_id], [cheque_banco_agencia], [cheque_banco_conta], [observacao], [cartao_numero], [cartao_operadora_id], [cartao_bandeira_id], [cartao_validade], [contrato_id], [saldo], [taxa_id], [transacao], [parcela_compensacao], [saldo_compensacao], [consultor_id], [data_baixa], [personal_id], [bol_url_pdf])
  VALUES (IFNULL(p_status, 'AT'), p_auditoria, p_codigo_externo, p_empresa_id, p_funcionario_id, p_aluno_id, p_movimento_id, p_especie_id, p_operacao_id, p_data_movimento, p_valor, p_parcela, p_parcela_vencimento, p_parcelas, p_cheque_numero, p_cheque_banco_id, p_cheque_banco_agencia, p_cheque_banco_conta, p_observacao, p_cartao_numero, p_cartao_operadora_id, p_cartao_bandeira_id, p_cartao_validade, p_contrato_id, p_saldo, p_taxa_id, p_transacao, p_parcela_compensacao, p_saldo_compensacao, p_consultor_id, p_data_baixa, p_personal_id, p_bol_url_pdf);
  SET p_id = LAST_INSERT_ID();
END//

CREATE PROCEDURE [stp_movimento_alterar](IN p_id INT,
    IN p_status VARCHAR(2),
    IN p_auditoria VARCHAR(255),
    IN p_codigo_externo VARCHAR(25),
    IN p_empresa_id INT,
    IN p_funcionario_id INT,
    IN p_aluno_id INT,
    IN p_movimento_id INT,
    IN p_especie_id INT,
    IN p_operacao_id INT,
    IN p_data_movimento DATETIME,
    IN p_valor DOUBLE,
    IN p_parcela SMALLINT,
    IN p_parcela_vencimento DATE,
    IN p_parcelas SMALLINT,
    IN p_cheque_numero VARCHAR(25),
    IN p_cheque_banco_id INT,
    IN p_cheque_banco_agencia VARCHAR(10),
    IN p_cheque_banco_conta VARCHAR(25),
    IN p_observacao VARCHAR(255),
    IN p_cartao_numero VARCHAR(255),
    IN p_cartao_operadora_id INT,
    IN p_cartao_bandeira_id INT,
    IN p_cartao_validade DATE,
    IN p_contrato_id INT,
    IN p_saldo DOUBLE,
    IN p_taxa_id INT,
    IN p_transacao VARCHAR(25),
    IN p_parcela_compensacao DATE,
    IN p_saldo_compensacao DOUBLE,
    IN p_consultor_id INT,
    IN p_data_baixa DATE,
    IN p_personal_id INT,
    IN p_bol_url_pdf VARCHAR(1536))
BEGIN
  UPDATE [tbl_movimento] SET [status] = IFNULL(p_status, [status]),
         [auditoria] = p_auditoria,
         [codigo_externo] = p_codigo_externo,
         [empresa_id] = p_empresa_id,
         [funcionario_id] = p_funcionario_id,
         [aluno_id] = p_aluno_id,
         [movimento_id] = p_movimento_id,
         [especie_id] = p_especie_id,
         [operacao_id] = p_operacao_id,
         [data_movimento] = p_data_movimento,
         [valor] = p_valor,
         [parcela] = p_parcela,
         [parcela_vencimento] = p_parcela_vencimento,
         [parcelas] = p_parcelas,
         [cheque_numero] = p_cheque_numero,
         [cheque_banco_id] = p_cheque_banco_id,
         [cheque_banco_agencia] = p_cheque_banco_agencia,
         [cheque_banco_conta] = p_cheque_banco_conta,
         [observacao] = p_observacao,
         [cartao_numero] = p_cartao_numero,
         [cartao_operadora_id] = p_cartao_operadora_id,
         [cartao_bandeira_id] = p_cartao_bandeira_id,
         [cartao_validade] = p_cartao_validade,
         [contrato_id] = p_contrato_id,
         [saldo] = p_saldo,
         [taxa_id] = p_taxa_id,
         [transacao] = p_transacao,
         [parcela_compensacao] = p_parcela_compensacao,
         [saldo_compensacao] = p_saldo_compensacao,
         [consultor_id] = p_consultor_id,
         [data_baixa] = p_data_baixa,
         [personal_id] = p_personal_id,
         [bol_url_pdf] = p_bol_url_pdf
   WHERE [id] = p_id;
END//

CREATE PROCEDURE [stp_movimento_excluir](IN p_id INT, IN p_auditoria VARCHAR(255), IN p_use_forcar BIT)
BEGIN
  DELETE FROM [tbl_movimento] WHERE [id] = p_id;
END//

CREATE PROCEDURE [stp_recebimento_incluir](OUT p_id INT,
    IN p_status VARCHAR(2),
    IN p_auditoria VARCHAR(255),
    IN p_codigo_externo VARCHAR(25),
    IN p_empresa_id INT,
    IN p_operador_id INT,
    IN p_data_emissao DATETIME,
    IN p_data_baixa DATETIME,
    IN p_data_vencimento DATE,
    IN p_tipo_documento_id INT,
    IN p_parcela INT,
    IN p_parcelas INT,
    IN p_valor DOUBLE,
    IN p_observacao VARCHAR(2048),
    IN p_contrato_id INT,
    IN p_aluno_id INT,
    IN p_tentativas INT,
    IN p_data_ult_tentativa DATETIME,
    IN p_movimento_id INT,
    IN p_ecommerce_id INT,
    IN p_fornecedor_id INT,
    IN p_conta_financeira_id INT,
    IN p_centro_id INT,
    IN p_conta_bancaria_id INT,
    IN p_extrato_id INT)
BEGIN
  INSERT INTO [tbl_recebimento] ([status], [auditoria], [codigo_externo], [empresa_id], [operador_id], [data_emissao], [data_baixa], [data_vencimento], [tipo_documento_id], [parcela], [parcelas], [valor], [observacao], [contrato_id], [aluno_id], [tentativas], [data_ult_tentativa], [movimento_id], [ecommerce_id], [fornecedor_id], [conta_financeira_id], [centro_id], [conta_bancaria_id], [extrato_id])
  VALUES (IFNULL(p_status, 'AT'), p_auditoria, p_codigo_externo, p_empresa_id, p_operador_id, p_data_emissao, p_data_baixa, p_data_vencimento, p_tipo_documento_id, p_parcela, p_parcelas, p_valor, p_observacao, p_contrato_id, p_aluno_id, p_tentativas, p_data_ult_tentativa, p_movimento_id, p_ecommerce_id, p_fornecedor_id, p_conta_financeira_id, p_centro_id, p_conta_bancaria_id, p_extrato_id);
  SET p_id = LAST_INSERT_ID();
END//

CREATE PROCEDURE [stp_recebimento_alterar](IN p_id INT,
    IN p_status VARCHAR(2),
    IN p_auditoria VARCHAR(255),
    IN p_codigo_externo VARCHAR(25),
    IN p_empresa_id INT,
    IN p_operador_id INT,
    IN p_data_emissao DATETIME,
    IN p_data_baixa DATETIME,
    IN p_data_vencimento DATE,
    IN p_tipo_documento_id INT,
    IN p_parcela INT,
    IN p_parcelas INT,
    IN p_valor DOUBLE,
    IN p_observacao VARCHAR(2048),
    IN p_contrato_id INT,
    IN p_aluno_id INT,
    IN p_tentativas INT,
    IN p_data_ult_tentativa DATETIME,
    IN p_movimento_id INT,
    IN p_ecommerce_id INT,
    IN p_fornecedor_id INT,
    IN p_conta_financeira_id INT,
    IN p_centro_id INT,
    IN p_conta_bancaria_id INT,
    IN p_extrato_id INT)
BEGIN
  UPDATE [tbl_recebimento] SET [status] = IFNULL(p_status, [status]),
         [auditoria] = p_auditoria,
         [codigo_externo] = p_codigo_externo,
         [empresa_id] = p_empresa_id,
         [operador_id] = p_operador_id,
         [data_emissao] = p_data_emissao,
         [data_baixa] = p_data_baixa,
         [data_vencimento] = p_data_vencimento,
         [tipo_documento_id] = p_tipo_documento_id,
         [parcela] = p_parcela,
         [parcelas] = p_parcelas,
         [valor] = p_valor,
         [observacao] = p_observacao,
         [contrato_id] = p_contrato_id,
         [aluno_id] = p_aluno_id,
         [tentativas] = p_tentativas,
         [data_ult_tentativa] = p_data_ult_tentativa,
         [movimento_id] = p_movimento_id,
         [ecommerce_id] = p_ecommerce_id,
         [fornecedor_id] = p_fornecedor_id,
         [conta_financeira_id] = p_conta_financeira_id,
         [centro_id] = p_centro_id,
         [conta_bancaria_id] = p_conta_bancaria_id,
         [extrato_id] = p_extrato_id
   WHERE [id] = p_id;
END//

CREATE PROCEDURE [stp_recebimento_excluir](IN p_id INT, IN p_auditoria VARCHAR(255))
BEGIN
  DELETE FROM [tbl_recebimento] WHERE [id] = p_id;
END//

CREATE PROCEDURE [stp_pagamento_incluir](OUT p_id INT,
    IN p_auditoria VARCHAR(255),
    IN p_codigo_externo VARCHAR(25),
    IN p_status VARCHAR(2),
    IN p_empresa_id INT,
    IN p_operador_id INT,
    IN p_data_emissao DATETIME,
    IN p_data_baixa DATETIME,
    IN p_data_vencimento DATETIME,
    IN p_tipo_documento_id INT,
    IN p_parcela SMALLINT,
    IN p_parcelas SMALLINT,
    IN p_valor DOUBLE,
    IN p_observacao VARCHAR(255),
    IN p_movimento_id INT,
    IN p_fornecedor_id INT,
    IN p_conta_financeira_id INT,
    IN p_centro_id INT,
    IN p_conta_bancaria_id INT,
    IN p_extrato_id INT)
BEGIN
  INSERT INTO [tbl_pagamento] ([auditoria], [codigo_externo], [status], [empresa_id], [operador_id], [data_emissao], [data_baixa], [data_vencimento], [tipo_documento_id], [parcela], [parcelas], [valor], [observacao], [movimento_id], [fornecedor_id], [conta_financeira_id], [centro_id], [conta_bancaria_id], [extrato_id])
  VALUES (p_auditoria, p_codigo_externo, IFNULL(p_status, 'AT'), p_empresa_id, p_operador_id, p_data_emissao, p_data_baixa, p_data_vencimento, p_tipo_documento_id, p_parcela, p_parcelas, p_valor, p_observacao, p_movimento_id, p_fornecedor_id, p_conta_financeira_id, p_centro_id, p_conta_bancaria_id, p_extrato_id);
  SET p_id = LAST_INSERT_ID();
END//

CREATE PROCEDURE [stp_pagamento_alterar](IN p_id INT,
    IN p_auditoria VARCHAR(255),
    IN p_codigo_externo VARCHAR(25),
    IN p_status VARCHAR(2),
    IN p_empresa_id INT,
    IN p_operador_id INT,
    IN p_data_emissao DATETIME,
    IN p_data_baixa DATETIME,
    IN p_data_vencimento DATETIME,
    IN p_tipo_documento_id INT,
    IN p_parcela SMALLINT,
    IN p_parcelas SMALLINT,
    IN p_valor DOUBLE,
    IN p_observacao VARCHAR(255),
    IN p_movimento_id INT,
    IN p_fornecedor_id INT,
    IN p_conta_financeira_id INT,
    IN p_centro_id INT,
    IN p_conta_bancaria_id INT,
    IN p_extrato_id INT)
BEGIN
  UPDATE [tbl_pagamento] SET [auditoria] = p_auditoria,
         [codigo_externo] = p_codigo_externo,
         [status] = IFNULL(p_status, [status]),
         [empresa_id] = p_empresa_id,
         [operador_id] = p_operador_id,
         [data_emissao] = p_data_emissao,
         [data_baixa] = p_data_baixa,
         [data_vencimento] = p_data_vencimento,
         [tipo_documento_id] = p_tipo_documento_id,
         [parcela] = p_parcela,
         [parcelas] = p_parcelas,
         [valor] = p_valor,
         [observacao] = p_observacao,
         [movimento_id] = p_movimento_id,
         [fornecedor_id] = p_fornecedor_id,
         [conta_financeira_id] = p_conta_financeira_id,
         [centro_id] = p_centro_id,
         [conta_bancaria_id] = p_conta_bancaria_id,
         [extrato_id] = p_extrato_id
   WHERE [id] = p_id;
END//

CREATE PROCEDURE [stp_pagamento_excluir](IN p_id INT, IN p_auditoria VARCHAR(255))
BEGIN
  DELETE FROM [tbl_pagamento] WHERE [id] = p_id;
END//

CREATE PROCEDURE [stp_pagamento_arquivo_incluir](OUT p_id INT,
    IN p_status VARCHAR(2),
    IN p_auditoria VARCHAR(255),
    IN p_data_acao DATETIME,
    IN p_arquivo_id INT,
    IN p_pagamento_id INT,
    IN p_codigo_externo VARCHAR(25))
BEGIN
  INSERT INTO [tbl_pagamento_arquivo] ([status], [auditoria], [data_acao], [arquivo_id], [pagamento_id], [codigo_externo])
  VALUES (IFNULL(p_status, 'AT'), p_auditoria, p_data_acao, p_arquivo_id, p_pagamento_id, p_codigo_externo);
  SET p_id = LAST_INSERT_ID();
END//

CREATE PROCEDURE [stp_pagamento_arquivo_alterar](IN p_id INT,
    IN p_status VARCHAR(2),
    IN p_auditoria VARCHAR(255),
    IN p_data_acao DATETIME,
    IN p_arquivo_id INT,
    IN p_pagamento_id INT,
    IN p_codigo_externo VARCHAR(25))
BEGIN
  UPDATE [tbl_pagamento_arquivo] SET [status] = IFNULL(p_status, [status]),
         [auditoria] = p_auditoria,
         [data_acao] = p_data_acao,
         [arquivo_id] = p_arquivo_id,
         [pagamento_id] = p_pagamento_id,
         [codigo_externo] = p_codigo_externo
   WHERE [id] = p_id;
END//

CREATE PROCEDURE [stp_pagamento_arquivo_excluir](IN p_id INT, IN p_auditoria VARCHAR(255))
BEGIN
  DELETE FROM [tbl_pagamento_arquivo] WHERE [id] = p_id;
END//

CREATE PROCEDURE [stp_extrato_incluir](OUT p_id INT,
    IN p_status VARCHAR(2),
    IN p_auditoria VARCHAR(255),
    IN p_empresa_id INT,
    IN p_operador_id INT,
    IN p_conta_bancaria_id INT,
    IN p_conta_financeira_id INT,
    IN p_fornecedor_id INT,
    IN p_data_lancto DATETIME,
    IN p_descricao VARCHAR(255),
    IN p_valor DOUBLE,
    IN p_documento VARCHAR(255),
    IN p_codigo_externo VARCHAR(25),
    IN p_tipo_documento_id INT,
    IN p_observacao VARCHAR(2048),
    IN p_recebimentos VARCHAR(255),
    IN p_pagamentos VARCHAR(255))
BEGIN
  INSERT INTO [tbl_extrato] ([status], [auditoria], [empresa_id], [operador_id], [conta_bancaria_id], [conta_financeira_id], [fornecedor_id], [data_lancto], [descricao], [valor], [documento], [codigo_externo], [tipo_documento_id], [observacao], [recebimentos], [pagamentos])
  VALUES (IFNULL(p_status, 'AT'), p_auditoria, p_empresa_id, p_operador_id, p_conta_bancaria_id, p_conta_financeira_id, p_fornecedor_id, p_data_lancto, p_descricao, p_valor, p_documento, p_codigo_externo, p_tipo_documento_id, p_observacao, p_recebimentos, p_pagamentos);
  SET p_id = LAST_INSERT_ID();
END//

CREATE PROCEDURE [stp_extrato_alterar](IN p_id INT,
    IN p_status VARCHAR(2),
    IN p_auditoria VARCHAR(255),
    IN p_empresa_id INT,
    IN p_operador_id INT,
    IN p_conta_bancaria_id INT,
    IN p_conta_financeira_id INT,
    IN p_fornecedor_id INT,
    IN p_data_lancto DATETIME,
    IN p_descricao VARCHAR(255),
    IN p_valor DOUBLE,
    IN p_documento VARCHAR(255),
    IN p_codigo_externo VARCHAR(25),
    IN p_tipo_documento_id INT,
    IN p_observacao VARCHAR(2048),
    IN p_recebimentos VARCHAR(255),
    IN p_pagamentos VARCHAR(255))
BEGIN
  UPDATE [tbl_extrato] SET [status] = IFNULL(p_status, [status]),
         [auditoria] = p_auditoria,
         [empresa_id] = p_empresa_id,
         [operador_id] = p_operador_id,
         [conta_bancaria_id] = p_conta_bancaria_id,
         [conta_financeira_id] = p_conta_financeira_id,
         [fornecedor_id] = p_fornecedor_id,
         [data_lancto] = p_data_lancto,
         [descricao] = p_descricao,
         [valor] = p_valor,
         [documento] = p_documento,
         [codigo_externo] = p_codigo_externo,
         [tipo_documento_id] = p_tipo_documento_id,
         [observacao] = p_observacao,
         [recebimentos] = p_recebimentos,
         [pagamentos] = p_pagamentos
   WHERE [id] = p_id;
END//

CREATE PROCEDURE [stp_extrato_excluir](IN p_id INT, IN p_auditoria VARCHAR(255))
BEGIN
  DELETE FROM [tbl_extrato] WHERE [id] = p_id;
END//
DELIMITER ;

-- End of section: financeiro entities (issue 21).
