-- ---------------------------------------------------------------------------------------------
-- Section: turnstile access (Acesso). Written from the callers in Business's AcessoPst
-- (Incluir, ValidarEntrada, Localizar, RegistrarPonto, HoraPesquisar, RankingPesquisar,
-- Detalhar, Listar) and Acesso's CatracaFrm; the full recepcao schema follows below.
-- Person ids reach the procedures with a leading type digit, as CatracaFrm sends them
-- ("1" + id): the digit is dropped before the lookup.
-- ---------------------------------------------------------------------------------------------
CREATE TABLE [tbl_acesso] (
    [id] INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
    [status] VARCHAR(2) NULL,
    [auditoria] VARCHAR(255) NULL,
    [empresa_id] INT NULL,
    [data_acesso] DATETIME NULL,
    [aluno_id] INT NULL,
    [funcionario_id] INT NULL,
    [tipo] INT NULL,
    [observacao] VARCHAR(255) NULL,
    [operador_id] INT NULL,
    [codigo_externo] VARCHAR(25) NULL,
    [hora] TIME NULL
);

CREATE TABLE [tbl_acesso_bloqueio] (
    [id] INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
    [status] VARCHAR(2) NULL,
    [tipo] SMALLINT NULL,
    [motivo_id] INT NULL,
    [data_inicio] DATE NULL,
    [data_final] DATE NULL,
    [aluno_id] INT NULL,
    [observacao] VARCHAR(1024) NULL
);

DELIMITER //

CREATE PROCEDURE [stp_acesso_incluir](OUT p_id INT, IN p_status VARCHAR(2), IN p_auditoria VARCHAR(255),
    IN p_empresa_id INT, IN p_data_acesso DATETIME, IN p_aluno_id INT, IN p_funcionario_id INT, IN p_tipo INT,
    IN p_observacao VARCHAR(255), IN p_operador_id INT, IN p_codigo_externo VARCHAR(25))
BEGIN
  INSERT INTO [recepcao].[tbl_acesso] ([status], [auditoria], [empresa_id], [data_acesso], [aluno_id], [funcionario_id],
      [tipo], [observacao], [operador_id], [codigo_externo], [hora])
  VALUES (p_status, p_auditoria, p_empresa_id, p_data_acesso, p_aluno_id, p_funcionario_id,
      p_tipo, p_observacao, p_operador_id, p_codigo_externo, TIME(p_data_acesso));
  SET p_id = LAST_INSERT_ID();
END //

-- The person found by a typed code: the student's or employee's access code, or the student's id.
CREATE PROCEDURE [stp_acesso_localizar](IN p_empresa_id INT, IN p_digitacao VARCHAR(25))
BEGIN
  SELECT CAST(CONCAT('1', a.[id]) AS SIGNED) AS [id], 0 AS [user_type], a.[nome] AS [user_name]
    FROM [fitness].[tbl_aluno] a
   WHERE a.[empresa_id] = p_empresa_id AND (a.[codigo_acesso] = p_digitacao OR CAST(a.[id] AS CHAR) = p_digitacao)
  UNION ALL
  SELECT CAST(CONCAT('1', f.[id]) AS SIGNED), 1, f.[nome]
    FROM [administracao].[tbl_funcionario] f
   WHERE f.[empresa_id] = p_empresa_id AND f.[codigo_acesso] = p_digitacao;
END //

-- The access rules: returns the turnstile text for a person let in; refuses (error) an unknown,
-- inactive, blocked or expired one with the reason.
CREATE PROCEDURE [stp_acesso_validar_entrada](IN p_user_type SMALLINT, IN p_user_id INT, IN p_access_type SMALLINT,
    IN p_empresa_id INT, IN p_observacao VARCHAR(255))
BEGIN
  -- A device read (biometric, typed code, card) sends the person's id with a leading 1 (id 42 as 142);
  -- a manual release (access type 3) sends the plain id from its list, or -1 when there is no one to
  -- check (a walk-in, or a person the operator has just released by access code).
  DECLARE v_id INT DEFAULT IF(p_access_type = 3, p_user_id, CAST(SUBSTRING(CAST(p_user_id AS CHAR), 2) AS SIGNED));
  DECLARE v_nome VARCHAR(255);
  DECLARE v_status VARCHAR(2);
  DECLARE v_limite DATE;
  DECLARE v_msg VARCHAR(255);
  IF p_access_type = 3 AND p_user_id <= 0 THEN
    SELECT NULL;
  ELSEIF p_user_type = 0 THEN
    SELECT [nome], [status], [data_limite_acesso] INTO v_nome, v_status, v_limite
      FROM [fitness].[tbl_aluno] WHERE [id] = v_id LIMIT 1;
    IF v_nome IS NULL THEN
      SIGNAL SQLSTATE '45000' SET MESSAGE_TEXT = 'ACESSO NEGADO: CADASTRO NÃO LOCALIZADO';
    ELSEIF v_status <> 'AT' THEN
      SIGNAL SQLSTATE '45000' SET MESSAGE_TEXT = 'ACESSO NEGADO: CADASTRO INATIVO';
    ELSEIF EXISTS (SELECT 1 FROM [recepcao].[tbl_acesso_bloqueio] b
                    WHERE b.[aluno_id] = v_id AND b.[status] = 'AT'
                      AND IFNULL(b.[data_inicio], CURDATE()) <= CURDATE()
                      AND IFNULL(b.[data_final], CURDATE()) >= CURDATE()) THEN
      SELECT CONCAT('ACESSO NEGADO: BLOQUEADO', IFNULL(CONCAT(' - ', MAX(b.[observacao])), '')) INTO v_msg
        FROM [recepcao].[tbl_acesso_bloqueio] b WHERE b.[aluno_id] = v_id AND b.[status] = 'AT';
      SIGNAL SQLSTATE '45000' SET MESSAGE_TEXT = v_msg;
    ELSEIF v_limite IS NOT NULL AND v_limite < CURDATE() THEN
      SIGNAL SQLSTATE '45000' SET MESSAGE_TEXT = 'ACESSO NEGADO: VENCIDO';
    END IF;
    SELECT CONCAT('BEM VINDO ', UPPER(SUBSTRING_INDEX(v_nome, ' ', 1)));
  ELSEIF p_user_type = 1 THEN
    SELECT [nome], [status] INTO v_nome, v_status FROM [administracao].[tbl_funcionario] WHERE [id] = v_id LIMIT 1;
    IF v_nome IS NULL OR v_status <> 'AT' THEN
      SIGNAL SQLSTATE '45000' SET MESSAGE_TEXT = 'ACESSO NEGADO: COLABORADOR NÃO LOCALIZADO';
    END IF;
    SELECT CONCAT('BEM VINDO ', UPPER(SUBSTRING_INDEX(v_nome, ' ', 1)));
  ELSE
    SELECT NULL;
  END IF;
END //

-- Time clock: one entry per call (employee, type, day and hour).
CREATE PROCEDURE [stp_acesso_empresa_registrar](IN p_empresa_id INT, IN p_data_acesso DATE, IN p_aluno_id INT,
    IN p_funcionario_id INT, IN p_tipo SMALLINT, IN p_hora TIME, IN p_observacao VARCHAR(255), IN p_use_ponto INT)
BEGIN
  INSERT INTO [recepcao].[tbl_acesso] ([status], [auditoria], [empresa_id], [data_acesso], [aluno_id], [funcionario_id],
      [tipo], [observacao], [hora])
  VALUES ('AT', 'PONTO', p_empresa_id, TIMESTAMP(p_data_acesso, p_hora), p_aluno_id, p_funcionario_id,
      p_tipo, p_observacao, p_hora);
END //

