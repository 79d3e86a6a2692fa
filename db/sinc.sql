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
-- Further sinc objects follow below.
-- ---------------------------------------------------------------------------------------------

-- ---------------------------------------------------------------------------------------------
-- Sinc objects: what Automation's SincHlp / JobHlp, Library's Automation jobs and Business's
-- EmpresaPst / FuncionarioPst / ContratoPst call. The objects replicated between the local and
-- the central point are rows of tbl_objeto (table, send and receive procedures); none is
-- registered here, so a run sends and receives nothing.
-- ---------------------------------------------------------------------------------------------
ALTER TABLE [tbl_empresa_config] ADD COLUMN [last_run] DATETIME(3) NULL, ADD COLUMN [public_ip] VARCHAR(25) NULL, ADD COLUMN [private_ip] VARCHAR(25) NULL,
  ADD COLUMN [last_host] DATETIME(3) NULL;

CREATE TABLE [tbl_objeto] (
  [id] INT AUTO_INCREMENT PRIMARY KEY,
  [status] VARCHAR(2) NOT NULL DEFAULT 'AT',
  [tipo] SMALLINT NOT NULL,
  [tbl_nome] VARCHAR(255) NOT NULL,
  [stp_enviar] VARCHAR(255) NULL,
  [stp_receber] VARCHAR(255) NULL,
  [ordem] SMALLINT NULL
);

-- Rows changed locally, waiting for the next send (stp_sinc_*_registrar); [enviado] after the send.
CREATE TABLE [tbl_sinc_registro] (
  [id] INT AUTO_INCREMENT PRIMARY KEY,
  [objeto] VARCHAR(255) NOT NULL,
  [registro_id] INT NOT NULL,
  [operacao] VARCHAR(1) NOT NULL,
  [data_registro] DATETIME(3) NOT NULL,
  [enviado] BIT NOT NULL DEFAULT 0
);

-- Files the synchronisation hands on (SincHlp.TBL_SINC_ARQUIVO).
CREATE TABLE [tbl_sinc_arquivo] (
  [id] INT AUTO_INCREMENT PRIMARY KEY,
  [id2] INT NULL,
  [sinc_empresa_cod] VARCHAR(6) NULL,
  [sinc_status] VARCHAR(1) NULL,
  [status] VARCHAR(2) NULL,
  [nome] VARCHAR(255) NULL,
  [nome_relativo] VARCHAR(2048) NULL
);

-- SincHlp's dynamic commands table (CTE_DYNAMICSQL_TABLENAME).
CREATE TABLE [tbl_comando] (
  [id] INT AUTO_INCREMENT PRIMARY KEY,
  [empresa_cod] VARCHAR(6) NULL,
  [comando] TEXT NULL,
  [data_registro] DATETIME(3) NULL
);

CREATE TABLE [tbl_email_agenda] (
  [id] INT NOT NULL PRIMARY KEY,
  [auditoria] VARCHAR(255) NULL,
  [status] VARCHAR(2) NOT NULL DEFAULT 'AT',
  [data_inicio] DATE NULL,
  [data_limite] DATE NULL,
  [titulo] VARCHAR(2048) NULL,
  [texto] TEXT NULL,
  [smtp] VARCHAR(1024) NULL,
  [responder_para] VARCHAR(1024) NULL,
  [empresa_cod] VARCHAR(25) NULL
);

-- Mail queue: status AT waiting, EN sent, ER failed, RJ address rejected (unsubscribed).
CREATE TABLE [tbl_email_agenda_item] (
  [id] INT AUTO_INCREMENT PRIMARY KEY,
  [status] VARCHAR(2) NOT NULL DEFAULT 'AT',
  [email_agenda_id] INT NOT NULL,
  [email] VARCHAR(1048) NOT NULL,
  [data_envio] DATETIME(3) NULL,
  [data_limite] DATE NULL,
  [tentativas] SMALLINT NOT NULL DEFAULT 0,
  [visitante_id] INT NULL,
  [aluno_id] INT NULL,
  [funcionario_id] INT NULL,
  [resumo] VARCHAR(1048) NULL
);

