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
  [meta_faturamento] DOUBLE NULL,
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
CREATE PROCEDURE [stp_funcionario_pesquisar](IN p_completo INT)
BEGIN
  SELECT 'SELECT A.* FROM (SELECT F.*, C.[nome] AS [cargo_nome], E.[empresa_grupo_id]
                             FROM [administracao].[tbl_funcionario] AS F
                            INNER JOIN [administracao].[tbl_empresa] AS E ON E.[id] = F.[empresa_id]
                             LEFT JOIN [administracao].[tbl_cargo] AS C ON C.[id] = F.[cargo_id]) AS A
           WHERE 1 = 1 %@<sql_where_text> %@<sql_orderby> A.[nome];' AS [sql_text];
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
         P.[objeto] AS [permissao_objeto], P.[permissao_pai_id], I.[tag], I.[empresa_id]
    FROM [administracao].[tbl_grupo_item] AS I
   INNER JOIN [administracao].[tbl_permissao] AS P ON P.[id] = I.[permissao_id]
   WHERE (p_grupo_id IS NULL OR I.[grupo_id] = p_grupo_id)
     AND (p_item_id IS NULL OR I.[id] = p_item_id)
     AND (p_permissao_id IS NULL OR I.[permissao_id] = p_permissao_id)
     AND (p_tag IS NULL OR I.[tag] = p_tag)
     AND (I.[empresa_id] IS NULL OR I.[empresa_id] = p_empresa_id)
  UNION ALL
  SELECT I.[id], 1, NULL, I.[funcionario_id], I.[permissao_id], P.[nome], P.[objeto], P.[permissao_pai_id], I.[tag], NULL
    FROM [administracao].[tbl_funcionario_item] AS I
   INNER JOIN [administracao].[tbl_permissao] AS P ON P.[id] = I.[permissao_id]
   WHERE p_funcionario_id IS NOT NULL AND I.[funcionario_id] = p_funcionario_id
     AND (p_permissao_id IS NULL OR I.[permissao_id] = p_permissao_id);
END//
DELIMITER ;

-- Seed: one company (its own group, token 000001) without a licence, so a login stops at the
-- licence check; one administrators' group and one employee user (admin / admin).
INSERT INTO [tbl_empresa] ([id], [status], [nome], [codigo_externo], [empresa_grupo_id], [razao_social], [classe], [use_grupo])
VALUES (1, 'AT', 'Academia Modelo', '000001', 1, 'Academia Modelo Ltda', 0, 0);
INSERT INTO [tbl_grupo] ([id], [status], [nome], [codigo], [hierarquia]) VALUES (1, 'AT', 'Administradores', '2', 1);
INSERT INTO [tbl_funcionario] ([id], [status], [empresa_id], [nome], [usuario], [senha], [email], [codigo], [grupo_id], [recebe_avaliacao], [abrangencia])
VALUES (1, 'AT', 1, 'Administrador', 'admin', 'admin', 'admin@127.0.0.1', '1', 1, 'N', 0);

-- ---------------------------------------------------------------------------------------------
-- Further administracao objects (issues 19-24) follow below.
-- ---------------------------------------------------------------------------------------------