-- The access shown by the turnstile screen (CatracaFrm.DetalharAcesso reads [info] by position):
-- person type (0 student, 1 employee, 3 other), name, the person's accesses that day, photo; for a
-- student then the situation (AlunoPst.ObterSituacaoDic text), transferred flag and unit id.
CREATE PROCEDURE [stp_acesso_detalhar](IN p_id INT)
BEGIN
  DECLARE v_aluno_id INT;
  DECLARE v_funcionario_id INT;
  DECLARE v_data DATE;
  SELECT [aluno_id], [funcionario_id], DATE([data_acesso]) INTO v_aluno_id, v_funcionario_id, v_data
    FROM [recepcao].[tbl_acesso] WHERE [id] = p_id;
  SELECT t.[info] FROM (
    SELECT 1 AS [ordem], CASE WHEN v_aluno_id IS NOT NULL THEN '0' WHEN v_funcionario_id IS NOT NULL THEN '1' ELSE '3' END AS [info]
    UNION ALL SELECT 2, IFNULL((SELECT [nome] FROM [fitness].[tbl_aluno] WHERE [id] = v_aluno_id),
                               (SELECT [nome] FROM [administracao].[tbl_funcionario] WHERE [id] = v_funcionario_id))
    UNION ALL SELECT 3, CAST(COUNT(*) AS CHAR) FROM [recepcao].[tbl_acesso]
               WHERE DATE([data_acesso]) = v_data AND ([aluno_id] <=> v_aluno_id) AND ([funcionario_id] <=> v_funcionario_id)
    UNION ALL SELECT 4, NULL
    UNION ALL SELECT 5, CASE WHEN [status] = 'AT' THEN 'liberado' ELSE 'cancelado' END FROM [fitness].[tbl_aluno] WHERE [id] = v_aluno_id
    UNION ALL SELECT 6, 'NAO' FROM [fitness].[tbl_aluno] WHERE [id] = v_aluno_id
    UNION ALL SELECT 7, CAST([empresa_id] AS CHAR) FROM [fitness].[tbl_aluno] WHERE [id] = v_aluno_id) t
   WHERE p_id IN (SELECT [id] FROM [recepcao].[tbl_acesso])
   ORDER BY t.[ordem];
END //

-- The day's accesses of the unit, newest first, as CatracaFrm.ListarAcesso lists them: [qtd] (how
-- many) and one [detalhe] text per access.
CREATE PROCEDURE [stp_acesso_listar](IN p_empresa_id INT)
BEGIN
  SELECT COUNT(*) OVER () AS [qtd], a.[id],
         CONCAT(DATE_FORMAT(a.[data_acesso], '%H:%i:%s'), ' - ', IFNULL(IFNULL(al.[nome], f.[nome]), IFNULL(a.[observacao], ''))) AS [detalhe]
    FROM [recepcao].[tbl_acesso] a
    LEFT JOIN [fitness].[tbl_aluno] al ON al.[id] = a.[aluno_id]
    LEFT JOIN [administracao].[tbl_funcionario] f ON f.[id] = a.[funcionario_id]
   WHERE a.[empresa_id] = p_empresa_id AND DATE(a.[data_acesso]) = CURDATE()
   ORDER BY a.[data_acesso] DESC;
END //

-- Accesses in the period and hour range; referencia_desc is ALUNO, FUNCIONARIO, AVULSO (a walk-in:
-- neither) or '' for all.
CREATE PROCEDURE [stp_acesso_hora_pesquisar](IN p_empresa_id INT, IN p_referencia_desc VARCHAR(100), IN p_hora_inicio SMALLINT,
    IN p_hora_final SMALLINT, IN p_data_inicio DATE, IN p_data_final DATE)
BEGIN
  SELECT * FROM (
    SELECT a.[data_acesso], CAST(COALESCE(al.[codigo], a.[aluno_id], f.[codigo], a.[funcionario_id]) AS CHAR(25)) AS [matricula], IFNULL(al.[nome], f.[nome]) AS [nome],
           CASE WHEN a.[aluno_id] IS NOT NULL THEN 'ALUNO' WHEN a.[funcionario_id] IS NOT NULL THEN 'FUNCIONARIO' ELSE 'AVULSO' END AS [referencia_desc]
      FROM [recepcao].[tbl_acesso] a
      LEFT JOIN [fitness].[tbl_aluno] al ON al.[id] = a.[aluno_id]
      LEFT JOIN [administracao].[tbl_funcionario] f ON f.[id] = a.[funcionario_id]
     WHERE a.[empresa_id] = p_empresa_id
       AND DATE(a.[data_acesso]) BETWEEN p_data_inicio AND p_data_final
       AND (p_hora_inicio IS NULL OR p_hora_inicio < 0 OR HOUR(a.[data_acesso]) >= p_hora_inicio)
       AND (p_hora_final IS NULL OR p_hora_final < 0 OR HOUR(a.[data_acesso]) <= p_hora_final)) t
   WHERE IFNULL(p_referencia_desc, '') = '' OR t.[referencia_desc] = p_referencia_desc
   ORDER BY t.[data_acesso];
END //

-- Students ranked by number of accesses in the period (only active ones when use_ativo), with the
-- columns CatracaRankingFrm binds: registration, name, accesses, share of the listed accesses (%),
-- rank and the access limit date.
CREATE PROCEDURE [stp_acesso_ranking_pesquisar](IN p_empresa_id INT, IN p_data_inicio DATE, IN p_data_final DATE,
    IN p_use_ativo BIT, IN p_max_rank SMALLINT)
BEGIN
  SELECT t.*, ROUND(100 * t.[acessos] / SUM(t.[acessos]) OVER (), 2) AS [percentual] FROM (
    SELECT IFNULL(al.[codigo], al.[id]) AS [aluno_matricula], al.[nome] AS [aluno_nome], COUNT(*) AS [acessos],
           DENSE_RANK() OVER (ORDER BY COUNT(*) DESC) AS [rnk], al.[data_limite_acesso] AS [aluno_data_vencto_plano]
      FROM [recepcao].[tbl_acesso] a
      JOIN [fitness].[tbl_aluno] al ON al.[id] = a.[aluno_id]
     WHERE a.[empresa_id] = p_empresa_id AND DATE(a.[data_acesso]) BETWEEN p_data_inicio AND p_data_final
       AND (p_use_ativo = 0 OR al.[status] = 'AT')
     GROUP BY al.[id], al.[codigo], al.[nome], al.[data_limite_acesso]) t
   WHERE t.[rnk] <= p_max_rank
   ORDER BY t.[rnk], t.[aluno_nome];
END //

DELIMITER ;