CREATE TABLE [tbl_email_rejeitado] (
  [email] VARCHAR(255) NOT NULL PRIMARY KEY,
  [observacao] VARCHAR(1048) NULL,
  [data_registro] DATETIME(3) NOT NULL
);

-- Layouts of the marketing mails and SMS a unit may send.
CREATE TABLE [tbl_agenda_layout] (
  [id] INT AUTO_INCREMENT PRIMARY KEY,
  [tipo] VARCHAR(5) NOT NULL,
  [empresa_cod] VARCHAR(25) NULL,
  [titulo] VARCHAR(2048) NOT NULL,
  [texto] TEXT NULL
);

DELIMITER //
-- Configuration -----------------------------------------------------------------------------------
-- The unit's synchronisation settings (the version, when given, is recorded).
CREATE PROCEDURE [stp_empresa_config_pesquisar](IN p_empresa_cod VARCHAR(25), IN p_empresa_versao VARCHAR(25))
BEGIN
  UPDATE [sinc].[tbl_empresa_config] AS C INNER JOIN [administracao].[tbl_empresa] AS E ON E.[id] = C.[empresa_id]
     SET C.[versao] = p_empresa_versao
   WHERE E.[codigo_externo] = p_empresa_cod AND p_empresa_versao IS NOT NULL;
  SELECT C.[empresa_id], E.[codigo_externo] AS [empresa_cod], C.[versao], CAST(C.[use_sinc] AS SIGNED) AS [use_sinc], C.[last_run], C.[public_ip], C.[private_ip]
    FROM [sinc].[tbl_empresa_config] AS C
   INNER JOIN [administracao].[tbl_empresa] AS E ON E.[id] = C.[empresa_id]
   WHERE E.[codigo_externo] = p_empresa_cod;
END//

CREATE PROCEDURE [stp_empresa_config_alterar](IN p_empresa_cod VARCHAR(25), IN p_public_ip VARCHAR(25), IN p_private_ip VARCHAR(25))
BEGIN
  UPDATE [sinc].[tbl_empresa_config] AS C INNER JOIN [administracao].[tbl_empresa] AS E ON E.[id] = C.[empresa_id]
     SET C.[public_ip] = p_public_ip, C.[private_ip] = p_private_ip, C.[last_host] = NOW(3)
   WHERE E.[codigo_externo] = p_empresa_cod;
END//

