-- Schema telemarketing (MariaDB, read by db/load.sh with sql_mode MSSQL and this database current).
-- A *_pesquisar procedure returns the search text that BaseMdl.Pesquisar completes (see the head
-- of administracao.sql).

-- ---------------------------------------------------------------------------------------------
-- Telemarketing entities and business procedures: what Business's ConsultorMetaPst,
-- ContatoScriptPst, ContatoListaPst, TelemarketingRelatorioStc and TelemarketingGraficoStc call.
-- Contacts themselves are fitness' tbl_aluno_contato / tbl_visitante_contato.
-- ---------------------------------------------------------------------------------------------
CREATE TABLE [tbl_consultor_meta] (
  [id] INT AUTO_INCREMENT PRIMARY KEY,
  [status] VARCHAR(2) NOT NULL DEFAULT 'AT',
  [auditoria] VARCHAR(255) NULL,
  [empresa_id] INT NOT NULL,
  [consultor_id] INT NOT NULL,
  [data_meta] DATE NOT NULL,
  [meta_vis_dia] SMALLINT NULL, [meta_alv_dia] SMALLINT NULL, [meta_ald_dia] SMALLINT NULL, [meta_age_dia] SMALLINT NULL, [meta_psv_dia] SMALLINT NULL,
  [meta_vis_dia_plan] SMALLINT NULL, [meta_alv_dia_plan] SMALLINT NULL, [meta_ald_dia_plan] SMALLINT NULL, [meta_age_dia_plan] SMALLINT NULL, [meta_psv_dia_plan] SMALLINT NULL,
  [avulso_vis_dia] SMALLINT NULL, [avulso_alv_dia] SMALLINT NULL, [avulso_ald_dia] SMALLINT NULL, [avulso_age_dia] SMALLINT NULL, [avulso_psv_dia] SMALLINT NULL,
  [observacao] TEXT NULL,
  [codigo_externo] VARCHAR(25) NULL
);

CREATE TABLE [tbl_contato_script] (
  [id] INT AUTO_INCREMENT PRIMARY KEY,
  [status] VARCHAR(2) NOT NULL DEFAULT 'AT',
  [auditoria] VARCHAR(255) NULL,
  [hierarquia] SMALLINT NOT NULL,
  [titulo] VARCHAR(255) NULL,
  [texto] TEXT NULL,
  [empresa_grupo_id] INT NULL,
  [codigo_externo] VARCHAR(25) NULL
);

-- The levels of the contact list (ContatoHierarquiaEnm).
CREATE TABLE [tbl_contato_hierarquia] (
  [id] SMALLINT NOT NULL PRIMARY KEY,
  [sigla] VARCHAR(3) NOT NULL,
  [descricao] VARCHAR(255) NOT NULL
);

-- A consultant's contact list: status AT pending, AN attended, EX dropped by a new list.
CREATE TABLE [tbl_contato_lista] (
  [id] INT AUTO_INCREMENT PRIMARY KEY,
  [status] VARCHAR(2) NOT NULL DEFAULT 'AT',
  [auditoria] VARCHAR(255) NULL,
  [empresa_id] INT NOT NULL,
  [consultor_id] INT NULL,
  [hierarquia] SMALLINT NOT NULL,
  [ordem] INT NOT NULL,
  [visitante_id] INT NULL,
  [aluno_id] INT NULL,
  [nome] VARCHAR(255) NULL,
  [forma_contato] VARCHAR(255) NULL,
  [detalhe] VARCHAR(1024) NULL,
  [data_referencia] DATE NULL,
  [data_geracao] DATETIME(3) NOT NULL,
  [data_atendimento] DATETIME(3) NULL,
  [tipo_atendimento] SMALLINT NULL,
  [contato_id] INT NULL
);

DELIMITER //
CREATE FUNCTION [stf_contato_lista_hierarquia_desc](p_hierarquia SMALLINT) RETURNS VARCHAR(255)
  READS SQL DATA
BEGIN
  RETURN (SELECT H.[descricao] FROM [telemarketing].[tbl_contato_hierarquia] AS H WHERE H.[id] = p_hierarquia);
END//

-- Consultor meta ---------------------------------------------------------------------------------
CREATE PROCEDURE [stp_consultor_meta_pesquisar]()
BEGIN
  SELECT 'SELECT A.* FROM (SELECT M.*, F.[nome] AS [consultor_nome] FROM [telemarketing].[tbl_consultor_meta] AS M
                            INNER JOIN [administracao].[tbl_funcionario] AS F ON F.[id] = M.[consultor_id]) AS A
           WHERE 1 = 1 %@<sql_where_text> %@<sql_orderby> A.[data_meta] DESC;' AS [sql_text];
END//