-- The Acesso parameters of the seed unit (ParametroEditorFrm only updates existing rows): turnstile 1
-- is the network controller stand-in on 127.0.0.1:3000, no fingerprint or face reader, manual time
-- clock by code allowed, supervisor rank 1 for the restricted tasks; a name another section already
-- seeded for the unit is kept.
CREATE TEMPORARY TABLE [tmp_parametro_acesso] ([nome] VARCHAR(255), [valor] TEXT, [empresa_id] SMALLINT);
INSERT INTO [tmp_parametro_acesso] ([nome], [valor], [empresa_id])
VALUES ('INNER_MANUFACTURER', '2', 1), ('INNER_CONNECTION', '0', 1), ('INNER_PORT', '3000', 1), ('INNER_SIDE', '0', 1),
       ('INNER_ARGUMENTS', 'INNER_REMOTE_IP=127.0.0.1', 1), ('INNER_SPIN_TIMEOUT', '10', 1), ('INNER_SPIN_WAIT', '0', 1),
       ('INNER_PC_NAME', '', 1), ('INNER_KEYLOGGER', '', 1), ('INNER_QRCODE', '0', 1), ('INNER_QRCODE_TIMEOUT', '5', 1),
       ('INNER_USE_BALOON', '0', 1), ('INNER_SET_FIXED_FOCUS', '0', 1), ('INNER_OBS_REQUIRED', '0', 1),
       ('INNER_RESERVA_ATIVIDADE', '0', 1), ('INNER_DENIED_MSG', 'ACESSO NEGADO', 1), ('INNER_LIBERA_MANUAL_BIO', '0', 1),
       ('INNER_RELEASE_LOOSE', '0', 1), ('INNER_USE_OBS_BTN_AVUL', '0', 1), ('USE_REGISTRO_ACESSO_NEGADO', '0', 1),
       ('BIOMETRIC_MANUFACTURER', '-1', 1), ('BIOMETRIC_ARGUMENTS', '', 1), ('FACE_MANUFACTURER', '-1', 1), ('FACE_ARGUMENTS', '', 1),
       ('USE_BIOMETRIA_2', '0', 1), ('USE_CLUBE_BIOMETRIA', '0', 1), ('REGRA_LIBERA_CLUBE_MANUAL', '0', 1),
       ('USE_CODIGO_OPCAO_BUSCA_ACESSO', '0', 1), ('IMPR_TREINO_ACESSO', '0', 1), ('USE_REG_PONTO_MANUAL', '1', 1),
       ('REG_PONTO_AUTO', '0', 1), ('HIE_MAX_REG_PONTO_MANUAL', '1', 1), ('HIE_MAX_REL_ACESSO_FUNC', '1', 1),
       ('HIE_MAX_CAD_BIO_ALUNO', '1', 1), ('HIE_MAX_CAD_BIO_FUNC', '1', 1), ('HIE_MAX_CAD_BIO_PERSON', '1', 1),
       ('HIE_MAX_TROCA_EMP', '1', 1), ('USE_EXIGE_ADMIN_PARAM_ACESSO', '0', 1), ('USE_BLOQUEIO_IMPRESSAO_GRUPOS', '', 1),
       ('SINC_PIVOT', '0', 1), ('URL_AJUDA_ACESSO', '', 1), ('SUPPORT_MAIL', 'suporte@127.0.0.1', 1), ('SUPPORT_TEL', '', 1);
INSERT INTO [administracao].[tbl_parametro] ([nome], [valor], [empresa_id])
SELECT V.[nome], V.[valor], V.[empresa_id] FROM [tmp_parametro_acesso] AS V
 WHERE NOT EXISTS (SELECT 1 FROM [administracao].[tbl_parametro] AS P WHERE P.[nome] = V.[nome] AND P.[empresa_id] <=> V.[empresa_id]);
DROP TEMPORARY TABLE [tmp_parametro_acesso];
-- End of section: turnstile access.

-- ---------------------------------------------------------------------------------------------
-- Recepcao entities and business procedures: what Business's AcessoPst,
-- AcessoBloqueioPst, AcessoBloqueioMotivoPst, RecepcaoRelatorioStc and RecepcaoGraficoStc call
-- that the turnstile section above does not hold
-- ---------------------------------------------------------------------------------------------
ALTER TABLE [tbl_acesso_bloqueio] ADD COLUMN [auditoria] VARCHAR(255) NULL, ADD COLUMN [operador_id] INT NULL, ADD COLUMN [contrato_id] INT NULL,
  ADD COLUMN [codigo_externo] VARCHAR(25) NULL, ADD COLUMN [data_registro] DATETIME(3) NULL, ADD COLUMN [autorizador_id] INT NULL;

CREATE TABLE [tbl_acesso_bloqueio_motivo] (
  [id] INT AUTO_INCREMENT PRIMARY KEY,
  [status] VARCHAR(2) NOT NULL DEFAULT 'AT',
  [auditoria] VARCHAR(255) NULL,
  [empresa_grupo_id] INT NULL,
  [nome] VARCHAR(255) NOT NULL,
  [tipo] SMALLINT NULL,
  [escopo] VARCHAR(2) NULL,
  [codigo_externo] VARCHAR(25) NULL
);

-- The block types (BloqueioTipoEnm).
CREATE TABLE [tbl_acesso_bloqueio_tipo] (
  [id] SMALLINT NOT NULL PRIMARY KEY,
  [nome] VARCHAR(255) NOT NULL
);

-- Face ids the turnstile's camera registered (AcessoPst.RedefinirIdFacial empties it).
CREATE TABLE [tbl_facial] (
  [id] INT AUTO_INCREMENT PRIMARY KEY,
  [empresa_id] INT NULL,
  [aluno_id] INT NULL,
  [funcionario_id] INT NULL,
  [facial_id] INT NULL
);

-- Fingerprints enrolled lately, for the turnstiles to load the new ones (ult_bio_id onwards).
CREATE TABLE [tbl_ultima_biometria] (
  [id] INT AUTO_INCREMENT PRIMARY KEY,
  [empresa_id] INT NOT NULL,
  [aluno_id] INT NULL,
  [funcionario_id] INT NULL,
  [biometria_1] TEXT NULL,
  [biometria_2] TEXT NULL,
  [data_registro] DATETIME(3) NOT NULL
);

-- Every access with the person's name; viw_acesso_empresa: the staff's entries (time clock).
CREATE VIEW [viw_acesso] AS
  SELECT A.*, IFNULL(AL.[nome], F.[nome]) AS [nome], CASE WHEN A.[aluno_id] IS NOT NULL THEN 0 ELSE 1 END AS [tipo_usuario], O.[nome] AS [operador_nome]
    FROM [recepcao].[tbl_acesso] AS A
    LEFT JOIN [fitness].[tbl_aluno] AS AL ON AL.[id] = A.[aluno_id]
    LEFT JOIN [administracao].[tbl_funcionario] AS F ON F.[id] = A.[funcionario_id]
    LEFT JOIN [administracao].[tbl_funcionario] AS O ON O.[id] = A.[operador_id];

CREATE VIEW [viw_acesso_empresa] AS
  SELECT A.*, F.[nome], 1 AS [tipo_usuario], O.[nome] AS [operador_nome]
    FROM [recepcao].[tbl_acesso] AS A
   INNER JOIN [administracao].[tbl_funcionario] AS F ON F.[id] = A.[funcionario_id]
    LEFT JOIN [administracao].[tbl_funcionario] AS O ON O.[id] = A.[operador_id];

DELIMITER //
-- The search over the view AcessoPst names; any other name reads viw_acesso.
CREATE PROCEDURE [stp_acesso_pesquisar](IN p_view VARCHAR(255))
BEGIN
  SELECT CASE WHEN p_view = '[recepcao].[viw_acesso_empresa]'
              THEN 'SELECT A.* FROM [recepcao].[viw_acesso_empresa] AS A WHERE 1 = 1 %@<sql_where_text> %@<sql_orderby> A.[data_acesso] DESC;'
              ELSE 'SELECT A.* FROM [recepcao].[viw_acesso] AS A WHERE 1 = 1 %@<sql_where_text> %@<sql_orderby> A.[data_acesso] DESC;' END AS [sql_text];
END//

CREATE PROCEDURE [stp_acesso_alterar](IN p_id INT, IN p_status VARCHAR(2), IN p_auditoria VARCHAR(255), IN p_empresa_id INT, IN p_data_acesso DATETIME,
  IN p_aluno_id INT, IN p_funcionario_id INT, IN p_tipo INT, IN p_observacao VARCHAR(255), IN p_operador_id INT, IN p_codigo_externo VARCHAR(25))
BEGIN
  UPDATE [recepcao].[tbl_acesso] SET [status] = IFNULL(p_status, [status]), [auditoria] = p_auditoria, [empresa_id] = p_empresa_id,
         [data_acesso] = IFNULL(p_data_acesso, [data_acesso]), [hora] = TIME(IFNULL(p_data_acesso, [data_acesso])), [aluno_id] = p_aluno_id,
         [funcionario_id] = p_funcionario_id, [tipo] = p_tipo, [observacao] = p_observacao, [operador_id] = p_operador_id, [codigo_externo] = p_codigo_externo
   WHERE [id] = p_id;
END//

