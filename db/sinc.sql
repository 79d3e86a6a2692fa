-- Schema sinc (MariaDB, read by db/load.sh with sql_mode MSSQL and this database current).

-- ---------------------------------------------------------------------------------------------
-- Start-up: what the apps' start calls (SqlHlp.GetContext, SincHlp.ObterVersaoEmpresa)
-- ---------------------------------------------------------------------------------------------
CREATE TABLE [tbl_empresa_config] (
  [empresa_id] INT NOT NULL PRIMARY KEY,
  [versao] VARCHAR(25) NULL,
  [use_sinc] BIT NOT NULL DEFAULT 0
);

DELIMITER //
-- The company this installation serves: the first one configured here.
CREATE PROCEDURE [stp_sinc_context_get]()
BEGIN
  SELECT B.[id] AS [empresa_id], B.[codigo_externo]
    FROM [sinc].[tbl_empresa_config] AS A
   INNER JOIN [administracao].[tbl_empresa] AS B ON B.[id] = A.[empresa_id]
   ORDER BY A.[empresa_id]
   LIMIT 1;
END//
DELIMITER ;

-- Seed: the seed company (administracao.sql) is this installation's context.
INSERT INTO [tbl_empresa_config] ([empresa_id], [versao], [use_sinc]) VALUES (1, NULL, 0);

-- ---------------------------------------------------------------------------------------------
-- Further sinc objects (issues 19-24) follow below.
-- ---------------------------------------------------------------------------------------------