-- One goal per consultant and day.
CREATE PROCEDURE [stp_consultor_meta_incluir](OUT p_id INT, IN p_status VARCHAR(2), IN p_auditoria VARCHAR(255), IN p_empresa_id INT, IN p_consultor_id INT, IN p_data_meta DATE,
  IN p_meta_vis_dia SMALLINT, IN p_meta_alv_dia SMALLINT, IN p_meta_ald_dia SMALLINT, IN p_meta_age_dia SMALLINT, IN p_meta_psv_dia SMALLINT,
  IN p_meta_vis_dia_plan SMALLINT, IN p_meta_alv_dia_plan SMALLINT, IN p_meta_ald_dia_plan SMALLINT, IN p_meta_age_dia_plan SMALLINT, IN p_meta_psv_dia_plan SMALLINT,
  IN p_avulso_vis_dia SMALLINT, IN p_avulso_alv_dia SMALLINT, IN p_avulso_ald_dia SMALLINT, IN p_avulso_age_dia SMALLINT, IN p_avulso_psv_dia SMALLINT,
  IN p_observacao TEXT, IN p_codigo_externo VARCHAR(25))
BEGIN
  IF p_consultor_id IS NULL OR p_data_meta IS NULL THEN SIGNAL SQLSTATE '45000' SET MESSAGE_TEXT = 'Informe o consultor e a data da meta.'; END IF;
  IF EXISTS (SELECT 1 FROM [telemarketing].[tbl_consultor_meta] AS M
              WHERE M.[consultor_id] = p_consultor_id AND M.[empresa_id] = p_empresa_id AND M.[data_meta] = p_data_meta AND M.[status] = 'AT') THEN
    SIGNAL SQLSTATE '45000' SET MESSAGE_TEXT = 'Já existe meta do consultor nesta data.';
  END IF;
  INSERT INTO [telemarketing].[tbl_consultor_meta] ([status], [auditoria], [empresa_id], [consultor_id], [data_meta], [meta_vis_dia], [meta_alv_dia], [meta_ald_dia],
    [meta_age_dia], [meta_psv_dia], [meta_vis_dia_plan], [meta_alv_dia_plan], [meta_ald_dia_plan], [meta_age_dia_plan], [meta_psv_dia_plan], [avulso_vis_dia],
    [avulso_alv_dia], [avulso_ald_dia], [avulso_age_dia], [avulso_psv_dia], [observacao], [codigo_externo])
  VALUES (IFNULL(p_status, 'AT'), p_auditoria, p_empresa_id, p_consultor_id, p_data_meta, p_meta_vis_dia, p_meta_alv_dia, p_meta_ald_dia,
    p_meta_age_dia, p_meta_psv_dia, p_meta_vis_dia_plan, p_meta_alv_dia_plan, p_meta_ald_dia_plan, p_meta_age_dia_plan, p_meta_psv_dia_plan, p_avulso_vis_dia,
    p_avulso_alv_dia, p_avulso_ald_dia, p_avulso_age_dia, p_avulso_psv_dia, p_observacao, p_codigo_externo);
  SET p_id = LAST_INSERT_ID();
END//

CREATE PROCEDURE [stp_consultor_meta_alterar](IN p_id INT, IN p_status VARCHAR(2), IN p_auditoria VARCHAR(255), IN p_empresa_id INT, IN p_consultor_id INT, IN p_data_meta DATE,
  IN p_meta_vis_dia SMALLINT, IN p_meta_alv_dia SMALLINT, IN p_meta_ald_dia SMALLINT, IN p_meta_age_dia SMALLINT, IN p_meta_psv_dia SMALLINT,
  IN p_meta_vis_dia_plan SMALLINT, IN p_meta_alv_dia_plan SMALLINT, IN p_meta_ald_dia_plan SMALLINT, IN p_meta_age_dia_plan SMALLINT, IN p_meta_psv_dia_plan SMALLINT,
  IN p_avulso_vis_dia SMALLINT, IN p_avulso_alv_dia SMALLINT, IN p_avulso_ald_dia SMALLINT, IN p_avulso_age_dia SMALLINT, IN p_avulso_psv_dia SMALLINT,
  IN p_observacao TEXT, IN p_codigo_externo VARCHAR(25))
BEGIN
  UPDATE [telemarketing].[tbl_consultor_meta] SET [status] = IFNULL(p_status, [status]), [auditoria] = p_auditoria, [empresa_id] = IFNULL(p_empresa_id, [empresa_id]),
         [consultor_id] = IFNULL(p_consultor_id, [consultor_id]), [data_meta] = IFNULL(p_data_meta, [data_meta]), [meta_vis_dia] = p_meta_vis_dia,
         [meta_alv_dia] = p_meta_alv_dia, [meta_ald_dia] = p_meta_ald_dia, [meta_age_dia] = p_meta_age_dia, [meta_psv_dia] = p_meta_psv_dia,
         [meta_vis_dia_plan] = p_meta_vis_dia_plan, [meta_alv_dia_plan] = p_meta_alv_dia_plan, [meta_ald_dia_plan] = p_meta_ald_dia_plan,
         [meta_age_dia_plan] = p_meta_age_dia_plan, [meta_psv_dia_plan] = p_meta_psv_dia_plan, [avulso_vis_dia] = p_avulso_vis_dia,
         [avulso_alv_dia] = p_avulso_alv_dia, [avulso_ald_dia] = p_avulso_ald_dia, [avulso_age_dia] = p_avulso_age_dia, [avulso_psv_dia] = p_avulso_psv_dia,
         [observacao] = p_observacao, [codigo_externo] = p_codigo_externo
   WHERE [id] = p_id;