CREATE PROCEDURE [stp_acesso_excluir](IN p_id INT, IN p_auditoria VARCHAR(255))
BEGIN
  UPDATE [recepcao].[tbl_acesso] SET [status] = 'EX', [auditoria] = p_auditoria WHERE [id] = p_id;
END//

-- The fingerprints and faces the turnstiles and readers load (the columns of IdentifierTemplateHlp, with
-- aluno_id/funcionario_id): the unit's active students and staff with a fingerprint or a face, or one
-- person. [id] is the person's id after its type digit (1 student, 2 employee), as the devices send it;
-- [user_face_id] the latest enrolment (stp_acesso_ultima_biometria_incluir) of a person with a photo.
CREATE PROCEDURE [stp_acesso_preparar](IN p_empresa_id INT, IN p_user_id INT)
BEGIN
  SELECT CAST(CONCAT('1', A.[id]) AS SIGNED) AS [id], A.[biometria_1] AS [fir], A.[biometria_2] AS [fir_2], 0 AS [user_type], A.[nome] AS [user_name],
         Q.[nome_relativo] AS [user_photo], IFNULL(Q.[status] <> 'IN', 0) AS [user_photo_face], A.[codigo_acesso] AS [user_access_code],
         IF(Q.[id] IS NULL, NULL, (SELECT MAX(U.[id]) FROM [recepcao].[tbl_ultima_biometria] AS U WHERE U.[aluno_id] = A.[id])) AS [user_face_id],
         IF(A.[data_limite_acesso] < CURDATE(), 0, 1) AS [user_face_release], A.[id] AS [aluno_id], NULL AS [funcionario_id]
    FROM [fitness].[tbl_aluno] AS A
    LEFT JOIN [administracao].[tbl_arquivo] AS Q ON Q.[id] = A.[foto_id]
   WHERE A.[empresa_id] = p_empresa_id AND A.[status] = 'AT'
     AND (IFNULL(p_user_id, 0) = 0 OR CONCAT('1', A.[id]) = CAST(p_user_id AS CHAR))
  HAVING IFNULL([fir], '') <> '' OR [user_face_id] IS NOT NULL
  UNION ALL
  SELECT CAST(CONCAT('2', F.[id]) AS SIGNED), F.[biometria_1], F.[biometria_2], 1, F.[nome], Q.[nome_relativo], IFNULL(Q.[status] <> 'IN', 0), F.[codigo_acesso],
         IF(Q.[id] IS NULL, NULL, (SELECT MAX(U.[id]) FROM [recepcao].[tbl_ultima_biometria] AS U WHERE U.[funcionario_id] = F.[id])) AS [user_face_id],
         1, NULL, F.[id]
    FROM [administracao].[tbl_funcionario] AS F
    LEFT JOIN [administracao].[tbl_arquivo] AS Q ON Q.[id] = F.[foto_id]
   WHERE F.[empresa_id] = p_empresa_id AND F.[status] = 'AT'
     AND (IFNULL(p_user_id, 0) = 0 OR CONCAT('2', F.[id]) = CAST(p_user_id AS CHAR))
  HAVING IFNULL([biometria_1], '') <> '' OR [user_face_id] IS NOT NULL;
END//

-- A student's situation as AlunoPst.ObterSituacaoDic names it: bloqueado while a block is in force
-- today, vencido once his access limit is past, else liberado.
CREATE FUNCTION [stf_aluno_situacao](p_aluno_id INT, p_data_limite_acesso DATE) RETURNS VARCHAR(10)
  READS SQL DATA
BEGIN
  RETURN CASE WHEN EXISTS (SELECT 1 FROM [recepcao].[tbl_acesso_bloqueio] b WHERE b.[aluno_id] = p_aluno_id AND b.[status] = 'AT'
                             AND IFNULL(b.[data_inicio], CURDATE()) <= CURDATE() AND IFNULL(b.[data_final], CURDATE()) >= CURDATE()) THEN 'bloqueado'
              WHEN p_data_limite_acesso < CURDATE() THEN 'vencido' ELSE 'liberado' END;
END//

-- The people the manual release (RegistroAcessoEditorFrm) searches, as its grid and filters read them:
-- [id] the person's own id, [tipo] 0 student, 1 employee or personal (the cargo's name in [detalhe]),
-- 4 visitor; [codigo] the matrícula; [situacao] as AlunoPst.ObterSituacaoDic names it.
CREATE PROCEDURE [stp_acesso_listar_pessoas](IN p_empresa_id INT)
BEGIN
  SELECT A.[id], 0 AS [tipo], A.[nome], 'ALUNO' AS [detalhe], CAST(IFNULL(A.[codigo], A.[id]) AS CHAR) AS [codigo], A.[codigo_acesso],
         [recepcao].[stf_aluno_situacao](A.[id], A.[data_limite_acesso]) AS [situacao], E.[nome] AS [empresa_nome]
    FROM [fitness].[tbl_aluno] AS A
    LEFT JOIN [administracao].[tbl_empresa] AS E ON E.[id] = A.[empresa_id]
   WHERE A.[empresa_id] = p_empresa_id AND A.[status] = 'AT'
  UNION ALL
  SELECT F.[id], 1, F.[nome], IFNULL(UPPER(C.[nome]), 'FUNCIONÁRIO'), CAST(IFNULL(F.[codigo], F.[id]) AS CHAR), F.[codigo_acesso], 'liberado', E.[nome]
    FROM [administracao].[tbl_funcionario] AS F
    LEFT JOIN [administracao].[tbl_cargo] AS C ON C.[id] = F.[cargo_id]
    LEFT JOIN [administracao].[tbl_empresa] AS E ON E.[id] = F.[empresa_id]
   WHERE F.[empresa_id] = p_empresa_id AND F.[status] = 'AT'
  UNION ALL
  SELECT V.[id], 4, V.[nome], 'VISITANTE', CAST(V.[id] AS CHAR), NULL, 'visitante', E.[nome]
    FROM [fitness].[tbl_visitante] AS V
    LEFT JOIN [administracao].[tbl_empresa] AS E ON E.[id] = V.[empresa_id]
   WHERE V.[empresa_id] = p_empresa_id AND V.[status] = 'AT'
   ORDER BY 3;
END//

-- The club members of the group's other units (their current contract is a club one, as Adquirir Clube
-- de Acesso leaves it), as the club tab of the manual release (RegistroAcessoEditorFrm) lists, filters,
-- releases and imports them: [id] the student's, the situation in capitals (only LIBERADO is imported)
-- and the member's own unit. An import marks the member's entry at the unit (stp_empresa_clube_marcar).
CREATE PROCEDURE [stp_acesso_listar_clubes](IN p_empresa_grupo_id INT, IN p_empresa_id INT)
BEGIN
  SELECT A.[id], 0 AS [tipo], A.[nome], 'CLUBE' AS [detalhe], CAST(IFNULL(A.[codigo], A.[id]) AS CHAR) AS [codigo], A.[codigo_externo], A.[cpf],
         A.[biometria_1], A.[biometria_2], E.[nome] AS [empresa_nome],
         UPPER([recepcao].[stf_aluno_situacao](A.[id], A.[data_limite_acesso])) AS [situacao]
    FROM [fitness].[tbl_aluno] AS A
   INNER JOIN [administracao].[tbl_empresa] AS E ON E.[id] = A.[empresa_id]
   INNER JOIN [comercial].[tbl_contrato] AS C ON C.[id] = A.[ult_contrato_id]
   WHERE E.[empresa_grupo_id] = p_empresa_grupo_id AND A.[empresa_id] <> p_empresa_id AND A.[status] = 'AT' AND C.[status] = 'AT' AND C.[clube] = 1
   ORDER BY A.[nome];
END//

