-- Schema dbahelper (MariaDB, read by db/load.sh with sql_mode MSSQL and this database current).

-- ---------------------------------------------------------------------------------------------
-- Start-up: what the apps' start, login and licence check call (SqlHlp.GetDate, SqlHlp.WriteLog)
-- ---------------------------------------------------------------------------------------------
CREATE TABLE [tbl_log] (
  [id] INT AUTO_INCREMENT PRIMARY KEY,
  [data_hora] DATETIME(3) NOT NULL,
  [log] TEXT NULL,
  [detalhe] TEXT NULL,
  [classe] SMALLINT NULL,
  [status] VARCHAR(2) NULL,
  [empresa_cod] VARCHAR(25) NULL
);

DELIMITER //
CREATE FUNCTION [stf_get_current_date]() RETURNS DATETIME(3)
  NOT DETERMINISTIC
BEGIN
  RETURN NOW(3);
END//

CREATE PROCEDURE [stp_writelog](IN p_data_hora DATETIME(3), IN p_log TEXT, IN p_detalhe TEXT, IN p_classe SMALLINT, IN p_status VARCHAR(2), IN p_empresa_cod VARCHAR(25))
BEGIN
  INSERT INTO [dbahelper].[tbl_log] ([data_hora], [log], [detalhe], [classe], [status], [empresa_cod])
  VALUES (IFNULL(p_data_hora, NOW(3)), p_log, p_detalhe, p_classe, p_status, p_empresa_cod);
END//
DELIMITER ;

-- ---------------------------------------------------------------------------------------------
-- Further dbahelper objects (issues 19-24) follow below.
-- ---------------------------------------------------------------------------------------------