END//

CREATE PROCEDURE [stp_consultor_meta_excluir](IN p_id INT, IN p_auditoria VARCHAR(255))
BEGIN
  UPDATE [telemarketing].[tbl_consultor_meta] SET [status] = 'EX', [auditoria] = p_auditoria WHERE [id] = p_id;
END//

-- Copies a goal to the next day that has none for the consultant.
CREATE PROCEDURE [stp_consultor_meta_duplicar](IN p_meta_id INT, IN p_auditoria VARCHAR(255))
BEGIN
  DECLARE v_data DATE;
  DECLARE v_consultor_id INT;
  DECLARE v_empresa_id INT;
  SELECT [data_meta], [consultor_id], [empresa_id] INTO v_data, v_consultor_id, v_empresa_id FROM [telemarketing].[tbl_consultor_meta] WHERE [id] = p_meta_id;
  IF v_data IS NULL THEN SIGNAL SQLSTATE '45000' SET MESSAGE_TEXT = 'Meta não localizada.'; END IF;
  SET v_data = v_data + INTERVAL 1 DAY;
  WHILE EXISTS (SELECT 1 FROM [telemarketing].[tbl_consultor_meta] AS M
                 WHERE M.[consultor_id] = v_consultor_id AND M.[empresa_id] = v_empresa_id AND M.[data_meta] = v_data AND M.[status] = 'AT') DO
    SET v_data = v_data + INTERVAL 1 DAY;
  END WHILE;
  INSERT INTO [telemarketing].[tbl_consultor_meta] ([status], [auditoria], [empresa_id], [consultor_id], [data_meta], [meta_vis_dia], [meta_alv_dia], [meta_ald_dia],
    [meta_age_dia], [meta_psv_dia], [meta_vis_dia_plan], [meta_alv_dia_plan], [meta_ald_dia_plan], [meta_age_dia_plan], [meta_psv_dia_plan], [avulso_vis_dia],
    [avulso_alv_dia], [avulso_ald_dia], [avulso_age_dia], [avulso_psv_dia], [observacao])
  SELECT 'AT', p_auditoria, [empresa_id], [consultor_id], v_data, [meta_vis_dia], [meta_alv_dia], [meta_ald_dia],
    [meta_age_dia], [meta_psv_dia], [meta_vis_dia_plan], [meta_alv_dia_plan], [meta_ald_dia_plan], [meta_age_dia_plan], [meta_psv_dia_plan], [avulso_vis_dia],
    [avulso_alv_dia], [avulso_ald_dia], [avulso_age_dia], [avulso_psv_dia], [observacao]
    FROM [telemarketing].[tbl_consultor_meta] WHERE [id] = p_meta_id;
END//

-- The consultant's goal of the day against the contacts made (visitors, students, schedules).
CREATE PROCEDURE [stp_grafico_consultor_meta_obter](IN p_consultor_id INT, IN p_data DATE)
BEGIN
  SELECT M.[meta_vis_dia], M.[meta_alv_dia], M.[meta_ald_dia], M.[meta_age_dia], M.[meta_psv_dia],
         (SELECT COUNT(*) FROM [fitness].[tbl_visitante_contato] AS V WHERE V.[operador_id] = p_consultor_id AND DATE(V.[data_contato]) = p_data) AS [real_vis_dia],
         (SELECT COUNT(*) FROM [fitness].[tbl_aluno_contato] AS C WHERE C.[operador_id] = p_consultor_id AND DATE(C.[data_contato]) = p_data) AS [real_alv_dia],
         (SELECT COUNT(*) FROM [telemarketing].[tbl_contato_lista] AS L WHERE L.[consultor_id] = p_consultor_id AND L.[status] = 'AN'
             AND DATE(L.[data_atendimento]) = p_data) AS [real_lista_dia]
    FROM [telemarketing].[tbl_consultor_meta] AS M
   WHERE M.[consultor_id] = p_consultor_id AND M.[data_meta] = p_data AND M.[status] = 'AT';
END//

-- Contato script ---------------------------------------------------------------------------------
CREATE PROCEDURE [stp_contato_script_pesquisar]()
BEGIN
  SELECT 'SELECT A.* FROM [telemarketing].[tbl_contato_script] AS A WHERE 1 = 1 %@<sql_where_text> %@<sql_orderby> A.[hierarquia], A.[titulo];' AS [sql_text];
END//

CREATE PROCEDURE [stp_contato_script_incluir](OUT p_id INT, IN p_status VARCHAR(2), IN p_auditoria VARCHAR(255), IN p_hierarquia SMALLINT, IN p_titulo VARCHAR(255),
  IN p_texto TEXT, IN p_empresa_grupo_id INT, IN p_codigo_externo VARCHAR(25))
BEGIN
  IF p_titulo IS NULL THEN SIGNAL SQLSTATE '45000' SET MESSAGE_TEXT = 'Informe o título do script.'; END IF;
  INSERT INTO [telemarketing].[tbl_contato_script] ([status], [auditoria], [hierarquia], [titulo], [texto], [empresa_grupo_id], [codigo_externo])
  VALUES (IFNULL(p_status, 'AT'), p_auditoria, IFNULL(p_hierarquia, 0), p_titulo, p_texto, p_empresa_grupo_id, p_codigo_externo);
  SET p_id = LAST_INSERT_ID();
