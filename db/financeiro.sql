-- Schema financeiro (MariaDB, read by db/load.sh with sql_mode MSSQL and this database current).
-- A *_pesquisar procedure returns the search text that BaseMdl.Pesquisar completes: the filters
-- replace %@<sql_where_text> and "ORDER BY <OrderBy>;" replaces "%@<sql_orderby> <default>;".

-- ---------------------------------------------------------------------------------------------
-- Section: financeiro entities. Tables and the insert/update/delete procedures of the
-- Financeiro Pst classes (Business), in the order of their COMMON_ATTRIBUTES_INSERT_UPDATE / Parametrizar().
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
  [valor] DECIMAL(18,2) NULL,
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
  [valor] DECIMAL(18,2) NULL,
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
  [saldo] DECIMAL(18,2) NULL,
  [taxa_id] INT NULL,
  [transacao] VARCHAR(25) NULL,
  [parcela_compensacao] DATE NULL,
  [saldo_compensacao] DECIMAL(18,2) NULL,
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
  [valor] DECIMAL(18,2) NULL,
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
  [valor] DECIMAL(18,2) NULL,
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
  [valor] DECIMAL(18,2) NULL,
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
    IN p_valor DECIMAL(18,2),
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
    IN p_valor DECIMAL(18,2),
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

-- With the third argument 1 the row is hidden (status EX) instead of deleted.
CREATE PROCEDURE [stp_caixa_excluir](IN p_id INT, IN p_auditoria VARCHAR(255), IN p_use_ocultar BIT)
BEGIN
  IF IFNULL(p_use_ocultar, 0) = 1 THEN
    UPDATE [tbl_caixa] SET [status] = 'EX', [auditoria] = p_auditoria WHERE [id] = p_id;
  ELSE
    DELETE FROM [tbl_caixa] WHERE [id] = p_id;
  END IF;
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
    IN p_valor DECIMAL(18,2),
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
    IN p_saldo DECIMAL(18,2),
    IN p_taxa_id INT,
    IN p_transacao VARCHAR(25),
    IN p_parcela_compensacao DATE,
    IN p_saldo_compensacao DECIMAL(18,2),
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
    IN p_valor DECIMAL(18,2),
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
    IN p_saldo DECIMAL(18,2),
    IN p_taxa_id INT,
    IN p_transacao VARCHAR(25),
    IN p_parcela_compensacao DATE,
    IN p_saldo_compensacao DECIMAL(18,2),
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

-- With the third argument 1 the row is hidden (status EX) instead of deleted.
CREATE PROCEDURE [stp_movimento_excluir](IN p_id INT, IN p_auditoria VARCHAR(255), IN p_use_ocultar BIT)
BEGIN
  IF EXISTS (SELECT 1 FROM [tbl_movimento] WHERE [movimento_id] = p_id AND [status] = 'AT') THEN
    SIGNAL SQLSTATE '45000' SET MESSAGE_TEXT = 'A parcela tem pagamentos ativos: estorne-os antes de excluí-la.';
  END IF;
  IF IFNULL(p_use_ocultar, 0) = 1 THEN
    UPDATE [tbl_movimento] SET [status] = 'EX', [auditoria] = p_auditoria WHERE [id] = p_id;
  ELSE
    DELETE FROM [tbl_movimento] WHERE [id] = p_id;
  END IF;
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
    IN p_valor DECIMAL(18,2),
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
  -- The editor's Código is filled by the system (read-only on screen): an entry without one takes its id,
  -- which stp_recebimento_parcelar hands on to its other instalments.
  UPDATE [tbl_recebimento] SET [codigo_externo] = CAST([id] AS CHAR) WHERE [id] = p_id AND IFNULL([codigo_externo], '') = '';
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
    IN p_valor DECIMAL(18,2),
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
    IN p_valor DECIMAL(18,2),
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
  -- As for receivables: an entry without Código (read-only on screen) takes its id, which stp_pagamento_parcelar
  -- hands on to its other instalments.
  UPDATE [tbl_pagamento] SET [codigo_externo] = CAST([id] AS CHAR) WHERE [id] = p_id AND IFNULL([codigo_externo], '') = '';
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
    IN p_valor DECIMAL(18,2),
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
    IN p_valor DECIMAL(18,2),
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
    IN p_valor DECIMAL(18,2),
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

-- End of section: financeiro entities.

-- ---------------------------------------------------------------------------------------------
-- Section: financeiro lists, searches, views and functions.
-- ---------------------------------------------------------------------------------------------
CREATE TABLE [tbl_operacao] (
  [id] INT AUTO_INCREMENT PRIMARY KEY,
  [status] VARCHAR(2) NOT NULL DEFAULT 'AT',
  [nome] VARCHAR(255) NOT NULL
);

-- Payment forms: id is the number FormaPagamentoEnm gives it (the code stores those as especie
-- ids); prefixo is the code the programs look them up by (TPS, CAR, BAN, TRF, ...); opcao the
-- screen they are offered on (FormaPagamentoMdl.OpcaoList, 0 all).
CREATE TABLE [tbl_forma_pagamento] (
  [id] INT AUTO_INCREMENT PRIMARY KEY,
  [status] VARCHAR(2) NOT NULL DEFAULT 'AT',
  [prefixo] VARCHAR(3) NOT NULL,
  [descritivo] VARCHAR(255) NOT NULL,
  [opcao] SMALLINT NOT NULL DEFAULT 0
);

CREATE TABLE [tbl_bandeira_cartao] (
  [id] INT AUTO_INCREMENT PRIMARY KEY,
  [status] VARCHAR(2) NOT NULL DEFAULT 'AT',
  [nome] VARCHAR(255) NOT NULL
);

-- A company's card operators as the synchronizer hands them on (SincHlp), with the bank account
-- their receivables go to.
CREATE TABLE [tbl_operadora_cartao_config] (
  [id] INT AUTO_INCREMENT PRIMARY KEY,
  [empresa_id] INT NOT NULL,
  [operadora_cartao_id] INT NOT NULL,
  [nome] VARCHAR(255) NULL,
  [nfse_config_id] INT NULL,
  [conta_bancaria_id] INT NULL
);

-- Service invoices (NFS-e): a company's issuing configuration and its parameters, the invoices
-- of movements and the batches they are sent in. nome, aliquota_iss and use_priori are the
-- provider (CIM) as the NFS-e screen lists it (GatewayWsv NFSeConfigPesquisar): its name, its ISS
-- rate and its order among the company's providers; padrao how the unit's NFS-e job sends its RPS
-- (NFSeHlp.NFSePadraoEnm: 1 the ABRASF web service of Recife, 2 the NFSeX component).
CREATE TABLE [tbl_movimento_nfse_config] (
  [id] INT AUTO_INCREMENT PRIMARY KEY,
  [status] VARCHAR(2) NOT NULL DEFAULT 'AT',
  [empresa_grupo_id] INT NULL,
  [empresa_id] INT NULL,
  [nome] VARCHAR(255) NULL,
  [aliquota_iss] DOUBLE NULL,
  [use_priori] INT NULL,
  [nfse_titulo] VARCHAR(255) NULL,
  [nfse_detalhe] VARCHAR(2048) NULL,
  [cert_digit_arquivo] TEXT NULL,
  [cert_digit_senha] VARCHAR(255) NULL,
  [limite_rps_lote] INT NULL,
  [ultimo_lotenum] INT NULL,
  [ultimo_rpsnum] INT NULL,
  [padrao] INT NULL
);

CREATE TABLE [tbl_movimento_nfse_config_params] (
  [id] INT AUTO_INCREMENT PRIMARY KEY,
  [nfse_config_id] INT NOT NULL,
  [aliquota_iss] DOUBLE NULL,
  [param_nome] VARCHAR(255) NOT NULL,
  [param_valor] VARCHAR(2048) NULL
);

CREATE TABLE [tbl_movimento_nfse] (
  [id] INT AUTO_INCREMENT PRIMARY KEY,
  [status] VARCHAR(2) NOT NULL DEFAULT 'PD',
  [auditoria] VARCHAR(255) NULL,
  [nfse_config_id] INT NULL,
  [movimento_id] INT NULL,
  [operador_id] INT NULL,
  [data_rps] DATE NULL,
  [data_emissao] DATETIME NULL,
  [data_cancel] DATETIME NULL,
  [nfse_num] VARCHAR(255) NULL,
  [nfse_codverif] VARCHAR(255) NULL,
  [observacao] VARCHAR(255) NULL,
  [nfse_serie] VARCHAR(255) NULL,
  [nfse_situacao] VARCHAR(255) NULL,
  [chave_cancel] VARCHAR(255) NULL,
  [nfse_tipo] VARCHAR(255) NULL,
  [nfse_motivo] VARCHAR(255) NULL,
  [nfse_xml_impressao] TEXT NULL,
  [rps_num] INT NULL,
  [nfse_lote_id] INT NULL,
  [cpf_cnpj_tomador] VARCHAR(255) NULL,
  [razao_social_tomador] VARCHAR(255) NULL
);

CREATE TABLE [tbl_movimento_nfse_lote] (
  [id] INT AUTO_INCREMENT PRIMARY KEY,
  [status] VARCHAR(2) NOT NULL,
  [empresa_id] INT NULL,
  [protocolo] VARCHAR(1024) NULL,
  [numero] INT NULL,
  [resumo] VARCHAR(1024) NULL,
  [data] DATETIME NULL
);

INSERT INTO [tbl_operacao] ([id], [nome]) VALUES (1, 'Recebimento comum'), (2, 'Adesão de plano'), (3, 'Conferência de caixa'),
  (4, 'Pagamento de vale'), (5, 'Transferência de aluno'), (6, 'Ativação de clube'), (7, 'Cancelamento de plano'),
  (8, 'Recebimento de cobrança'), (9, 'Pagamento'), (10, 'Recebimento de cobrança sem caixa');
-- Ids of FormaPagamentoEnm; BAN and TRF, which the code looks up by prefix only, take free numbers.
INSERT INTO [tbl_forma_pagamento] ([id], [prefixo], [descritivo], [opcao]) VALUES (2, 'CAR', 'Carnê', 2), (3, 'CHQ', 'Cheque', 0),
  (4, 'CTC', 'Cartão de crédito', 0), (5, 'CTD', 'Cartão de débito', 0), (6, 'DEP', 'Depósito', 5), (7, 'DES', 'Despesa', 5),
  (8, 'DIN', 'Dinheiro', 0), (9, 'CRF', 'Crédito futuro', 2), (10, 'BAN', 'Boleto bancário', 5), (11, 'TRF', 'Transferência', 5),
  (13, 'GMP', 'Gympass', 0), (14, 'CAN', 'Cancelamento', 4), (15, 'TRS', 'Transação', 0), (21, 'TTP', 'TotalPass', 0),
  (22, 'TPS', 'Cobrança recorrente', 2), (24, 'VAL', 'Vale', 0), (25, 'PIX', 'Pix', 0);

-- The unit's parameters the Financeiro screens read (settle on today's date, split instalments by
-- default, the NFS-e period rule, the card-fee menu, help and report printing), added when no row
-- of that name exists yet.
INSERT INTO [administracao].[tbl_parametro] ([nome], [valor], [empresa_id])
SELECT V.[nome], V.[valor], 1 FROM (
  SELECT 'USE_BAIXA_FINANC_HOJE' AS [nome], '1' AS [valor] UNION ALL SELECT 'USE_OPCAO_PARCEL', '1' UNION ALL
  SELECT 'HIE_MAX_PERIODO_VENCTO_NFSE', '1' UNION ALL SELECT 'REGRA_PERIODO_NFSE', '0' UNION ALL SELECT 'USE_RECEB_BRUTO_FINANC', '1' UNION ALL
  SELECT 'SEGUNDOS_NOTIFICAR_MENSAGEM', '0' UNION ALL SELECT 'URL_AJUDA_FINANCEIRO', '' UNION ALL SELECT 'URL_DOCUMENTO_ONLINE', '' UNION ALL
  SELECT 'USE_LIBERA_IMPRESSAO_RELATORIOS', ''
) AS V
 WHERE NOT EXISTS (SELECT 1 FROM [administracao].[tbl_parametro] AS P WHERE P.[nome] = V.[nome]);