CREATE PROCEDURE [stp_acesso_ultima_biometria_incluir](IN p_empresa_id INT, IN p_aluno_id INT, IN p_funcionario_id INT, IN p_biometria_1 TEXT, IN p_biometria_2 TEXT)
BEGIN
  IF p_aluno_id IS NULL AND p_funcionario_id IS NULL THEN SIGNAL SQLSTATE '45000' SET MESSAGE_TEXT = 'Informe o aluno ou o funcionário da biometria.'; END IF;
  IF p_aluno_id IS NOT NULL THEN
    UPDATE [fitness].[tbl_aluno] SET [biometria_1] = p_biometria_1, [biometria_2] = p_biometria_2 WHERE [id] = p_aluno_id;
  ELSE
    UPDATE [administracao].[tbl_funcionario] SET [biometria_1] = p_biometria_1, [biometria_2] = p_biometria_2 WHERE [id] = p_funcionario_id;
  END IF;
  INSERT INTO [recepcao].[tbl_ultima_biometria] ([empresa_id], [aluno_id], [funcionario_id], [biometria_1], [biometria_2], [data_registro])
  VALUES (p_empresa_id, p_aluno_id, p_funcionario_id, p_biometria_1, p_biometria_2, NOW(3));
  SELECT LAST_INSERT_ID() AS [id];
END//

-- The fingerprints enrolled after p_ult_bio_id, newest first (the turnstile keeps the first row's id as the last
-- one read); an enrolment of a face alone brings none.
CREATE PROCEDURE [stp_acesso_ultima_biometria_obter](IN p_empresa_id INT, IN p_ult_bio_id INT)
BEGIN
  SELECT U.[id], IFNULL(A.[nome], F.[nome]) AS [nome], U.[aluno_id], U.[funcionario_id], U.[biometria_1], U.[biometria_2]
    FROM [recepcao].[tbl_ultima_biometria] AS U
    LEFT JOIN [fitness].[tbl_aluno] AS A ON A.[id] = U.[aluno_id]
    LEFT JOIN [administracao].[tbl_funcionario] AS F ON F.[id] = U.[funcionario_id]
   WHERE U.[empresa_id] = p_empresa_id AND U.[id] > IFNULL(p_ult_bio_id, 0) AND CONCAT(IFNULL(U.[biometria_1], ''), IFNULL(U.[biometria_2], '')) <> ''
   ORDER BY U.[id] DESC;
END//

-- Bloqueio ---------------------------------------------------------------------------------------
CREATE PROCEDURE [stp_acesso_bloqueio_pesquisar]()
BEGIN
  SELECT 'SELECT A.* FROM (SELECT B.*, M.[nome] AS [motivo_nome], T.[nome] AS [tipo_nome]
                             FROM [recepcao].[tbl_acesso_bloqueio] AS B
                             LEFT JOIN [recepcao].[tbl_acesso_bloqueio_motivo] AS M ON M.[id] = B.[motivo_id]
                             LEFT JOIN [recepcao].[tbl_acesso_bloqueio_tipo] AS T ON T.[id] = B.[tipo]) AS A
           WHERE 1 = 1 %@<sql_where_text> %@<sql_orderby> A.[data_inicio] DESC;' AS [sql_text];
END//

-- A block needs its start on or before its end; with use_validar, no other active block of the
-- member may cover the same days.
CREATE PROCEDURE [stp_acesso_bloqueio_incluir](OUT p_id INT, IN p_status VARCHAR(2), IN p_auditoria VARCHAR(255), IN p_tipo SMALLINT, IN p_motivo_id INT,
  IN p_data_inicio DATE, IN p_data_final DATE, IN p_aluno_id INT, IN p_operador_id INT, IN p_observacao VARCHAR(1024), IN p_contrato_id INT,
  IN p_codigo_externo VARCHAR(25), IN p_data_registro DATETIME(3), IN p_autorizador_id INT, IN p_use_validar SMALLINT)
BEGIN
  IF p_aluno_id IS NULL THEN SIGNAL SQLSTATE '45000' SET MESSAGE_TEXT = 'Informe o aluno do bloqueio.'; END IF;
  IF p_data_inicio IS NULL OR (p_data_final IS NOT NULL AND p_data_final < p_data_inicio) THEN
    SIGNAL SQLSTATE '45000' SET MESSAGE_TEXT = 'A data inicial do bloqueio deve ser anterior ou igual à data final.';
  END IF;
  IF p_use_validar = 1 AND EXISTS (SELECT 1 FROM [recepcao].[tbl_acesso_bloqueio] AS B
                                    WHERE B.[aluno_id] = p_aluno_id AND B.[status] = 'AT'
                                      AND B.[data_inicio] <= IFNULL(p_data_final, '9999-12-31') AND p_data_inicio <= IFNULL(B.[data_final], '9999-12-31')) THEN
    SIGNAL SQLSTATE '45000' SET MESSAGE_TEXT = 'Já existe um bloqueio ativo do aluno neste período.';
  END IF;
  INSERT INTO [recepcao].[tbl_acesso_bloqueio] ([status], [auditoria], [tipo], [motivo_id], [data_inicio], [data_final], [aluno_id], [operador_id], [observacao],
    [contrato_id], [codigo_externo], [data_registro], [autorizador_id])
  VALUES (IFNULL(p_status, 'AT'), p_auditoria, IFNULL(p_tipo, 0), p_motivo_id, p_data_inicio, p_data_final, p_aluno_id, p_operador_id, p_observacao,
    p_contrato_id, p_codigo_externo, IFNULL(p_data_registro, NOW(3)), p_autorizador_id);
  SET p_id = LAST_INSERT_ID();
END//

CREATE PROCEDURE [stp_acesso_bloqueio_alterar](IN p_id INT, IN p_status VARCHAR(2), IN p_auditoria VARCHAR(255), IN p_tipo SMALLINT, IN p_motivo_id INT,
  IN p_data_inicio DATE, IN p_data_final DATE, IN p_aluno_id INT, IN p_operador_id INT, IN p_observacao VARCHAR(1024), IN p_contrato_id INT,
  IN p_codigo_externo VARCHAR(25), IN p_data_registro DATETIME(3), IN p_autorizador_id INT)
BEGIN
  IF p_data_inicio IS NULL OR (p_data_final IS NOT NULL AND p_data_final < p_data_inicio) THEN
    SIGNAL SQLSTATE '45000' SET MESSAGE_TEXT = 'A data inicial do bloqueio deve ser anterior ou igual à data final.';
  END IF;
  UPDATE [recepcao].[tbl_acesso_bloqueio] SET [status] = IFNULL(p_status, [status]), [auditoria] = p_auditoria, [tipo] = IFNULL(p_tipo, [tipo]),
         [motivo_id] = p_motivo_id, [data_inicio] = p_data_inicio, [data_final] = p_data_final, [aluno_id] = IFNULL(p_aluno_id, [aluno_id]),
         [operador_id] = p_operador_id, [observacao] = p_observacao, [contrato_id] = p_contrato_id, [codigo_externo] = p_codigo_externo,
         [data_registro] = IFNULL(p_data_registro, [data_registro]), [autorizador_id] = p_autorizador_id
   WHERE [id] = p_id;
END//

-- With use_validar the removal needs the employee who authorised it.
CREATE PROCEDURE [stp_acesso_bloqueio_excluir](IN p_id INT, IN p_auditoria VARCHAR(255), IN p_autorizador_id INT, IN p_use_validar BIT, IN p_use_afetar_saldo BIT)
BEGIN
  IF p_use_validar = 1 AND p_autorizador_id IS NULL THEN
    SIGNAL SQLSTATE '45000' SET MESSAGE_TEXT = 'Informe quem autorizou a exclusão do bloqueio.';
  END IF;
  UPDATE [recepcao].[tbl_acesso_bloqueio] SET [status] = 'EX', [auditoria] = p_auditoria, [autorizador_id] = IFNULL(p_autorizador_id, [autorizador_id])
   WHERE [id] = p_id;
END//

CREATE PROCEDURE [stp_acesso_bloqueio_tipo_listar]()
BEGIN
  SELECT T.[id], T.[nome] FROM [recepcao].[tbl_acesso_bloqueio_tipo] AS T ORDER BY T.[id];