END//

CREATE PROCEDURE [stp_contato_script_alterar](IN p_id INT, IN p_status VARCHAR(2), IN p_auditoria VARCHAR(255), IN p_hierarquia SMALLINT, IN p_titulo VARCHAR(255),
  IN p_texto TEXT, IN p_empresa_grupo_id INT, IN p_codigo_externo VARCHAR(25))
BEGIN
  UPDATE [telemarketing].[tbl_contato_script] SET [status] = IFNULL(p_status, [status]), [auditoria] = p_auditoria, [hierarquia] = IFNULL(p_hierarquia, [hierarquia]),
         [titulo] = IFNULL(p_titulo, [titulo]), [texto] = p_texto, [empresa_grupo_id] = p_empresa_grupo_id, [codigo_externo] = p_codigo_externo
   WHERE [id] = p_id;
END//

CREATE PROCEDURE [stp_contato_script_excluir](IN p_id INT, IN p_auditoria VARCHAR(255))
BEGIN
  UPDATE [telemarketing].[tbl_contato_script] SET [status] = 'EX', [auditoria] = p_auditoria WHERE [id] = p_id;
END//

-- Contato lista ----------------------------------------------------------------------------------
-- The levels with the unit's pending items; AGC only with use_agc.
CREATE PROCEDURE [stp_contato_lista_hierarquia_obter](IN p_empresa_id INT, IN p_use_agc BIT)
BEGIN
  SELECT H.[id], H.[sigla], H.[descricao] AS [hierarquia_desc],
         (SELECT COUNT(*) FROM [telemarketing].[tbl_contato_lista] AS L WHERE L.[empresa_id] = p_empresa_id AND L.[hierarquia] = H.[id] AND L.[status] = 'AT') AS [quantidade]
    FROM [telemarketing].[tbl_contato_hierarquia] AS H
   WHERE p_use_agc = 1 OR H.[id] <> 4
   ORDER BY H.[id];
END//

-- Builds the consultant's list anew from the unit's people in each level's period, for the
-- levels in hierarquias ("0,1,5"): VIS visitors registered, ALV inactive members whose access
-- ended, ALD active members whose access expired, AGV active members without a training sheet,
-- AGC active members not seen since, PSV visitors not yet converted (class 1). Returns the count.
CREATE PROCEDURE [stp_contato_lista_gerar](IN p_auditoria VARCHAR(255), IN p_empresa_id INT, IN p_consultor_id INT,
  IN p_data_inicio_vis DATE, IN p_data_final_vis DATE, IN p_data_inicio_alv DATE, IN p_data_final_alv DATE, IN p_data_inicio_ald DATE, IN p_data_final_ald DATE,
  IN p_data_inicio_agv DATE, IN p_data_final_agv DATE, IN p_data_inicio_agc DATE, IN p_data_final_agc DATE, IN p_data_inicio_psv DATE, IN p_data_final_psv DATE,
  IN p_hierarquias VARCHAR(255))