INSERT INTO [tbl_bandeira_cartao] ([nome]) VALUES ('Visa'), ('Mastercard'), ('Elo'), ('American Express'), ('Hipercard');
-- The seed unit's NFS-e provider, so that its NFS-e screen has one to issue with.
-- It sends through the web service (padrao 1) with the parameters of its RPS (test data).
INSERT INTO [tbl_movimento_nfse_config] ([empresa_grupo_id], [empresa_id], [nome], [aliquota_iss], [use_priori], [limite_rps_lote], [ultimo_lotenum], [ultimo_rpsnum], [padrao])
VALUES (1, 1, 'Academia Modelo', 5, 1, 50, 0, 0, 1);
INSERT INTO [tbl_movimento_nfse_config_params] ([nfse_config_id], [param_nome], [param_valor])
SELECT LAST_INSERT_ID(), V.[nome], V.[valor] FROM (
  SELECT '{URL_WEBSERVICE_NFSE}' AS [nome], 'http://127.0.0.1/nfse_v01' AS [valor] UNION ALL SELECT '{PRESTADOR_CNPJ}', '11222333000181' UNION ALL
  SELECT '{PRESTADOR_INSC_MUNICIPAL}', '1234567' UNION ALL SELECT '{CODIGO_MUNICIPIO}', '2611606' UNION ALL SELECT '{RPSTIPO}', '1' UNION ALL
  SELECT '{NATUREZA_OPERACAO}', '1' UNION ALL SELECT '{OPTANTE_SIMPLES_NACIONAL}', '2' UNION ALL SELECT '{INCENTIVADOR_CULTURAL}', '2' UNION ALL
  SELECT '{STATUS}', '1' UNION ALL SELECT '{ITEM_LISTA_SERVICO}', '6.04' UNION ALL SELECT '{CODIGO_TRIBUTACAO_MUNICIPIO}', '604' UNION ALL
  SELECT '{ALIQUOTA}', '0.05' UNION ALL SELECT '{VALOR_DEDUCOES}', '0.00' UNION ALL SELECT '{VALOR_PIS}', '0.00' UNION ALL
  SELECT '{VALOR_COFINS}', '0.00' UNION ALL SELECT '{VALOR_INSS}', '0.00' UNION ALL SELECT '{VALOR_IR}', '0.00' UNION ALL
  SELECT '{VALOR_CSLL}', '0.00' UNION ALL SELECT '{VALOR_ISS_RETIDO}', '2' UNION ALL SELECT '{VALOR_ISS}', '0.00'
) AS V;

-- With what the student's collection screens read: prefixo, the contract's status, the unit the
-- movement is related to (relacao_empresa_id: its contract's, else its own) and use_boleto (the
-- instalment has a bank slip to open); and what the financial history and the payment receipt
-- read: the codes (else the ids) of the contract and of the movement it relates to (movimento_id,
-- whose contract is contrato_pai_id), the balance without sign, "parcela/parcelas", the species, the
-- fee and the unit.
CREATE VIEW [viw_movimento] AS
  SELECT M.*, O.[nome] AS [operacao_nome], F.[prefixo] AS [especie_prefixo], F.[descritivo] AS [especie_descritivo],
         U.[nome] AS [funcionario_nome], F.[prefixo], C.[status] AS [contrato_status],
         IFNULL(C.[empresa_id], M.[empresa_id]) AS [relacao_empresa_id], IF(M.[bol_url_pdf] IS NULL, '', 'VISUALIZAR') AS [use_boleto],
         IFNULL(C.[codigo_externo], C.[id]) AS [contrato_cod], P.[contrato_id] AS [contrato_pai_id], IFNULL(CP.[codigo_externo], CP.[id]) AS [contrato_pai_cod],
         IFNULL(P.[codigo_externo], P.[id]) AS [movimento_pai_cod], ABS(M.[saldo]) AS [saldo_absoluto], CONCAT(M.[parcela], '/', M.[parcelas]) AS [parcela_desc],
         F.[prefixo] AS [especie_nome], T.[descricao] AS [taxa_desc], E.[nome] AS [empresa_nome]
    FROM [financeiro].[tbl_movimento] AS M
    LEFT JOIN [financeiro].[tbl_operacao] AS O ON O.[id] = M.[operacao_id]
    LEFT JOIN [financeiro].[tbl_forma_pagamento] AS F ON F.[id] = M.[especie_id]
    LEFT JOIN [administracao].[tbl_funcionario] AS U ON U.[id] = M.[funcionario_id]
    LEFT JOIN [comercial].[tbl_contrato] AS C ON C.[id] = M.[contrato_id]
    LEFT JOIN [financeiro].[tbl_movimento] AS P ON P.[id] = M.[movimento_id]
    LEFT JOIN [comercial].[tbl_contrato] AS CP ON CP.[id] = P.[contrato_id]
    LEFT JOIN [financeiro].[tbl_taxa] AS T ON T.[id] = M.[taxa_id]
    LEFT JOIN [administracao].[tbl_empresa] AS E ON E.[id] = M.[empresa_id];

CREATE VIEW [viw_movimento_detalhe] AS
  SELECT M.*, O.[nome] AS [operacao_nome], F.[prefixo] AS [especie_prefixo], F.[descritivo] AS [especie_descritivo],
         U.[nome] AS [funcionario_nome], C.[nome] AS [cartao_operadora_nome], B.[nome] AS [cartao_bandeira_nome],
         T.[descricao] AS [taxa_descricao], E.[nome] AS [empresa_nome]
    FROM [financeiro].[tbl_movimento] AS M
    LEFT JOIN [financeiro].[tbl_operacao] AS O ON O.[id] = M.[operacao_id]
    LEFT JOIN [financeiro].[tbl_forma_pagamento] AS F ON F.[id] = M.[especie_id]
    LEFT JOIN [administracao].[tbl_funcionario] AS U ON U.[id] = M.[funcionario_id]
    LEFT JOIN [financeiro].[tbl_operadora_cartao] AS C ON C.[id] = M.[cartao_operadora_id]
    LEFT JOIN [financeiro].[tbl_bandeira_cartao] AS B ON B.[id] = M.[cartao_bandeira_id]
    LEFT JOIN [financeiro].[tbl_taxa] AS T ON T.[id] = M.[taxa_id]
    LEFT JOIN [administracao].[tbl_empresa] AS E ON E.[id] = M.[empresa_id];

-- Movements with their service invoice, when they have one.
CREATE VIEW [viw_movimento_nfse] AS
  SELECT M.*, N.[id] AS [nfse_id], N.[status] AS [nfse_status], N.[nfse_num], N.[data_rps], N.[data_emissao] AS [nfse_data_emissao],
         N.[nfse_config_id], N.[rps_num], N.[nfse_lote_id]
    FROM [financeiro].[tbl_movimento] AS M
    LEFT JOIN [financeiro].[tbl_movimento_nfse] AS N ON N.[movimento_id] = M.[id];

-- The students' totals of active movements.
CREATE VIEW [viw_movimento_ranking] AS
  SELECT MIN(M.[id]) AS [id], M.[empresa_id], M.[aluno_id], COUNT(*) AS [quantidade], SUM(M.[valor]) AS [valor]
    FROM [financeiro].[tbl_movimento] AS M
   WHERE M.[status] = 'AT' AND M.[aluno_id] IS NOT NULL
   GROUP BY M.[empresa_id], M.[aluno_id];

-- Movements with a balance still to collect.
CREATE VIEW [viw_movimento_cobranca] AS
  SELECT M.*, O.[nome] AS [operacao_nome]
    FROM [financeiro].[tbl_movimento] AS M
    LEFT JOIN [financeiro].[tbl_operacao] AS O ON O.[id] = M.[operacao_id]
   WHERE M.[status] = 'AT' AND M.[saldo] > 0;

-- Payments and receivables as their lists show and filter them (PagamentoFrm, RecebimentoFrm):
-- the company group, the statement line they were settled by, the account's code and class;
-- use_vinculado 1 for those a movement (or contract) generated, 0 for those entered by hand.
CREATE VIEW [viw_pagamento] AS
  SELECT P.*, F.[nome] AS [fornecedor_nome], C.[nome] AS [conta_financeira_nome], T.[nome] AS [centro_nome],
         B.[nome] AS [conta_bancaria_nome], D.[descritivo] AS [tipo_documento_descritivo],
         E.[empresa_grupo_id], E.[nome] AS [empresa_nome], D.[descritivo] AS [tipo_documento_desc], X.[documento], X.[descricao] AS [extrato_resumo],
         C.[codigo] AS [conta_financeira_codigo], C.[classe] AS [conta_financeira_classe],
         CONCAT(IFNULL(CONCAT(C.[codigo], ' - '), ''), C.[nome]) AS [conta_financeira_desc], IF(P.[movimento_id] IS NULL, 0, 1) AS [use_vinculado],
         CASE P.[status] WHEN 'AB' THEN 'ABERTA' WHEN 'AG' THEN 'AGENDADA' WHEN 'BX' THEN 'BAIXADA' END AS [status_desc]
    FROM [financeiro].[tbl_pagamento] AS P
    LEFT JOIN [financeiro].[tbl_fornecedor] AS F ON F.[id] = P.[fornecedor_id]
    LEFT JOIN [financeiro].[tbl_conta_financeira] AS C ON C.[id] = P.[conta_financeira_id]
    LEFT JOIN [financeiro].[tbl_centro] AS T ON T.[id] = P.[centro_id]
    LEFT JOIN [financeiro].[tbl_conta_bancaria] AS B ON B.[id] = P.[conta_bancaria_id]
    LEFT JOIN [financeiro].[tbl_forma_pagamento] AS D ON D.[id] = P.[tipo_documento_id]
    LEFT JOIN [administracao].[tbl_empresa] AS E ON E.[id] = P.[empresa_id]
    LEFT JOIN [financeiro].[tbl_extrato] AS X ON X.[id] = P.[extrato_id];

CREATE VIEW [viw_recebimento] AS
  SELECT R.*, F.[nome] AS [fornecedor_nome], B.[nome] AS [conta_bancaria_nome],
         E.[empresa_grupo_id], E.[nome] AS [empresa_nome], D.[descritivo] AS [tipo_documento_desc], X.[documento], X.[descricao] AS [extrato_resumo],
         C.[codigo] AS [conta_financeira_codigo], C.[classe] AS [conta_financeira_classe],
         CONCAT(IFNULL(CONCAT(C.[codigo], ' - '), ''), C.[nome]) AS [conta_financeira_desc],
         IF(R.[movimento_id] IS NULL AND R.[contrato_id] IS NULL, 0, 1) AS [use_vinculado],
         CASE R.[status] WHEN 'AB' THEN 'ABERTA' WHEN 'AG' THEN 'AGENDADA' WHEN 'BX' THEN 'BAIXADA' END AS [status_desc]
    FROM [financeiro].[tbl_recebimento] AS R
    LEFT JOIN [financeiro].[tbl_fornecedor] AS F ON F.[id] = R.[fornecedor_id]
    LEFT JOIN [financeiro].[tbl_conta_financeira] AS C ON C.[id] = R.[conta_financeira_id]
    LEFT JOIN [financeiro].[tbl_conta_bancaria] AS B ON B.[id] = R.[conta_bancaria_id]
    LEFT JOIN [financeiro].[tbl_forma_pagamento] AS D ON D.[id] = R.[tipo_documento_id]
    LEFT JOIN [administracao].[tbl_empresa] AS E ON E.[id] = R.[empresa_id]
    LEFT JOIN [financeiro].[tbl_extrato] AS X ON X.[id] = R.[extrato_id];