END//

-- The member's suspension balance (AcessoBloqueioEditorFrm): the days of suspension its last
-- contract's plan allows (dias_trancamento) less the days of the active suspensions (tipo 2) of
-- that contract; 0 without a contract.
CREATE PROCEDURE [stp_acesso_bloqueio_saldo_obter](IN p_aluno_id INT)
BEGIN
  SELECT CAST(GREATEST(IFNULL(P.[dias_trancamento], 0) - IFNULL((SELECT SUM(DATEDIFF(IFNULL(B.[data_final], B.[data_inicio]), B.[data_inicio]) + 1)
                                                                     FROM [recepcao].[tbl_acesso_bloqueio] AS B
                                                                    WHERE B.[aluno_id] = p_aluno_id AND B.[contrato_id] = C.[id] AND B.[status] = 'AT' AND B.[tipo] = 2), 0), 0) AS SIGNED) AS [saldo]
    FROM [fitness].[tbl_aluno] AS A
    LEFT JOIN [comercial].[tbl_contrato] AS C ON C.[id] = A.[ult_contrato_id]
    LEFT JOIN [comercial].[tbl_plano] AS P ON P.[id] = C.[plano_id]
   WHERE A.[id] = p_aluno_id;
END//

-- 1 when an active automatic block (tipo 1, a pending debt) of the contract covers the date.
CREATE FUNCTION [stf_acesso_bloqueio_pendencia_existe](p_contrato_id INT, p_data DATETIME(3)) RETURNS SMALLINT
  READS SQL DATA
BEGIN
  RETURN IF(EXISTS (SELECT 1 FROM [recepcao].[tbl_acesso_bloqueio] AS B
                     WHERE B.[contrato_id] = p_contrato_id AND B.[status] = 'AT' AND B.[tipo] = 1
                       AND B.[data_inicio] <= DATE(p_data) AND (B.[data_final] IS NULL OR B.[data_final] >= DATE(p_data))), 1, 0);
END//

-- Motivo -----------------------------------------------------------------------------------------
CREATE PROCEDURE [stp_acesso_bloqueio_motivo_pesquisar]()
BEGIN
  SELECT 'SELECT A.* FROM [recepcao].[tbl_acesso_bloqueio_motivo] AS A WHERE 1 = 1 %@<sql_where_text> %@<sql_orderby> A.[nome];' AS [sql_text];
END//

CREATE PROCEDURE [stp_acesso_bloqueio_motivo_incluir](OUT p_id INT, IN p_status VARCHAR(2), IN p_auditoria VARCHAR(255), IN p_empresa_grupo_id INT, IN p_nome VARCHAR(255),
  IN p_tipo SMALLINT, IN p_escopo VARCHAR(2), IN p_codigo_externo VARCHAR(25))
BEGIN
  IF p_nome IS NULL THEN SIGNAL SQLSTATE '45000' SET MESSAGE_TEXT = 'Informe o nome do motivo.'; END IF;
  INSERT INTO [recepcao].[tbl_acesso_bloqueio_motivo] ([status], [auditoria], [empresa_grupo_id], [nome], [tipo], [escopo], [codigo_externo])
  VALUES (IFNULL(p_status, 'AT'), p_auditoria, p_empresa_grupo_id, p_nome, p_tipo, p_escopo, p_codigo_externo);
  SET p_id = LAST_INSERT_ID();
END//

CREATE PROCEDURE [stp_acesso_bloqueio_motivo_alterar](IN p_id INT, IN p_status VARCHAR(2), IN p_auditoria VARCHAR(255), IN p_empresa_grupo_id INT, IN p_nome VARCHAR(255),
  IN p_tipo SMALLINT, IN p_escopo VARCHAR(2), IN p_codigo_externo VARCHAR(25))
BEGIN
  UPDATE [recepcao].[tbl_acesso_bloqueio_motivo] SET [status] = IFNULL(p_status, [status]), [auditoria] = p_auditoria, [empresa_grupo_id] = p_empresa_grupo_id,
         [nome] = IFNULL(p_nome, [nome]), [tipo] = p_tipo, [escopo] = p_escopo, [codigo_externo] = p_codigo_externo
   WHERE [id] = p_id;
END//

CREATE PROCEDURE [stp_acesso_bloqueio_motivo_excluir](IN p_id INT, IN p_auditoria VARCHAR(255))
BEGIN
  UPDATE [recepcao].[tbl_acesso_bloqueio_motivo] SET [status] = 'EX', [auditoria] = p_auditoria WHERE [id] = p_id;
END//

-- The group's active reason of a scope (NULL when none).
CREATE FUNCTION [stf_acesso_bloqueio_motivo_escopo](p_escopo VARCHAR(25), p_empresa_grupo_id INT) RETURNS INT
  READS SQL DATA
BEGIN
  RETURN (SELECT M.[id] FROM [recepcao].[tbl_acesso_bloqueio_motivo] AS M
           WHERE M.[escopo] = p_escopo AND M.[status] = 'AT' AND (M.[empresa_grupo_id] = p_empresa_grupo_id OR M.[empresa_grupo_id] IS NULL)
           ORDER BY M.[empresa_grupo_id] IS NULL, M.[id] LIMIT 1);
END//

-- Reports and chart ------------------------------------------------------------------------------
-- Accesses per day of the unit (or of its group with use_grupo), of students (tipo 0) or staff (1).
CREATE PROCEDURE [stp_relatorio_acesso_dia](IN p_empresa_grupo_id INT, IN p_empresa_id INT, IN p_data_inicio DATE, IN p_data_final DATE, IN p_tipo SMALLINT,
  IN p_use_grupo BIT, IN p_matricula VARCHAR(25))
BEGIN
  SELECT A.[id], A.[data_acesso], DATE(A.[data_acesso]) AS [data], A.[hora], IFNULL(A.[aluno_id], A.[funcionario_id]) AS [matricula], A.[nome],
         E.[nome] AS [empresa_nome], A.[tipo], A.[observacao], A.[operador_nome]
    FROM [recepcao].[viw_acesso] AS A
   INNER JOIN [administracao].[tbl_empresa] AS E ON E.[id] = A.[empresa_id]
   WHERE A.[status] = 'AT' AND DATE(A.[data_acesso]) BETWEEN p_data_inicio AND p_data_final
     AND ((p_use_grupo = 1 AND E.[empresa_grupo_id] = p_empresa_grupo_id) OR (IFNULL(p_use_grupo, 0) = 0 AND A.[empresa_id] = p_empresa_id))
     AND (p_tipo IS NULL OR A.[tipo_usuario] = p_tipo)
     AND (p_matricula IS NULL OR CAST(IFNULL(A.[aluno_id], A.[funcionario_id]) AS CHAR) = p_matricula)
   ORDER BY A.[data_acesso];
END//

CREATE PROCEDURE [stp_relatorio_acesso_dia_consol](IN p_empresa_grupo_id INT, IN p_empresa_id INT, IN p_data_inicio DATE, IN p_data_final DATE, IN p_tipo SMALLINT)
BEGIN
  SELECT DATE(A.[data_acesso]) AS [data], E.[nome] AS [empresa_nome], COUNT(*) AS [quantidade],
         COUNT(DISTINCT IFNULL(A.[aluno_id], -A.[funcionario_id])) AS [pessoas]
    FROM [recepcao].[viw_acesso] AS A
   INNER JOIN [administracao].[tbl_empresa] AS E ON E.[id] = A.[empresa_id]
   WHERE A.[status] = 'AT' AND DATE(A.[data_acesso]) BETWEEN p_data_inicio AND p_data_final
     AND (IFNULL(p_empresa_id, 0) = 0 OR A.[empresa_id] = p_empresa_id)
     AND (IFNULL(p_empresa_grupo_id, 0) = 0 OR E.[empresa_grupo_id] = p_empresa_grupo_id)
     AND (p_tipo IS NULL OR A.[tipo_usuario] = p_tipo)
   GROUP BY DATE(A.[data_acesso]), E.[nome]
   ORDER BY 1, 2;