BEGIN
  DECLARE v_hier VARCHAR(255) DEFAULT REPLACE(IFNULL(p_hierarquias, '0,1,2,3,4,5'), ' ', '');
  DECLARE v_total INT DEFAULT 0;
  IF p_empresa_id IS NULL THEN SIGNAL SQLSTATE '45000' SET MESSAGE_TEXT = 'Informe a unidade da lista de contatos.'; END IF;
  UPDATE [telemarketing].[tbl_contato_lista] SET [status] = 'EX', [auditoria] = p_auditoria
   WHERE [empresa_id] = p_empresa_id AND [consultor_id] <=> p_consultor_id AND [status] = 'AT';
  CREATE TEMPORARY TABLE IF NOT EXISTS [tempdb].[tmp_contato_lista] ([hierarquia] SMALLINT, [visitante_id] INT, [aluno_id] INT, [nome] VARCHAR(255),
    [forma_contato] VARCHAR(255), [detalhe] VARCHAR(1024), [data_referencia] DATE);
  DELETE FROM [tempdb].[tmp_contato_lista];
  IF FIND_IN_SET('0', v_hier) > 0 THEN
    INSERT INTO [tempdb].[tmp_contato_lista] SELECT 0, V.[id], NULL, V.[nome], IFNULL(V.[tel_celular], V.[email]), 'Visitante', DATE(V.[data_cadastro])
      FROM [fitness].[tbl_visitante] AS V
     WHERE V.[empresa_id] = p_empresa_id AND V.[status] = 'AT' AND (p_consultor_id IS NULL OR V.[consultor_id] = p_consultor_id)
       AND DATE(V.[data_cadastro]) BETWEEN p_data_inicio_vis AND p_data_final_vis;
  END IF;
  IF FIND_IN_SET('1', v_hier) > 0 THEN
    INSERT INTO [tempdb].[tmp_contato_lista] SELECT 1, NULL, A.[id], A.[nome], IFNULL(A.[tel_celular], A.[email]), 'Aluno inativo', DATE(A.[data_limite_acesso])
      FROM [fitness].[tbl_aluno] AS A
     WHERE A.[empresa_id] = p_empresa_id AND A.[status] = 'IN' AND (p_consultor_id IS NULL OR A.[consultor_id] = p_consultor_id)
       AND DATE(A.[data_limite_acesso]) BETWEEN p_data_inicio_alv AND p_data_final_alv;
  END IF;
  IF FIND_IN_SET('2', v_hier) > 0 THEN
    INSERT INTO [tempdb].[tmp_contato_lista] SELECT 2, NULL, A.[id], A.[nome], IFNULL(A.[tel_celular], A.[email]), 'Aluno inadimplente', DATE(A.[data_limite_acesso])
      FROM [fitness].[tbl_aluno] AS A
     WHERE A.[empresa_id] = p_empresa_id AND A.[status] = 'AT' AND (p_consultor_id IS NULL OR A.[consultor_id] = p_consultor_id)
       AND DATE(A.[data_limite_acesso]) < CURDATE() AND DATE(A.[data_limite_acesso]) BETWEEN p_data_inicio_ald AND p_data_final_ald;
  END IF;
  IF FIND_IN_SET('3', v_hier) > 0 THEN
    INSERT INTO [tempdb].[tmp_contato_lista] SELECT 3, NULL, A.[id], A.[nome], IFNULL(A.[tel_celular], A.[email]), 'Aluno sem treino válido', DATE(A.[data_ult_contrato])
      FROM [fitness].[tbl_aluno] AS A
     WHERE A.[empresa_id] = p_empresa_id AND A.[status] = 'AT' AND A.[ult_ficha_treino_id] IS NULL AND (p_consultor_id IS NULL OR A.[consultor_id] = p_consultor_id)
       AND DATE(A.[data_ult_contrato]) BETWEEN p_data_inicio_agv AND p_data_final_agv;
  END IF;
  IF FIND_IN_SET('4', v_hier) > 0 THEN
    INSERT INTO [tempdb].[tmp_contato_lista] SELECT 4, NULL, A.[id], A.[nome], IFNULL(A.[tel_celular], A.[email]), 'Aluno sem treinos concluídos', DATE(A.[data_ultimo_acesso])
      FROM [fitness].[tbl_aluno] AS A
     WHERE A.[empresa_id] = p_empresa_id AND A.[status] = 'AT' AND (p_consultor_id IS NULL OR A.[consultor_id] = p_consultor_id)
       AND DATE(A.[data_ultimo_acesso]) BETWEEN p_data_inicio_agc AND p_data_final_agc;
  END IF;
  IF FIND_IN_SET('5', v_hier) > 0 THEN
    INSERT INTO [tempdb].[tmp_contato_lista] SELECT 5, V.[id], NULL, V.[nome], IFNULL(V.[tel_celular], V.[email]), 'Prospect', DATE(V.[data_cadastro])
      FROM [fitness].[tbl_visitante] AS V
     WHERE V.[empresa_id] = p_empresa_id AND V.[status] = 'AT' AND V.[classe] = 1 AND (p_consultor_id IS NULL OR V.[consultor_id] = p_consultor_id)
       AND DATE(V.[data_cadastro]) BETWEEN p_data_inicio_psv AND p_data_final_psv;
  END IF;
  SET @contato_lista_ordem = 0;
  INSERT INTO [telemarketing].[tbl_contato_lista] ([status], [auditoria], [empresa_id], [consultor_id], [hierarquia], [ordem], [visitante_id], [aluno_id], [nome],
    [forma_contato], [detalhe], [data_referencia], [data_geracao])
  SELECT 'AT', p_auditoria, p_empresa_id, p_consultor_id, T.[hierarquia], (@contato_lista_ordem := @contato_lista_ordem + 1), T.[visitante_id], T.[aluno_id], T.[nome],
         T.[forma_contato], T.[detalhe], T.[data_referencia], NOW(3)
    FROM (SELECT * FROM [tempdb].[tmp_contato_lista] ORDER BY [hierarquia], [data_referencia], [nome] LIMIT 1000000) AS T;
  SET v_total = ROW_COUNT();
  DROP TEMPORARY TABLE [tempdb].[tmp_contato_lista];
  SELECT v_total AS [quantidade];
END//