-- Paid payments, with what a receipt prints of the supplier and the company.
CREATE VIEW [viw_pagamento_recibo] AS
  SELECT P.*, F.[nome] AS [fornecedor_nome], F.[cpf] AS [fornecedor_cpf], F.[cnpj] AS [fornecedor_cnpj],
         E.[nome] AS [empresa_nome], E.[razao_social] AS [empresa_razao_social], E.[cnpj] AS [empresa_cnpj]
    FROM [financeiro].[tbl_pagamento] AS P
    LEFT JOIN [financeiro].[tbl_fornecedor] AS F ON F.[id] = P.[fornecedor_id]
    LEFT JOIN [administracao].[tbl_empresa] AS E ON E.[id] = P.[empresa_id]
   WHERE P.[status] = 'BX';

DELIMITER //
CREATE PROCEDURE [stp_banco_pesquisar]()
BEGIN
  SELECT 'SELECT A.* FROM [financeiro].[tbl_banco] AS A WHERE 1 = 1 %@<sql_where_text> %@<sql_orderby> A.[nome];' AS [sql_text];
END//

CREATE PROCEDURE [stp_bandeira_cartao_pesquisar]()
BEGIN
  SELECT 'SELECT A.* FROM [financeiro].[tbl_bandeira_cartao] AS A WHERE 1 = 1 %@<sql_where_text> %@<sql_orderby> A.[nome];' AS [sql_text];
END//

-- The years a card's validity can be in: this one and the next ten.
CREATE PROCEDURE [stp_bandeira_cartao_obter_anovalidade]()
BEGIN
  WITH RECURSIVE A ([ano]) AS (SELECT YEAR(CURDATE()) UNION ALL SELECT [ano] + 1 FROM A WHERE [ano] < YEAR(CURDATE()) + 10)
  SELECT [ano] AS [id], CAST([ano] AS CHAR) AS [nome] FROM A;
END//

CREATE PROCEDURE [stp_caixa_pesquisar]()
BEGIN
  SELECT 'SELECT A.* FROM [financeiro].[tbl_caixa] AS A WHERE 1 = 1 %@<sql_where_text> %@<sql_orderby> A.[data_abertura] DESC;' AS [sql_text];
END//

CREATE PROCEDURE [stp_centro_pesquisar]()
BEGIN
  SELECT 'SELECT A.* FROM [financeiro].[tbl_centro] AS A WHERE 1 = 1 %@<sql_where_text> %@<sql_orderby> A.[nome];' AS [sql_text];
END//

CREATE PROCEDURE [stp_conta_bancaria_pesquisar]()
BEGIN
  SELECT 'SELECT A.* FROM [financeiro].[tbl_conta_bancaria] AS A WHERE 1 = 1 %@<sql_where_text> %@<sql_orderby> A.[nome];' AS [sql_text];
END//