END//

-- Staff time clock: each entry, or with use_resumo one row per employee and day (first and last).
CREATE PROCEDURE [stp_relatorio_acesso_ponto](IN p_empresa_grupo_id INT, IN p_empresa_id INT, IN p_data_inicio DATE, IN p_data_final DATE, IN p_use_grupo BIT,
  IN p_funcionario_nome VARCHAR(255), IN p_use_resumo BIT)
BEGIN
  IF p_use_resumo = 1 THEN
    SELECT A.[funcionario_id], A.[nome], DATE(A.[data_acesso]) AS [data], MIN(TIME(A.[data_acesso])) AS [entrada], MAX(TIME(A.[data_acesso])) AS [saida],
           COUNT(*) AS [registros]
      FROM [recepcao].[viw_acesso_empresa] AS A
     INNER JOIN [administracao].[tbl_empresa] AS E ON E.[id] = A.[empresa_id]
     WHERE A.[status] = 'AT' AND DATE(A.[data_acesso]) BETWEEN p_data_inicio AND p_data_final
       AND ((p_use_grupo = 1 AND E.[empresa_grupo_id] = p_empresa_grupo_id) OR (IFNULL(p_use_grupo, 0) = 0 AND A.[empresa_id] = p_empresa_id))
       AND (p_funcionario_nome IS NULL OR A.[nome] LIKE CONCAT('%', p_funcionario_nome, '%'))
     GROUP BY A.[funcionario_id], A.[nome], DATE(A.[data_acesso])
     ORDER BY A.[nome], 3;
  ELSE
    SELECT A.[id], A.[funcionario_id], A.[nome], A.[data_acesso], DATE(A.[data_acesso]) AS [data], TIME(A.[data_acesso]) AS [hora], A.[tipo], A.[observacao]
      FROM [recepcao].[viw_acesso_empresa] AS A
     INNER JOIN [administracao].[tbl_empresa] AS E ON E.[id] = A.[empresa_id]
     WHERE A.[status] = 'AT' AND DATE(A.[data_acesso]) BETWEEN p_data_inicio AND p_data_final
       AND ((p_use_grupo = 1 AND E.[empresa_grupo_id] = p_empresa_grupo_id) OR (IFNULL(p_use_grupo, 0) = 0 AND A.[empresa_id] = p_empresa_id))
       AND (p_funcionario_nome IS NULL OR A.[nome] LIKE CONCAT('%', p_funcionario_nome, '%'))
     ORDER BY A.[nome], A.[data_acesso];
  END IF;
END//

-- Accesses per weekday (1 = Sunday) and hour.
CREATE PROCEDURE [stp_relatorio_acesso_mapa_hora](IN p_empresa_grupo_id INT, IN p_empresa_id INT, IN p_data_inicio DATE, IN p_data_final DATE)
BEGIN
  SELECT DAYOFWEEK(A.[data_acesso]) AS [dia], HOUR(A.[data_acesso]) AS [hora], COUNT(*) AS [quantidade]
    FROM [recepcao].[tbl_acesso] AS A
   INNER JOIN [administracao].[tbl_empresa] AS E ON E.[id] = A.[empresa_id]
   WHERE A.[status] = 'AT' AND DATE(A.[data_acesso]) BETWEEN p_data_inicio AND p_data_final
     AND (IFNULL(p_empresa_id, 0) = 0 OR A.[empresa_id] = p_empresa_id)
     AND (IFNULL(p_empresa_grupo_id, 0) = 0 OR E.[empresa_grupo_id] = p_empresa_grupo_id)
   GROUP BY DAYOFWEEK(A.[data_acesso]), HOUR(A.[data_acesso])
   ORDER BY 1, 2;
END//

-- Yesterday's accesses per unit, as one XML document (the caller reads it with ExecuteXmlReader).
CREATE PROCEDURE [stp_relatorio_acesso_dia_anterior](IN p_empresa_grupo_id INT, IN p_empresa_id INT)
BEGIN
  SELECT CONCAT('<acessos data="', DATE_FORMAT(CURDATE() - INTERVAL 1 DAY, '%Y-%m-%d'), '">',
                IFNULL(GROUP_CONCAT(CONCAT('<empresa id="', T.[empresa_id], '" quantidade="', T.[quantidade], '"/>') SEPARATOR ''), ''), '</acessos>') AS [xml]
    FROM (SELECT A.[empresa_id], COUNT(*) AS [quantidade]
            FROM [recepcao].[tbl_acesso] AS A
           INNER JOIN [administracao].[tbl_empresa] AS E ON E.[id] = A.[empresa_id]
           WHERE A.[status] = 'AT' AND DATE(A.[data_acesso]) = CURDATE() - INTERVAL 1 DAY
             AND (IFNULL(p_empresa_id, 0) = 0 OR A.[empresa_id] = p_empresa_id)
             AND (IFNULL(p_empresa_grupo_id, 0) = 0 OR E.[empresa_grupo_id] = p_empresa_grupo_id)
           GROUP BY A.[empresa_id]) AS T;
END//