-- The consultant's pending items (levels in hierarquias), from item_lista_id on, top rows (0: all), with the
-- student's or visitor's last contact.
CREATE PROCEDURE [stp_contato_lista_obter](IN p_empresa_id INT, IN p_consultor_id INT, IN p_hierarquias VARCHAR(255), IN p_top SMALLINT, IN p_item_lista_id INT)
BEGIN
  DECLARE v_top INT DEFAULT IF(IFNULL(p_top, 0) > 0, p_top, 2147483647);
  SELECT L.[id] AS [item_lista_id], L.[ordem], L.[hierarquia], [telemarketing].[stf_contato_lista_hierarquia_desc](L.[hierarquia]) AS [hierarquia_desc],
         L.[visitante_id], L.[aluno_id], L.[nome], L.[forma_contato], L.[detalhe], L.[data_referencia],
         IFNULL(AC.[data_contato], VC.[data_contato]) AS [data_ult_contato], IFNULL(AC.[observacao], VC.[observacao]) AS [observacao_ult_contato],
         IFNULL(AC.[data_prox_contato], VC.[data_prox_contato]) AS [data_agendamento]
    FROM [telemarketing].[tbl_contato_lista] AS L
    LEFT JOIN [fitness].[tbl_aluno] AS A ON A.[id] = L.[aluno_id]
    LEFT JOIN [fitness].[tbl_aluno_contato] AS AC ON AC.[id] = A.[aluno_contato_id]
    LEFT JOIN [fitness].[tbl_visitante] AS V ON V.[id] = L.[visitante_id]
    LEFT JOIN [fitness].[tbl_visitante_contato] AS VC ON VC.[id] = V.[visitante_contato_id]
   WHERE L.[empresa_id] = p_empresa_id AND L.[status] = 'AT'
     AND (IFNULL(p_consultor_id, 0) = 0 OR L.[consultor_id] = p_consultor_id)
     AND (IFNULL(p_hierarquias, '') = '' OR FIND_IN_SET(L.[hierarquia], REPLACE(p_hierarquias, ' ', '')) > 0)
     AND (IFNULL(p_item_lista_id, 0) = 0 OR L.[id] = p_item_lista_id)
   ORDER BY L.[ordem]
   LIMIT v_top;
END//

-- Marks an item attended (tipo of attendance, the contact recorded); nova_ordem > 0 moves it
-- back in the list instead, still pending.
CREATE PROCEDURE [stp_contato_lista_atender](IN p_id INT, IN p_empresa_id INT, IN p_consultor_id INT, IN p_auditoria VARCHAR(255), IN p_tipo SMALLINT,
  IN p_contato_id INT, IN p_nova_ordem INT)
BEGIN
  IF NOT EXISTS (SELECT 1 FROM [telemarketing].[tbl_contato_lista] AS L WHERE L.[id] = p_id AND L.[empresa_id] = p_empresa_id AND L.[status] = 'AT') THEN
    SIGNAL SQLSTATE '45000' SET MESSAGE_TEXT = 'Item da lista de contatos já atendido ou inexistente.';
  END IF;
  IF IFNULL(p_nova_ordem, 0) > 0 THEN
    UPDATE [telemarketing].[tbl_contato_lista] SET [ordem] = p_nova_ordem, [auditoria] = p_auditoria WHERE [id] = p_id;
  ELSE
    UPDATE [telemarketing].[tbl_contato_lista] SET [status] = 'AN', [auditoria] = p_auditoria, [data_atendimento] = NOW(3), [tipo_atendimento] = p_tipo,
           [contato_id] = p_contato_id, [consultor_id] = IFNULL(p_consultor_id, [consultor_id])
     WHERE [id] = p_id;
  END IF;
  SELECT p_id AS [id];
END//

-- The consultant's list with every level over the last 30 days.
CREATE PROCEDURE [stp_contato_lista_consultor_gerar](IN p_empresa_id INT, IN p_consultor_id INT, IN p_auditoria VARCHAR(255))
BEGIN
  DECLARE v_ini DATE DEFAULT CURDATE() - INTERVAL 30 DAY;
  CALL [telemarketing].[stp_contato_lista_gerar](p_auditoria, p_empresa_id, p_consultor_id, v_ini, CURDATE(), v_ini, CURDATE(), v_ini, CURDATE(),
    v_ini, CURDATE(), v_ini, CURDATE(), v_ini, CURDATE(), NULL);
END//

-- Reports ----------------------------------------------------------------------------------------
-- Contacts of the group's units in the period (opcao 0 students, 1 visitors), with the plan text filter.
CREATE PROCEDURE [stp_telemarketing_relatorio_listar](IN p_empresa_grupo_id INT, IN p_data_inicio DATE, IN p_data_final DATE, IN p_plano_desc VARCHAR(255), IN p_opcao SMALLINT)
BEGIN
  SELECT C.[id], C.[data_contato], A.[nome], F.[nome] AS [operador_nome], C.[observacao], E.[nome] AS [empresa_nome]
    FROM [fitness].[tbl_aluno_contato] AS C
   INNER JOIN [fitness].[tbl_aluno] AS A ON A.[id] = C.[aluno_id]
   INNER JOIN [administracao].[tbl_empresa] AS E ON E.[id] = A.[empresa_id]
    LEFT JOIN [administracao].[tbl_funcionario] AS F ON F.[id] = C.[operador_id]
   WHERE IFNULL(p_opcao, 0) = 0 AND E.[empresa_grupo_id] = p_empresa_grupo_id AND DATE(C.[data_contato]) BETWEEN p_data_inicio AND p_data_final
     AND (p_plano_desc IS NULL OR C.[observacao] LIKE CONCAT('%', p_plano_desc, '%'))
  UNION ALL
  SELECT C.[id], C.[data_contato], V.[nome], F.[nome], C.[observacao], E.[nome]
    FROM [fitness].[tbl_visitante_contato] AS C
   INNER JOIN [fitness].[tbl_visitante] AS V ON V.[id] = C.[visitante_id]
   INNER JOIN [administracao].[tbl_empresa] AS E ON E.[id] = V.[empresa_id]
    LEFT JOIN [administracao].[tbl_funcionario] AS F ON F.[id] = C.[operador_id]
   WHERE p_opcao = 1 AND E.[empresa_grupo_id] = p_empresa_grupo_id AND DATE(C.[data_contato]) BETWEEN p_data_inicio AND p_data_final
     AND (p_plano_desc IS NULL OR C.[observacao] LIKE CONCAT('%', p_plano_desc, '%'))
   ORDER BY 2;