-- Run flag of this session (#tbl_sinc_run, created by SqlHlp.SetSincRun); the end of a run is
-- the unit's last synchronisation.
CREATE PROCEDURE [stp_sinc_run](IN p_run BIT, IN p_creation VARCHAR(6))
BEGIN
  DELETE FROM [tempdb].[tbl_sinc_run];
  INSERT INTO [tempdb].[tbl_sinc_run] ([state], [creation]) VALUES (p_run, p_creation);
  IF p_run = 0 THEN
    UPDATE [sinc].[tbl_empresa_config] AS C INNER JOIN [administracao].[tbl_empresa] AS E ON E.[id] = C.[empresa_id]
       SET C.[last_run] = NOW(3)
     WHERE E.[codigo_externo] = p_creation;
  END IF;
END//

-- Objects ----------------------------------------------------------------------------------------
CREATE PROCEDURE [stp_objeto_pesquisar](IN p_status VARCHAR(2), IN p_tipo SMALLINT)
BEGIN
  SELECT O.[id], O.[tbl_nome], O.[stp_enviar], O.[stp_receber]
    FROM [sinc].[tbl_objeto] AS O
   WHERE O.[status] = p_status AND O.[tipo] = p_tipo
   ORDER BY O.[ordem], O.[id];
END//

CREATE PROCEDURE [stp_objeto_estrutura_obter](IN p_schema VARCHAR(255), IN p_table VARCHAR(255))
BEGIN
  SELECT C.COLUMN_NAME AS [column_name], C.DATA_TYPE AS [data_type]
    FROM information_schema.COLUMNS AS C
   WHERE C.TABLE_SCHEMA = p_schema AND C.TABLE_NAME = p_table
   ORDER BY C.ORDINAL_POSITION;
END//

CREATE PROCEDURE [stp_sinc_funcionario_registrar](IN p_funcionario_id INT, IN p_operacao VARCHAR(1))
BEGIN
  INSERT INTO [sinc].[tbl_sinc_registro] ([objeto], [registro_id], [operacao], [data_registro]) VALUES ('funcionario', p_funcionario_id, IFNULL(p_operacao, 'U'), NOW(3));
END//

CREATE PROCEDURE [stp_sinc_aluno_registrar](IN p_aluno_id INT, IN p_operacao VARCHAR(1))
BEGIN
  INSERT INTO [sinc].[tbl_sinc_registro] ([objeto], [registro_id], [operacao], [data_registro]) VALUES ('aluno', p_aluno_id, IFNULL(p_operacao, 'U'), NOW(3));
END//

CREATE PROCEDURE [stp_sinc_contrato_registrar](IN p_contrato_id INT, IN p_operacao VARCHAR(1))
BEGIN
  INSERT INTO [sinc].[tbl_sinc_registro] ([objeto], [registro_id], [operacao], [data_registro]) VALUES ('contrato', p_contrato_id, IFNULL(p_operacao, 'U'), NOW(3));
END//

-- The send went through: the waiting rows are sent.
CREATE PROCEDURE [stp_sinc_envio_concluir]()
BEGIN
  UPDATE [sinc].[tbl_sinc_registro] SET [enviado] = 1 WHERE [enviado] = 0;
END//

-- The rows still waiting for the unit's next send, per object.
CREATE PROCEDURE [stp_sinc_resumo_envio_obter](IN p_empresa_cod VARCHAR(6))
BEGIN
  SELECT R.[objeto], COUNT(*) AS [quantidade], MIN(R.[data_registro]) AS [data_inicio]
    FROM [sinc].[tbl_sinc_registro] AS R
   WHERE R.[enviado] = 0
   GROUP BY R.[objeto]
   ORDER BY R.[objeto];
END//

-- After a run: a waiting row whose record no longer exists is dropped.
CREATE PROCEDURE [stp_sinc_inspecionar](IN p_empresa_cod VARCHAR(6), IN p_opcao SMALLINT)
BEGIN
  DELETE R FROM [sinc].[tbl_sinc_registro] AS R
   WHERE R.[enviado] = 0 AND R.[objeto] = 'funcionario'
     AND NOT EXISTS (SELECT 1 FROM [administracao].[tbl_funcionario] AS F WHERE F.[id] = R.[registro_id]);
END//

-- The daily cleaning: sent rows older than 30 days.
CREATE PROCEDURE [stp_sinc_limpar]()
BEGIN
  DELETE FROM [sinc].[tbl_sinc_registro] WHERE [enviado] = 1 AND [data_registro] < NOW(3) - INTERVAL 30 DAY;
  DELETE FROM [sinc].[tbl_comando] WHERE [data_registro] < NOW(3) - INTERVAL 30 DAY;
END//

-- Per unit: synchronisation on/off, whether its host reported in the last hour, minutes since
-- its last run (-1 when never).
CREATE PROCEDURE [stp_sinc_analisar]()
BEGIN
  SELECT E.[nome] AS [unidade], IF(C.[use_sinc] = 1, 'ATIVO', 'INATIVO') AS [sinc_status],
         IF(C.[last_host] >= NOW(3) - INTERVAL 1 HOUR, 'ONLINE', 'OFFLINE') AS [sinc_conectividade],
         IFNULL(TIMESTAMPDIFF(MINUTE, C.[last_run], NOW(3)), -1) AS [ult_sinc_minutos]
    FROM [sinc].[tbl_empresa_config] AS C
   INNER JOIN [administracao].[tbl_empresa] AS E ON E.[id] = C.[empresa_id]
   ORDER BY E.[nome];
END//

-- The daily business rules (Automation's job): blocks whose end passed are finished (status FI)
-- and mail queue items past their limit expire (VE); the run is logged.
CREATE PROCEDURE [stp_job_executar](IN p_empresa_id INT, IN p_acao SMALLINT, IN p_use_inicial SMALLINT)
BEGIN
  UPDATE [recepcao].[tbl_acesso_bloqueio] SET [status] = 'FI'
   WHERE [status] = 'AT' AND [data_final] < CURDATE() AND (p_empresa_id IS NULL OR [aluno_id] IN (SELECT A.[id] FROM [fitness].[tbl_aluno] AS A WHERE A.[empresa_id] = p_empresa_id));
  UPDATE [sinc].[tbl_email_agenda_item] SET [status] = 'VE' WHERE [status] = 'AT' AND [data_limite] < CURDATE();
  CALL [dbahelper].[stp_writelog](NOW(3), CONCAT('Regras de negócio executadas (ação ', IFNULL(p_acao, 0), ')'), NULL, 0, 'S', NULL);
END//

-- E-mail agenda ----------------------------------------------------------------------------------
CREATE PROCEDURE [stp_email_agenda_buscar](IN p_empresa_cod VARCHAR(25))
BEGIN
  SELECT L.[id], L.[titulo], L.[texto] FROM [sinc].[tbl_agenda_layout] AS L
   WHERE L.[tipo] = 'EMAIL' AND (L.[empresa_cod] IS NULL OR L.[empresa_cod] = p_empresa_cod)
   ORDER BY L.[titulo];
END//

-- The people of the external codes (NULL where none matches).
CREATE PROCEDURE [stp_email_agenda_itens_converter](IN p_funcionario_ce VARCHAR(25), IN p_visitante_ce VARCHAR(25), IN p_aluno_ce VARCHAR(25))
BEGIN
  SELECT (SELECT F.[id] FROM [administracao].[tbl_funcionario] AS F WHERE F.[codigo_externo] = p_funcionario_ce LIMIT 1) AS [funcionario_id],
         (SELECT V.[id] FROM [fitness].[tbl_visitante] AS V WHERE V.[codigo_externo] = p_visitante_ce LIMIT 1) AS [visitante_id],
         (SELECT A.[id] FROM [fitness].[tbl_aluno] AS A WHERE A.[codigo_externo] = p_aluno_ce LIMIT 1) AS [aluno_id];
END//

-- Records the campaign and returns the contact reasons its sends are logged under (class MENSAGERIA).
CREATE PROCEDURE [stp_email_agenda_gerar](IN p_email_agenda_id INT, IN p_auditoria VARCHAR(255), IN p_status VARCHAR(2), IN p_data_inicio DATE, IN p_data_limite DATE,
  IN p_titulo VARCHAR(2048), IN p_smtp VARCHAR(1024), IN p_responder_para VARCHAR(1024))
BEGIN
  IF p_data_limite < p_data_inicio THEN SIGNAL SQLSTATE '45000' SET MESSAGE_TEXT = 'A data limite da agenda é anterior à data inicial.'; END IF;
  REPLACE INTO [sinc].[tbl_email_agenda] ([id], [auditoria], [status], [data_inicio], [data_limite], [titulo], [texto], [smtp], [responder_para])
  VALUES (p_email_agenda_id, p_auditoria, IFNULL(p_status, 'AT'), p_data_inicio, p_data_limite, p_titulo,
          (SELECT L.[texto] FROM [sinc].[tbl_agenda_layout] AS L WHERE L.[id] = p_email_agenda_id), p_smtp, p_responder_para);
  CALL [sinc].[stp_sms_agenda_gerar](NULL);
END//

CREATE PROCEDURE [stp_email_agenda_itens_incluir](IN p_status VARCHAR(2), IN p_email_agenda_id INT, IN p_email VARCHAR(1048), IN p_data_envio DATETIME(3), IN p_data_limite DATE,
  IN p_tentativas SMALLINT, IN p_visitante_id INT, IN p_aluno_id INT, IN p_funcionario_id INT, IN p_resumo VARCHAR(1048))
BEGIN
  IF EXISTS (SELECT 1 FROM [sinc].[tbl_email_rejeitado] AS R WHERE R.[email] = p_email) THEN
    SELECT NULL AS [id];
  ELSE
    INSERT INTO [sinc].[tbl_email_agenda_item] ([status], [email_agenda_id], [email], [data_envio], [data_limite], [tentativas], [visitante_id], [aluno_id], [funcionario_id], [resumo])
    VALUES (IFNULL(p_status, 'AT'), p_email_agenda_id, p_email, p_data_envio, p_data_limite, IFNULL(p_tentativas, 0), p_visitante_id, p_aluno_id, p_funcionario_id, p_resumo);
    SELECT LAST_INSERT_ID() AS [id];
  END IF;
END//

-- The mails due now: waiting, campaign started and not past their limit.
CREATE PROCEDURE [stp_email_agenda_itens_enviar]()
BEGIN
  SELECT I.[id], I.[status], I.[email], G.[smtp], G.[responder_para] AS [email_responder], G.[titulo], G.[texto],
         I.[visitante_id], I.[aluno_id], G.[operador_id],
         (SELECT M.[id] FROM [fitness].[tbl_visitante_contato_motivo] AS M WHERE M.[classe] = 5 AND M.[status] = 'AT' ORDER BY M.[id] LIMIT 1) AS [visitante_motivo_id],
         (SELECT M.[id] FROM [fitness].[tbl_aluno_contato_motivo] AS M WHERE M.[classe] = 7 AND M.[status] = 'AT' ORDER BY M.[id] LIMIT 1) AS [aluno_motivo_id],
         (SELECT MAX(C.[data_prox_contato]) FROM [fitness].[tbl_visitante_contato] AS C WHERE C.[visitante_id] = I.[visitante_id]) AS [visitante_data_prox_contato],
         (SELECT MAX(C.[data_prox_contato]) FROM [fitness].[tbl_aluno_contato] AS C WHERE C.[aluno_id] = I.[aluno_id]) AS [aluno_data_prox_contato]
    FROM [sinc].[tbl_email_agenda_item] AS I
   INNER JOIN (SELECT A.*, (SELECT F.[id] FROM [administracao].[tbl_funcionario] AS F WHERE F.[codigo] = 'SISTEMA' AND F.[status] = 'AT' ORDER BY F.[id] LIMIT 1) AS [operador_id]
                 FROM [sinc].[tbl_email_agenda] AS A) AS G ON G.[id] = I.[email_agenda_id]
   WHERE I.[status] IN ('AT', 'ER') AND I.[tentativas] < 3 AND IFNULL(G.[data_inicio], CURDATE()) <= CURDATE()
     AND (I.[data_limite] IS NULL OR I.[data_limite] >= CURDATE())
   ORDER BY I.[id];
END//

-- The result of a send: EN sent; anything else counts one more try (ER).
CREATE PROCEDURE [stp_email_agenda_itens_concluir](IN p_id INT, IN p_status VARCHAR(2), IN p_observacao VARCHAR(1048))
BEGIN
  UPDATE [sinc].[tbl_email_agenda_item]
     SET [status] = IF(p_status = 'EN', 'EN', 'ER'), [tentativas] = [tentativas] + 1, [resumo] = p_observacao,
         [data_envio] = IF(p_status = 'EN', NOW(3), [data_envio])
   WHERE [id] = p_id;
END//

-- An address that asked to be removed: its waiting mails are rejected and no new one is queued.
CREATE PROCEDURE [stp_email_agenda_itens_rejeitar](IN p_email VARCHAR(1048), IN p_observacao VARCHAR(1048))
BEGIN
  REPLACE INTO [sinc].[tbl_email_rejeitado] ([email], [observacao], [data_registro]) VALUES (p_email, p_observacao, NOW(3));
  UPDATE [sinc].[tbl_email_agenda_item] SET [status] = 'RJ', [resumo] = p_observacao WHERE [email] = p_email AND [status] IN ('AT', 'ER');
  SELECT ROW_COUNT() AS [quantidade];
END//

-- SMS agenda -------------------------------------------------------------------------------------
CREATE PROCEDURE [stp_sms_agenda_buscar](IN p_empresa_cod VARCHAR(25))
BEGIN
  SELECT L.[id], L.[titulo], L.[texto] FROM [sinc].[tbl_agenda_layout] AS L
   WHERE L.[tipo] = 'SMS' AND (L.[empresa_cod] IS NULL OR L.[empresa_cod] = p_empresa_cod)
   ORDER BY L.[titulo];
END//

-- The contact reasons (class MENSAGERIA) a message to a visitor / a member is logged under.
CREATE PROCEDURE [stp_sms_agenda_gerar](IN p_empresa_id INT)
BEGIN
  SELECT (SELECT M.[id] FROM [fitness].[tbl_visitante_contato_motivo] AS M WHERE M.[classe] = 5 AND M.[status] = 'AT' ORDER BY M.[id] LIMIT 1) AS [visitante_motivo_id],
         (SELECT M.[id] FROM [fitness].[tbl_aluno_contato_motivo] AS M WHERE M.[classe] = 7 AND M.[status] = 'AT' ORDER BY M.[id] LIMIT 1) AS [aluno_motivo_id];
END//

CREATE PROCEDURE [stp_sms_agenda_itens_converter](IN p_funcionario_ce VARCHAR(25), IN p_visitante_ce VARCHAR(25), IN p_aluno_ce VARCHAR(25))
BEGIN
  CALL [sinc].[stp_email_agenda_itens_converter](p_funcionario_ce, p_visitante_ce, p_aluno_ce);
END//
DELIMITER ;
-- ---------------------------------------------------------------------------------------------
-- End of the sinc section.
-- ---------------------------------------------------------------------------------------------

-- ---------------------------------------------------------------------------------------------
-- Sinc objects: the background job's parameters (Library's JobHlp: Start/Configure, JobExec,
-- Verify, Backup, MailDispatcher) and one replicated object, the employees, for SincHlp's
-- send (ProcessarEnvio: the rows changed locally, from tbl_sinc_registro) and receive
-- (Receber: the pack's rows staged in tbl_sinc_funcionario, then applied by the receive
-- procedure).
-- ---------------------------------------------------------------------------------------------
-- Global job parameters (empresa_id NULL), added when no unit has them. JOB_TASKS lists the tasks the timer
-- runs ('|'-separated: UseJobExec, UseNFSe, UseFcmDispather, UseMailDispather, UseBackup,
-- UseVerify); JOB_INTERVAL in minutes; *_RUNAT the hour (0-23) of the daily runs. SINC_PIVOT is
-- the unit's own parameter (recepcao.sql).
INSERT INTO [administracao].[tbl_parametro] ([nome], [valor], [empresa_id])
SELECT V.[nome], V.[valor], NULL FROM (
  SELECT 'JOB_TASKS' AS [nome], '' AS [valor] UNION ALL SELECT 'JOB_INTERVAL', '5' UNION ALL
  SELECT 'JOB_RUNAT', '3' UNION ALL SELECT 'JOB_RUNAT_AFTER', '22' UNION ALL SELECT 'JOB_LAST_RUNAT', '' UNION ALL
  SELECT 'JOB_EMAIL_NOTIFY', '' UNION ALL SELECT 'JOB_NOTIFY_MAIL_BCC', '' UNION ALL SELECT 'USE_JOB_COBRAR', 'N' UNION ALL
  SELECT 'SINC_MAILING_BCCLIST', '' UNION ALL
  SELECT 'DB_BACKUP_PATH', '/var/backups/gestor/' UNION ALL SELECT 'DB_BACKUP_ZIPPED_PATH', '/var/backups/gestor/zip/' UNION ALL
  SELECT 'DB_BACKUP_AUTOZIP', 'N' UNION ALL SELECT 'DB_BACKUP_LIFETIME', '7' UNION ALL
  SELECT 'DB_BACKUP_DAY_RUNAT', '12' UNION ALL SELECT 'DB_BACKUP_NIGHT_RUNAT', '1' UNION ALL SELECT 'DB_BACKUP_LAST_RUNAT', '' UNION ALL
  SELECT 'DB_VERIFY_RUNAT', '4' UNION ALL SELECT 'DB_VERIFY_REINDEX_RUNAT', '5' UNION ALL SELECT 'DB_VERIFY_LAST_RUNAT', ''
) AS V
 WHERE NOT EXISTS (SELECT 1 FROM [administracao].[tbl_parametro] AS P WHERE P.[nome] = V.[nome]);

-- The operator of the automatic tasks (JobHlp.Cobrar runs as the unit's SISTEMA employee); no login.
INSERT INTO [administracao].[tbl_funcionario] ([status], [empresa_id], [nome], [codigo], [grupo_id], [recebe_avaliacao], [abrangencia])
VALUES ('AT', 1, 'SISTEMA', 'SISTEMA', 1, 'N', 0);

-- Employees received from the other point: sinc_status S waiting, P applied.
CREATE TABLE [tbl_sinc_funcionario] (
  [id] INT AUTO_INCREMENT PRIMARY KEY,
  [id2] INT NOT NULL,
  [sinc_empresa_cod] VARCHAR(6) NOT NULL,
  [sinc_status] VARCHAR(1) NOT NULL DEFAULT 'S',
  [operacao] VARCHAR(1) NULL,
  [codigo_externo] VARCHAR(25) NULL,
  [nome] VARCHAR(255) NULL,
  [email] VARCHAR(255) NULL,
  [status] VARCHAR(2) NULL,
  [data_registro] DATETIME(3) NULL
);

-- Sent by the unit (tipo 0 ENVIO) and returned by the central point (tipo 1 RETORNO).
INSERT INTO [tbl_objeto] ([status], [tipo], [tbl_nome], [stp_enviar], [stp_receber], [ordem]) VALUES
  ('AT', 0, '[sinc].[tbl_sinc_funcionario]', '[sinc].[stp_sinc_envio_funcionario]', '[sinc].[stp_sinc_receber_funcionario]', 1),
  ('AT', 1, '[sinc].[tbl_sinc_funcionario]', '[sinc].[stp_sinc_envio_funcionario]', '[sinc].[stp_sinc_receber_funcionario]', 1);

DELIMITER //
-- The employees changed since the last send (one row each, its latest change).
CREATE PROCEDURE [stp_sinc_envio_funcionario](IN p_empresa_cod VARCHAR(6))
BEGIN
  SELECT F.[id] AS [id2], p_empresa_cod AS [sinc_empresa_cod], 'S' AS [sinc_status], R.[operacao], F.[codigo_externo],
         F.[nome], F.[email], F.[status], R.[data_registro]
    FROM [administracao].[tbl_funcionario] AS F
   INNER JOIN (SELECT [registro_id], MAX([id]) AS [ultimo] FROM [sinc].[tbl_sinc_registro]
                WHERE [objeto] = 'funcionario' AND [enviado] = 0 GROUP BY [registro_id]) AS U ON U.[registro_id] = F.[id]
   INNER JOIN [sinc].[tbl_sinc_registro] AS R ON R.[id] = U.[ultimo]
   ORDER BY F.[id];
END//

-- Applies the waiting rows of the unit to the employee of the same external code.
CREATE PROCEDURE [stp_sinc_receber_funcionario](IN p_sinc_empresa_cod VARCHAR(6))
BEGIN
  UPDATE [administracao].[tbl_funcionario] AS F
   INNER JOIN [sinc].[tbl_sinc_funcionario] AS S ON S.[codigo_externo] = F.[codigo_externo]
     SET F.[nome] = IFNULL(S.[nome], F.[nome]), F.[email] = S.[email], F.[status] = IFNULL(S.[status], F.[status])
   WHERE S.[sinc_empresa_cod] = p_sinc_empresa_cod AND S.[sinc_status] = 'S';
  UPDATE [sinc].[tbl_sinc_funcionario] SET [sinc_status] = 'P' WHERE [sinc_empresa_cod] = p_sinc_empresa_cod AND [sinc_status] = 'S';
END//
DELIMITER ;
-- ---------------------------------------------------------------------------------------------
-- End of the sinc section.
-- ---------------------------------------------------------------------------------------------