-- The unit's management dashboard (Acesso's GerencialDashboardFrm through RecepcaoGraficoStc.EmitirGraficoIndic,
-- which sends the last day of the month asked): one row per chart point of that month, grupo the tab
-- (1 indicadores, 2 comparativos), tipo the chart within it, x0/y0 the points (x1/y1 and the series
-- names s0/s1 for the monthly comparison), auditoria when they were gathered.
CREATE PROCEDURE [stp_grafico_indic](IN p_empresa_id INT, IN p_data_ref DATE)
BEGIN
  DECLARE v_fim DATE DEFAULT IFNULL(p_data_ref, CURDATE());
  DECLARE v_ini DATE DEFAULT DATE_SUB(v_fim, INTERVAL DAYOFMONTH(v_fim) - 1 DAY);
  DECLARE v_aud VARCHAR(255) DEFAULT CONCAT('SISTEMA - ', DATE_FORMAT(NOW(), '%d/%m/%Y %H:%i:%s'), ' - INDICADORES');
  SELECT T.[grupo], T.[tipo], T.[x0_order], T.[x0_value], T.[y0_value], T.[x1_value], T.[y1_value], T.[s0_value], T.[s1_value], v_aud AS [auditoria]
    FROM (
    -- 1 Indicadores: the month's accesses by kind of person; the students' by mode (AcessoTipoEnm),
    -- their mean per weekday and per hour.
    SELECT 1 AS [grupo], 1 AS [tipo], 0 AS [x0_order],
           CASE WHEN A.[aluno_id] IS NOT NULL THEN 'Aluno' WHEN A.[funcionario_id] IS NOT NULL THEN 'Funcionário' ELSE 'Avulso' END AS [x0_value],
           COUNT(*) AS [y0_value], NULL AS [x1_value], NULL AS [y1_value], NULL AS [s0_value], NULL AS [s1_value]
      FROM [recepcao].[tbl_acesso] AS A WHERE A.[empresa_id] = p_empresa_id AND A.[status] = 'AT' AND DATE(A.[data_acesso]) BETWEEN v_ini AND v_fim
     GROUP BY 4
    UNION ALL
    SELECT 1, 2, IFNULL(A.[tipo], 0), CASE A.[tipo] WHEN 1 THEN 'Biométrico' WHEN 2 THEN 'Digitação' WHEN 3 THEN 'Manual' WHEN 4 THEN 'Cartão' ELSE 'Outro' END,
           COUNT(*), NULL, NULL, NULL, NULL
      FROM [recepcao].[tbl_acesso] AS A WHERE A.[empresa_id] = p_empresa_id AND A.[status] = 'AT' AND A.[aluno_id] IS NOT NULL AND DATE(A.[data_acesso]) BETWEEN v_ini AND v_fim
     GROUP BY 3, 4
    UNION ALL
    SELECT 1, 3, DAYOFWEEK(A.[data_acesso]), ELT(DAYOFWEEK(A.[data_acesso]), 'Dom', 'Seg', 'Ter', 'Qua', 'Qui', 'Sex', 'Sáb'),
           ROUND(COUNT(*) / COUNT(DISTINCT DATE(A.[data_acesso])), 1), NULL, NULL, NULL, NULL
      FROM [recepcao].[tbl_acesso] AS A WHERE A.[empresa_id] = p_empresa_id AND A.[status] = 'AT' AND A.[aluno_id] IS NOT NULL AND DATE(A.[data_acesso]) BETWEEN v_ini AND v_fim
     GROUP BY 3, 4
    UNION ALL
    SELECT 1, 4, HOUR(A.[data_acesso]), CONCAT(LPAD(HOUR(A.[data_acesso]), 2, '0'), 'h'),
           ROUND(COUNT(*) / COUNT(DISTINCT DATE(A.[data_acesso])), 1), NULL, NULL, NULL, NULL
      FROM [recepcao].[tbl_acesso] AS A WHERE A.[empresa_id] = p_empresa_id AND A.[status] = 'AT' AND A.[aluno_id] IS NOT NULL AND DATE(A.[data_acesso]) BETWEEN v_ini AND v_fim
     GROUP BY 3, 4
    -- 2 Comparativos (students' accesses of the month): by age, by the form of the student's last
    -- plan, month by month this year against the last, by gender.
    UNION ALL
    SELECT 2, 1, MIN(IFNULL(TIMESTAMPDIFF(YEAR, S.[data_nascimento], v_fim), -1)),
           CASE WHEN S.[data_nascimento] IS NULL THEN 'Não informada' WHEN TIMESTAMPDIFF(YEAR, S.[data_nascimento], v_fim) < 18 THEN 'Até 17'
                WHEN TIMESTAMPDIFF(YEAR, S.[data_nascimento], v_fim) < 30 THEN '18 a 29' WHEN TIMESTAMPDIFF(YEAR, S.[data_nascimento], v_fim) < 45 THEN '30 a 44'
                WHEN TIMESTAMPDIFF(YEAR, S.[data_nascimento], v_fim) < 60 THEN '45 a 59' ELSE '60 ou mais' END,
           COUNT(*), NULL, NULL, NULL, NULL
      FROM [recepcao].[tbl_acesso] AS A INNER JOIN [fitness].[tbl_aluno] AS S ON S.[id] = A.[aluno_id]
     WHERE A.[empresa_id] = p_empresa_id AND A.[status] = 'AT' AND DATE(A.[data_acesso]) BETWEEN v_ini AND v_fim
     GROUP BY 4
    UNION ALL
    SELECT 2, 2, 0, IFNULL((SELECT CONCAT('Forma ', P.[forma]) FROM [comercial].[tbl_contrato] AS C INNER JOIN [comercial].[tbl_plano] AS P ON P.[id] = C.[plano_id]
                             WHERE C.[aluno_id] = A.[aluno_id] AND C.[status] = 'AT' ORDER BY C.[id] DESC LIMIT 1), 'Avulso'),
           COUNT(*), NULL, NULL, NULL, NULL
      FROM [recepcao].[tbl_acesso] AS A
     WHERE A.[empresa_id] = p_empresa_id AND A.[status] = 'AT' AND A.[aluno_id] IS NOT NULL AND DATE(A.[data_acesso]) BETWEEN v_ini AND v_fim
     GROUP BY 4
    UNION ALL
    SELECT 2, 3, MONTH(A.[data_acesso]), LPAD(MONTH(A.[data_acesso]), 2, '0'),
           SUM(IF(YEAR(A.[data_acesso]) = YEAR(v_fim) - 1, 1, 0)), LPAD(MONTH(A.[data_acesso]), 2, '0'),
           SUM(IF(YEAR(A.[data_acesso]) = YEAR(v_fim), 1, 0)), YEAR(v_fim) - 1, YEAR(v_fim)
      FROM [recepcao].[tbl_acesso] AS A
     WHERE A.[empresa_id] = p_empresa_id AND A.[status] = 'AT' AND A.[aluno_id] IS NOT NULL
       AND YEAR(A.[data_acesso]) BETWEEN YEAR(v_fim) - 1 AND YEAR(v_fim) AND MONTH(A.[data_acesso]) <= MONTH(v_fim)
     GROUP BY 3, 4
    UNION ALL
    SELECT 2, 4, 0, CASE S.[sexo] WHEN 'M' THEN 'Masculino' WHEN 'F' THEN 'Feminino' ELSE 'Não informado' END, COUNT(*), NULL, NULL, NULL, NULL
      FROM [recepcao].[tbl_acesso] AS A INNER JOIN [fitness].[tbl_aluno] AS S ON S.[id] = A.[aluno_id]
     WHERE A.[empresa_id] = p_empresa_id AND A.[status] = 'AT' AND DATE(A.[data_acesso]) BETWEEN v_ini AND v_fim
     GROUP BY 4
    ) AS T
   ORDER BY T.[grupo], T.[tipo], T.[x0_order], T.[x0_value];
END//
DELIMITER ;

INSERT INTO [tbl_acesso_bloqueio_tipo] ([id], [nome]) VALUES (0, 'BLOQUEIO'), (1, 'AUTOMÁTICO'), (2, 'SUSPENSÃO'), (3, 'VALE');
-- ---------------------------------------------------------------------------------------------
-- End of the recepcao section.
-- ---------------------------------------------------------------------------------------------

-- ---------------------------------------------------------------------------------------------
-- Section: Acesso reports. viw_acesso as RecepcaoRelatorioStc.EmitirAcesso filters it
-- and GerencialRelatorioFrm's AcessoRpt reads it: [tipo_usuario] and [referencia] are
-- AcessoTipoUsuarioEnm (0 student, 1 employee, 2 walk-in: an access of neither), [referencia_desc] its
-- name as CatracaHistoricoDataFrm filters and shows it (ALUNO, FUNCIONARIO, AVULSO), [matricula] the
-- student's registration (its id when it has none) or the employee's code (his id when he has none),
-- [empresa_grupo_id] the unit's group. Replaces the view above, which counted walk-ins as employees.
-- ---------------------------------------------------------------------------------------------
CREATE OR REPLACE VIEW [viw_acesso] AS
  SELECT A.*, IFNULL(AL.[nome], F.[nome]) AS [nome],
         CASE WHEN A.[aluno_id] IS NOT NULL THEN 0 WHEN A.[funcionario_id] IS NOT NULL THEN 1 ELSE 2 END AS [tipo_usuario],
         CASE WHEN A.[aluno_id] IS NOT NULL THEN 0 WHEN A.[funcionario_id] IS NOT NULL THEN 1 ELSE 2 END AS [referencia],
         CASE WHEN A.[aluno_id] IS NOT NULL THEN 'ALUNO' WHEN A.[funcionario_id] IS NOT NULL THEN 'FUNCIONARIO' ELSE 'AVULSO' END AS [referencia_desc],
         CAST(COALESCE(AL.[codigo], A.[aluno_id], F.[codigo], A.[funcionario_id]) AS CHAR(25)) AS [matricula],
         E.[empresa_grupo_id], O.[nome] AS [operador_nome]
    FROM [recepcao].[tbl_acesso] AS A
    LEFT JOIN [fitness].[tbl_aluno] AS AL ON AL.[id] = A.[aluno_id]
    LEFT JOIN [administracao].[tbl_funcionario] AS F ON F.[id] = A.[funcionario_id]
    LEFT JOIN [administracao].[tbl_funcionario] AS O ON O.[id] = A.[operador_id]
    LEFT JOIN [administracao].[tbl_empresa] AS E ON E.[id] = A.[empresa_id];
-- End of section: Acesso reports.