END//

-- Contacts per operator (name filter: a ", "-free comma list of ids or a part of the name).
CREATE PROCEDURE [stp_telemarketing_relatorio_class_atend_consultor](IN p_empresa_id INT, IN p_data_inicio DATE, IN p_data_final DATE, IN p_filtro_consultor VARCHAR(1024))
BEGIN
  SELECT F.[id] AS [consultor_id], F.[nome] AS [consultor_nome], SUM(T.[visitantes]) AS [visitantes], SUM(T.[alunos]) AS [alunos], SUM(T.[visitantes] + T.[alunos]) AS [total]
    FROM (SELECT C.[operador_id], 1 AS [visitantes], 0 AS [alunos] FROM [fitness].[tbl_visitante_contato] AS C
           WHERE DATE(C.[data_contato]) BETWEEN p_data_inicio AND p_data_final
          UNION ALL
          SELECT C.[operador_id], 0, 1 FROM [fitness].[tbl_aluno_contato] AS C
           WHERE DATE(C.[data_contato]) BETWEEN p_data_inicio AND p_data_final) AS T
   INNER JOIN [administracao].[tbl_funcionario] AS F ON F.[id] = T.[operador_id]
   WHERE F.[empresa_id] = p_empresa_id
     AND (IFNULL(p_filtro_consultor, '') = '' OR FIND_IN_SET(F.[id], p_filtro_consultor) > 0 OR F.[nome] LIKE CONCAT('%', p_filtro_consultor, '%'))
   GROUP BY F.[id], F.[nome]
   ORDER BY 5 DESC, 2;
END//

CREATE PROCEDURE [stp_telemarketing_relatorio_class_atend_professor](IN p_empresa_id INT, IN p_data_inicio DATE, IN p_data_final DATE, IN p_filtro_professor VARCHAR(1024))
BEGIN
  SELECT F.[id] AS [professor_id], F.[nome] AS [professor_nome], COUNT(*) AS [total]
    FROM [fitness].[tbl_aluno_contato] AS C
   INNER JOIN [fitness].[tbl_aluno] AS A ON A.[id] = C.[aluno_id]
   INNER JOIN [administracao].[tbl_funcionario] AS F ON F.[id] = C.[operador_id]
   WHERE A.[empresa_id] = p_empresa_id AND A.[professor_id] = F.[id] AND DATE(C.[data_contato]) BETWEEN p_data_inicio AND p_data_final
     AND (IFNULL(p_filtro_professor, '') = '' OR FIND_IN_SET(F.[id], p_filtro_professor) > 0 OR F.[nome] LIKE CONCAT('%', p_filtro_professor, '%'))
   GROUP BY F.[id], F.[nome]
   ORDER BY 3 DESC, 2;
END//

-- Each contact (tipo 0 students, 1 visitors, -1 both); use_data_agend filters by the next-contact date;
-- filtro_motivos is a comma list of reason ids.
CREATE PROCEDURE [stp_telemarketing_relatorio_detal_atend_consultor](IN p_empresa_id INT, IN p_data_inicio DATE, IN p_data_final DATE, IN p_tipo SMALLINT,
  IN p_use_data_agend BIT, IN p_filtro_motivos VARCHAR(1024), IN p_filtro_consultor VARCHAR(1024))
BEGIN
  SELECT C.[id], C.[data_contato], C.[data_prox_contato], A.[nome], F.[nome] AS [consultor_nome], C.[motivo_id], C.[observacao], 0 AS [tipo]
    FROM [fitness].[tbl_aluno_contato] AS C
   INNER JOIN [fitness].[tbl_aluno] AS A ON A.[id] = C.[aluno_id]
    LEFT JOIN [administracao].[tbl_funcionario] AS F ON F.[id] = C.[operador_id]
   WHERE IFNULL(p_tipo, 0) IN (-1, 0) AND A.[empresa_id] = p_empresa_id
     AND DATE(IF(p_use_data_agend = 1, C.[data_prox_contato], C.[data_contato])) BETWEEN p_data_inicio AND p_data_final
     AND (IFNULL(p_filtro_motivos, '') = '' OR FIND_IN_SET(C.[motivo_id], p_filtro_motivos) > 0)
     AND (IFNULL(p_filtro_consultor, '') = '' OR FIND_IN_SET(F.[id], p_filtro_consultor) > 0 OR F.[nome] LIKE CONCAT('%', p_filtro_consultor, '%'))
  UNION ALL
  SELECT C.[id], C.[data_contato], C.[data_prox_contato], V.[nome], F.[nome], C.[motivo_id], C.[observacao], 1
    FROM [fitness].[tbl_visitante_contato] AS C
   INNER JOIN [fitness].[tbl_visitante] AS V ON V.[id] = C.[visitante_id]
    LEFT JOIN [administracao].[tbl_funcionario] AS F ON F.[id] = C.[operador_id]
   WHERE p_tipo IN (-1, 1) AND V.[empresa_id] = p_empresa_id
     AND DATE(IF(p_use_data_agend = 1, C.[data_prox_contato], C.[data_contato])) BETWEEN p_data_inicio AND p_data_final
     AND (IFNULL(p_filtro_motivos, '') = '' OR FIND_IN_SET(C.[motivo_id], p_filtro_motivos) > 0)
     AND (IFNULL(p_filtro_consultor, '') = '' OR FIND_IN_SET(F.[id], p_filtro_consultor) > 0 OR F.[nome] LIKE CONCAT('%', p_filtro_consultor, '%'))
   ORDER BY 2;
