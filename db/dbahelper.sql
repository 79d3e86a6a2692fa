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
-- Further dbahelper objects follow below.
-- ---------------------------------------------------------------------------------------------

-- ---------------------------------------------------------------------------------------------
-- Dbahelper objects: SqlHlp's ReadLog / ReadFileStreamServer / SharedValue, the
-- licence check's grace date, the cadastre checks (AlunoPst / VisitantePst.ValidarAtributo) and
-- the Automation jobs' backup and verify. The database server's own backup and check are a host
-- program this stand-in does not rebuild: they record the request (tbl_manutencao) and the log.
-- ---------------------------------------------------------------------------------------------
CREATE TABLE [tbl_shared_value] (
  [name] VARCHAR(512) NOT NULL PRIMARY KEY,
  [value] VARCHAR(512) NULL,
  [data_registro] DATETIME(3) NOT NULL
);

CREATE TABLE [tbl_manutencao] (
  [id] INT AUTO_INCREMENT PRIMARY KEY,
  [acao] VARCHAR(25) NOT NULL,
  [caminho] VARCHAR(255) NULL,
  [data_hora] DATETIME(3) NOT NULL
);

DELIMITER //
-- The date plus n working days (Monday to Friday).
CREATE FUNCTION [stf_get_add_useful_date](p_data DATETIME(3), p_dias INT) RETURNS DATETIME(3)
  DETERMINISTIC
BEGIN
  DECLARE v_data DATETIME(3) DEFAULT p_data;
  DECLARE v_dias INT DEFAULT IFNULL(p_dias, 0);
  WHILE v_dias > 0 DO
    SET v_data = v_data + INTERVAL 1 DAY;
    IF DAYOFWEEK(v_data) NOT IN (1, 7) THEN SET v_dias = v_dias - 1; END IF;
  END WHILE;
  RETURN v_data;
END//

-- The address when it is well formed, else NULL.
CREATE FUNCTION [stf_get_check_email](p_email VARCHAR(255)) RETURNS VARCHAR(255)
  DETERMINISTIC
BEGIN
  RETURN IF(p_email REGEXP '^[^@[:space:]]+@[^@[:space:]]+\\.[^@[:space:]]+$', p_email, NULL);
END//

-- The CPF's 11 digits when its check digits hold (and not all digits alike), else NULL.
CREATE FUNCTION [stf_get_check_cpf](p_cpf VARCHAR(255)) RETURNS VARCHAR(11)
  DETERMINISTIC
BEGIN
  DECLARE v_cpf VARCHAR(255) DEFAULT REGEXP_REPLACE(IFNULL(p_cpf, ''), '[^0-9]', '');
  DECLARE v_i INT DEFAULT 1;
  DECLARE v_soma1 INT DEFAULT 0;
  DECLARE v_soma2 INT DEFAULT 0;
  DECLARE v_d1 INT;
  DECLARE v_d2 INT;
  IF CHAR_LENGTH(v_cpf) <> 11 OR v_cpf = REPEAT(LEFT(v_cpf, 1), 11) THEN RETURN NULL; END IF;
  WHILE v_i <= 9 DO
    SET v_soma1 = v_soma1 + CAST(SUBSTRING(v_cpf, v_i, 1) AS SIGNED) * (11 - v_i);
    SET v_soma2 = v_soma2 + CAST(SUBSTRING(v_cpf, v_i, 1) AS SIGNED) * (12 - v_i);
    SET v_i = v_i + 1;
  END WHILE;
  SET v_d1 = (v_soma1 * 10) MOD 11 MOD 10;
  SET v_d2 = ((v_soma2 + v_d1 * 2) * 10) MOD 11 MOD 10;
  RETURN IF(v_d1 = CAST(SUBSTRING(v_cpf, 10, 1) AS SIGNED) AND v_d2 = CAST(SUBSTRING(v_cpf, 11, 1) AS SIGNED), v_cpf, NULL);
END//

-- The log of the group's units (or one unit); 0 / NULL does not filter.
CREATE PROCEDURE [stp_readlog](IN p_empresa_grupo_id INT, IN p_empresa_id INT)
BEGIN
  SELECT L.[id], L.[data_hora], L.[log], L.[detalhe], L.[classe], L.[status], L.[empresa_cod]
    FROM [dbahelper].[tbl_log] AS L
    LEFT JOIN [administracao].[tbl_empresa] AS E ON E.[codigo_externo] = L.[empresa_cod]
   WHERE (IFNULL(p_empresa_id, 0) = 0 OR E.[id] = p_empresa_id OR L.[empresa_cod] IS NULL)
     AND (IFNULL(p_empresa_grupo_id, 0) = 0 OR E.[empresa_grupo_id] = p_empresa_grupo_id OR L.[empresa_cod] IS NULL)
   ORDER BY L.[data_hora] DESC
   LIMIT 1000;
END//

-- A file of the database server's disk (NULL when it cannot be read).
CREATE PROCEDURE [stp_get_filestream](IN p_server_file_name VARCHAR(4000))
BEGIN
  SELECT LOAD_FILE(p_server_file_name) AS [file_stream];
END//

-- A value shared between sessions: set = 1 stores it; both return the stored value.
CREATE PROCEDURE [stp_shared_value](IN p_set BIT, IN p_name VARCHAR(512), IN p_value VARCHAR(512))
BEGIN
  IF p_set = 1 THEN
    REPLACE INTO [dbahelper].[tbl_shared_value] ([name], [value], [data_registro]) VALUES (p_name, p_value, NOW(3));
  END IF;
  SELECT S.[value] FROM [dbahelper].[tbl_shared_value] AS S WHERE S.[name] = p_name;
END//

CREATE PROCEDURE [stp_action_backup](IN p_backup_path VARCHAR(255))
BEGIN
  IF IFNULL(p_backup_path, '') = '' THEN SIGNAL SQLSTATE '45000' SET MESSAGE_TEXT = 'Informe o caminho do backup.'; END IF;
  INSERT INTO [dbahelper].[tbl_manutencao] ([acao], [caminho], [data_hora]) VALUES ('BACKUP', p_backup_path, NOW(3));
  CALL [dbahelper].[stp_writelog](NOW(3), CONCAT('Backup solicitado em ', p_backup_path), NULL, 0, 'S', NULL);
END//

CREATE PROCEDURE [stp_verify](IN p_use_pivot SMALLINT)
BEGIN
  INSERT INTO [dbahelper].[tbl_manutencao] ([acao], [caminho], [data_hora]) VALUES (IF(p_use_pivot = 1, 'VERIFY PIVOT', 'VERIFY'), NULL, NOW(3));
  CALL [dbahelper].[stp_writelog](NOW(3), 'Verificação do banco de dados solicitada', NULL, 0, 'S', NULL);
END//
DELIMITER ;
-- ---------------------------------------------------------------------------------------------
-- End of the dbahelper section.
-- ---------------------------------------------------------------------------------------------