CREATE PROCEDURE [stp_conta_financeira_pesquisar]()
BEGIN
  SELECT 'SELECT A.* FROM (SELECT C.*, CONCAT(IFNULL(CONCAT(C.[codigo], '' - ''), ''''), C.[nome]) AS [nome_estruturado]
                            FROM [financeiro].[tbl_conta_financeira] AS C) AS A
           WHERE 1 = 1 %@<sql_where_text> %@<sql_orderby> A.[codigo], A.[nome];' AS [sql_text];
END//

CREATE PROCEDURE [stp_extrato_pesquisar]()
BEGIN
  SELECT 'SELECT A.* FROM (SELECT X.*, E.[empresa_grupo_id] FROM [financeiro].[tbl_extrato] AS X LEFT JOIN [administracao].[tbl_empresa] AS E ON E.[id] = X.[empresa_id]) AS A WHERE 1 = 1 %@<sql_where_text> %@<sql_orderby> A.[data_lancto];' AS [sql_text];
END//

-- descricao repeats descritivo under the name the NFS-e screen's species list reads (BaseNFSeFrm).
CREATE PROCEDURE [stp_forma_pagamento_pesquisar]()
BEGIN
  SELECT 'SELECT A.*, A.[descritivo] AS [descricao] FROM [financeiro].[tbl_forma_pagamento] AS A WHERE 1 = 1 %@<sql_where_text> %@<sql_orderby> A.[descritivo];' AS [sql_text];
END//

CREATE PROCEDURE [stp_fornecedor_pesquisar]()
BEGIN
  SELECT 'SELECT A.* FROM [financeiro].[tbl_fornecedor] AS A WHERE 1 = 1 %@<sql_where_text> %@<sql_orderby> A.[nome];' AS [sql_text];
END//

CREATE PROCEDURE [stp_movimento_pesquisar](IN p_view VARCHAR(255))
BEGIN
  SELECT CONCAT('SELECT A.* FROM ',
                CASE p_view WHEN '[financeiro].[viw_movimento_nfse]' THEN '[financeiro].[viw_movimento_nfse]'
                            WHEN '[financeiro].[viw_movimento_detalhe]' THEN '[financeiro].[viw_movimento_detalhe]'
                            WHEN '[financeiro].[viw_movimento_ranking]' THEN '[financeiro].[viw_movimento_ranking]'
                            WHEN '[financeiro].[viw_movimento_cobranca]' THEN '[financeiro].[viw_movimento_cobranca]'
                            ELSE '[financeiro].[viw_movimento]' END,
                ' AS A WHERE 1 = 1 %@<sql_where_text> %@<sql_orderby> A.[id];') AS [sql_text];
END//

CREATE PROCEDURE [stp_operacao_pesquisar]()
BEGIN
  SELECT 'SELECT A.* FROM [financeiro].[tbl_operacao] AS A WHERE 1 = 1 %@<sql_where_text> %@<sql_orderby> A.[id];' AS [sql_text];
END//

CREATE PROCEDURE [stp_operadora_bandeira_cartao_taxa_pesquisar]()
BEGIN
  SELECT 'SELECT A.* FROM [financeiro].[tbl_operadora_bandeira_cartao_taxa] AS A WHERE 1 = 1 %@<sql_where_text> %@<sql_orderby> A.[id];' AS [sql_text];
END//

-- With 1 (OperadoraCartaoPst with a company) the search holds the operators of all companies
-- (empresa_id NULL) and, under the same id and column layout, each company's default brand rates
-- (tbl_operadora_bandeira_cartao_taxa with padrao 1), which the class lays over them.
CREATE PROCEDURE [stp_operadora_cartao_pesquisar](IN p_use_empresa BIT)
BEGIN
  SELECT IF(IFNULL(p_use_empresa, 0) = 1,
            'SELECT A.* FROM (SELECT O.* FROM [financeiro].[tbl_operadora_cartao] AS O WHERE O.[empresa_id] IS NULL
                              UNION ALL
                              SELECT O.[id], T.[auditoria], T.[status], O.[nome], T.[taxa_debito], T.[taxa_credito_vista],
                                     T.[credito_parc_faixa1], T.[taxa_credito_parc_faixa1], T.[credito_parc_faixa2], T.[taxa_credito_parc_faixa2],
                                     T.[credito_parc_faixa3], T.[taxa_credito_parc_faixa3], T.[dias_compensacao_debito], T.[dias_compensacao_credito],
                                     T.[padrao], T.[empresa_id], O.[nfse_config_id]
                                FROM [financeiro].[tbl_operadora_bandeira_cartao_taxa] AS T
                               INNER JOIN [financeiro].[tbl_operadora_cartao] AS O ON O.[id] = T.[operadora_cartao_id]
                               WHERE T.[padrao] = 1 AND T.[empresa_id] IS NOT NULL) AS A
              WHERE 1 = 1 %@<sql_where_text> %@<sql_orderby> A.[nome];',
            'SELECT A.* FROM [financeiro].[tbl_operadora_cartao] AS A WHERE 1 = 1 %@<sql_where_text> %@<sql_orderby> A.[nome];') AS [sql_text];
END//

CREATE PROCEDURE [stp_pagamento_pesquisar](IN p_view VARCHAR(255))
BEGIN
  SELECT CONCAT('SELECT A.* FROM ', IF(p_view = '[financeiro].[viw_pagamento_recibo]', '[financeiro].[viw_pagamento_recibo]', '[financeiro].[viw_pagamento]'),
                ' AS A WHERE 1 = 1 %@<sql_where_text> %@<sql_orderby> A.[data_vencimento];') AS [sql_text];
END//

-- arquivo_data_nome (the file's date and name) is what the payment editor's attachment list shows.
CREATE PROCEDURE [stp_pagamento_arquivo_pesquisar]()
BEGIN
  SELECT 'SELECT A.* FROM (SELECT P.*, CONCAT(IFNULL(DATE_FORMAT(R.[data_arquivo], ''%d/%m/%Y %H:%i''), ''''), '' - '', IFNULL(R.[nome], '''')) AS [arquivo_data_nome]
                            FROM [financeiro].[tbl_pagamento_arquivo] AS P LEFT JOIN [administracao].[tbl_arquivo] AS R ON R.[id] = P.[arquivo_id]) AS A
           WHERE 1 = 1 %@<sql_where_text> %@<sql_orderby> A.[data_acao];' AS [sql_text];
END//

-- The debtor is the student (fitness, loaded after this file) or else the supplier.
CREATE PROCEDURE [stp_recebimento_pesquisar]()
BEGIN
  SELECT 'SELECT A.* FROM (SELECT V.*, IFNULL(L.[nome], V.[fornecedor_nome]) AS [devedor_nome] FROM [financeiro].[viw_recebimento] AS V
                            LEFT JOIN [fitness].[tbl_aluno] AS L ON L.[id] = V.[aluno_id]) AS A
           WHERE 1 = 1 %@<sql_where_text> %@<sql_orderby> A.[data_vencimento];' AS [sql_text];
END//

CREATE PROCEDURE [stp_taxa_pesquisar]()
BEGIN
  SELECT 'SELECT A.* FROM [financeiro].[tbl_taxa] AS A WHERE 1 = 1 %@<sql_where_text> %@<sql_orderby> A.[descricao];' AS [sql_text];
END//

-- The contract a movement belongs to: its own, else the one of the movement it pays.
CREATE FUNCTION [stf_movimento_contrato_relacionado](p_movimento_id INT) RETURNS INT READS SQL DATA
BEGIN
  RETURN (SELECT IFNULL(M.[contrato_id], P.[contrato_id]) FROM [financeiro].[tbl_movimento] AS M
            LEFT JOIN [financeiro].[tbl_movimento] AS P ON P.[id] = M.[movimento_id]
           WHERE M.[id] = p_movimento_id);
END//
DELIMITER ;
-- End of section: financeiro lists, searches, views and functions.

-- ---------------------------------------------------------------------------------------------
-- Section: financeiro business procedures: cash sessions, movements and balances,
-- receivables and payments (check, instalments, charges), card fees, statements, NFS-e.
-- A refusal raises SQLSTATE 45000 with the message the form shows.
-- ---------------------------------------------------------------------------------------------
DELIMITER //
-- A cash session can not be opened while the operator has one still open from an earlier day.
CREATE PROCEDURE [stp_caixa_abertura_validar](IN p_empresa_id INT, IN p_funcionario_id INT, IN p_operacao_id INT, IN p_data_movimento DATE)
BEGIN
  IF EXISTS (SELECT 1 FROM [tbl_caixa] WHERE [empresa_id] = p_empresa_id AND [operador_id] = p_funcionario_id AND [status] <> 'EX'
                AND [data_fechamento] IS NULL AND [data_lancto] < p_data_movimento) THEN
    SIGNAL SQLSTATE '45000' SET MESSAGE_TEXT = 'Existe caixa aberto em data anterior: feche-o antes de abrir outro.';
  END IF;
END//

-- The session's movements (company, day, operator): p_visao 0 lists them, 1 totals them
-- by payment form, counting what the till received as the cash report does (an instalment still
-- open, as a Vale nobody paid, or one whose payments are rows of their own, is not); p_operacao_id
-- and p_detalhe (a list of movement ids) narrow them when given.
-- Receipts without cash (operation 10) stay out of the cash session.
CREATE PROCEDURE [stp_caixa_movimento_buscar](IN p_visao SMALLINT, IN p_empresa_id INT, IN p_data_lancto DATE, IN p_hora_lancto INT,
    IN p_operador_id INT, IN p_operacao_id INT, IN p_detalhe TEXT)
BEGIN
  IF IFNULL(p_visao, 0) = 1 THEN
    SELECT F.[id] AS [especie_id], F.[prefixo] AS [especie_prefixo], F.[descritivo] AS [especie_descritivo],
           COUNT(*) AS [quantidade], SUM(M.[valor]) AS [valor]
      FROM [tbl_movimento] AS M
      LEFT JOIN [tbl_forma_pagamento] AS F ON F.[id] = M.[especie_id]
     WHERE M.[empresa_id] = p_empresa_id AND M.[funcionario_id] = p_operador_id AND M.[status] = 'AT'
       AND CAST(M.[data_movimento] AS DATE) = p_data_lancto
       AND IFNULL(M.[operacao_id], 0) <> 10 AND (IFNULL(p_operacao_id, 0) = 0 OR M.[operacao_id] = p_operacao_id)
       AND (IFNULL(p_detalhe, '') = '' OR FIND_IN_SET(M.[id], p_detalhe) > 0)
       AND IFNULL(M.[saldo], 0) = 0 AND NOT EXISTS (SELECT 1 FROM [tbl_movimento] AS P WHERE P.[movimento_id] = M.[id] AND P.[status] = 'AT')
     GROUP BY F.[id], F.[prefixo], F.[descritivo];
  ELSE
    SELECT M.*, O.[nome] AS [operacao_nome], F.[prefixo] AS [especie_prefixo], F.[descritivo] AS [especie_descritivo]
      FROM [tbl_movimento] AS M
      LEFT JOIN [tbl_operacao] AS O ON O.[id] = M.[operacao_id]
      LEFT JOIN [tbl_forma_pagamento] AS F ON F.[id] = M.[especie_id]
     WHERE M.[empresa_id] = p_empresa_id AND M.[funcionario_id] = p_operador_id AND M.[status] = 'AT'
       AND CAST(M.[data_movimento] AS DATE) = p_data_lancto
       AND IFNULL(M.[operacao_id], 0) <> 10 AND (IFNULL(p_operacao_id, 0) = 0 OR M.[operacao_id] = p_operacao_id)
       AND (IFNULL(p_detalhe, '') = '' OR FIND_IN_SET(M.[id], p_detalhe) > 0)
     ORDER BY M.[data_movimento];
  END IF;
END//

-- An expense taken from the session can not exceed the cash it holds.
CREATE PROCEDURE [stp_caixa_movimento_calcular](IN p_empresa_id INT, IN p_data_lancto DATE, IN p_hora_lancto SMALLINT,
    IN p_operador_id INT, IN p_valor_despesa DECIMAL(18,2))
BEGIN
  IF IFNULL(p_valor_despesa, 0) > (SELECT IFNULL(SUM(M.[valor]), 0) FROM [tbl_movimento] AS M
                                    INNER JOIN [tbl_forma_pagamento] AS F ON F.[id] = M.[especie_id] AND F.[prefixo] = 'DIN'
                                    WHERE M.[empresa_id] = p_empresa_id AND M.[funcionario_id] = p_operador_id AND M.[status] = 'AT'
                                      AND IFNULL(M.[operacao_id], 0) <> 10 AND CAST(M.[data_movimento] AS DATE) = p_data_lancto) THEN
    SIGNAL SQLSTATE '45000' SET MESSAGE_TEXT = 'O valor da despesa é maior que o saldo em dinheiro do caixa.';
  END IF;
END//

-- Reverses the session's movements listed in p_detalhe (ids); the movements they paid get their
-- balance back.
CREATE PROCEDURE [stp_caixa_movimento_estornar](IN p_auditoria VARCHAR(255), IN p_empresa_id INT, IN p_operacao_id INT, IN p_detalhe TEXT,
    IN p_data_lancto DATE, IN p_hora_lancto SMALLINT, IN p_operador_id INT)
BEGIN
  UPDATE [tbl_movimento] SET [status] = 'EX', [auditoria] = p_auditoria
   WHERE [empresa_id] = p_empresa_id AND FIND_IN_SET([id], p_detalhe) > 0 AND [status] = 'AT'
     AND (IFNULL(p_operacao_id, 0) = 0 OR [operacao_id] = p_operacao_id);
  UPDATE [tbl_movimento] AS P
     SET P.[saldo] = GREATEST(0, P.[valor] - IFNULL((SELECT SUM(C.[valor]) FROM (SELECT [movimento_id], [valor], [status] FROM [tbl_movimento]) AS C
                                                       WHERE C.[movimento_id] = P.[id] AND C.[status] = 'AT'), 0))
   WHERE P.[id] IN (SELECT [movimento_id] FROM (SELECT [id], [movimento_id] FROM [tbl_movimento]) AS X WHERE FIND_IN_SET(X.[id], p_detalhe) > 0);
END//

-- Moves a movement to the operator who converts it, with the note given.
CREATE PROCEDURE [stp_caixa_movimento_converter](IN p_auditoria VARCHAR(255), IN p_movimento_id INT, IN p_observacao VARCHAR(1024), IN p_operador_id INT)
BEGIN
  UPDATE [tbl_movimento] SET [funcionario_id] = p_operador_id, [observacao] = LEFT(p_observacao, 255), [auditoria] = p_auditoria
   WHERE [id] = p_movimento_id;
END//

-- p_action 0 insert, 1 update: a movement needs an operation and a positive value, and a payment
-- of another movement can not exceed its balance.
CREATE PROCEDURE [stp_movimento_validar](IN p_action VARCHAR(255), IN p_id INT, IN p_status VARCHAR(2), IN p_auditoria VARCHAR(255),
    IN p_codigo_externo VARCHAR(25), IN p_empresa_id INT, IN p_funcionario_id INT, IN p_aluno_id INT, IN p_movimento_id INT,
    IN p_especie_id INT, IN p_operacao_id INT, IN p_data_movimento DATETIME, IN p_valor DECIMAL(18,2), IN p_parcela SMALLINT,
    IN p_parcela_vencimento DATE, IN p_parcelas SMALLINT, IN p_cheque_numero VARCHAR(25), IN p_cheque_banco_id INT,
    IN p_cheque_banco_agencia VARCHAR(10), IN p_cheque_banco_conta VARCHAR(25), IN p_observacao VARCHAR(255), IN p_cartao_numero VARCHAR(255),
    IN p_cartao_operadora_id INT, IN p_cartao_bandeira_id INT, IN p_cartao_validade DATE, IN p_contrato_id INT, IN p_saldo DECIMAL(18,2),
    IN p_taxa_id INT, IN p_transacao VARCHAR(25), IN p_parcela_compensacao DATE, IN p_saldo_compensacao DECIMAL(18,2), IN p_consultor_id INT,
    IN p_data_baixa DATE, IN p_personal_id INT, IN p_bol_url_pdf VARCHAR(1536))
BEGIN
  IF p_operacao_id IS NULL THEN
    SIGNAL SQLSTATE '45000' SET MESSAGE_TEXT = 'Informe a operação do movimento.';
  END IF;
  IF IFNULL(p_valor, 0) <= 0 THEN
    SIGNAL SQLSTATE '45000' SET MESSAGE_TEXT = 'O valor do movimento deve ser maior que zero.';
  END IF;
  IF p_action = '0' AND p_movimento_id IS NOT NULL
     AND p_valor > (SELECT IFNULL([saldo], 0) FROM [tbl_movimento] WHERE [id] = p_movimento_id) THEN
    SIGNAL SQLSTATE '45000' SET MESSAGE_TEXT = 'O valor é maior que o saldo do movimento.';
  END IF;
END//

-- A movement's balance: its value less the active movements that pay it.
CREATE PROCEDURE [stp_movimento_saldo_recalcular](IN p_movimento_id INT, IN p_auditoria VARCHAR(255), IN p_operador_id INT)
BEGIN
  DECLARE v_pago DECIMAL(18,2);
  SELECT IFNULL(SUM([valor]), 0) INTO v_pago FROM [tbl_movimento] WHERE [movimento_id] = p_movimento_id AND [status] = 'AT';
  UPDATE [tbl_movimento] SET [saldo] = GREATEST(0, [valor] - v_pago), [auditoria] = p_auditoria WHERE [id] = p_movimento_id;
END//

-- Receives a movement: the payments entered for it (MovimentoPst.Receber inserts them first, with
-- their own value, form of payment and operation) take the operator, the date and the movement's
-- due date, contract, consultant and personal where they lack them; its balance is what they
-- leave, and a recurring or carnet receipt (p_tipo > 0) ends it, what is left being the discount
-- p_observacao tells of; a movement so ended is settled today (data_baixa, which receipts print).
CREATE PROCEDURE [stp_movimento_receber](IN p_operador_id INT, IN p_movimento_id INT, IN p_auditoria VARCHAR(255), IN p_tipo INT, IN p_observacao VARCHAR(255))
BEGIN
  DECLARE v_pago DECIMAL(18,2);
  IF NOT EXISTS (SELECT 1 FROM [tbl_movimento] WHERE [id] = p_movimento_id AND [status] = 'AT' AND [saldo] > 0) THEN
    SIGNAL SQLSTATE '45000' SET MESSAGE_TEXT = 'O movimento não tem saldo a receber.';
  END IF;
  UPDATE [tbl_movimento] AS P
   INNER JOIN [tbl_movimento] AS M ON M.[id] = P.[movimento_id]
     SET P.[funcionario_id] = IFNULL(P.[funcionario_id], p_operador_id), P.[data_movimento] = IFNULL(P.[data_movimento], NOW()),
         P.[saldo] = IFNULL(P.[saldo], 0), P.[contrato_id] = IFNULL(P.[contrato_id], M.[contrato_id]), P.[parcela_vencimento] = IFNULL(P.[parcela_vencimento], M.[parcela_vencimento]),
         P.[consultor_id] = IFNULL(P.[consultor_id], M.[consultor_id]), P.[personal_id] = IFNULL(P.[personal_id], M.[personal_id])
   WHERE P.[movimento_id] = p_movimento_id AND P.[status] = 'AT';
  SELECT IFNULL(SUM([valor]), 0) INTO v_pago FROM [tbl_movimento] WHERE [movimento_id] = p_movimento_id AND [status] = 'AT';
  UPDATE [tbl_movimento] SET [saldo] = IF(p_tipo > 0, 0, GREATEST(0, [valor] - v_pago)),
                             [data_baixa] = IF(p_tipo > 0 OR [valor] <= v_pago, IFNULL([data_baixa], CURDATE()), [data_baixa]),
                             [observacao] = IFNULL(NULLIF(LEFT(p_observacao, 255), ''), [observacao]), [auditoria] = p_auditoria
   WHERE [id] = p_movimento_id;
END//

-- Grants the balance left on a movement as a discount.
CREATE PROCEDURE [stp_movimento_descontar](IN p_movimento_id INT, IN p_auditoria VARCHAR(255), IN p_operador_id INT)
BEGIN
  UPDATE [tbl_movimento] SET [saldo] = 0, [auditoria] = p_auditoria WHERE [id] = p_movimento_id;
END//

-- Absorbs (writes off) the balances of a company's movements of operation p_tipo in a period;
-- p_tipo -1 (the payables' menu) stands for the Pagamento operation (9).
CREATE PROCEDURE [stp_movimento_absorver](IN p_empresa_id INT, IN p_tipo INT, IN p_data_inicio DATE, IN p_data_final DATE)
BEGIN
  UPDATE [tbl_movimento] SET [saldo] = 0
   WHERE [empresa_id] = p_empresa_id AND [operacao_id] = IF(p_tipo = -1, 9, p_tipo) AND [status] = 'AT' AND [saldo] > 0
     AND CAST([data_movimento] AS DATE) BETWEEN p_data_inicio AND p_data_final;
END//

-- Card receivables in a period: the day the operator pays (debit when one instalment, credit
-- otherwise) and the amount less its fee, from the brand's rates for the company, else the
-- operator's.
CREATE PROCEDURE [stp_movimento_compensacao_recalcular](IN p_empresa_grupo_id INT, IN p_empresa_id INT, IN p_data_inicio DATE, IN p_data_final DATE)
BEGIN
  UPDATE [tbl_movimento] AS M
   INNER JOIN [tbl_operadora_cartao] AS O ON O.[id] = M.[cartao_operadora_id]
    LEFT JOIN [tbl_operadora_bandeira_cartao_taxa] AS T ON T.[operadora_cartao_id] = O.[id] AND T.[bandeira_cartao_id] = M.[cartao_bandeira_id]
                                                       AND T.[empresa_id] = M.[empresa_id] AND T.[status] = 'AT'
     SET M.[parcela_compensacao] = DATE_ADD(CAST(M.[data_movimento] AS DATE), INTERVAL
           IF(IFNULL(M.[parcelas], 1) <= 1 AND IFNULL(M.[parcela], 0) = 0,
              IFNULL(T.[dias_compensacao_debito], IFNULL(O.[dias_compensacao_debito], 0)),
              IFNULL(T.[dias_compensacao_credito], IFNULL(O.[dias_compensacao_credito], 0)) * GREATEST(IFNULL(M.[parcela], 1), 1)) DAY),
         M.[saldo_compensacao] = M.[valor] * (1 - IFNULL(
           CASE WHEN IFNULL(M.[parcelas], 1) <= 1 AND IFNULL(M.[parcela], 0) = 0 THEN IFNULL(T.[taxa_debito], O.[taxa_debito])
                WHEN IFNULL(M.[parcelas], 1) <= 1 THEN IFNULL(T.[taxa_credito_vista], O.[taxa_credito_vista])
                WHEN M.[parcelas] <= IFNULL(T.[credito_parc_faixa1], O.[credito_parc_faixa1]) THEN IFNULL(T.[taxa_credito_parc_faixa1], O.[taxa_credito_parc_faixa1])
                WHEN M.[parcelas] <= IFNULL(T.[credito_parc_faixa2], O.[credito_parc_faixa2]) THEN IFNULL(T.[taxa_credito_parc_faixa2], O.[taxa_credito_parc_faixa2])
                ELSE IFNULL(T.[taxa_credito_parc_faixa3], O.[taxa_credito_parc_faixa3]) END, 0) / 100)
   WHERE M.[status] = 'AT' AND (IFNULL(p_empresa_id, 0) = 0 OR M.[empresa_id] = p_empresa_id)
     AND CAST(M.[data_movimento] AS DATE) BETWEEN p_data_inicio AND p_data_final;
END//

-- The card fees of a company's movements in a period, by operator and card brand: gross, net
-- (what the operator pays) and the fee.
CREATE PROCEDURE [stp_pagamento_taxa_cartao_mensurar](IN p_empresa_id INT, IN p_data_inicio DATE, IN p_data_final DATE)
BEGIN
  SELECT MIN(M.[id]) AS [id], O.[nome] AS [cartao_operadora_nome], B.[nome] AS [cartao_bandeira_nome], SUM(M.[valor]) AS [tot_valor],
         SUM(IFNULL(M.[saldo_compensacao], M.[valor])) AS [tot_compensacao], SUM(M.[valor] - IFNULL(M.[saldo_compensacao], M.[valor])) AS [tot_taxa]
    FROM [tbl_movimento] AS M
   INNER JOIN [tbl_operadora_cartao] AS O ON O.[id] = M.[cartao_operadora_id]
    LEFT JOIN [tbl_bandeira_cartao] AS B ON B.[id] = M.[cartao_bandeira_id]
   WHERE M.[empresa_id] = p_empresa_id AND M.[status] = 'AT' AND CAST(M.[data_movimento] AS DATE) BETWEEN p_data_inicio AND p_data_final
   GROUP BY O.[id], O.[nome], B.[id], B.[nome]
   ORDER BY O.[nome], B.[nome];
END//

-- Splits a new receivable into its instalments: p_opcao 1 (REPETIR) repeats the value on each,
-- 2 (DIVIDIR) divides it among them; each falls due a month after the one before.
CREATE PROCEDURE [stp_recebimento_parcelar](IN p_recebimento_id INT, IN p_opcao SMALLINT)
BEGIN
  DECLARE v_parcelas INT;
  DECLARE v_valor DECIMAL(18,2);
  DECLARE v_total DECIMAL(18,2);
  DECLARE i INT DEFAULT 2;
  SELECT GREATEST(IFNULL([parcelas], 1), 1), [valor], [valor] INTO v_parcelas, v_valor, v_total FROM [tbl_recebimento] WHERE [id] = p_recebimento_id;
  IF p_opcao = 2 THEN
    SET v_valor = ROUND(v_valor / v_parcelas, 2);
  END IF;
  -- Divided, the first instalment takes the cents the division leaves, so they add up to the total.
  UPDATE [tbl_recebimento] SET [parcela] = 1, [parcelas] = v_parcelas, [valor] = IF(p_opcao = 2, ROUND(v_total - v_valor * (v_parcelas - 1), 2), v_valor)
   WHERE [id] = p_recebimento_id;
  WHILE i <= v_parcelas DO
    INSERT INTO [tbl_recebimento] ([status], [auditoria], [codigo_externo], [empresa_id], [operador_id], [data_emissao], [data_vencimento],
                                   [tipo_documento_id], [parcela], [parcelas], [valor], [observacao], [contrato_id], [aluno_id], [tentativas],
                                   [fornecedor_id], [conta_financeira_id], [centro_id], [conta_bancaria_id])
    SELECT [status], [auditoria], [codigo_externo], [empresa_id], [operador_id], [data_emissao], DATE_ADD([data_vencimento], INTERVAL i - 1 MONTH),
           [tipo_documento_id], i, v_parcelas, v_valor, [observacao], [contrato_id], [aluno_id], 0,
           [fornecedor_id], [conta_financeira_id], [centro_id], [conta_bancaria_id]
      FROM [tbl_recebimento] WHERE [id] = p_recebimento_id;
    SET i = i + 1;
  END WHILE;
END//

CREATE PROCEDURE [stp_pagamento_parcelar](IN p_pagamento_id INT, IN p_opcao SMALLINT)
BEGIN
  DECLARE v_parcelas INT;
  DECLARE v_valor DECIMAL(18,2);
  DECLARE v_total DECIMAL(18,2);
  DECLARE i INT DEFAULT 2;
  SELECT GREATEST(IFNULL([parcelas], 1), 1), [valor], [valor] INTO v_parcelas, v_valor, v_total FROM [tbl_pagamento] WHERE [id] = p_pagamento_id;
  IF p_opcao = 2 THEN
    SET v_valor = ROUND(v_valor / v_parcelas, 2);
  END IF;
  -- Divided, the first instalment takes the cents the division leaves, so they add up to the total.
  UPDATE [tbl_pagamento] SET [parcela] = 1, [parcelas] = v_parcelas, [valor] = IF(p_opcao = 2, ROUND(v_total - v_valor * (v_parcelas - 1), 2), v_valor)
   WHERE [id] = p_pagamento_id;
  WHILE i <= v_parcelas DO
    INSERT INTO [tbl_pagamento] ([auditoria], [codigo_externo], [status], [empresa_id], [operador_id], [data_emissao], [data_vencimento],
                                 [tipo_documento_id], [parcela], [parcelas], [valor], [observacao], [fornecedor_id], [conta_financeira_id],
                                 [centro_id], [conta_bancaria_id])
    SELECT [auditoria], [codigo_externo], [status], [empresa_id], [operador_id], [data_emissao], DATE_ADD([data_vencimento], INTERVAL i - 1 MONTH),
           [tipo_documento_id], i, v_parcelas, v_valor, [observacao], [fornecedor_id], [conta_financeira_id], [centro_id], [conta_bancaria_id]
      FROM [tbl_pagamento] WHERE [id] = p_pagamento_id;
    SET i = i + 1;
  END WHILE;
END//

-- The id of a stored receivable matching the one given (same external code, or same company,
-- due date, value, instalment and debtor), other than itself; NULL when none.
CREATE PROCEDURE [stp_recebimento_verificar](IN p_id INT, IN p_status VARCHAR(2), IN p_auditoria VARCHAR(255), IN p_codigo_externo VARCHAR(25),
    IN p_empresa_id INT, IN p_operador_id INT, IN p_data_emissao DATETIME, IN p_data_baixa DATETIME, IN p_data_vencimento DATE,
    IN p_tipo_documento_id INT, IN p_parcela INT, IN p_parcelas INT, IN p_valor DECIMAL(18,2), IN p_observacao VARCHAR(2048), IN p_contrato_id INT,
    IN p_aluno_id INT, IN p_tentativas INT, IN p_data_ult_tentativa DATETIME, IN p_movimento_id INT, IN p_ecommerce_id INT,
    IN p_fornecedor_id INT, IN p_conta_financeira_id INT, IN p_centro_id INT, IN p_conta_bancaria_id INT, IN p_extrato_id INT)
BEGIN
  SELECT [id] FROM [tbl_recebimento]
   WHERE [id] <> IFNULL(p_id, 0) AND [status] <> 'EX'
     AND (([codigo_externo] = p_codigo_externo)
          OR (IFNULL(p_codigo_externo, '') = '' AND [empresa_id] <=> p_empresa_id AND [data_vencimento] <=> p_data_vencimento
              AND [valor] <=> p_valor AND [parcela] <=> p_parcela AND [aluno_id] <=> p_aluno_id AND [fornecedor_id] <=> p_fornecedor_id
              AND [contrato_id] <=> p_contrato_id))
   ORDER BY [id] LIMIT 1;
END//

CREATE PROCEDURE [stp_pagamento_verificar](IN p_id INT, IN p_auditoria VARCHAR(255), IN p_codigo_externo VARCHAR(25), IN p_status VARCHAR(2),
    IN p_empresa_id INT, IN p_operador_id INT, IN p_data_emissao DATETIME, IN p_data_baixa DATETIME, IN p_data_vencimento DATETIME,
    IN p_tipo_documento_id INT, IN p_parcela SMALLINT, IN p_parcelas SMALLINT, IN p_valor DECIMAL(18,2), IN p_observacao VARCHAR(255),
    IN p_movimento_id INT, IN p_fornecedor_id INT, IN p_conta_financeira_id INT, IN p_centro_id INT, IN p_conta_bancaria_id INT, IN p_extrato_id INT)
BEGIN
  SELECT [id] FROM [tbl_pagamento]
   WHERE [id] <> IFNULL(p_id, 0) AND [status] <> 'EX'
     AND (([codigo_externo] = p_codigo_externo)
          OR (IFNULL(p_codigo_externo, '') = '' AND [empresa_id] <=> p_empresa_id AND CAST([data_vencimento] AS DATE) <=> CAST(p_data_vencimento AS DATE)
              AND [valor] <=> p_valor AND [parcela] <=> p_parcela AND [fornecedor_id] <=> p_fornecedor_id))
   ORDER BY [id] LIMIT 1;
END//

-- Receivables to charge: the open ones already due (0), or the one asked for.
CREATE PROCEDURE [stp_recebimento_cobrar](IN p_recebimento_id INT)
BEGIN
  SELECT * FROM [tbl_recebimento]
   WHERE [status] = 'AB' AND (IFNULL(p_recebimento_id, 0) = 0 AND [data_vencimento] <= CURDATE() OR [id] = p_recebimento_id)
   ORDER BY [data_vencimento];
END//

CREATE PROCEDURE [stp_recebimento_tentativa_registrar](IN p_recebimento_id INT)
BEGIN
  UPDATE [tbl_recebimento] SET [tentativas] = IFNULL([tentativas], 0) + 1, [data_ult_tentativa] = NOW() WHERE [id] = p_recebimento_id;
END//

-- A recurring charge that went through pays the receivable.
CREATE PROCEDURE [stp_recebimento_recorrente_baixar](IN p_recebimento_id INT, IN p_ecommerce_id INT)
BEGIN
  UPDATE [tbl_recebimento] SET [status] = 'BX', [data_baixa] = NOW(), [ecommerce_id] = p_ecommerce_id WHERE [id] = p_recebimento_id;
END//

-- A student's recurring receivables by registration code (matricula), or by the card used on
-- their charges (last digits); with p_relacionado both must match.
CREATE PROCEDURE [stp_recebimento_recorrente_consultar](IN p_empresa_grupo_id INT, IN p_cartao VARCHAR(16), IN p_matricula VARCHAR(25), IN p_relacionado BIT)
BEGIN
  SELECT R.*, A.[codigo] AS [aluno_codigo], A.[nome] AS [aluno_nome]
    FROM [tbl_recebimento] AS R
    LEFT JOIN [fitness].[tbl_aluno] AS A ON A.[id] = R.[aluno_id]
    LEFT JOIN [comercial].[tbl_ecommerce] AS E ON E.[id] = R.[ecommerce_id]
   WHERE R.[contrato_id] IS NOT NULL AND R.[status] <> 'EX'
     AND IF(IFNULL(p_relacionado, 0) = 1,
            A.[codigo] = p_matricula AND IFNULL(E.[pgm_cartao_mascarado], E.[cie_cartao_mascarado]) LIKE CONCAT('%', RIGHT(p_cartao, 4)),
            (IFNULL(p_matricula, '') <> '' AND A.[codigo] = p_matricula)
             OR (IFNULL(p_cartao, '') <> '' AND IFNULL(E.[pgm_cartao_mascarado], E.[cie_cartao_mascarado]) LIKE CONCAT('%', RIGHT(p_cartao, 4))))
   ORDER BY R.[data_vencimento];
END//

-- Reconciles a bank statement entry: the receivables and payments it lists (ids) are paid on its
-- date into its bank account.
CREATE PROCEDURE [stp_extrato_processar](IN p_extrato_id INT)
BEGIN
  UPDATE [tbl_recebimento] AS R INNER JOIN [tbl_extrato] AS X ON X.[id] = p_extrato_id
     SET R.[status] = 'BX', R.[data_baixa] = X.[data_lancto], R.[extrato_id] = X.[id], R.[conta_bancaria_id] = IFNULL(X.[conta_bancaria_id], R.[conta_bancaria_id])
   WHERE FIND_IN_SET(R.[id], REPLACE(X.[recebimentos], ' ', '')) > 0;
  UPDATE [tbl_pagamento] AS P INNER JOIN [tbl_extrato] AS X ON X.[id] = p_extrato_id
     SET P.[status] = 'BX', P.[data_baixa] = X.[data_lancto], P.[extrato_id] = X.[id], P.[conta_bancaria_id] = IFNULL(X.[conta_bancaria_id], P.[conta_bancaria_id])
   WHERE FIND_IN_SET(P.[id], REPLACE(X.[pagamentos], ' ', '')) > 0;
END//

-- Before a payment's files are saved again, the old ones leave it (the kept ones come back).
CREATE PROCEDURE [stp_pagamento_arquivo_preparar](IN p_pagamento_id INT, IN p_auditoria VARCHAR(255))
BEGIN
  UPDATE [tbl_pagamento_arquivo] SET [status] = 'EX', [auditoria] = p_auditoria WHERE [pagamento_id] = p_pagamento_id;
END//

-- Gives an operator a rate row per card brand for the company, from the operator's own rates,
-- where the brand has none yet.
CREATE PROCEDURE [stp_operadora_bandeira_cartao_taxa_preparar](IN p_operadora_cartao_id INT, IN p_empresa_id INT, IN p_auditoria VARCHAR(255))
BEGIN
  INSERT INTO [tbl_operadora_bandeira_cartao_taxa] ([auditoria], [status], [taxa_debito], [taxa_credito_vista], [credito_parc_faixa1],
         [taxa_credito_parc_faixa1], [credito_parc_faixa2], [taxa_credito_parc_faixa2], [credito_parc_faixa3], [taxa_credito_parc_faixa3],
         [operadora_cartao_id], [bandeira_cartao_id], [empresa_id], [padrao], [dias_compensacao_debito], [dias_compensacao_credito])
  SELECT p_auditoria, 'AT', O.[taxa_debito], O.[taxa_credito_vista], O.[credito_parc_faixa1], O.[taxa_credito_parc_faixa1],
         O.[credito_parc_faixa2], O.[taxa_credito_parc_faixa2], O.[credito_parc_faixa3], O.[taxa_credito_parc_faixa3],
         O.[id], B.[id], p_empresa_id, O.[padrao], O.[dias_compensacao_debito], O.[dias_compensacao_credito]
    FROM [tbl_operadora_cartao] AS O
   CROSS JOIN [tbl_bandeira_cartao] AS B
   WHERE O.[id] = p_operadora_cartao_id AND B.[status] = 'AT'
     AND NOT EXISTS (SELECT 1 FROM [tbl_operadora_bandeira_cartao_taxa] AS T
                      WHERE T.[operadora_cartao_id] = O.[id] AND T.[bandeira_cartao_id] = B.[id] AND T.[empresa_id] <=> p_empresa_id);
END//

-- The synchronizer's copy of a company's card operators: the first call (p_use_preparar) clears it.
CREATE PROCEDURE [stp_operadora_cartao_sincronizar](IN p_empresa_id INT, IN p_operadora_cartao_id INT, IN p_nome VARCHAR(255),
    IN p_nfse_config_id INT, IN p_use_preparar BIT)
BEGIN
  IF IFNULL(p_use_preparar, 0) = 1 THEN
    DELETE FROM [tbl_operadora_cartao_config] WHERE [empresa_id] = p_empresa_id;
  END IF;
  INSERT INTO [tbl_operadora_cartao_config] ([empresa_id], [operadora_cartao_id], [nome], [nfse_config_id])
  VALUES (p_empresa_id, p_operadora_cartao_id, p_nome, NULLIF(p_nfse_config_id, 0));
END//

-- The accounts that take part in the income statement (DRE) / the debt report.
CREATE PROCEDURE [stp_conta_financeira_obter_dre](IN p_empresa_grupo_id INT)
BEGIN
  SELECT * FROM [tbl_conta_financeira] WHERE [status] = 'AT' AND IFNULL([dre], 0) > 0
     AND ([empresa_grupo_id] IS NULL OR [empresa_grupo_id] = p_empresa_grupo_id) ORDER BY [dre], [codigo];
END//

CREATE PROCEDURE [stp_conta_financeira_obter_endividamento](IN p_empresa_grupo_id INT)
BEGIN
  SELECT * FROM [tbl_conta_financeira] WHERE [status] = 'AT' AND IFNULL([endividamento], 0) > 0
     AND ([empresa_grupo_id] IS NULL OR [empresa_grupo_id] = p_empresa_grupo_id) ORDER BY [endividamento], [codigo];
END//

-- NFS-e: the configurations of a group / company / id (0 or NULL does not filter), with the
-- company's address the NFS-e job falls back on (the company record keeps the street only), and their parameters.
CREATE PROCEDURE [stp_movimento_nfse_config_pesquisar](IN p_empresa_grupo_id INT, IN p_empresa_id INT, IN p_nfse_config_id INT)
BEGIN
  SELECT C.*, E.[endereco] AS [empresa_endereco], CAST(NULL AS CHAR) AS [empresa_bairro], CAST(NULL AS CHAR) AS [empresa_municipio],
         CAST(NULL AS CHAR) AS [empresa_uf], CAST(NULL AS CHAR) AS [empresa_cep]
    FROM [tbl_movimento_nfse_config] AS C
    LEFT JOIN [administracao].[tbl_empresa] AS E ON E.[id] = C.[empresa_id]
   WHERE C.[status] = 'AT' AND (IFNULL(p_empresa_grupo_id, 0) = 0 OR C.[empresa_grupo_id] = p_empresa_grupo_id)
     AND (IFNULL(p_empresa_id, 0) = 0 OR C.[empresa_id] = p_empresa_id) AND (IFNULL(p_nfse_config_id, 0) = 0 OR C.[id] = p_nfse_config_id);
END//

CREATE PROCEDURE [stp_movimento_nfse_config_params_pesquisar](IN p_nfse_config_id INT, IN p_aliquota_iss DOUBLE)
BEGIN
  SELECT * FROM [tbl_movimento_nfse_config_params]
   WHERE [nfse_config_id] = p_nfse_config_id AND (p_aliquota_iss IS NULL OR [aliquota_iss] IS NULL OR [aliquota_iss] = p_aliquota_iss);
END//

CREATE PROCEDURE [stp_movimento_nfse_incluir](OUT p_id INT, IN p_auditoria VARCHAR(255), IN p_nfse_config_id INT, IN p_movimento_id INT,
    IN p_data_rps DATE, IN p_operador_id INT)
BEGIN
  INSERT INTO [tbl_movimento_nfse] ([status], [auditoria], [nfse_config_id], [movimento_id], [data_rps], [operador_id])
  VALUES ('PD', p_auditoria, p_nfse_config_id, p_movimento_id, p_data_rps, p_operador_id);
  SET p_id = LAST_INSERT_ID();
END//

CREATE PROCEDURE [stp_movimento_nfse_alterar](IN p_id INT, IN p_status VARCHAR(2), IN p_auditoria VARCHAR(255), IN p_data_rps DATE,
    IN p_data_emissao DATETIME, IN p_data_cancel DATETIME, IN p_nfse_num VARCHAR(255), IN p_nfse_codverif VARCHAR(255), IN p_observacao VARCHAR(255),
    IN p_nfse_serie VARCHAR(255), IN p_nfse_situacao VARCHAR(255), IN p_chave_cancel VARCHAR(255), IN p_nfse_tipo VARCHAR(255),
    IN p_nfse_motivo VARCHAR(255), IN p_nfse_xml_impressao TEXT, IN p_rps_num INT, IN p_nfse_lote_id INT)
BEGIN
  UPDATE [tbl_movimento_nfse]
     SET [status] = IFNULL(p_status, [status]), [auditoria] = p_auditoria, [data_rps] = p_data_rps, [data_emissao] = p_data_emissao,
         [data_cancel] = p_data_cancel, [nfse_num] = p_nfse_num, [nfse_codverif] = p_nfse_codverif, [observacao] = p_observacao,
         [nfse_serie] = p_nfse_serie, [nfse_situacao] = p_nfse_situacao, [chave_cancel] = p_chave_cancel, [nfse_tipo] = p_nfse_tipo,
         [nfse_motivo] = p_nfse_motivo, [nfse_xml_impressao] = p_nfse_xml_impressao, [rps_num] = p_rps_num, [nfse_lote_id] = p_nfse_lote_id
   WHERE [id] = p_id;
  -- The RPS number taken counts as the provider's last, so that the next RPS takes a new one.
  UPDATE [tbl_movimento_nfse_config] SET [ultimo_rpsnum] = GREATEST(IFNULL([ultimo_rpsnum], 0), IFNULL(p_rps_num, 0))
   WHERE [id] = (SELECT [nfse_config_id] FROM [tbl_movimento_nfse] WHERE [id] = p_id);
END//

-- The number of invoices the NFS-e job has to send (EM) or cancel (CN) and of batches awaiting the city (AG).
CREATE PROCEDURE [stp_movimento_nfse_verificar]()
BEGIN
  SELECT (SELECT COUNT(*) FROM [tbl_movimento_nfse] WHERE [status] IN ('EM', 'CN')) + (SELECT COUNT(*) FROM [tbl_movimento_nfse_lote] WHERE [status] = 'AG');
END//

-- The invoices of a status with what the NFS-e job sends of them: the unit, the taker (the
-- student), the plan, the due date and the batch.
CREATE PROCEDURE [stp_movimento_nfse_processar](IN p_nfse_status_real VARCHAR(2))
BEGIN
  SELECT N.*, N.[id] AS [nfse_id], N.[status] AS [nfse_status], N.[data_rps] AS [nfse_data_rps], N.[data_emissao] AS [nfse_data_emissao],
         N.[data_cancel] AS [nfse_data_cancel], N.[observacao] AS [nfse_observacao], N.[observacao] AS [nfse_resumo], N.[chave_cancel] AS [nfse_chave_cancel],
         N.[rps_num] AS [nfse_rps_num], L.[protocolo] AS [nfse_lote_protocolo], L.[numero] AS [nfse_lote_numero],
         M.[valor], M.[empresa_id], M.[aluno_id], M.[data_movimento], M.[parcela_vencimento], E.[nome] AS [empresa_nome], E.[empresa_grupo_id],
         A.[nome] AS [aluno_nfse_nome], A.[cpf] AS [aluno_nfse_cpf], A.[endereco] AS [aluno_nfse_endereco], A.[bairro] AS [aluno_nfse_bairro],
         A.[municipio] AS [aluno_nfse_municipio], A.[uf] AS [aluno_nfse_uf], A.[cep] AS [aluno_nfse_cep], P.[descricao] AS [plano_descricao]
    FROM [tbl_movimento_nfse] AS N
    LEFT JOIN [tbl_movimento] AS M ON M.[id] = N.[movimento_id]
    LEFT JOIN [administracao].[tbl_empresa] AS E ON E.[id] = M.[empresa_id]
    LEFT JOIN [fitness].[tbl_aluno] AS A ON A.[id] = M.[aluno_id]
    LEFT JOIN [comercial].[tbl_contrato] AS C ON C.[id] = M.[contrato_id]
    LEFT JOIN [comercial].[tbl_plano] AS P ON P.[id] = C.[plano_id]
    LEFT JOIN [tbl_movimento_nfse_lote] AS L ON L.[id] = N.[nfse_lote_id]
   WHERE N.[status] = p_nfse_status_real
   ORDER BY N.[id];
END//

CREATE PROCEDURE [stp_movimento_nfse_lote_incluir](IN p_empresa_id INT, IN p_protocolo VARCHAR(1024), IN p_numero INT, IN p_status VARCHAR(2))
BEGIN
  INSERT INTO [tbl_movimento_nfse_lote] ([status], [empresa_id], [protocolo], [numero], [data]) VALUES (p_status, p_empresa_id, p_protocolo, p_numero, NOW());
  SELECT LAST_INSERT_ID() AS [id];
END//

CREATE PROCEDURE [stp_movimento_nfse_lote_processar](IN p_status VARCHAR(2))
BEGIN
  SELECT * FROM [tbl_movimento_nfse_lote] WHERE [status] = p_status ORDER BY [id];
END//

CREATE PROCEDURE [stp_movimento_nfse_lote_alterar](IN p_nfse_lote_id INT, IN p_status VARCHAR(2), IN p_resumo VARCHAR(1024))
BEGIN
  UPDATE [tbl_movimento_nfse_lote] SET [status] = p_status, [resumo] = p_resumo WHERE [id] = p_nfse_lote_id;
END//

-- An invoice issued outside the program is recorded (without a movement); its id is returned.
CREATE PROCEDURE [stp_movimento_nfse_importar](IN p_auditoria VARCHAR(255), IN p_nfse_config_id INT, IN p_nfse_data_rps DATETIME,
    IN p_nfse_data_emissao DATETIME, IN p_nfse_num VARCHAR(255), IN p_nfse_codverif VARCHAR(255), IN p_observacao VARCHAR(255),
    IN p_serie VARCHAR(255), IN p_chave_cancel VARCHAR(255), IN p_tipo INT, IN p_xml_impressao TEXT, IN p_rps_num INT, IN p_nfse_lote_id INT,
    IN p_cpf_cnpj_tomador VARCHAR(255), IN p_razao_social_tomador VARCHAR(255))
BEGIN
  INSERT INTO [tbl_movimento_nfse] ([status], [auditoria], [nfse_config_id], [data_rps], [data_emissao], [nfse_num], [nfse_codverif], [observacao],
                                    [nfse_serie], [chave_cancel], [nfse_tipo], [nfse_xml_impressao], [rps_num], [nfse_lote_id],
                                    [cpf_cnpj_tomador], [razao_social_tomador])
  VALUES ('AT', p_auditoria, p_nfse_config_id, p_nfse_data_rps, p_nfse_data_emissao, p_nfse_num, p_nfse_codverif, p_observacao,
          p_serie, p_chave_cancel, p_tipo, p_xml_impressao, p_rps_num, p_nfse_lote_id, p_cpf_cnpj_tomador, p_razao_social_tomador);
  SELECT LAST_INSERT_ID() AS [id];
END//
DELIMITER ;
-- End of section: financeiro business procedures.

-- ---------------------------------------------------------------------------------------------
-- Section: financeiro reports and chart: FinanceiroRelatorioStc, FinanceiroGraficoStc.
-- Plain totals; p_empresa_id 0 or NULL covers the whole group.
-- ---------------------------------------------------------------------------------------------
DELIMITER //
-- The chart: per day of the month up to the reference date, what came in and what was paid.
CREATE PROCEDURE [stp_grafico_indic](IN p_empresa_id INT, IN p_data_ref DATE)
BEGIN
  SELECT D.[data], IFNULL((SELECT SUM(M.[valor]) FROM [tbl_movimento] AS M WHERE M.[empresa_id] = p_empresa_id AND M.[status] = 'AT'
                             AND CAST(M.[data_movimento] AS DATE) = D.[data]), 0) AS [receita],
         IFNULL((SELECT SUM(P.[valor]) FROM [tbl_pagamento] AS P WHERE P.[empresa_id] = p_empresa_id AND P.[status] = 'BX'
                   AND CAST(P.[data_baixa] AS DATE) = D.[data]), 0) AS [despesa]
    FROM (WITH RECURSIVE R ([data]) AS (SELECT DATE_SUB(p_data_ref, INTERVAL DAYOFMONTH(p_data_ref) - 1 DAY)
                                        UNION ALL SELECT DATE_ADD([data], INTERVAL 1 DAY) FROM R WHERE [data] < p_data_ref)
          SELECT [data] FROM R) AS D
   ORDER BY D.[data];
END//

CREATE PROCEDURE [stp_relatorio_movimento_caixa](IN p_empresa_grupo_id INT, IN p_empresa_id INT, IN p_data_inicio DATE, IN p_data_final DATE, IN p_opcao SMALLINT)
BEGIN
  SELECT CAST(M.[data_movimento] AS DATE) AS [data], U.[nome] AS [funcionario_nome], O.[nome] AS [operacao_nome], F.[descritivo] AS [especie_descritivo],
         COUNT(*) AS [quantidade], SUM(M.[valor]) AS [valor]
    FROM [tbl_movimento] AS M
    LEFT JOIN [tbl_operacao] AS O ON O.[id] = M.[operacao_id]
    LEFT JOIN [tbl_forma_pagamento] AS F ON F.[id] = M.[especie_id]
    LEFT JOIN [administracao].[tbl_funcionario] AS U ON U.[id] = M.[funcionario_id]
   WHERE (IFNULL(p_empresa_id, 0) = 0 OR M.[empresa_id] = p_empresa_id) AND M.[status] = 'AT' AND IFNULL(M.[operacao_id], 0) <> 10
     AND CAST(M.[data_movimento] AS DATE) BETWEEN p_data_inicio AND p_data_final
     -- What came in: an instalment still open, or one whose payments are rows of their own, is not.
     AND IFNULL(M.[saldo], 0) = 0 AND NOT EXISTS (SELECT 1 FROM [tbl_movimento] AS P WHERE P.[movimento_id] = M.[id] AND P.[status] = 'AT')
   GROUP BY CAST(M.[data_movimento] AS DATE), U.[nome], O.[nome], F.[descritivo] ORDER BY 1, 2;
END//

CREATE PROCEDURE [stp_relatorio_movimento_periodo](IN p_empresa_grupo_id INT, IN p_empresa_id INT, IN p_data_inicio DATE, IN p_data_final DATE,
    IN p_operador_id INT, IN p_opcao SMALLINT)
BEGIN
  SELECT M.*, O.[nome] AS [operacao_nome], F.[descritivo] AS [especie_descritivo], U.[nome] AS [funcionario_nome]
    FROM [tbl_movimento] AS M
    LEFT JOIN [tbl_operacao] AS O ON O.[id] = M.[operacao_id]
    LEFT JOIN [tbl_forma_pagamento] AS F ON F.[id] = M.[especie_id]
    LEFT JOIN [administracao].[tbl_funcionario] AS U ON U.[id] = M.[funcionario_id]
   WHERE (IFNULL(p_empresa_id, 0) = 0 OR M.[empresa_id] = p_empresa_id) AND M.[status] = 'AT'
     AND (IFNULL(p_operador_id, 0) = 0 OR M.[funcionario_id] = p_operador_id)
     AND CAST(M.[data_movimento] AS DATE) BETWEEN p_data_inicio AND p_data_final
   ORDER BY M.[data_movimento];
END//

-- Receivables of the period by due date (p_opcao_data 0) or payment date (1).
CREATE PROCEDURE [stp_relatorio_recebimento_periodo](IN p_empresa_grupo_id INT, IN p_empresa_id INT, IN p_data_inicio DATE, IN p_data_final DATE, IN p_opcao_data SMALLINT)
BEGIN
  SELECT R.*, F.[descritivo] AS [tipo_documento_descritivo], C.[nome] AS [conta_financeira_nome]
    FROM [tbl_recebimento] AS R
    LEFT JOIN [tbl_forma_pagamento] AS F ON F.[id] = R.[tipo_documento_id]
    LEFT JOIN [tbl_conta_financeira] AS C ON C.[id] = R.[conta_financeira_id]
   WHERE (IFNULL(p_empresa_id, 0) = 0 OR R.[empresa_id] = p_empresa_id) AND R.[status] <> 'EX'
     AND CAST(IF(IFNULL(p_opcao_data, 0) = 1, R.[data_baixa], R.[data_vencimento]) AS DATE) BETWEEN p_data_inicio AND p_data_final
   ORDER BY R.[data_vencimento];
END//

CREATE PROCEDURE [stp_relatorio_despesa](IN p_empresa_grupo_id INT, IN p_empresa_id INT, IN p_data_inicio DATE, IN p_data_final DATE)
BEGIN
  SELECT P.*, F.[nome] AS [fornecedor_nome], C.[nome] AS [conta_financeira_nome], T.[nome] AS [centro_nome]
    FROM [tbl_pagamento] AS P
    LEFT JOIN [tbl_fornecedor] AS F ON F.[id] = P.[fornecedor_id]
    LEFT JOIN [tbl_conta_financeira] AS C ON C.[id] = P.[conta_financeira_id]
    LEFT JOIN [tbl_centro] AS T ON T.[id] = P.[centro_id]
   WHERE (IFNULL(p_empresa_id, 0) = 0 OR P.[empresa_id] = p_empresa_id) AND P.[status] <> 'EX'
     AND CAST(P.[data_vencimento] AS DATE) BETWEEN p_data_inicio AND p_data_final
   ORDER BY P.[data_vencimento];
END//

-- Balance sheet of the period by financial account: received and paid.
CREATE PROCEDURE [stp_relatorio_balancete](IN p_empresa_grupo_id INT, IN p_empresa_id INT, IN p_data_inicio DATE, IN p_data_final DATE,
    IN p_opcao SMALLINT, IN p_layout SMALLINT)
BEGIN
  SELECT C.[id] AS [conta_financeira_id], C.[codigo], C.[nome], C.[tipo],
         IFNULL((SELECT SUM(R.[valor]) FROM [tbl_recebimento] AS R WHERE R.[conta_financeira_id] = C.[id] AND R.[status] = 'BX'
                   AND (IFNULL(p_empresa_id, 0) = 0 OR R.[empresa_id] = p_empresa_id) AND CAST(R.[data_baixa] AS DATE) BETWEEN p_data_inicio AND p_data_final), 0) AS [receita],
         IFNULL((SELECT SUM(P.[valor]) FROM [tbl_pagamento] AS P WHERE P.[conta_financeira_id] = C.[id] AND P.[status] = 'BX'
                   AND (IFNULL(p_empresa_id, 0) = 0 OR P.[empresa_id] = p_empresa_id) AND CAST(P.[data_baixa] AS DATE) BETWEEN p_data_inicio AND p_data_final), 0) AS [despesa]
    FROM [tbl_conta_financeira] AS C
   WHERE C.[status] = 'AT' AND (C.[empresa_grupo_id] IS NULL OR C.[empresa_grupo_id] = p_empresa_grupo_id)
   ORDER BY C.[codigo];
END//

CREATE PROCEDURE [stp_relatorio_dre](IN p_empresa_grupo_id INT, IN p_empresa_id INT, IN p_data_inicio DATE, IN p_data_final DATE)
BEGIN
  SELECT C.[dre], C.[id] AS [conta_financeira_id], C.[codigo], C.[nome],
         IFNULL((SELECT SUM(R.[valor]) FROM [tbl_recebimento] AS R WHERE R.[conta_financeira_id] = C.[id] AND R.[status] = 'BX'
                   AND (IFNULL(p_empresa_id, 0) = 0 OR R.[empresa_id] = p_empresa_id) AND CAST(R.[data_baixa] AS DATE) BETWEEN p_data_inicio AND p_data_final), 0)
       - IFNULL((SELECT SUM(P.[valor]) FROM [tbl_pagamento] AS P WHERE P.[conta_financeira_id] = C.[id] AND P.[status] = 'BX'
                   AND (IFNULL(p_empresa_id, 0) = 0 OR P.[empresa_id] = p_empresa_id) AND CAST(P.[data_baixa] AS DATE) BETWEEN p_data_inicio AND p_data_final), 0) AS [valor]
    FROM [tbl_conta_financeira] AS C
   WHERE C.[status] = 'AT' AND IFNULL(C.[dre], 0) > 0 AND (C.[empresa_grupo_id] IS NULL OR C.[empresa_grupo_id] = p_empresa_grupo_id)
   ORDER BY C.[dre], C.[codigo];
END//

-- Debt: the payments still open in the period by account of the debt report.
CREATE PROCEDURE [stp_relatorio_endividamento](IN p_empresa_grupo_id INT, IN p_empresa_id INT, IN p_data_inicio DATE, IN p_data_final DATE)
BEGIN
  SELECT C.[endividamento], C.[id] AS [conta_financeira_id], C.[codigo], C.[nome], IFNULL(SUM(P.[valor]), 0) AS [valor]
    FROM [tbl_conta_financeira] AS C
    LEFT JOIN [tbl_pagamento] AS P ON P.[conta_financeira_id] = C.[id] AND P.[status] NOT IN ('BX', 'EX')
          AND (IFNULL(p_empresa_id, 0) = 0 OR P.[empresa_id] = p_empresa_id) AND CAST(P.[data_vencimento] AS DATE) BETWEEN p_data_inicio AND p_data_final
   WHERE C.[status] = 'AT' AND IFNULL(C.[endividamento], 0) > 0 AND (C.[empresa_grupo_id] IS NULL OR C.[empresa_grupo_id] = p_empresa_grupo_id)
   GROUP BY C.[endividamento], C.[id], C.[codigo], C.[nome] ORDER BY C.[endividamento], C.[codigo];
END//

-- Cash flow per day of a bank account: paid in, paid out.
CREATE PROCEDURE [stp_relatorio_fluxo_caixa](IN p_empresa_grupo_id INT, IN p_empresa_id INT, IN p_conta_bancaria_id INT, IN p_data_inicio DATE, IN p_data_final DATE)
BEGIN
  SELECT X.[data], SUM(X.[entrada]) AS [entrada], SUM(X.[saida]) AS [saida], SUM(X.[entrada]) - SUM(X.[saida]) AS [saldo]
    FROM (SELECT CAST(R.[data_baixa] AS DATE) AS [data], R.[valor] AS [entrada], 0 AS [saida] FROM [tbl_recebimento] AS R
           WHERE R.[status] = 'BX' AND (IFNULL(p_empresa_id, 0) = 0 OR R.[empresa_id] = p_empresa_id)
             AND (IFNULL(p_conta_bancaria_id, 0) = 0 OR R.[conta_bancaria_id] = p_conta_bancaria_id)
          UNION ALL
          SELECT CAST(P.[data_baixa] AS DATE), 0, P.[valor] FROM [tbl_pagamento] AS P
           WHERE P.[status] = 'BX' AND (IFNULL(p_empresa_id, 0) = 0 OR P.[empresa_id] = p_empresa_id)
             AND (IFNULL(p_conta_bancaria_id, 0) = 0 OR P.[conta_bancaria_id] = p_conta_bancaria_id)) AS X
   WHERE X.[data] BETWEEN p_data_inicio AND p_data_final
   GROUP BY X.[data] ORDER BY X.[data];
END//

-- Carnet instalments (the movements of carnet plans' contracts, as CarnetFrm writes them) of the
-- period by due date; p_opcao 1 only the open ones.
CREATE PROCEDURE [stp_relatorio_carnet](IN p_empresa_grupo_id INT, IN p_empresa_id INT, IN p_data_inicio DATE, IN p_data_final DATE, IN p_opcao SMALLINT)
BEGIN
  SELECT M.*, M.[parcela_vencimento] AS [data_vencimento], A.[codigo] AS [aluno_codigo], A.[nome] AS [aluno_nome]
    FROM [tbl_movimento] AS M
   INNER JOIN [comercial].[tbl_contrato] AS C ON C.[id] = M.[contrato_id]
   INNER JOIN [comercial].[tbl_plano] AS P ON P.[id] = C.[plano_id] AND P.[cobranca] = 2
    LEFT JOIN [fitness].[tbl_aluno] AS A ON A.[id] = M.[aluno_id]
   WHERE (IFNULL(p_empresa_id, 0) = 0 OR M.[empresa_id] = p_empresa_id) AND M.[status] = 'AT' AND M.[movimento_id] IS NULL
     AND (IFNULL(p_opcao, 0) <> 1 OR M.[saldo] > 0) AND M.[parcela_vencimento] BETWEEN p_data_inicio AND p_data_final
   ORDER BY M.[parcela_vencimento];
END//

-- Gympass check-ins billed in the period (movements of contracts of Gympass plans).
CREATE PROCEDURE [stp_relatorio_gympass](IN p_empresa_grupo_id INT, IN p_empresa_id INT, IN p_data_inicio DATE, IN p_data_final DATE)
BEGIN
  SELECT M.*, A.[codigo] AS [aluno_codigo], A.[nome] AS [aluno_nome]
    FROM [tbl_movimento] AS M
   INNER JOIN [comercial].[tbl_contrato] AS C ON C.[id] = M.[contrato_id]
   INNER JOIN [comercial].[tbl_plano] AS P ON P.[id] = C.[plano_id] AND P.[cobranca] = 3
    LEFT JOIN [fitness].[tbl_aluno] AS A ON A.[id] = M.[aluno_id]
   WHERE (IFNULL(p_empresa_id, 0) = 0 OR M.[empresa_id] = p_empresa_id) AND M.[status] = 'AT'
     AND CAST(M.[data_movimento] AS DATE) BETWEEN p_data_inicio AND p_data_final
   ORDER BY M.[data_movimento];
END//

CREATE PROCEDURE [stp_relatorio_nfse](IN p_empresa_grupo_id INT, IN p_empresa_id INT, IN p_nfse_status_real VARCHAR(2), IN p_data_inicio DATE,
    IN p_data_final DATE, IN p_opcao SMALLINT)
BEGIN
  SELECT N.*, M.[valor], M.[empresa_id], M.[aluno_id]
    FROM [tbl_movimento_nfse] AS N
    LEFT JOIN [tbl_movimento] AS M ON M.[id] = N.[movimento_id]
   WHERE (IFNULL(p_empresa_id, 0) = 0 OR M.[empresa_id] = p_empresa_id)
     AND (IFNULL(p_nfse_status_real, '') = '' OR N.[status] = p_nfse_status_real) AND N.[data_rps] BETWEEN p_data_inicio AND p_data_final
   ORDER BY N.[data_rps], N.[rps_num];
END//

CREATE PROCEDURE [stp_relatorio_operacoes_tipo](IN p_empresa_grupo_id INT, IN p_empresa_id INT, IN p_data_inicio DATE, IN p_data_final DATE, IN p_operacao_nome VARCHAR(255))
BEGIN
  SELECT O.[id] AS [operacao_id], O.[nome] AS [operacao_nome], COUNT(*) AS [quantidade], SUM(M.[valor]) AS [valor]
    FROM [tbl_movimento] AS M
   INNER JOIN [tbl_operacao] AS O ON O.[id] = M.[operacao_id]
   WHERE (IFNULL(p_empresa_id, 0) = 0 OR M.[empresa_id] = p_empresa_id) AND M.[status] = 'AT'
     AND CAST(M.[data_movimento] AS DATE) BETWEEN p_data_inicio AND p_data_final
     AND (IFNULL(p_operacao_nome, '') = '' OR O.[nome] LIKE CONCAT('%', p_operacao_nome, '%'))
   GROUP BY O.[id], O.[nome] ORDER BY O.[nome];
END//

-- Vouchers: the movements with a balance left (what the student still owes) in the period.
CREATE PROCEDURE [stp_relatorio_vale](IN p_empresa_grupo_id INT, IN p_empresa_id INT, IN p_data_inicio DATE, IN p_data_final DATE)
BEGIN
  SELECT M.*, A.[codigo] AS [aluno_codigo], A.[nome] AS [aluno_nome]
    FROM [tbl_movimento] AS M
    LEFT JOIN [fitness].[tbl_aluno] AS A ON A.[id] = M.[aluno_id]
   WHERE (IFNULL(p_empresa_id, 0) = 0 OR M.[empresa_id] = p_empresa_id) AND M.[status] = 'AT' AND M.[saldo] > 0
     AND CAST(M.[data_movimento] AS DATE) BETWEEN p_data_inicio AND p_data_final
   ORDER BY M.[data_movimento];
END//
DELIMITER ;
-- End of section: financeiro reports and chart.