END//

CREATE PROCEDURE [stp_telemarketing_relatorio_detal_atend_professor](IN p_empresa_id INT, IN p_data_inicio DATE, IN p_data_final DATE, IN p_tipo SMALLINT,
  IN p_use_data_agend BIT, IN p_filtro_motivos VARCHAR(1024), IN p_filtro_professor VARCHAR(1024))
BEGIN
  SELECT C.[id], C.[data_contato], C.[data_prox_contato], A.[nome], F.[nome] AS [professor_nome], C.[motivo_id], C.[observacao], 0 AS [tipo]
    FROM [fitness].[tbl_aluno_contato] AS C
   INNER JOIN [fitness].[tbl_aluno] AS A ON A.[id] = C.[aluno_id]
    LEFT JOIN [administracao].[tbl_funcionario] AS F ON F.[id] = C.[operador_id]
   WHERE A.[empresa_id] = p_empresa_id AND A.[professor_id] = C.[operador_id]
     AND DATE(IF(p_use_data_agend = 1, C.[data_prox_contato], C.[data_contato])) BETWEEN p_data_inicio AND p_data_final
     AND (IFNULL(p_filtro_motivos, '') = '' OR FIND_IN_SET(C.[motivo_id], p_filtro_motivos) > 0)
     AND (IFNULL(p_filtro_professor, '') = '' OR FIND_IN_SET(F.[id], p_filtro_professor) > 0 OR F.[nome] LIKE CONCAT('%', p_filtro_professor, '%'))
   ORDER BY 2;
END//

-- Each consultant's daily goal against its contacts of the day (use_completo: days without
-- contacts too).
CREATE PROCEDURE [stp_telemarketing_relatorio_meta_diaria_consultor](IN p_empresa_id INT, IN p_data_inicio DATE, IN p_data_final DATE, IN p_use_completo BIT,
  IN p_filtro_consultor VARCHAR(1024))
BEGIN
  SELECT * FROM (
    SELECT M.[data_meta], F.[nome] AS [consultor_nome], M.[meta_vis_dia], M.[meta_alv_dia], M.[meta_ald_dia], M.[meta_age_dia], M.[meta_psv_dia],
           (SELECT COUNT(*) FROM [fitness].[tbl_visitante_contato] AS V WHERE V.[operador_id] = M.[consultor_id] AND DATE(V.[data_contato]) = M.[data_meta]) AS [real_vis_dia],
           (SELECT COUNT(*) FROM [fitness].[tbl_aluno_contato] AS C WHERE C.[operador_id] = M.[consultor_id] AND DATE(C.[data_contato]) = M.[data_meta]) AS [real_alv_dia]
      FROM [telemarketing].[tbl_consultor_meta] AS M
     INNER JOIN [administracao].[tbl_funcionario] AS F ON F.[id] = M.[consultor_id]
     WHERE M.[empresa_id] = p_empresa_id AND M.[status] = 'AT' AND M.[data_meta] BETWEEN p_data_inicio AND p_data_final
       AND (IFNULL(p_filtro_consultor, '') = '' OR FIND_IN_SET(F.[id], p_filtro_consultor) > 0 OR F.[nome] LIKE CONCAT('%', p_filtro_consultor, '%'))) AS T
   WHERE p_use_completo = 1 OR T.[real_vis_dia] + T.[real_alv_dia] > 0
   ORDER BY T.[data_meta], T.[consultor_nome];
END//
DELIMITER ;

INSERT INTO [tbl_contato_hierarquia] ([id], [sigla], [descricao]) VALUES (0, 'VIS', 'VISITANTE'), (1, 'ALV', 'ALUNO INATIVO'), (2, 'ALD', 'ALUNO INADIMPLENTE'),
  (3, 'AGV', 'ALUNO SEM TREINO VÁLIDO'), (4, 'AGC', 'ALUNO SEM TREINOS CONCLUÍDOS'), (5, 'PSV', 'PROSPECT');
-- ---------------------------------------------------------------------------------------------
-- End of the telemarketing section.
-- ---------------------------------------------------------------------------------------------
