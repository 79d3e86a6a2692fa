-- ---------------------------------------------------------------------------------------------
-- Section: Totem. Written from the callers in Totem's TotemFrm.Buscar/Filtrar (the
-- student search: grid codigo/nome, rows read by TreinoFrm/AcoesProfessorFrm/OpiniaoRespFrm),
-- Business's AlunoPst.Pesquisar (the view named by AlunoPst.ViewList) and Totem's HorarioAulaFrm.Preencher
-- with Business's HorarioAulaPst.Preencher (the class timetable of the day). The full fitness schema
-- belongs to its own issue; objects here are created only where missing.
-- ---------------------------------------------------------------------------------------------
-- tbl_aluno and viw_aluno (the view of AlunoPst.ViewList) are in db/fitness_aluno.sql.

CREATE TABLE IF NOT EXISTS [tbl_horario_aula] (
  [id] INT AUTO_INCREMENT PRIMARY KEY,
  [status] VARCHAR(2) NOT NULL DEFAULT 'AT',
  [auditoria] VARCHAR(255) NULL,
  [empresa_id] INT NOT NULL,
  [nome] VARCHAR(255) NOT NULL,
  [funcionario_id] INT NULL,
  [publico] VARCHAR(255) NULL,
  [duracao] SMALLINT NULL,
  [inicio] TIME NULL,
  [dia] SMALLINT NOT NULL,
  [local] VARCHAR(255) NULL,
  [audiencia_baixa] SMALLINT NULL,
  [audiencia_regular] SMALLINT NULL,
  [limite] SMALLINT NULL,
  [use_checkin] BIT NOT NULL DEFAULT 0,
  [codigo_externo] VARCHAR(25) NULL,
  [tipo] SMALLINT NULL,
  [observacao] VARCHAR(1024) NULL
);

DELIMITER //
-- stp_aluno_pesquisar is in db/fitness_aluno.sql.
CREATE PROCEDURE IF NOT EXISTS [stp_horario_aula_pesquisar]()
BEGIN
  SELECT 'SELECT A.* FROM (SELECT H.*, DATE_FORMAT(H.[inicio], ''%H:%i'') AS [horario_inicio], ELT(H.[dia], ''DOMINGO'', ''SEGUNDA'', ''TERÇA'', ''QUARTA'', ''QUINTA'', ''SEXTA'', ''SABADO'') AS [dia_nome], F.[nome] AS [funcionario_nome]
                             FROM [fitness].[tbl_horario_aula] AS H
                             LEFT JOIN [administracao].[tbl_funcionario] AS F ON F.[id] = H.[funcionario_id]) AS A
           WHERE 1 = 1 %@<sql_where_text> %@<sql_orderby> A.[inicio];' AS [sql_text];
END//
DELIMITER ;

-- Seed: two students of the seed company and one class on each day of the week (dia 1 = Sunday).
INSERT INTO [tbl_aluno] ([id], [status], [empresa_id], [codigo], [nome], [professor_id], [codigo_acesso], [tel_celular], [ult_ficha_treino_id], [data_limite_acesso])
VALUES (1, 'AT', 1, '00123', 'ANA MARIA SILVA', 1, '4321', '11999990001', 1, DATE_ADD(CURDATE(), INTERVAL 30 DAY)),
       (2, 'AT', 1, '00456', 'BRUNO COSTA', 1, NULL, NULL, 2, DATE_ADD(CURDATE(), INTERVAL 30 DAY));
INSERT INTO [tbl_horario_aula] ([status], [empresa_id], [nome], [funcionario_id], [publico], [duracao], [inicio], [dia], [local])
VALUES ('AT', 1, 'SPINNING', 1, 'TODOS', 45, '07:00', 1, 'SALA 1'), ('AT', 1, 'SPINNING', 1, 'TODOS', 45, '07:00', 2, 'SALA 1'),
       ('AT', 1, 'SPINNING', 1, 'TODOS', 45, '07:00', 3, 'SALA 1'), ('AT', 1, 'SPINNING', 1, 'TODOS', 45, '07:00', 4, 'SALA 1'),
       ('AT', 1, 'SPINNING', 1, 'TODOS', 45, '07:00', 5, 'SALA 1'), ('AT', 1, 'SPINNING', 1, 'TODOS', 45, '07:00', 6, 'SALA 1'),
       ('AT', 1, 'SPINNING', 1, 'TODOS', 45, '07:00', 7, 'SALA 1');
-- Seed: the sheets of students 1 and 2 (TreinoFrm, AcoesProfessorFrm) made from the model sheet 1
-- of the fitness seed below (ModeloTreinoFrm), valid for 30 days; the student 2's sessions are used up.
INSERT INTO [tbl_aluno_ficha_treino] ([id], [status], [empresa_id], [aluno_id], [professor_id], [ficha_treino_id], [objetivo], [descricao],
            [frequencia], [data_abertura], [data_validade], [sessao], [sessoes], [codigo_externo])
VALUES (1, 'AT', 1, 1, 1, 1, 1, 'ADAPTACAO', 3, CURDATE(), DATE_ADD(CURDATE(), INTERVAL 30 DAY), 0, 20, 'AFT00001'),
       (2, 'AT', 1, 2, 1, 1, 1, 'ADAPTACAO', 3, CURDATE(), DATE_ADD(CURDATE(), INTERVAL 30 DAY), 20, 20, 'AFT00002');
INSERT INTO [tbl_aluno_exercicio_treino] ([status], [aluno_ficha_treino_id], [exercicio_treino_id], [divisao], [serie], [repeticao], [intervalo], [carga], [ordem], [descricao])
VALUES ('AT', 1, 1, 'A', '3', '12', '60s', '20', 1, 'SUPINO RETO'), ('AT', 1, 2, 'A', '3', '12', '60s', '30', 2, 'PUXADA FRENTE'),
       ('AT', 1, 3, 'B', '3', '15', '60s', '80', 1, 'LEG PRESS'), ('AT', 2, 1, 'A', '3', '12', '60s', '25', 1, 'SUPINO RETO');
-- End of section: Totem.

-- ---------------------------------------------------------------------------------------------
-- Section: fitness, part 2: the tables, save/load/search procedures, business
-- procedures, reports and charts of visitors, follow-up programme, training sheets, routines,
-- classes and attendance, playlists and posts, written from their Business Fitness *Pst/*Stc callers.
-- The base tables the students need (tbl_visitante, tbl_ficha_treino, tbl_prog_acomp, ...) are in
-- db/fitness_aluno.sql, which loads first; tbl_horario_aula is the Totem section's.
-- ---------------------------------------------------------------------------------------------
CREATE TABLE [tbl_audiencia_aula] (
  [id] INT AUTO_INCREMENT PRIMARY KEY,
  [status] VARCHAR(2) NOT NULL DEFAULT 'AT',
  [auditoria] VARCHAR(255) NULL,
  [horario_aula_id] INT NULL,
  [funcionario_id] INT NULL,
  [data_registro] DATETIME NULL,
  [audiencia] SMALLINT NULL,
  [observacao] VARCHAR(255) NULL,
  [codigo_externo] VARCHAR(255) NULL,
  [checkin_status] VARCHAR(2) NULL,
  [checkin] SMALLINT NULL
);

CREATE TABLE [tbl_playlist_acao] (
  [id] INT AUTO_INCREMENT PRIMARY KEY,
  [status] VARCHAR(2) NOT NULL DEFAULT 'AT',
  [auditoria] VARCHAR(255) NULL,
  [playlist_id] INT NULL,
  [aluno_id] INT NULL,
  [referencia] VARCHAR(255) NULL,
  [data] DATETIME NULL,
  [acao] SMALLINT NULL
);

CREATE TABLE [tbl_playlist] (
  [id] INT AUTO_INCREMENT PRIMARY KEY,
  [status] VARCHAR(2) NOT NULL DEFAULT 'AT',
  [auditoria] VARCHAR(255) NULL,
  [empresa_id] INT NULL,
  [professor_id] INT NULL,
  [referencia] VARCHAR(255) NULL,
  [titulo] VARCHAR(255) NULL,
  [descricao] VARCHAR(1024) NULL,
  [aluno_id] INT NULL
);

CREATE TABLE [tbl_postagem_acao] (
  [id] INT AUTO_INCREMENT PRIMARY KEY,
  [status] VARCHAR(2) NOT NULL DEFAULT 'AT',
  [auditoria] VARCHAR(255) NULL,
  [data] DATETIME NULL,
  [postagem_id] INT NULL,
  [acao] INT NULL,
  [comentario] VARCHAR(1024) NULL,
  [funcionario_id] INT NULL,
  [aluno_id] INT NULL
);

CREATE TABLE [tbl_postagem_bloqueio] (
  [id] INT AUTO_INCREMENT PRIMARY KEY,
  [status] VARCHAR(2) NOT NULL DEFAULT 'AT',
  [auditoria] VARCHAR(255) NULL,
  [data] DATETIME NULL,
  [funcionario_id] INT NULL,
  [aluno_id] INT NULL,
  [comentario] VARCHAR(1024) NULL,
  [funcionario_bloqueio_id] INT NULL,
  [aluno_bloqueio_id] INT NULL
);

CREATE TABLE [tbl_postagem] (
  [id] INT AUTO_INCREMENT PRIMARY KEY,
  [status] VARCHAR(2) NOT NULL DEFAULT 'AT',
  [auditoria] VARCHAR(255) NULL,
  [data] DATETIME NULL,
  [imagem_id] INT NULL,
  [texto] VARCHAR(1024) NULL,
  [funcionario_id] INT NULL,
  [aluno_id] INT NULL
);

CREATE TABLE [tbl_prog_acomp_agenda] (
  [id] INT AUTO_INCREMENT PRIMARY KEY,
  [status] VARCHAR(2) NOT NULL DEFAULT 'AT',
  [auditoria] VARCHAR(255) NULL,
  [codigo_externo] VARCHAR(25) NULL,
  [funcionario_id] INT NULL,
  [prog_acomp_id] INT NULL,
  [dia] SMALLINT NULL,
  [inicio] TIME NULL,
  [duracao] SMALLINT NULL
);

CREATE TABLE [tbl_visitante_contato_motivo] (
  [id] INT AUTO_INCREMENT PRIMARY KEY,
  [status] VARCHAR(2) NOT NULL DEFAULT 'AT',
  [auditoria] VARCHAR(255) NULL,
  [empresa_id] INT NULL,
  [codigo_externo] VARCHAR(25) NULL,
  [descricao] VARCHAR(255) NULL,
  [classe] SMALLINT NULL,
  [dias] SMALLINT NULL,
  [livre] BIT NOT NULL DEFAULT 0
);

CREATE TABLE [tbl_visitante_contato] (
  [id] INT AUTO_INCREMENT PRIMARY KEY,
  [status] VARCHAR(2) NOT NULL DEFAULT 'AT',
  [auditoria] VARCHAR(255) NULL,
  [codigo_externo] VARCHAR(25) NULL,
  [visitante_id] INT NULL,
  [operador_id] INT NULL,
  [data_contato] DATETIME NULL,
  [data_prox_contato] DATETIME NULL,
  [observacao] VARCHAR(1024) NULL,
  [motivo_id] INT NULL
);

CREATE TABLE [tbl_visitante_questionario] (
  [id] INT AUTO_INCREMENT PRIMARY KEY,
  [status] VARCHAR(2) NOT NULL DEFAULT 'AT',
  [auditoria] VARCHAR(255) NULL,
  [visitante_id] INT NULL,
  [pergunta_id] INT NULL,
  [resposta_id] INT NULL,
  [resposta_alternativa] VARCHAR(1024) NULL
);

-- Searches whose rows carry more than the table: the visitor with the consultant's name
-- (VisitantePst.Preencher) and the questionnaire answers with the question's order and texts
-- (VisitantePst.PesquisarQuestionario orders by [ordem]).
CREATE VIEW [viw_visitante] AS
  SELECT V.*, C.[nome] AS [consultor_nome],
         IF(EXISTS (SELECT 1 FROM [fitness].[tbl_aluno] AS A WHERE A.[visitante_id] = V.[id]), 'SIM', 'NÃO') AS [matriculado],
         REGEXP_REPLACE(V.[tel_celular], '[^0-9]', '') AS [tel_celular_formatado]
    FROM [fitness].[tbl_visitante] AS V
    LEFT JOIN [administracao].[tbl_funcionario] AS C ON C.[id] = V.[consultor_id];

CREATE VIEW [viw_visitante_questionario] AS
  SELECT Q.*, P.[ordem], P.[pergunta], R.[resposta]
    FROM [fitness].[tbl_visitante_questionario] AS Q
    LEFT JOIN [administracao].[tbl_pergunta] AS P ON P.[id] = Q.[pergunta_id]
    LEFT JOIN [administracao].[tbl_resposta] AS R ON R.[id] = Q.[resposta_id];

DELIMITER //
-- AudienciaAula (AudienciaAulaPst.cs) ---------------------------------------------------------
-- With the class's name, day, start and unit and the operator's name (Treino's participation history).
CREATE PROCEDURE [stp_audiencia_aula_pesquisar]()
BEGIN
  SELECT 'SELECT A.* FROM (SELECT U.*, H.[nome] AS [horario_aula_nome], H.[dia], DATE_FORMAT(H.[inicio], ''%H:%i'') AS [horario_inicio],
                                  H.[empresa_id], F.[nome] AS [funcionario_nome]
                             FROM [fitness].[tbl_audiencia_aula] AS U
                             LEFT JOIN [fitness].[tbl_horario_aula] AS H ON H.[id] = U.[horario_aula_id]
                             LEFT JOIN [administracao].[tbl_funcionario] AS F ON F.[id] = U.[funcionario_id]) AS A
           WHERE 1 = 1 %@<sql_where_text> %@<sql_orderby> A.[id];' AS [sql_text];
END//

CREATE PROCEDURE [stp_audiencia_aula_incluir](OUT p_id INT, IN p_status VARCHAR(2), IN p_auditoria VARCHAR(255), IN p_horario_aula_id INT,
  IN p_funcionario_id INT, IN p_data_registro DATETIME, IN p_audiencia SMALLINT, IN p_observacao VARCHAR(255),
  IN p_codigo_externo VARCHAR(255), IN p_checkin_status VARCHAR(2), IN p_checkin SMALLINT)
BEGIN
  INSERT INTO [fitness].[tbl_audiencia_aula] ([status], [auditoria], [horario_aula_id], [funcionario_id], [data_registro], [audiencia], [observacao],
  [codigo_externo], [checkin_status], [checkin])
  VALUES (IFNULL(p_status, 'AT'), p_auditoria, p_horario_aula_id, p_funcionario_id, p_data_registro, p_audiencia,
  p_observacao, p_codigo_externo, p_checkin_status, p_checkin);
  SET p_id = LAST_INSERT_ID();
END//

CREATE PROCEDURE [stp_audiencia_aula_alterar](IN p_id INT, IN p_status VARCHAR(2), IN p_auditoria VARCHAR(255), IN p_horario_aula_id INT,
  IN p_funcionario_id INT, IN p_data_registro DATETIME, IN p_audiencia SMALLINT, IN p_observacao VARCHAR(255),
  IN p_codigo_externo VARCHAR(255), IN p_checkin_status VARCHAR(2), IN p_checkin SMALLINT)
BEGIN
  UPDATE [fitness].[tbl_audiencia_aula] SET [status] = IFNULL(p_status, [status]), [auditoria] = p_auditoria, [horario_aula_id] = p_horario_aula_id,
  [funcionario_id] = p_funcionario_id, [data_registro] = p_data_registro, [audiencia] = p_audiencia,
  [observacao] = p_observacao, [codigo_externo] = p_codigo_externo, [checkin_status] = p_checkin_status,
  [checkin] = p_checkin
   WHERE [id] = p_id;
END//

CREATE PROCEDURE [stp_audiencia_aula_excluir](IN p_id INT, IN p_auditoria VARCHAR(255))
BEGIN
  UPDATE [fitness].[tbl_audiencia_aula] SET [status] = 'EX', [auditoria] = p_auditoria WHERE [id] = p_id;
END//

-- ExercicioGrupo (ExercicioGrupoPst.cs) -------------------------------------------------------
CREATE PROCEDURE [stp_exercicio_grupo_pesquisar]()
BEGIN
  SELECT 'SELECT A.* FROM [fitness].[tbl_exercicio_grupo] AS A WHERE 1 = 1 %@<sql_where_text> %@<sql_orderby> A.[descricao];' AS [sql_text];
END//

CREATE PROCEDURE [stp_exercicio_grupo_incluir](OUT p_id INT, IN p_status VARCHAR(2), IN p_auditoria VARCHAR(255), IN p_empresa_grupo_id INT,
  IN p_descricao VARCHAR(255), IN p_codigo_externo VARCHAR(25))
BEGIN
  INSERT INTO [fitness].[tbl_exercicio_grupo] ([status], [auditoria], [empresa_grupo_id], [descricao], [codigo_externo])
  VALUES (IFNULL(p_status, 'AT'), p_auditoria, p_empresa_grupo_id, p_descricao, p_codigo_externo);
  SET p_id = LAST_INSERT_ID();
END//

CREATE PROCEDURE [stp_exercicio_grupo_alterar](IN p_id INT, IN p_status VARCHAR(2), IN p_auditoria VARCHAR(255), IN p_empresa_grupo_id INT,
  IN p_descricao VARCHAR(255), IN p_codigo_externo VARCHAR(25))
BEGIN
  UPDATE [fitness].[tbl_exercicio_grupo] SET [status] = IFNULL(p_status, [status]), [auditoria] = p_auditoria, [empresa_grupo_id] = p_empresa_grupo_id,
  [descricao] = p_descricao, [codigo_externo] = p_codigo_externo
   WHERE [id] = p_id;
END//

CREATE PROCEDURE [stp_exercicio_grupo_excluir](IN p_id INT, IN p_auditoria VARCHAR(255))
BEGIN
  UPDATE [fitness].[tbl_exercicio_grupo] SET [status] = 'EX', [auditoria] = p_auditoria WHERE [id] = p_id;
END//

-- ExercicioTreino (ExercicioTreinoPst.cs) -----------------------------------------------------
-- A model sheet's exercises come grouped by division in their order (Totem's ModeloTreinoFrm).
CREATE PROCEDURE [stp_exercicio_treino_pesquisar]()
BEGIN
  SELECT 'SELECT A.* FROM [fitness].[tbl_exercicio_treino] AS A WHERE 1 = 1 %@<sql_where_text> %@<sql_orderby> A.[divisao], A.[ordem];' AS [sql_text];
END//

CREATE PROCEDURE [stp_exercicio_treino_incluir](OUT p_id INT, IN p_status VARCHAR(2), IN p_auditoria VARCHAR(255), IN p_ficha_treino_id INT,
  IN p_codigo_externo VARCHAR(25), IN p_descricao TEXT, IN p_divisao VARCHAR(1), IN p_serie VARCHAR(15),
  IN p_repeticao VARCHAR(15), IN p_intervalo VARCHAR(15), IN p_ordem SMALLINT, IN p_imagem_id INT,
  IN p_exercicio_grupo_id INT, IN p_empresa_grupo_id INT)
BEGIN
  INSERT INTO [fitness].[tbl_exercicio_treino] ([status], [auditoria], [ficha_treino_id], [codigo_externo], [descricao], [divisao], [serie], [repeticao],
  [intervalo], [ordem], [imagem_id], [exercicio_grupo_id], [empresa_grupo_id])
  VALUES (IFNULL(p_status, 'AT'), p_auditoria, p_ficha_treino_id, p_codigo_externo, p_descricao, p_divisao, p_serie,
  p_repeticao, p_intervalo, p_ordem, p_imagem_id, p_exercicio_grupo_id, p_empresa_grupo_id);
  SET p_id = LAST_INSERT_ID();
END//

CREATE PROCEDURE [stp_exercicio_treino_alterar](IN p_id INT, IN p_status VARCHAR(2), IN p_auditoria VARCHAR(255), IN p_ficha_treino_id INT,
  IN p_codigo_externo VARCHAR(25), IN p_descricao TEXT, IN p_divisao VARCHAR(1), IN p_serie VARCHAR(15),
  IN p_repeticao VARCHAR(15), IN p_intervalo VARCHAR(15), IN p_ordem SMALLINT, IN p_imagem_id INT,
  IN p_exercicio_grupo_id INT, IN p_empresa_grupo_id INT)
BEGIN
  UPDATE [fitness].[tbl_exercicio_treino] SET [status] = IFNULL(p_status, [status]), [auditoria] = p_auditoria, [ficha_treino_id] = p_ficha_treino_id,
  [codigo_externo] = p_codigo_externo, [descricao] = p_descricao, [divisao] = p_divisao, [serie] = p_serie,
  [repeticao] = p_repeticao, [intervalo] = p_intervalo, [ordem] = p_ordem, [imagem_id] = p_imagem_id,
  [exercicio_grupo_id] = p_exercicio_grupo_id, [empresa_grupo_id] = p_empresa_grupo_id
   WHERE [id] = p_id;
END//

CREATE PROCEDURE [stp_exercicio_treino_excluir](IN p_id INT, IN p_auditoria VARCHAR(255))
BEGIN
  UPDATE [fitness].[tbl_exercicio_treino] SET [status] = 'EX', [auditoria] = p_auditoria WHERE [id] = p_id;
END//

-- FichaTreino (FichaTreinoPst.cs) -------------------------------------------------------------
-- With objetivo_desc (as TreinoObjetivoEnm and the sheet editor's list), sexo_desc (Totem's ModeloTreinoFrm) and
-- divisoes, the splits of its active exercises (RotinaTreinoEditorFrm's column), e.g. 'ABC'.
CREATE PROCEDURE [stp_ficha_treino_pesquisar]()
BEGIN
  SELECT 'SELECT A.* FROM (SELECT F.*, ELT(F.[objetivo], ''CONDICIONAMENTO'', ''HIPERTROFIA'', ''EMAGRECIMENTO'', ''FORÇA'', ''CLÍNICO'',
                                      ''ESPORTIVO'', ''LOCALIZADO'', ''ADAPTAÇÃO'', ''MANUTENÇÃO'') AS [objetivo_desc],
                                  CASE F.[sexo] WHEN ''M'' THEN ''MASCULINO'' WHEN ''F'' THEN ''FEMININO'' END AS [sexo_desc],
                                  (SELECT GROUP_CONCAT(DISTINCT E.[divisao] ORDER BY E.[divisao] SEPARATOR '''') FROM [fitness].[tbl_exercicio_treino] AS E
                                    WHERE E.[ficha_treino_id] = F.[id] AND E.[status] = ''AT'') AS [divisoes]
                             FROM [fitness].[tbl_ficha_treino] AS F) AS A
           WHERE 1 = 1 %@<sql_where_text> %@<sql_orderby> A.[descricao];' AS [sql_text];
END//

CREATE PROCEDURE [stp_ficha_treino_incluir](OUT p_id INT, IN p_status VARCHAR(2), IN p_auditoria VARCHAR(255), IN p_empresa_grupo_id INT,
  IN p_descricao VARCHAR(255), IN p_sexo VARCHAR(1), IN p_idade_inicio SMALLINT, IN p_idade_final SMALLINT,
  IN p_observacao VARCHAR(1024), IN p_avulso BIT, IN p_objetivo SMALLINT, IN p_codigo_externo VARCHAR(25))
BEGIN
  INSERT INTO [fitness].[tbl_ficha_treino] ([status], [auditoria], [empresa_grupo_id], [descricao], [sexo], [idade_inicio], [idade_final], [observacao],
  [avulso], [objetivo], [codigo_externo])
  VALUES (IFNULL(p_status, 'AT'), p_auditoria, p_empresa_grupo_id, p_descricao, p_sexo, p_idade_inicio, p_idade_final,
  p_observacao, IFNULL(p_avulso, 0), p_objetivo, p_codigo_externo);
  SET p_id = LAST_INSERT_ID();
END//

CREATE PROCEDURE [stp_ficha_treino_alterar](IN p_id INT, IN p_status VARCHAR(2), IN p_auditoria VARCHAR(255), IN p_empresa_grupo_id INT,
  IN p_descricao VARCHAR(255), IN p_sexo VARCHAR(1), IN p_idade_inicio SMALLINT, IN p_idade_final SMALLINT,
  IN p_observacao VARCHAR(1024), IN p_avulso BIT, IN p_objetivo SMALLINT, IN p_codigo_externo VARCHAR(25))
BEGIN
  UPDATE [fitness].[tbl_ficha_treino] SET [status] = IFNULL(p_status, [status]), [auditoria] = p_auditoria, [empresa_grupo_id] = p_empresa_grupo_id,
  [descricao] = p_descricao, [sexo] = p_sexo, [idade_inicio] = p_idade_inicio, [idade_final] = p_idade_final,
  [observacao] = p_observacao, [avulso] = IFNULL(p_avulso, 0), [objetivo] = p_objetivo,
  [codigo_externo] = p_codigo_externo
   WHERE [id] = p_id;
END//

CREATE PROCEDURE [stp_ficha_treino_excluir](IN p_id INT, IN p_auditoria VARCHAR(255))
BEGIN
  UPDATE [fitness].[tbl_ficha_treino] SET [status] = 'EX', [auditoria] = p_auditoria WHERE [id] = p_id;
END//

-- HorarioAula (HorarioAulaPst.cs) -------------------------------------------------------------
CREATE PROCEDURE [stp_horario_aula_incluir](OUT p_id INT, IN p_auditoria VARCHAR(255), IN p_status VARCHAR(2), IN p_empresa_id INT, IN p_nome VARCHAR(255),
  IN p_funcionario_id INT, IN p_publico VARCHAR(255), IN p_duracao SMALLINT, IN p_inicio TIME, IN p_dia SMALLINT,
  IN p_local VARCHAR(255), IN p_audiencia_baixa SMALLINT, IN p_audiencia_regular SMALLINT, IN p_limite SMALLINT,
  IN p_use_checkin BIT, IN p_codigo_externo VARCHAR(25), IN p_tipo SMALLINT, IN p_observacao TEXT)
BEGIN
  INSERT INTO [fitness].[tbl_horario_aula] ([auditoria], [status], [empresa_id], [nome], [funcionario_id], [publico], [duracao], [inicio], [dia], [local],
  [audiencia_baixa], [audiencia_regular], [limite], [use_checkin], [codigo_externo], [tipo], [observacao])
  VALUES (p_auditoria, IFNULL(p_status, 'AT'), p_empresa_id, p_nome, p_funcionario_id, p_publico, p_duracao, p_inicio,
  p_dia, p_local, p_audiencia_baixa, p_audiencia_regular, p_limite, IFNULL(p_use_checkin, 0), p_codigo_externo,
  p_tipo, p_observacao);
  SET p_id = LAST_INSERT_ID();
END//

CREATE PROCEDURE [stp_horario_aula_alterar](IN p_id INT, IN p_auditoria VARCHAR(255), IN p_status VARCHAR(2), IN p_empresa_id INT, IN p_nome VARCHAR(255),
  IN p_funcionario_id INT, IN p_publico VARCHAR(255), IN p_duracao SMALLINT, IN p_inicio TIME, IN p_dia SMALLINT,
  IN p_local VARCHAR(255), IN p_audiencia_baixa SMALLINT, IN p_audiencia_regular SMALLINT, IN p_limite SMALLINT,
  IN p_use_checkin BIT, IN p_codigo_externo VARCHAR(25), IN p_tipo SMALLINT, IN p_observacao TEXT)
BEGIN
  UPDATE [fitness].[tbl_horario_aula] SET [auditoria] = p_auditoria, [status] = IFNULL(p_status, [status]), [empresa_id] = p_empresa_id, [nome] = p_nome,
  [funcionario_id] = p_funcionario_id, [publico] = p_publico, [duracao] = p_duracao, [inicio] = p_inicio,
  [dia] = p_dia, [local] = p_local, [audiencia_baixa] = p_audiencia_baixa,
  [audiencia_regular] = p_audiencia_regular, [limite] = p_limite, [use_checkin] = IFNULL(p_use_checkin, 0),
  [codigo_externo] = p_codigo_externo, [tipo] = p_tipo, [observacao] = p_observacao
   WHERE [id] = p_id;
END//

CREATE PROCEDURE [stp_horario_aula_excluir](IN p_id INT, IN p_auditoria VARCHAR(255))
BEGIN
  UPDATE [fitness].[tbl_horario_aula] SET [status] = 'EX', [auditoria] = p_auditoria WHERE [id] = p_id;
END//

-- PlaylistAcao (PlayListAcaoPst.cs) -----------------------------------------------------------
CREATE PROCEDURE [stp_playlist_acao_pesquisar]()
BEGIN
  SELECT 'SELECT A.* FROM [fitness].[tbl_playlist_acao] AS A WHERE 1 = 1 %@<sql_where_text> %@<sql_orderby> A.[id];' AS [sql_text];
END//

CREATE PROCEDURE [stp_playlist_acao_incluir](OUT p_id INT, IN p_status VARCHAR(2), IN p_auditoria VARCHAR(255), IN p_playlist_id INT, IN p_aluno_id INT,
  IN p_referencia VARCHAR(255), IN p_data DATETIME, IN p_acao SMALLINT)
BEGIN
  INSERT INTO [fitness].[tbl_playlist_acao] ([status], [auditoria], [playlist_id], [aluno_id], [referencia], [data], [acao])
  VALUES (IFNULL(p_status, 'AT'), p_auditoria, p_playlist_id, p_aluno_id, p_referencia, p_data, p_acao);
  SET p_id = LAST_INSERT_ID();
END//

CREATE PROCEDURE [stp_playlist_acao_alterar](IN p_id INT, IN p_status VARCHAR(2), IN p_auditoria VARCHAR(255), IN p_playlist_id INT, IN p_aluno_id INT,
  IN p_referencia VARCHAR(255), IN p_data DATETIME, IN p_acao SMALLINT)
BEGIN
  UPDATE [fitness].[tbl_playlist_acao] SET [status] = IFNULL(p_status, [status]), [auditoria] = p_auditoria, [playlist_id] = p_playlist_id,
  [aluno_id] = p_aluno_id, [referencia] = p_referencia, [data] = p_data, [acao] = p_acao
   WHERE [id] = p_id;
END//

CREATE PROCEDURE [stp_playlist_acao_excluir](IN p_id INT, IN p_auditoria VARCHAR(255))
BEGIN
  UPDATE [fitness].[tbl_playlist_acao] SET [status] = 'EX', [auditoria] = p_auditoria WHERE [id] = p_id;
END//

-- Playlist (PlayListPst.cs) --------------------------------------------------------------------
CREATE PROCEDURE [stp_playlist_pesquisar]()
BEGIN
  SELECT 'SELECT A.* FROM [fitness].[tbl_playlist] AS A WHERE 1 = 1 %@<sql_where_text> %@<sql_orderby> A.[descricao];' AS [sql_text];
END//

CREATE PROCEDURE [stp_playlist_incluir](OUT p_id INT, IN p_status VARCHAR(2), IN p_auditoria VARCHAR(255), IN p_empresa_id INT, IN p_professor_id INT,
  IN p_referencia VARCHAR(255), IN p_titulo VARCHAR(255), IN p_descricao VARCHAR(1024), IN p_aluno_id INT)
BEGIN
  INSERT INTO [fitness].[tbl_playlist] ([status], [auditoria], [empresa_id], [professor_id], [referencia], [titulo], [descricao], [aluno_id])
  VALUES (IFNULL(p_status, 'AT'), p_auditoria, p_empresa_id, p_professor_id, p_referencia, p_titulo, p_descricao,
  p_aluno_id);
  SET p_id = LAST_INSERT_ID();
END//

CREATE PROCEDURE [stp_playlist_alterar](IN p_id INT, IN p_status VARCHAR(2), IN p_auditoria VARCHAR(255), IN p_empresa_id INT, IN p_professor_id INT,
  IN p_referencia VARCHAR(255), IN p_titulo VARCHAR(255), IN p_descricao VARCHAR(1024), IN p_aluno_id INT)
BEGIN
  UPDATE [fitness].[tbl_playlist] SET [status] = IFNULL(p_status, [status]), [auditoria] = p_auditoria, [empresa_id] = p_empresa_id,
  [professor_id] = p_professor_id, [referencia] = p_referencia, [titulo] = p_titulo, [descricao] = p_descricao,
  [aluno_id] = p_aluno_id
   WHERE [id] = p_id;
END//

CREATE PROCEDURE [stp_playlist_excluir](IN p_id INT, IN p_auditoria VARCHAR(255))
BEGIN
  UPDATE [fitness].[tbl_playlist] SET [status] = 'EX', [auditoria] = p_auditoria WHERE [id] = p_id;
END//

-- PostagemAcao (PostagemAcaoPst.cs) -----------------------------------------------------------
CREATE PROCEDURE [stp_postagem_acao_pesquisar]()
BEGIN
  SELECT 'SELECT A.* FROM [fitness].[tbl_postagem_acao] AS A WHERE 1 = 1 %@<sql_where_text> %@<sql_orderby> A.[id];' AS [sql_text];
END//

CREATE PROCEDURE [stp_postagem_acao_incluir](OUT p_id INT, IN p_status VARCHAR(2), IN p_auditoria VARCHAR(255), IN p_data DATETIME, IN p_postagem_id INT,
  IN p_acao INT, IN p_comentario VARCHAR(1024), IN p_funcionario_id INT, IN p_aluno_id INT)
BEGIN
  INSERT INTO [fitness].[tbl_postagem_acao] ([status], [auditoria], [data], [postagem_id], [acao], [comentario], [funcionario_id], [aluno_id])
  VALUES (IFNULL(p_status, 'AT'), p_auditoria, p_data, p_postagem_id, p_acao, p_comentario, p_funcionario_id, p_aluno_id);
  SET p_id = LAST_INSERT_ID();
END//

CREATE PROCEDURE [stp_postagem_acao_alterar](IN p_id INT, IN p_status VARCHAR(2), IN p_auditoria VARCHAR(255), IN p_data DATETIME, IN p_postagem_id INT,
  IN p_acao INT, IN p_comentario VARCHAR(1024), IN p_funcionario_id INT, IN p_aluno_id INT)
BEGIN
  UPDATE [fitness].[tbl_postagem_acao] SET [status] = IFNULL(p_status, [status]), [auditoria] = p_auditoria, [data] = p_data, [postagem_id] = p_postagem_id,
  [acao] = p_acao, [comentario] = p_comentario, [funcionario_id] = p_funcionario_id, [aluno_id] = p_aluno_id
   WHERE [id] = p_id;
END//

CREATE PROCEDURE [stp_postagem_acao_excluir](IN p_id INT, IN p_auditoria VARCHAR(255))
BEGIN
  UPDATE [fitness].[tbl_postagem_acao] SET [status] = 'EX', [auditoria] = p_auditoria WHERE [id] = p_id;
END//

-- PostagemBloqueio (PostagemBloqueioPst.cs) ---------------------------------------------------
CREATE PROCEDURE [stp_postagem_bloqueio_pesquisar]()
BEGIN
  SELECT 'SELECT A.* FROM [fitness].[tbl_postagem_bloqueio] AS A WHERE 1 = 1 %@<sql_where_text> %@<sql_orderby> A.[id];' AS [sql_text];
END//

CREATE PROCEDURE [stp_postagem_bloqueio_incluir](OUT p_id INT, IN p_status VARCHAR(2), IN p_auditoria VARCHAR(255), IN p_data DATETIME, IN p_funcionario_id INT,
  IN p_aluno_id INT, IN p_comentario VARCHAR(1024), IN p_funcionario_bloqueio_id INT, IN p_aluno_bloqueio_id INT)
BEGIN
  INSERT INTO [fitness].[tbl_postagem_bloqueio] ([status], [auditoria], [data], [funcionario_id], [aluno_id], [comentario], [funcionario_bloqueio_id],
  [aluno_bloqueio_id])
  VALUES (IFNULL(p_status, 'AT'), p_auditoria, p_data, p_funcionario_id, p_aluno_id, p_comentario,
  p_funcionario_bloqueio_id, p_aluno_bloqueio_id);
  SET p_id = LAST_INSERT_ID();
END//

CREATE PROCEDURE [stp_postagem_bloqueio_alterar](IN p_id INT, IN p_status VARCHAR(2), IN p_auditoria VARCHAR(255), IN p_data DATETIME, IN p_funcionario_id INT,
  IN p_aluno_id INT, IN p_comentario VARCHAR(1024), IN p_funcionario_bloqueio_id INT, IN p_aluno_bloqueio_id INT)
BEGIN
  UPDATE [fitness].[tbl_postagem_bloqueio] SET [status] = IFNULL(p_status, [status]), [auditoria] = p_auditoria, [data] = p_data,
  [funcionario_id] = p_funcionario_id, [aluno_id] = p_aluno_id, [comentario] = p_comentario,
  [funcionario_bloqueio_id] = p_funcionario_bloqueio_id, [aluno_bloqueio_id] = p_aluno_bloqueio_id
   WHERE [id] = p_id;
END//

CREATE PROCEDURE [stp_postagem_bloqueio_excluir](IN p_id INT, IN p_auditoria VARCHAR(255))
BEGIN
  UPDATE [fitness].[tbl_postagem_bloqueio] SET [status] = 'EX', [auditoria] = p_auditoria WHERE [id] = p_id;
END//

-- Postagem (PostagemPst.cs) --------------------------------------------------------------------
CREATE PROCEDURE [stp_postagem_pesquisar]()
BEGIN
  SELECT 'SELECT A.* FROM [fitness].[tbl_postagem] AS A WHERE 1 = 1 %@<sql_where_text> %@<sql_orderby> A.[id];' AS [sql_text];
END//

CREATE PROCEDURE [stp_postagem_incluir](OUT p_id INT, IN p_status VARCHAR(2), IN p_auditoria VARCHAR(255), IN p_data DATETIME, IN p_imagem_id INT,
  IN p_texto VARCHAR(1024), IN p_funcionario_id INT, IN p_aluno_id INT)
BEGIN
  INSERT INTO [fitness].[tbl_postagem] ([status], [auditoria], [data], [imagem_id], [texto], [funcionario_id], [aluno_id])
  VALUES (IFNULL(p_status, 'AT'), p_auditoria, p_data, p_imagem_id, p_texto, p_funcionario_id, p_aluno_id);
  SET p_id = LAST_INSERT_ID();
END//

CREATE PROCEDURE [stp_postagem_alterar](IN p_id INT, IN p_status VARCHAR(2), IN p_auditoria VARCHAR(255), IN p_data DATETIME, IN p_imagem_id INT,
  IN p_texto VARCHAR(1024), IN p_funcionario_id INT, IN p_aluno_id INT)
BEGIN
  UPDATE [fitness].[tbl_postagem] SET [status] = IFNULL(p_status, [status]), [auditoria] = p_auditoria, [data] = p_data, [imagem_id] = p_imagem_id,
  [texto] = p_texto, [funcionario_id] = p_funcionario_id, [aluno_id] = p_aluno_id
   WHERE [id] = p_id;
END//

CREATE PROCEDURE [stp_postagem_excluir](IN p_id INT, IN p_auditoria VARCHAR(255))
BEGIN
  UPDATE [fitness].[tbl_postagem] SET [status] = 'EX', [auditoria] = p_auditoria WHERE [id] = p_id;
END//

-- ProgAcompAgenda (ProgAcompAgendaPst.cs) ----------------------------------------------------
CREATE PROCEDURE [stp_prog_acomp_agenda_pesquisar]()
BEGIN
  SELECT 'SELECT A.* FROM [fitness].[tbl_prog_acomp_agenda] AS A WHERE 1 = 1 %@<sql_where_text> %@<sql_orderby> A.[id];' AS [sql_text];
END//

CREATE PROCEDURE [stp_prog_acomp_agenda_incluir](OUT p_id INT, IN p_status VARCHAR(2), IN p_auditoria VARCHAR(255), IN p_codigo_externo VARCHAR(25),
  IN p_funcionario_id INT, IN p_prog_acomp_id INT, IN p_dia SMALLINT, IN p_inicio TIME, IN p_duracao SMALLINT)
BEGIN
  INSERT INTO [fitness].[tbl_prog_acomp_agenda] ([status], [auditoria], [codigo_externo], [funcionario_id], [prog_acomp_id], [dia], [inicio], [duracao])
  VALUES (IFNULL(p_status, 'AT'), p_auditoria, p_codigo_externo, p_funcionario_id, p_prog_acomp_id, p_dia, p_inicio,
  p_duracao);
  SET p_id = LAST_INSERT_ID();
END//

CREATE PROCEDURE [stp_prog_acomp_agenda_alterar](IN p_id INT, IN p_status VARCHAR(2), IN p_auditoria VARCHAR(255), IN p_codigo_externo VARCHAR(25),
  IN p_funcionario_id INT, IN p_prog_acomp_id INT, IN p_dia SMALLINT, IN p_inicio TIME, IN p_duracao SMALLINT)
BEGIN
  UPDATE [fitness].[tbl_prog_acomp_agenda] SET [status] = IFNULL(p_status, [status]), [auditoria] = p_auditoria, [codigo_externo] = p_codigo_externo,
  [funcionario_id] = p_funcionario_id, [prog_acomp_id] = p_prog_acomp_id, [dia] = p_dia, [inicio] = p_inicio,
  [duracao] = p_duracao
   WHERE [id] = p_id;
END//

CREATE PROCEDURE [stp_prog_acomp_agenda_excluir](IN p_id INT, IN p_auditoria VARCHAR(255))
BEGIN
  UPDATE [fitness].[tbl_prog_acomp_agenda] SET [status] = 'EX', [auditoria] = p_auditoria WHERE [id] = p_id;
END//

-- ProgAcompAlunoFase (ProgAcompAlunoFasePst.cs) ---------------------------------------------
-- The student's phases with what ProgAcompAlunoFaseFrm filters, sorts and lists (aluno_id,
-- data_ingresso, ordem, ordem_fase_desc, operador_conclusao_nome, responsavel_nome) and what
-- ProgAcompAlunoFaseUsc shows (programme, phase, appointment, questionnaire, teacher's reminder).
CREATE VIEW [viw_prog_acomp_aluno_fase] AS
  SELECT AF.*, PA.[aluno_id], PA.[data_ingresso], P.[descricao] AS [prog_acomp_descricao], F.[ordem],
         F.[descricao] AS [prog_acomp_fase_descricao], CONCAT(F.[ordem], ' - ', F.[descricao]) AS [ordem_fase_desc],
         F.[questionario], F.[lembrete_professor], O.[nome] AS [operador_conclusao_nome],
         G.[data_agenda] AS [data_agendamento], R.[nome] AS [responsavel_nome]
    FROM [fitness].[tbl_prog_acomp_aluno_fase] AS AF
    LEFT JOIN [fitness].[tbl_prog_acomp_aluno] AS PA ON PA.[id] = AF.[prog_acomp_aluno_id]
    LEFT JOIN [fitness].[tbl_prog_acomp] AS P ON P.[id] = PA.[prog_acomp_id]
    LEFT JOIN [fitness].[tbl_prog_acomp_fase] AS F ON F.[id] = AF.[prog_acomp_fase_id]
    LEFT JOIN [administracao].[tbl_funcionario] AS O ON O.[id] = AF.[operador_conclusao_id]
    LEFT JOIN [fitness].[tbl_aluno_agenda] AS G ON G.[id] = AF.[aluno_agenda_id]
    LEFT JOIN [administracao].[tbl_funcionario] AS R ON R.[id] = G.[colaborador_id]//

CREATE PROCEDURE [stp_prog_acomp_aluno_fase_pesquisar]()
BEGIN
  SELECT 'SELECT A.* FROM [fitness].[viw_prog_acomp_aluno_fase] AS A WHERE 1 = 1 %@<sql_where_text> %@<sql_orderby> A.[id];' AS [sql_text];
END//

CREATE PROCEDURE [stp_prog_acomp_aluno_fase_incluir](OUT p_id INT, IN p_status VARCHAR(2), IN p_auditoria VARCHAR(255), IN p_codigo_externo VARCHAR(25),
  IN p_prog_acomp_aluno_id INT, IN p_prog_acomp_fase_id INT, IN p_aluno_agenda_id INT,
  IN p_operador_conclusao_id INT, IN p_data_conclusao DATETIME, IN p_feedback VARCHAR(255))
BEGIN
  INSERT INTO [fitness].[tbl_prog_acomp_aluno_fase] ([status], [auditoria], [codigo_externo], [prog_acomp_aluno_id], [prog_acomp_fase_id], [aluno_agenda_id],
  [operador_conclusao_id], [data_conclusao], [feedback])
  VALUES (IFNULL(p_status, 'AT'), p_auditoria, p_codigo_externo, p_prog_acomp_aluno_id, p_prog_acomp_fase_id,
  p_aluno_agenda_id, p_operador_conclusao_id, p_data_conclusao, p_feedback);
  SET p_id = LAST_INSERT_ID();
END//

CREATE PROCEDURE [stp_prog_acomp_aluno_fase_alterar](IN p_id INT, IN p_status VARCHAR(2), IN p_auditoria VARCHAR(255), IN p_codigo_externo VARCHAR(25),
  IN p_prog_acomp_aluno_id INT, IN p_prog_acomp_fase_id INT, IN p_aluno_agenda_id INT,
  IN p_operador_conclusao_id INT, IN p_data_conclusao DATETIME, IN p_feedback VARCHAR(255))
BEGIN
  UPDATE [fitness].[tbl_prog_acomp_aluno_fase] SET [status] = IFNULL(p_status, [status]), [auditoria] = p_auditoria, [codigo_externo] = p_codigo_externo,
  [prog_acomp_aluno_id] = p_prog_acomp_aluno_id, [prog_acomp_fase_id] = p_prog_acomp_fase_id,
  [aluno_agenda_id] = p_aluno_agenda_id, [operador_conclusao_id] = p_operador_conclusao_id,
  [data_conclusao] = p_data_conclusao, [feedback] = p_feedback
   WHERE [id] = p_id;
END//

CREATE PROCEDURE [stp_prog_acomp_aluno_fase_excluir](IN p_id INT, IN p_auditoria VARCHAR(255))
BEGIN
  UPDATE [fitness].[tbl_prog_acomp_aluno_fase] SET [status] = 'EX', [auditoria] = p_auditoria WHERE [id] = p_id;
END//

-- ProgAcompAluno (ProgAcompAlunoPst.cs) ------------------------------------------------------
CREATE PROCEDURE [stp_prog_acomp_aluno_pesquisar]()
BEGIN
  SELECT 'SELECT A.* FROM [fitness].[tbl_prog_acomp_aluno] AS A WHERE 1 = 1 %@<sql_where_text> %@<sql_orderby> A.[id];' AS [sql_text];
END//

CREATE PROCEDURE [stp_prog_acomp_aluno_incluir](OUT p_id INT, IN p_status VARCHAR(2), IN p_auditoria VARCHAR(255), IN p_codigo_externo VARCHAR(25),
  IN p_aluno_id INT, IN p_prog_acomp_id INT, IN p_data_ingresso DATE)
BEGIN
  INSERT INTO [fitness].[tbl_prog_acomp_aluno] ([status], [auditoria], [codigo_externo], [aluno_id], [prog_acomp_id], [data_ingresso])
  VALUES (IFNULL(p_status, 'AT'), p_auditoria, p_codigo_externo, p_aluno_id, p_prog_acomp_id, p_data_ingresso);
  SET p_id = LAST_INSERT_ID();
END//

CREATE PROCEDURE [stp_prog_acomp_aluno_alterar](IN p_id INT, IN p_status VARCHAR(2), IN p_auditoria VARCHAR(255), IN p_codigo_externo VARCHAR(25),
  IN p_aluno_id INT, IN p_prog_acomp_id INT, IN p_data_ingresso DATE)
BEGIN
  UPDATE [fitness].[tbl_prog_acomp_aluno] SET [status] = IFNULL(p_status, [status]), [auditoria] = p_auditoria, [codigo_externo] = p_codigo_externo,
  [aluno_id] = p_aluno_id, [prog_acomp_id] = p_prog_acomp_id, [data_ingresso] = p_data_ingresso
   WHERE [id] = p_id;
END//

CREATE PROCEDURE [stp_prog_acomp_aluno_excluir](IN p_id INT, IN p_auditoria VARCHAR(255))
BEGIN
  UPDATE [fitness].[tbl_prog_acomp_aluno] SET [status] = 'EX', [auditoria] = p_auditoria WHERE [id] = p_id;
END//

-- ProgAcompFase (ProgAcompFasePst.cs) --------------------------------------------------------
CREATE PROCEDURE [stp_prog_acomp_fase_pesquisar]()
BEGIN
  SELECT 'SELECT A.* FROM (SELECT F.*, CASE WHEN F.[use_parq] = 1 THEN ''SIM'' ELSE ''NAO'' END AS [use_parq_desc],
                                    CASE WHEN F.[use_perimetria] = 1 THEN ''SIM'' ELSE ''NAO'' END AS [use_perimetria_desc],
                                    CASE WHEN F.[use_revisao_treino] = 1 THEN ''SIM'' ELSE ''NAO'' END AS [use_revisao_treino_desc],
                                    CASE WHEN F.[use_feedback] = 1 THEN ''SIM'' ELSE ''NAO'' END AS [use_feedback_desc]
                             FROM [fitness].[tbl_prog_acomp_fase] AS F) AS A
           WHERE 1 = 1 %@<sql_where_text> %@<sql_orderby> A.[descricao];' AS [sql_text];
END//

CREATE PROCEDURE [stp_prog_acomp_fase_incluir](OUT p_id INT, IN p_status VARCHAR(2), IN p_codigo_externo VARCHAR(25), IN p_descricao VARCHAR(255),
  IN p_prog_acomp_id INT, IN p_ordem SMALLINT, IN p_use_parq BIT, IN p_use_perimetria BIT,
  IN p_questionario VARCHAR(1024), IN p_use_revisao_treino BIT, IN p_use_feedback BIT,
  IN p_lembrete_aluno VARCHAR(1024), IN p_lembrete_professor VARCHAR(1024))
BEGIN
  INSERT INTO [fitness].[tbl_prog_acomp_fase] ([status], [codigo_externo], [descricao], [prog_acomp_id], [ordem], [use_parq], [use_perimetria], [questionario],
  [use_revisao_treino], [use_feedback], [lembrete_aluno], [lembrete_professor])
  VALUES (IFNULL(p_status, 'AT'), p_codigo_externo, p_descricao, p_prog_acomp_id, p_ordem, IFNULL(p_use_parq, 0),
  IFNULL(p_use_perimetria, 0), p_questionario, IFNULL(p_use_revisao_treino, 0), IFNULL(p_use_feedback, 0),
  p_lembrete_aluno, p_lembrete_professor);
  SET p_id = LAST_INSERT_ID();
END//

CREATE PROCEDURE [stp_prog_acomp_fase_alterar](IN p_id INT, IN p_status VARCHAR(2), IN p_codigo_externo VARCHAR(25), IN p_descricao VARCHAR(255),
  IN p_prog_acomp_id INT, IN p_ordem SMALLINT, IN p_use_parq BIT, IN p_use_perimetria BIT,
  IN p_questionario VARCHAR(1024), IN p_use_revisao_treino BIT, IN p_use_feedback BIT,
  IN p_lembrete_aluno VARCHAR(1024), IN p_lembrete_professor VARCHAR(1024))
BEGIN
  UPDATE [fitness].[tbl_prog_acomp_fase] SET [status] = IFNULL(p_status, [status]), [codigo_externo] = p_codigo_externo, [descricao] = p_descricao,
  [prog_acomp_id] = p_prog_acomp_id, [ordem] = p_ordem, [use_parq] = IFNULL(p_use_parq, 0),
  [use_perimetria] = IFNULL(p_use_perimetria, 0), [questionario] = p_questionario,
  [use_revisao_treino] = IFNULL(p_use_revisao_treino, 0), [use_feedback] = IFNULL(p_use_feedback, 0),
  [lembrete_aluno] = p_lembrete_aluno, [lembrete_professor] = p_lembrete_professor
   WHERE [id] = p_id;
END//

CREATE PROCEDURE [stp_prog_acomp_fase_excluir](IN p_id INT)
BEGIN
  UPDATE [fitness].[tbl_prog_acomp_fase] SET [status] = 'EX' WHERE [id] = p_id;
END//

-- ProgAcomp (ProgAcompPst.cs) -----------------------------------------------------------------
CREATE PROCEDURE [stp_prog_acomp_pesquisar]()
BEGIN
  SELECT 'SELECT A.* FROM (SELECT P.*, CASE WHEN IFNULL(P.[limite], 0) > 0
                                                THEN CONCAT(P.[descricao], '' ('', P.[limite] - (SELECT COUNT(*) FROM [fitness].[tbl_prog_acomp_aluno] AS X
                                                                                                  WHERE X.[prog_acomp_id] = P.[id] AND X.[status] = ''AT''), '' vagas)'')
                                                ELSE P.[descricao] END AS [descricao_vaga]
                             FROM [fitness].[tbl_prog_acomp] AS P) AS A
           WHERE 1 = 1 %@<sql_where_text> %@<sql_orderby> A.[descricao];' AS [sql_text];
END//

CREATE PROCEDURE [stp_prog_acomp_incluir](OUT p_id INT, IN p_status VARCHAR(2), IN p_auditoria VARCHAR(255), IN p_codigo_externo VARCHAR(25),
  IN p_descricao VARCHAR(1024), IN p_empresa_grupo_id INT, IN p_empresa_id INT, IN p_vigente BIT,
  IN p_regra_ingresso SMALLINT, IN p_limite SMALLINT, IN p_regra_tag VARCHAR(255))
BEGIN
  INSERT INTO [fitness].[tbl_prog_acomp] ([status], [auditoria], [codigo_externo], [descricao], [empresa_grupo_id], [empresa_id], [vigente],
  [regra_ingresso], [limite], [regra_tag])
  VALUES (IFNULL(p_status, 'AT'), p_auditoria, p_codigo_externo, p_descricao, p_empresa_grupo_id, p_empresa_id,
  IFNULL(p_vigente, 0), p_regra_ingresso, p_limite, p_regra_tag);
  SET p_id = LAST_INSERT_ID();
END//

CREATE PROCEDURE [stp_prog_acomp_alterar](IN p_id INT, IN p_status VARCHAR(2), IN p_auditoria VARCHAR(255), IN p_codigo_externo VARCHAR(25),
  IN p_descricao VARCHAR(1024), IN p_empresa_grupo_id INT, IN p_empresa_id INT, IN p_vigente BIT,
  IN p_regra_ingresso SMALLINT, IN p_limite SMALLINT, IN p_regra_tag VARCHAR(255))
BEGIN
  UPDATE [fitness].[tbl_prog_acomp] SET [status] = IFNULL(p_status, [status]), [auditoria] = p_auditoria, [codigo_externo] = p_codigo_externo,
  [descricao] = p_descricao, [empresa_grupo_id] = p_empresa_grupo_id, [empresa_id] = p_empresa_id,
  [vigente] = IFNULL(p_vigente, 0), [regra_ingresso] = p_regra_ingresso, [limite] = p_limite,
  [regra_tag] = p_regra_tag
   WHERE [id] = p_id;
END//

CREATE PROCEDURE [stp_prog_acomp_excluir](IN p_id INT, IN p_auditoria VARCHAR(255))
BEGIN
  UPDATE [fitness].[tbl_prog_acomp] SET [status] = 'EX', [auditoria] = p_auditoria WHERE [id] = p_id;
END//

-- RotinaTreino (RotinaTreinoPst.cs) -----------------------------------------------------------
CREATE PROCEDURE [stp_rotina_treino_pesquisar]()
BEGIN
  SELECT 'SELECT A.* FROM [fitness].[tbl_rotina_treino] AS A WHERE 1 = 1 %@<sql_where_text> %@<sql_orderby> A.[descricao];' AS [sql_text];
END//

CREATE PROCEDURE [stp_rotina_treino_incluir](OUT p_id INT, IN p_status VARCHAR(2), IN p_auditoria VARCHAR(255), IN p_empresa_id INT,
  IN p_descricao VARCHAR(255), IN p_codigo_externo VARCHAR(25))
BEGIN
  INSERT INTO [fitness].[tbl_rotina_treino] ([status], [auditoria], [empresa_id], [descricao], [codigo_externo])
  VALUES (IFNULL(p_status, 'AT'), p_auditoria, p_empresa_id, p_descricao, p_codigo_externo);
  SET p_id = LAST_INSERT_ID();
END//

CREATE PROCEDURE [stp_rotina_treino_alterar](IN p_id INT, IN p_status VARCHAR(2), IN p_auditoria VARCHAR(255), IN p_empresa_id INT,
  IN p_descricao VARCHAR(255), IN p_codigo_externo VARCHAR(25))
BEGIN
  UPDATE [fitness].[tbl_rotina_treino] SET [status] = IFNULL(p_status, [status]), [auditoria] = p_auditoria, [empresa_id] = p_empresa_id,
  [descricao] = p_descricao, [codigo_externo] = p_codigo_externo
   WHERE [id] = p_id;
END//

CREATE PROCEDURE [stp_rotina_treino_excluir](IN p_id INT, IN p_auditoria VARCHAR(255))
BEGIN
  UPDATE [fitness].[tbl_rotina_treino] SET [status] = 'EX', [auditoria] = p_auditoria WHERE [id] = p_id;
END//

-- VisitanteContatoMotivo (VisitanteContatoMotivoPst.cs) --------------------------------------
CREATE PROCEDURE [stp_visitante_contato_motivo_pesquisar]()
BEGIN
  SELECT 'SELECT A.* FROM [fitness].[tbl_visitante_contato_motivo] AS A WHERE 1 = 1 %@<sql_where_text> %@<sql_orderby> A.[descricao];' AS [sql_text];
END//

CREATE PROCEDURE [stp_visitante_contato_motivo_incluir](OUT p_id INT, IN p_status VARCHAR(2), IN p_auditoria VARCHAR(255), IN p_empresa_id INT,
  IN p_codigo_externo VARCHAR(25), IN p_descricao VARCHAR(255), IN p_classe SMALLINT, IN p_dias SMALLINT,
  IN p_livre BIT)
BEGIN
  INSERT INTO [fitness].[tbl_visitante_contato_motivo] ([status], [auditoria], [empresa_id], [codigo_externo], [descricao], [classe], [dias], [livre])
  VALUES (IFNULL(p_status, 'AT'), p_auditoria, p_empresa_id, p_codigo_externo, p_descricao, p_classe, p_dias,
  IFNULL(p_livre, 0));
  SET p_id = LAST_INSERT_ID();
END//

CREATE PROCEDURE [stp_visitante_contato_motivo_alterar](IN p_id INT, IN p_status VARCHAR(2), IN p_auditoria VARCHAR(255), IN p_empresa_id INT,
  IN p_codigo_externo VARCHAR(25), IN p_descricao VARCHAR(255), IN p_classe SMALLINT, IN p_dias SMALLINT,
  IN p_livre BIT)
BEGIN
  UPDATE [fitness].[tbl_visitante_contato_motivo] SET [status] = IFNULL(p_status, [status]), [auditoria] = p_auditoria, [empresa_id] = p_empresa_id,
  [codigo_externo] = p_codigo_externo, [descricao] = p_descricao, [classe] = p_classe, [dias] = p_dias,
  [livre] = IFNULL(p_livre, 0)
   WHERE [id] = p_id;
END//

CREATE PROCEDURE [stp_visitante_contato_motivo_excluir](IN p_id INT, IN p_auditoria VARCHAR(255))
BEGIN
  UPDATE [fitness].[tbl_visitante_contato_motivo] SET [status] = 'EX', [auditoria] = p_auditoria WHERE [id] = p_id;
END//

-- VisitanteContato (VisitanteContatoPst.cs) ---------------------------------------------------
CREATE PROCEDURE [stp_visitante_contato_pesquisar]()
BEGIN
  SELECT 'SELECT A.* FROM (SELECT C.*, V.[nome] AS [visitante_nome], M.[descricao] AS [motivo_desc], F.[nome] AS [operador_nome]
                             FROM [fitness].[tbl_visitante_contato] AS C
                             LEFT JOIN [fitness].[tbl_visitante] AS V ON V.[id] = C.[visitante_id]
                             LEFT JOIN [fitness].[tbl_visitante_contato_motivo] AS M ON M.[id] = C.[motivo_id]
                             LEFT JOIN [administracao].[tbl_funcionario] AS F ON F.[id] = C.[operador_id]) AS A
           WHERE 1 = 1 %@<sql_where_text> %@<sql_orderby> A.[id];' AS [sql_text];
END//

CREATE PROCEDURE [stp_visitante_contato_incluir](OUT p_id INT, IN p_status VARCHAR(2), IN p_auditoria VARCHAR(255), IN p_codigo_externo VARCHAR(25),
  IN p_visitante_id INT, IN p_operador_id INT, IN p_data_contato DATETIME, IN p_data_prox_contato DATETIME,
  IN p_observacao VARCHAR(1024), IN p_motivo_id INT)
BEGIN
  INSERT INTO [fitness].[tbl_visitante_contato] ([status], [auditoria], [codigo_externo], [visitante_id], [operador_id], [data_contato], [data_prox_contato],
  [observacao], [motivo_id])
  VALUES (IFNULL(p_status, 'AT'), p_auditoria, p_codigo_externo, p_visitante_id, p_operador_id, p_data_contato,
  p_data_prox_contato, p_observacao, p_motivo_id);
  SET p_id = LAST_INSERT_ID();
END//

CREATE PROCEDURE [stp_visitante_contato_alterar](IN p_id INT, IN p_status VARCHAR(2), IN p_auditoria VARCHAR(255), IN p_codigo_externo VARCHAR(25),
  IN p_visitante_id INT, IN p_operador_id INT, IN p_data_contato DATETIME, IN p_data_prox_contato DATETIME,
  IN p_observacao VARCHAR(1024), IN p_motivo_id INT)
BEGIN
  UPDATE [fitness].[tbl_visitante_contato] SET [status] = IFNULL(p_status, [status]), [auditoria] = p_auditoria, [codigo_externo] = p_codigo_externo,
  [visitante_id] = p_visitante_id, [operador_id] = p_operador_id, [data_contato] = p_data_contato,
  [data_prox_contato] = p_data_prox_contato, [observacao] = p_observacao, [motivo_id] = p_motivo_id
   WHERE [id] = p_id;
END//

CREATE PROCEDURE [stp_visitante_contato_excluir](IN p_id INT, IN p_auditoria VARCHAR(255))
BEGIN
  UPDATE [fitness].[tbl_visitante_contato] SET [status] = 'EX', [auditoria] = p_auditoria WHERE [id] = p_id;
END//

-- Visitante (VisitantePst.cs) ------------------------------------------------------------------
CREATE PROCEDURE [stp_visitante_pesquisar]()
BEGIN
  SELECT 'SELECT A.* FROM [fitness].[viw_visitante] AS A WHERE 1 = 1 %@<sql_where_text> %@<sql_orderby> A.[nome];' AS [sql_text];
END//

CREATE PROCEDURE [stp_visitante_incluir](OUT p_id INT, IN p_status VARCHAR(2), IN p_auditoria VARCHAR(255), IN p_codigo_externo VARCHAR(25),
  IN p_data_cadastro DATETIME, IN p_empresa_id INT, IN p_nome VARCHAR(255), IN p_rg VARCHAR(30),
  IN p_cpf VARCHAR(255), IN p_sexo VARCHAR(1), IN p_data_nascimento DATETIME, IN p_email VARCHAR(255),
  IN p_tel_residencia VARCHAR(25), IN p_tel_recado VARCHAR(25), IN p_tel_celular VARCHAR(25),
  IN p_endereco VARCHAR(255), IN p_bairro VARCHAR(100), IN p_municipio VARCHAR(100),
  IN p_endereco_complemento VARCHAR(100), IN p_cep VARCHAR(8), IN p_estado_civil INT, IN p_consultor_id INT,
  IN p_uf VARCHAR(2), IN p_visitante_contato_id INT, IN p_classe SMALLINT, IN p_token_plano_id INT,
  IN p_origem SMALLINT)
BEGIN
  INSERT INTO [fitness].[tbl_visitante] ([status], [auditoria], [codigo_externo], [data_cadastro], [empresa_id], [nome], [rg], [cpf], [sexo],
  [data_nascimento], [email], [tel_residencia], [tel_recado], [tel_celular], [endereco], [bairro], [municipio],
  [endereco_complemento], [cep], [estado_civil], [consultor_id], [uf], [visitante_contato_id], [classe],
  [token_plano_id], [origem])
  VALUES (IFNULL(p_status, 'AT'), p_auditoria, p_codigo_externo, p_data_cadastro, p_empresa_id, p_nome, p_rg, p_cpf,
  p_sexo, p_data_nascimento, p_email, p_tel_residencia, p_tel_recado, p_tel_celular, p_endereco, p_bairro,
  p_municipio, p_endereco_complemento, p_cep, p_estado_civil, p_consultor_id, p_uf, p_visitante_contato_id,
  p_classe, p_token_plano_id, p_origem);
  SET p_id = LAST_INSERT_ID();
END//

CREATE PROCEDURE [stp_visitante_alterar](IN p_id INT, IN p_status VARCHAR(2), IN p_auditoria VARCHAR(255), IN p_codigo_externo VARCHAR(25),
  IN p_data_cadastro DATETIME, IN p_empresa_id INT, IN p_nome VARCHAR(255), IN p_rg VARCHAR(30),
  IN p_cpf VARCHAR(255), IN p_sexo VARCHAR(1), IN p_data_nascimento DATETIME, IN p_email VARCHAR(255),
  IN p_tel_residencia VARCHAR(25), IN p_tel_recado VARCHAR(25), IN p_tel_celular VARCHAR(25),
  IN p_endereco VARCHAR(255), IN p_bairro VARCHAR(100), IN p_municipio VARCHAR(100),
  IN p_endereco_complemento VARCHAR(100), IN p_cep VARCHAR(8), IN p_estado_civil INT, IN p_consultor_id INT,
  IN p_uf VARCHAR(2), IN p_visitante_contato_id INT, IN p_classe SMALLINT, IN p_token_plano_id INT,
  IN p_origem SMALLINT)
BEGIN
  UPDATE [fitness].[tbl_visitante] SET [status] = IFNULL(p_status, [status]), [auditoria] = p_auditoria, [codigo_externo] = p_codigo_externo,
  [data_cadastro] = p_data_cadastro, [empresa_id] = p_empresa_id, [nome] = p_nome, [rg] = p_rg, [cpf] = p_cpf,
  [sexo] = p_sexo, [data_nascimento] = p_data_nascimento, [email] = p_email, [tel_residencia] = p_tel_residencia,
  [tel_recado] = p_tel_recado, [tel_celular] = p_tel_celular, [endereco] = p_endereco, [bairro] = p_bairro,
  [municipio] = p_municipio, [endereco_complemento] = p_endereco_complemento, [cep] = p_cep,
  [estado_civil] = p_estado_civil, [consultor_id] = p_consultor_id, [uf] = p_uf,
  [visitante_contato_id] = p_visitante_contato_id, [classe] = p_classe, [token_plano_id] = p_token_plano_id,
  [origem] = p_origem
   WHERE [id] = p_id;
END//

CREATE PROCEDURE [stp_visitante_excluir](IN p_id INT, IN p_auditoria VARCHAR(255))
BEGIN
  UPDATE [fitness].[tbl_visitante] SET [status] = 'EX', [auditoria] = p_auditoria WHERE [id] = p_id;
END//

-- VisitanteQuestionario (VisitanteQuestionarioPst.cs) -----------------------------------------
CREATE PROCEDURE [stp_visitante_questionario_pesquisar]()
BEGIN
  SELECT 'SELECT A.* FROM [fitness].[viw_visitante_questionario] AS A WHERE 1 = 1 %@<sql_where_text> %@<sql_orderby> A.[id];' AS [sql_text];
END//

CREATE PROCEDURE [stp_visitante_questionario_incluir](OUT p_id INT, IN p_auditoria VARCHAR(255), IN p_visitante_id INT, IN p_pergunta_id INT, IN p_resposta_id INT,
  IN p_resposta_alternativa VARCHAR(1024))
BEGIN
  INSERT INTO [fitness].[tbl_visitante_questionario] ([auditoria], [visitante_id], [pergunta_id], [resposta_id], [resposta_alternativa])
  VALUES (p_auditoria, p_visitante_id, p_pergunta_id, p_resposta_id, p_resposta_alternativa);
  SET p_id = LAST_INSERT_ID();
END//

-- The financial forms keep the accounts that can take entries with "= 0": the number of active
-- accounts of the group that derive from (are under) the account.
CREATE FUNCTION [stf_conta_financeira_derivar](p_empresa_grupo_id INT, p_conta_financeira_id INT) RETURNS INT READS SQL DATA
BEGIN
  RETURN (SELECT COUNT(*) FROM [financeiro].[tbl_conta_financeira]
           WHERE [conta_financeira_id] = p_conta_financeira_id AND [status] = 'AT' AND [empresa_grupo_id] <=> p_empresa_grupo_id);
END//

-- VisitantePst.ConverterAluno: the visitor becomes a student of the same unit (or the student
-- already made from them is returned); the student row is returned.
CREATE PROCEDURE [stp_visitante_converter_aluno](IN p_vis_id INT, IN p_vis_auditoria VARCHAR(255))
BEGIN
  DECLARE v_id INT;
  IF NOT EXISTS (SELECT 1 FROM [fitness].[tbl_visitante] WHERE [id] = p_vis_id AND [status] <> 'EX') THEN
    SIGNAL SQLSTATE '45000' SET MESSAGE_TEXT = 'Visitante não localizado.';
  END IF;
  SELECT [id] INTO v_id FROM [fitness].[tbl_aluno] WHERE [visitante_id] = p_vis_id AND [status] <> 'EX' ORDER BY [id] LIMIT 1;
  IF v_id IS NULL THEN
    INSERT INTO [fitness].[tbl_aluno] ([status], [auditoria], [empresa_id], [nome], [rg], [cpf], [sexo], [data_nascimento], [email], [tel_residencia],
           [tel_recado], [tel_celular], [endereco], [bairro], [municipio], [uf], [cep], [estado_civil], [endereco_complemento], [visitante_id], [consultor_id])
    SELECT 'AT', p_vis_auditoria, [empresa_id], [nome], [rg], [cpf], [sexo], [data_nascimento], [email], [tel_residencia], [tel_recado], [tel_celular],
           [endereco], [bairro], [municipio], [uf], [cep], [estado_civil], [endereco_complemento], [id], [consultor_id]
      FROM [fitness].[tbl_visitante] WHERE [id] = p_vis_id;
    SET v_id = LAST_INSERT_ID();
    UPDATE [fitness].[tbl_aluno] SET [codigo] = LPAD(v_id, 5, '0') WHERE [id] = v_id;
  END IF;
  SELECT A.[id] AS [aluno_id], A.* FROM [fitness].[tbl_aluno] AS A WHERE A.[id] = v_id;
END//

-- The visitor's answers are rewritten on each save.
CREATE PROCEDURE [stp_visitante_questionario_preparar](IN p_visitante_id INT)
BEGIN
  DELETE FROM [fitness].[tbl_visitante_questionario] WHERE [visitante_id] = p_visitante_id;
END//

-- VisitanteQuestionarioPst.Preparar: refuses the questionnaire of an unknown visitor.
CREATE PROCEDURE [stp_visitante_questionario_validar](IN p_visitante_id INT)
BEGIN
  IF NOT EXISTS (SELECT 1 FROM [fitness].[tbl_visitante] WHERE [id] = p_visitante_id) THEN
    SIGNAL SQLSTATE '45000' SET MESSAGE_TEXT = 'Visitante não localizado.';
  END IF;
END//

CREATE PROCEDURE [stp_visitante_transferir_consultor](IN p_visitante_id INT, IN p_auditoria VARCHAR(255), IN p_consultor_id INT)
BEGIN
  UPDATE [fitness].[tbl_visitante] SET [consultor_id] = p_consultor_id, [auditoria] = p_auditoria WHERE [id] = p_visitante_id;
END//

-- The visitor's last contact is the one their row points at.
CREATE PROCEDURE [stp_visitante_contato_registrar_ultimo](IN p_visitante_id INT)
BEGIN
  UPDATE [fitness].[tbl_visitante]
     SET [visitante_contato_id] = (SELECT C.[id] FROM [fitness].[tbl_visitante_contato] AS C WHERE C.[visitante_id] = p_visitante_id AND C.[status] <> 'EX'
                                    ORDER BY C.[data_contato] DESC, C.[id] DESC LIMIT 1)
   WHERE [id] = p_visitante_id;
END//

-- The visitor turns out to be a student already: their contacts go to the student and the
-- visitor is closed.
CREATE PROCEDURE [stp_visitante_vincular](IN p_funcionario_id INT, IN p_visitante_origem_id INT, IN p_aluno_destino_id INT, IN p_auditoria VARCHAR(255), IN p_observacao VARCHAR(1024))
BEGIN
  UPDATE [fitness].[tbl_aluno] SET [visitante_id] = p_visitante_origem_id, [auditoria] = p_auditoria WHERE [id] = p_aluno_destino_id;
  UPDATE [fitness].[tbl_visitante] SET [status] = 'IN', [auditoria] = p_auditoria WHERE [id] = p_visitante_origem_id;
  INSERT INTO [fitness].[tbl_aluno_historico] ([status], [auditoria], [aluno_id], [funcionario_id], [tipo], [origem], [data_evento], [titulo], [detalhe])
  VALUES ('AT', p_auditoria, p_aluno_destino_id, p_funcionario_id, 0, 0, NOW(), CONCAT('Vinculado ao visitante ', p_visitante_origem_id), p_observacao);
END//

-- VisitanteContatoPst.Validar (called with -1, NULL ahead of the contact's fields).
CREATE PROCEDURE [stp_visitante_contato_validar](IN p_action INT, IN p_ref_id INT, IN p_status VARCHAR(2), IN p_auditoria VARCHAR(255),
  IN p_codigo_externo VARCHAR(25), IN p_visitante_id INT, IN p_operador_id INT, IN p_data_contato DATETIME,
  IN p_data_prox_contato DATETIME, IN p_observacao VARCHAR(1024), IN p_motivo_id INT)
BEGIN
  IF p_motivo_id IS NULL THEN
    SIGNAL SQLSTATE '45000' SET MESSAGE_TEXT = 'Informe o motivo do contato.';
  END IF;
  IF p_data_contato IS NULL THEN
    SIGNAL SQLSTATE '45000' SET MESSAGE_TEXT = 'Informe a data do contato.';
  END IF;
  IF p_data_prox_contato IS NOT NULL AND p_data_prox_contato < DATE(p_data_contato) THEN
    SIGNAL SQLSTATE '45000' SET MESSAGE_TEXT = 'A data do próximo contato é anterior à do contato.';
  END IF;
END//

-- ProgAcompPst.Processar: the programme's phases are marked 'EX' before they are written again
-- (an update puts back the status given).
CREATE PROCEDURE [stp_prog_acomp_fase_preparar](IN p_prog_acomp_id INT)
BEGIN
  UPDATE [fitness].[tbl_prog_acomp_fase] SET [status] = 'EX' WHERE [prog_acomp_id] = p_prog_acomp_id;
END//

-- ProgAcompAlunoFasePst (UseAvancar, set by ProgAcompAlunoFaseUsc when it concludes an open phase
-- and marks it 'AT'): the next phase of the programme after the student's last one (by [ordem]) is
-- opened as 'AB'; after the last one the enrolment is concluded ('CO').
CREATE PROCEDURE [stp_prog_acomp_aluno_fase_avancar](IN p_prog_acomp_aluno_id INT)
BEGIN
  DECLARE v_prog INT;
  DECLARE v_ordem SMALLINT;
  DECLARE v_proxima INT;
  SELECT [prog_acomp_id] INTO v_prog FROM [fitness].[tbl_prog_acomp_aluno] WHERE [id] = p_prog_acomp_aluno_id;
  IF v_prog IS NULL THEN
    SIGNAL SQLSTATE '45000' SET MESSAGE_TEXT = 'Ingresso no programa não localizado.';
  END IF;
  SELECT IFNULL(MAX(F.[ordem]), -32768) INTO v_ordem
    FROM [fitness].[tbl_prog_acomp_aluno_fase] AS AF
   INNER JOIN [fitness].[tbl_prog_acomp_fase] AS F ON F.[id] = AF.[prog_acomp_fase_id]
   WHERE AF.[prog_acomp_aluno_id] = p_prog_acomp_aluno_id AND AF.[status] <> 'EX';
  SELECT F.[id] INTO v_proxima FROM [fitness].[tbl_prog_acomp_fase] AS F
   WHERE F.[prog_acomp_id] = v_prog AND F.[status] = 'AT' AND F.[ordem] > v_ordem ORDER BY F.[ordem] LIMIT 1;
  IF v_proxima IS NULL THEN
    UPDATE [fitness].[tbl_prog_acomp_aluno] SET [status] = 'CO' WHERE [id] = p_prog_acomp_aluno_id;
  ELSE
    INSERT INTO [fitness].[tbl_prog_acomp_aluno_fase] ([status], [prog_acomp_aluno_id], [prog_acomp_fase_id]) VALUES ('AB', p_prog_acomp_aluno_id, v_proxima);
  END IF;
END//

-- ExercicioTreinoPst.Preparar: the model sheet's exercises are marked 'EX' before they are
-- written again.
CREATE PROCEDURE [stp_exercicio_treino_preparar](IN p_ficha_treino_id INT, IN p_auditoria VARCHAR(255))
BEGIN
  UPDATE [fitness].[tbl_exercicio_treino] SET [status] = 'EX', [auditoria] = p_auditoria WHERE [ficha_treino_id] = p_ficha_treino_id;
END//

-- FichaTreinoPst.ObterDivisoesFicha: the splits of a model sheet with their exercise count.
CREATE PROCEDURE [stp_ficha_treino_divisao_carregar](IN p_ficha_treino_id INT)
BEGIN
  SELECT E.[divisao], COUNT(*) AS [exercicios]
    FROM [fitness].[tbl_exercicio_treino] AS E
   WHERE E.[ficha_treino_id] = p_ficha_treino_id AND E.[status] = 'AT'
   GROUP BY E.[divisao] ORDER BY E.[divisao];
END//

-- RotinaTreinoPst: the routine's sheets are rewritten in order on each save.
CREATE PROCEDURE [stp_rotina_treino_preparar](IN p_rotina_treino_id INT)
BEGIN
  DELETE FROM [fitness].[tbl_rotina_treino_ficha] WHERE [rotina_treino_id] = p_rotina_treino_id;
END//

CREATE PROCEDURE [stp_rotina_treino_sequenciar](IN p_rotina_treino_id INT, IN p_ficha_treino_id INT, IN p_ordem SMALLINT)
BEGIN
  INSERT INTO [fitness].[tbl_rotina_treino_ficha] ([rotina_treino_id], [ficha_treino_id], [ordem]) VALUES (p_rotina_treino_id, p_ficha_treino_id, p_ordem);
END//

-- With the model's splits and objective as stp_ficha_treino_pesquisar gives them (the editor's columns).
CREATE PROCEDURE [stp_rotina_treino_obter](IN p_rotina_treino_id INT)
BEGIN
  SELECT R.[id], R.[rotina_treino_id], R.[ficha_treino_id], R.[ordem], F.[descricao] AS [ficha_treino_desc],
         (SELECT GROUP_CONCAT(DISTINCT E.[divisao] ORDER BY E.[divisao] SEPARATOR '') FROM [fitness].[tbl_exercicio_treino] AS E
           WHERE E.[ficha_treino_id] = F.[id] AND E.[status] = 'AT') AS [divisoes],
         ELT(F.[objetivo], 'CONDICIONAMENTO', 'HIPERTROFIA', 'EMAGRECIMENTO', 'FORÇA', 'CLÍNICO', 'ESPORTIVO', 'LOCALIZADO',
             'ADAPTAÇÃO', 'MANUTENÇÃO') AS [objetivo_desc]
    FROM [fitness].[tbl_rotina_treino_ficha] AS R
   INNER JOIN [fitness].[tbl_ficha_treino] AS F ON F.[id] = R.[ficha_treino_id]
   WHERE R.[rotina_treino_id] = p_rotina_treino_id ORDER BY R.[ordem];
END//

-- AudienciaAulaPst.ObterAlunoCheckIN: the students booked (agenda) in the class of the attendance
-- on its day.
CREATE PROCEDURE [stp_audiencia_aula_aluno_checkin_obter](IN p_audiencia_aula_id INT)
BEGIN
  SELECT G.[id] AS [aluno_agenda_id], G.[aluno_id], A.[codigo], A.[nome], G.[data_agenda], G.[checkin_status]
    FROM [fitness].[tbl_audiencia_aula] AS U
   INNER JOIN [fitness].[tbl_aluno_agenda] AS G ON G.[horario_aula_id] = U.[horario_aula_id] AND DATE(G.[data_agenda]) = DATE(U.[data_registro])
   INNER JOIN [fitness].[tbl_aluno] AS A ON A.[id] = G.[aluno_id]
   WHERE U.[id] = p_audiencia_aula_id AND G.[status] <> 'EX'
   ORDER BY A.[nome];
END//

-- ---------------------------------------------------------------------------------------------
-- Reports (FitnessRelatorioStc) and charts (FitnessGraficoStc).
-- ---------------------------------------------------------------------------------------------
-- p_opcao_data 0 registration (first contract), 1 access limit, 2 last access; p_opcao_busca 0
-- all, 1 active, 2 inactive; p_campo_texto a part of the name.
CREATE PROCEDURE [stp_relatorio_aluno](IN p_empresa_id INT, IN p_opcao_data SMALLINT, IN p_opcao_busca SMALLINT, IN p_data_inicio DATE,
  IN p_data_final DATE, IN p_campo_texto VARCHAR(1024), IN p_use_experimental BIT)
BEGIN
  SELECT V.[id], V.[codigo], V.[nome], V.[sexo], V.[idade], V.[email], V.[tel_celular], V.[data_limite_acesso], V.[data_ultimo_acesso],
         V.[data_ult_contrato], V.[professor_nome], V.[consultor_nome], V.[situacao], V.[status]
    FROM [fitness].[viw_aluno] AS V
   WHERE V.[empresa_id] = p_empresa_id AND V.[status] <> 'EX'
     AND (IFNULL(p_opcao_busca, 0) = 0 OR (p_opcao_busca = 1 AND V.[status] = 'AT') OR (p_opcao_busca = 2 AND V.[status] <> 'AT'))
     AND DATE(CASE IFNULL(p_opcao_data, 0) WHEN 1 THEN V.[data_limite_acesso] WHEN 2 THEN V.[data_ultimo_acesso] ELSE V.[data_ult_contrato] END)
         BETWEEN IFNULL(p_data_inicio, '1900-01-01') AND IFNULL(p_data_final, '9999-12-31')
     AND (IFNULL(p_campo_texto, '') = '' OR V.[nome] LIKE CONCAT('%', p_campo_texto, '%'))
   ORDER BY V.[nome];
END//

-- p_opcao_data 0 registration, 1 last contact; p_matriculado: only those who became students.
CREATE PROCEDURE [stp_relatorio_visitante](IN p_empresa_id INT, IN p_opcao_data SMALLINT, IN p_opcao_busca SMALLINT, IN p_data_inicio DATE,
  IN p_data_final DATE, IN p_campo_texto VARCHAR(1024), IN p_matriculado BIT)
BEGIN
  SELECT V.[id], V.[nome], V.[email], V.[tel_celular], V.[data_cadastro], V.[consultor_nome], V.[classe], V.[origem], C.[data_contato] AS [data_ult_contato],
         (SELECT A.[id] FROM [fitness].[tbl_aluno] AS A WHERE A.[visitante_id] = V.[id] LIMIT 1) AS [aluno_id]
    FROM [fitness].[viw_visitante] AS V
    LEFT JOIN [fitness].[tbl_visitante_contato] AS C ON C.[id] = V.[visitante_contato_id]
   WHERE V.[empresa_id] = p_empresa_id AND V.[status] <> 'EX'
     AND DATE(IF(IFNULL(p_opcao_data, 0) = 1, C.[data_contato], V.[data_cadastro])) BETWEEN IFNULL(p_data_inicio, '1900-01-01') AND IFNULL(p_data_final, '9999-12-31')
     AND (IFNULL(p_campo_texto, '') = '' OR V.[nome] LIKE CONCAT('%', p_campo_texto, '%'))
     AND (IFNULL(p_matriculado, 0) = 0 OR EXISTS (SELECT 1 FROM [fitness].[tbl_aluno] AS A WHERE A.[visitante_id] = V.[id]))
   ORDER BY V.[nome];
END//

-- The teacher's students; p_opcao 0 all, 1 with a valid sheet, 2 with an expired sheet, 3 without one.
CREATE PROCEDURE [stp_relatorio_cart_aluno](IN p_empresa_grupo_id INT, IN p_empresa_id INT, IN p_opcao SMALLINT, IN p_data_inicio DATE, IN p_data_final DATE,
  IN p_professor_id INT, IN p_professor_nome VARCHAR(255))
BEGIN
  SELECT V.[id], V.[codigo], V.[nome], V.[professor_id], V.[professor_nome], V.[data_ult_validade_treino], V.[data_ultimo_acesso]
    FROM [fitness].[viw_aluno] AS V
   WHERE V.[status] = 'AT' AND (p_empresa_grupo_id IS NULL OR V.[empresa_grupo_id] = p_empresa_grupo_id)
     AND (p_empresa_id IS NULL OR V.[empresa_id] = p_empresa_id)
     AND (p_professor_id IS NULL OR V.[professor_id] = p_professor_id)
     AND (IFNULL(p_professor_nome, '') = '' OR V.[professor_nome] LIKE CONCAT('%', p_professor_nome, '%'))
     AND (IFNULL(p_opcao, 0) = 0 OR (p_opcao = 1 AND V.[data_ult_validade_treino] >= CURDATE())
          OR (p_opcao = 2 AND V.[data_ult_validade_treino] < CURDATE()) OR (p_opcao = 3 AND V.[ult_ficha_treino_id] IS NULL))
   ORDER BY V.[professor_nome], V.[nome];
END//

-- The month's retention (p_anomes YYYYMM): students active at its start, still active at its end.
CREATE PROCEDURE [stp_relatorio_estat_retencao](IN p_empresa_grupo_id INT, IN p_empresa_id INT, IN p_anomes INT)
BEGIN
  DECLARE v_inicio DATE DEFAULT STR_TO_DATE(CONCAT(p_anomes, '01'), '%Y%m%d');
  SELECT p_anomes AS [anomes], COUNT(*) AS [inicio],
         SUM(CASE WHEN A.[data_limite_acesso] >= LAST_DAY(v_inicio) THEN 1 ELSE 0 END) AS [retidos],
         ROUND(100 * SUM(CASE WHEN A.[data_limite_acesso] >= LAST_DAY(v_inicio) THEN 1 ELSE 0 END) / NULLIF(COUNT(*), 0), 2) AS [pct_retencao]
    FROM [fitness].[tbl_aluno] AS A
   INNER JOIN [administracao].[tbl_empresa] AS E ON E.[id] = A.[empresa_id]
   WHERE A.[status] <> 'EX' AND A.[data_limite_acesso] >= v_inicio
     AND (p_empresa_grupo_id IS NULL OR E.[empresa_grupo_id] = p_empresa_grupo_id) AND (p_empresa_id IS NULL OR A.[empresa_id] = p_empresa_id);
END//

-- p_opcao 0 the retained students of the month, 1 the lost ones.
CREATE PROCEDURE [stp_relatorio_dados_retencao](IN p_empresa_id INT, IN p_anomes INT, IN p_opcao SMALLINT)
BEGIN
  DECLARE v_inicio DATE DEFAULT STR_TO_DATE(CONCAT(p_anomes, '01'), '%Y%m%d');
  SELECT A.[id], A.[codigo], A.[nome], A.[data_limite_acesso]
    FROM [fitness].[tbl_aluno] AS A
   WHERE A.[status] <> 'EX' AND A.[empresa_id] = p_empresa_id AND A.[data_limite_acesso] >= v_inicio
     AND ((IFNULL(p_opcao, 0) = 0 AND A.[data_limite_acesso] >= LAST_DAY(v_inicio)) OR (p_opcao = 1 AND A.[data_limite_acesso] < LAST_DAY(v_inicio)))
   ORDER BY A.[nome];
END//

CREATE PROCEDURE [stp_relatorio_horario_aula_quadro](IN p_empresa_id INT)
BEGIN
  SELECT H.[dia], DATE_FORMAT(H.[inicio], '%H:%i') AS [horario_inicio], H.[nome], H.[local], H.[duracao], F.[nome] AS [funcionario_nome]
    FROM [fitness].[tbl_horario_aula] AS H
    LEFT JOIN [administracao].[tbl_funcionario] AS F ON F.[id] = H.[funcionario_id]
   WHERE H.[empresa_id] = p_empresa_id AND H.[status] = 'AT'
   ORDER BY H.[inicio], H.[dia];
END//

-- The month's attendance of each class: registrations, average and the class's bands.
CREATE PROCEDURE [stp_relatorio_estat_audiencia_aula](IN p_ano INT, IN p_mes INT)
BEGIN
  SELECT H.[id] AS [horario_aula_id], H.[nome], H.[dia], DATE_FORMAT(H.[inicio], '%H:%i') AS [horario_inicio], COUNT(U.[id]) AS [registros],
         ROUND(AVG(U.[audiencia]), 1) AS [audiencia_media], H.[audiencia_baixa], H.[audiencia_regular], H.[limite]
    FROM [fitness].[tbl_horario_aula] AS H
    LEFT JOIN [fitness].[tbl_audiencia_aula] AS U ON U.[horario_aula_id] = H.[id] AND U.[status] <> 'EX'
                                                AND YEAR(U.[data_registro]) = p_ano AND MONTH(U.[data_registro]) = p_mes
   WHERE H.[status] = 'AT'
   GROUP BY H.[id], H.[nome], H.[dia], H.[inicio], H.[audiencia_baixa], H.[audiencia_regular], H.[limite]
   ORDER BY H.[dia], H.[inicio];
END//

-- The students' history events of the period (p_opcao: event kind, < 0 all).
CREATE PROCEDURE [stp_relatorio_oper_aluno](IN p_empresa_id INT, IN p_opcao SMALLINT, IN p_data_inicio DATE, IN p_data_final DATE,
  IN p_campo_texto VARCHAR(1024), IN p_use_experimental BIT)
BEGIN
  SELECT H.[data_evento], A.[codigo], A.[nome], H.[titulo], H.[detalhe], F.[nome] AS [funcionario_nome]
    FROM [fitness].[tbl_aluno_historico] AS H
   INNER JOIN [fitness].[tbl_aluno] AS A ON A.[id] = H.[aluno_id]
    LEFT JOIN [administracao].[tbl_funcionario] AS F ON F.[id] = H.[funcionario_id]
   WHERE A.[empresa_id] = p_empresa_id AND H.[status] <> 'EX'
     AND (p_opcao IS NULL OR p_opcao < 0 OR H.[tipo] = p_opcao)
     AND DATE(H.[data_evento]) BETWEEN IFNULL(p_data_inicio, '1900-01-01') AND IFNULL(p_data_final, '9999-12-31')
     AND (IFNULL(p_campo_texto, '') = '' OR H.[titulo] LIKE CONCAT('%', p_campo_texto, '%'))
   ORDER BY H.[data_evento];
END//

-- The unit's indicators on the date (label/valor pairs).
CREATE PROCEDURE [stp_grafico_indic](IN p_empresa_id INT, IN p_data_ref DATE)
BEGIN
  SELECT 'Alunos ativos' AS [label], COUNT(*) AS [valor] FROM [fitness].[tbl_aluno]
   WHERE [empresa_id] = p_empresa_id AND [status] = 'AT' AND [data_limite_acesso] >= DATE(IFNULL(p_data_ref, NOW()))
  UNION ALL
  SELECT 'Alunos vencidos', COUNT(*) FROM [fitness].[tbl_aluno]
   WHERE [empresa_id] = p_empresa_id AND [status] = 'AT' AND IFNULL([data_limite_acesso], '1900-01-01') < DATE(IFNULL(p_data_ref, NOW()))
  UNION ALL
  SELECT 'Visitantes no mês', COUNT(*) FROM [fitness].[tbl_visitante]
   WHERE [empresa_id] = p_empresa_id AND [status] <> 'EX' AND DATE_FORMAT([data_cadastro], '%Y%m') = DATE_FORMAT(IFNULL(p_data_ref, NOW()), '%Y%m');
END//

-- The student's measures over time.
CREATE PROCEDURE [stp_grafico_medida](IN p_aluno_id INT)
BEGIN
  SELECT DATE(M.[data_medida]) AS [data], M.[peso], M.[imc], M.[cintura], M.[abdomen], M.[quadril]
    FROM [fitness].[tbl_aluno_medida] AS M WHERE M.[aluno_id] = p_aluno_id AND M.[status] = 'AT' ORDER BY M.[data_medida];
END//

-- The student's accesses a month over the last year.
CREATE PROCEDURE [stp_grafico_dashboard_aluno](IN p_aluno_id INT)
BEGIN
  SELECT DATE_FORMAT(C.[data_acesso], '%Y/%m') AS [mes], COUNT(*) AS [acessos]
    FROM [recepcao].[tbl_acesso] AS C
   WHERE C.[aluno_id] = p_aluno_id AND C.[data_acesso] >= DATE_SUB(CURDATE(), INTERVAL 12 MONTH)
   GROUP BY DATE_FORMAT(C.[data_acesso], '%Y/%m') ORDER BY 1;
END//

-- The unit's accesses of today by hour.
CREATE PROCEDURE [stp_grafico_ocupacao](IN p_empresa_id INT)
BEGIN
  SELECT HOUR(C.[data_acesso]) AS [hora], COUNT(*) AS [acessos]
    FROM [recepcao].[tbl_acesso] AS C
   WHERE C.[empresa_id] = p_empresa_id AND DATE(C.[data_acesso]) = CURDATE()
   GROUP BY HOUR(C.[data_acesso]) ORDER BY 1;
END//
DELIMITER ;
-- End of section: fitness, part 2.

-- ---------------------------------------------------------------------------------------------
-- Seed: a visitor and the visitors' contact motives (classe 5: the mail jobs), an
-- exercise group, a model training sheet with its exercises (splits A and B) and a routine of it.
-- The classes are the Totem section's.
-- ---------------------------------------------------------------------------------------------
INSERT INTO [tbl_visitante] ([status], [empresa_id], [nome], [sexo], [email], [tel_celular], [data_cadastro], [consultor_id], [classe], [origem])
VALUES ('AT', 1, 'DANIEL PEREIRA', 'M', 'daniel.pereira@example.com', '11999990004', NOW(), 1, 1, 0);
INSERT INTO [tbl_visitante_contato_motivo] ([status], [empresa_id], [descricao], [classe], [dias], [livre])
VALUES ('AT', 1, 'E-MAIL ENVIADO', 5, 0, 0), ('AT', 1, 'RETORNO DE VISITA', 1, 3, 1);
INSERT INTO [tbl_exercicio_grupo] ([id], [status], [empresa_grupo_id], [descricao]) VALUES (1, 'AT', 1, 'MUSCULAÇÃO');
INSERT INTO [tbl_ficha_treino] ([id], [status], [empresa_grupo_id], [descricao], [sexo], [idade_inicio], [idade_final], [avulso], [objetivo])
VALUES (1, 'AT', 1, 'ADAPTAÇÃO', NULL, 14, 99, 0, 1);
INSERT INTO [tbl_exercicio_treino] ([status], [ficha_treino_id], [descricao], [divisao], [serie], [repeticao], [intervalo], [ordem], [exercicio_grupo_id], [empresa_grupo_id])
VALUES ('AT', 1, 'SUPINO RETO', 'A', '3', '12', '60s', 1, 1, 1), ('AT', 1, 'PUXADA FRENTE', 'A', '3', '12', '60s', 2, 1, 1),
       ('AT', 1, 'LEG PRESS', 'B', '3', '15', '60s', 1, 1, 1), ('AT', 1, 'CADEIRA EXTENSORA', 'B', '3', '12', '45s', 2, 1, 1);
INSERT INTO [tbl_rotina_treino] ([id], [status], [empresa_id], [descricao]) VALUES (1, 'AT', 1, 'INICIANTE');
INSERT INTO [tbl_rotina_treino_ficha] ([rotina_treino_id], [ficha_treino_id], [ordem]) VALUES (1, 1, 1);
-- End of section: seed.

-- ---------------------------------------------------------------------------------------------
-- Section: Treino. The unit's parameters the Treino app reads with GetValor and that
-- no other section seeds: Program.CarregarEmpresa (NOMENCLATURA, SINC_EMPRESA_COD), ColetarLicenca
-- (BILLET_URL_CHECK: empty, so nothing is fetched), the training sheet, stage, assessment,
-- anamnesis, follow-up programme, class and notify screens. Added only where the name is absent.
-- ---------------------------------------------------------------------------------------------
CREATE TEMPORARY TABLE [tmp_parametro_treino] ([nome] VARCHAR(255), [valor] TEXT, [empresa_id] INT NULL);
INSERT INTO [tmp_parametro_treino] ([nome], [valor], [empresa_id])
VALUES ('NOMENCLATURA', '', 1), ('SINC_EMPRESA_COD', '', 1), ('BILLET_URL_CHECK', '', 1),
       ('EMAIL_TEXTO_LEMBRAR_SENHA', '', 1), ('DIAS_AFERICAO', '30', 1), ('DIAS_VALIDADE_AVALIACAO', '90', 1),
       ('ESTAGIO_ALUNO_POS_INICIANTE', 'INTERMEDIARIO;AVANCADO', 1), ('EXIGE_EXERC_PRE_CAD', '0', 1),
       ('HIE_MAX_ALTERA_DATA_AVAL_FISICA', '1', 1), ('HIE_MAX_EDITA_PRESCRITOR', '1', 1),
       ('PROG_ACOMP_NOMENCLATURA', 'Programa de Acompanhamento', 1), ('PROG_ACOMP_USE_FASE', '1', 1),
       ('TEXTO_PADRAO_ANAMNESE', '', 1), ('TMK_NOTIFICAR_EMAIL_HTML_PADRAO', '', 1), ('TMK_NOTIFICAR_EMAIL_PADRAO', '', 1),
       ('TMK_NOTIFICAR_SMS_PADRAO', '', 1), ('USE_BLQ_PROF_MUDAR', '0', 1), ('USE_ESTAG_AUTOR_TREINO', '0', 1),
       ('USE_EXIGE_BIOMETRIA_PADRAO', '0', 1), ('WOD_TEMPLATE', '', 1);
INSERT INTO [administracao].[tbl_parametro] ([nome], [valor], [empresa_id])
SELECT V.[nome], V.[valor], V.[empresa_id] FROM [tmp_parametro_treino] AS V
 WHERE NOT EXISTS (SELECT 1 FROM [administracao].[tbl_parametro] AS P WHERE P.[nome] = V.[nome] AND P.[empresa_id] <=> V.[empresa_id]);
DROP TEMPORARY TABLE [tmp_parametro_treino];
-- Two teachers of the unit (group code 8, PROFESSOR_DE_ACADEMIA): the evaluator, class teacher,
-- prescriber and caseload lists (stp_funcionario_pesquisar_professores) offer them. No login.
INSERT INTO [administracao].[tbl_grupo] ([status], [nome], [codigo], [hierarquia]) VALUES ('AT', 'Professores', '8', 5);
INSERT INTO [administracao].[tbl_funcionario] ([status], [empresa_id], [nome], [email], [codigo], [grupo_id], [recebe_avaliacao], [abrangencia])
SELECT 'AT', 1, V.[nome], V.[email], V.[codigo], G.[id], 'S', 0
  FROM (SELECT 'PAULO PROFESSOR' AS [nome], 'paulo@127.0.0.1' AS [email], '2' AS [codigo]
        UNION ALL SELECT 'RITA PROFESSORA', 'rita@127.0.0.1', '3') AS V
 CROSS JOIN [administracao].[tbl_grupo] AS G WHERE G.[codigo] = '8' AND G.[nome] = 'Professores';
-- The caseload audit (CarteiraAuditoriaFrm, stp_funcionario_obter_transferencia_carteira_log) reads
-- tbl_funcionario_carteira_log, which the teachers' caseload moves are to write: each change of a
-- student's teacher (stp_aluno_transferir_professor, the student's identification) is logged there.
CREATE TRIGGER [trg_aluno_carteira_professor] AFTER UPDATE ON [tbl_aluno] FOR EACH ROW
  INSERT INTO [administracao].[tbl_funcionario_carteira_log] ([empresa_id], [data_hora], [tipo], [funcionario_origem_id], [funcionario_destino_id], [aluno_id], [auditoria])
  SELECT NEW.[empresa_id], NOW(3), 'PROFESSOR', OLD.[professor_id], NEW.[professor_id], NEW.[id], NEW.[auditoria]
    FROM DUAL WHERE NOT (OLD.[professor_id] <=> NEW.[professor_id]);
-- End of section: Treino.


-- ---------------------------------------------------------------------------------------------
-- Section: Academia management dashboard (GerencialDashboardFrm through
-- FitnessGraficoStc.EmitirGraficoIndic). One row per chart point of the reference month: grupo is
-- the dashboard tab (1 adesão, 2 retenção, 3 faturamento, 4 telemarketing, 5 alunos,
-- 6 visitantes, 7 metas, 8 opinião), tipo the chart within the tab, x0/y0 (and x1/y1 for the
-- two-series comparisons, s0/s1 naming the series) the points, auditoria when they were gathered.
-- A tab or chart with no rows shows its "no indicator" notice; a month not yet begun has none.
-- ---------------------------------------------------------------------------------------------
DROP PROCEDURE IF EXISTS [stp_grafico_indic];
DELIMITER //
CREATE PROCEDURE [stp_grafico_indic](IN p_empresa_id INT, IN p_data_ref DATE)
BEGIN
  DECLARE v_fim DATE DEFAULT IFNULL(p_data_ref, CURDATE());
  DECLARE v_ini DATE DEFAULT DATE_SUB(v_fim, INTERVAL DAYOFMONTH(v_fim) - 1 DAY);
  DECLARE v_aud VARCHAR(255) DEFAULT CONCAT('SISTEMA - ', DATE_FORMAT(NOW(), '%d/%m/%Y %H:%i:%s'), ' - INDICADORES');
  SELECT T.[grupo], T.[tipo], T.[x0_order], T.[x0_value], T.[y0_value], T.[x1_value], T.[y1_value], T.[s0_value], T.[s1_value], v_aud AS [auditoria]
    FROM (
    -- 1 Adesão: the month's visitors converted or not, by class, gender and origin.
    SELECT 1 AS [grupo], 1 AS [tipo], 0 AS [x0_order], IF(EXISTS (SELECT 1 FROM [fitness].[tbl_aluno] AS A WHERE A.[visitante_id] = V.[id]), 'Matriculados', 'Não matriculados') AS [x0_value],
           COUNT(*) AS [y0_value], NULL AS [x1_value], NULL AS [y1_value], NULL AS [s0_value], NULL AS [s1_value]
      FROM [fitness].[tbl_visitante] AS V WHERE V.[empresa_id] = p_empresa_id AND V.[status] <> 'EX' AND DATE(V.[data_cadastro]) BETWEEN v_ini AND v_fim
     GROUP BY 4
    UNION ALL
    SELECT 1, 2, 0, CONCAT('Classe ', IFNULL(V.[classe], 0)), COUNT(*), NULL, NULL, NULL, NULL
      FROM [fitness].[tbl_visitante] AS V WHERE V.[empresa_id] = p_empresa_id AND V.[status] <> 'EX' AND DATE(V.[data_cadastro]) BETWEEN v_ini AND v_fim
     GROUP BY 4
    UNION ALL
    SELECT 1, 3, 0, CASE V.[sexo] WHEN 'M' THEN 'Masculino' WHEN 'F' THEN 'Feminino' ELSE 'Não informado' END, COUNT(*), NULL, NULL, NULL, NULL
      FROM [fitness].[tbl_visitante] AS V WHERE V.[empresa_id] = p_empresa_id AND V.[status] <> 'EX' AND DATE(V.[data_cadastro]) BETWEEN v_ini AND v_fim
     GROUP BY 4
    UNION ALL
    SELECT 1, 5, 0, IFNULL(NULLIF(V.[origem], ''), 'Não informada'), COUNT(*), NULL, NULL, NULL, NULL
      FROM [fitness].[tbl_visitante] AS V WHERE V.[empresa_id] = p_empresa_id AND V.[status] <> 'EX' AND DATE(V.[data_cadastro]) BETWEEN v_ini AND v_fim
     GROUP BY 4
    -- 3 Faturamento: the month's receipts by plan form and by kind of payment; month by month
    -- this year against the last.
    UNION ALL
    SELECT 3, 1, 0, IFNULL(CONCAT('Forma ', P.[forma]), 'Avulso'), SUM(M.[valor]), NULL, NULL, NULL, NULL
      FROM [financeiro].[tbl_movimento] AS M
      LEFT JOIN [comercial].[tbl_contrato] AS C ON C.[id] = M.[contrato_id]
      LEFT JOIN [comercial].[tbl_plano] AS P ON P.[id] = C.[plano_id]
     WHERE M.[empresa_id] = p_empresa_id AND M.[status] = 'AT' AND DATE(M.[data_movimento]) BETWEEN v_ini AND v_fim
     GROUP BY 4
    UNION ALL
    SELECT 3, 2, 0, IFNULL(F.[descritivo], 'Não informada'), SUM(M.[valor]), NULL, NULL, NULL, NULL
      FROM [financeiro].[tbl_movimento] AS M
      LEFT JOIN [financeiro].[tbl_forma_pagamento] AS F ON F.[id] = M.[especie_id]
     WHERE M.[empresa_id] = p_empresa_id AND M.[status] = 'AT' AND DATE(M.[data_movimento]) BETWEEN v_ini AND v_fim
     GROUP BY 4
    UNION ALL
    SELECT 3, 3, MONTH(M.[data_movimento]), LPAD(MONTH(M.[data_movimento]), 2, '0'),
           SUM(IF(YEAR(M.[data_movimento]) = YEAR(v_fim) - 1, M.[valor], 0)), LPAD(MONTH(M.[data_movimento]), 2, '0'),
           SUM(IF(YEAR(M.[data_movimento]) = YEAR(v_fim), M.[valor], 0)), YEAR(v_fim) - 1, YEAR(v_fim)
      FROM [financeiro].[tbl_movimento] AS M
     WHERE M.[empresa_id] = p_empresa_id AND M.[status] = 'AT' AND YEAR(M.[data_movimento]) BETWEEN YEAR(v_fim) - 1 AND YEAR(v_fim)
       AND MONTH(M.[data_movimento]) <= MONTH(v_fim)
     GROUP BY 3, 4
    -- 4 Telemarketing: the month's attended list items by kind, contacts per reason and per
    -- operator, bookings per person in charge.
    UNION ALL
    SELECT 4, 1, 0, IF(L.[tipo_atendimento] = 1, 'Retornar depois', 'Contato realizado'), COUNT(*), NULL, NULL, NULL, NULL
      FROM [telemarketing].[tbl_contato_lista] AS L
     WHERE L.[empresa_id] = p_empresa_id AND L.[data_atendimento] IS NOT NULL AND DATE(L.[data_atendimento]) BETWEEN v_ini AND v_fim
     GROUP BY 4
    UNION ALL
    SELECT 4, 2, 0, IFNULL(O.[descricao], 'Sem motivo'), COUNT(*), NULL, NULL, NULL, NULL
      FROM [fitness].[tbl_aluno_contato] AS C
     INNER JOIN [fitness].[tbl_aluno] AS A ON A.[id] = C.[aluno_id]
      LEFT JOIN [fitness].[tbl_aluno_contato_motivo] AS O ON O.[id] = C.[motivo_id]
     WHERE A.[empresa_id] = p_empresa_id AND C.[status] = 'AT' AND DATE(C.[data_contato]) BETWEEN v_ini AND v_fim
     GROUP BY 4
    UNION ALL
    SELECT 4, 3, 0, IFNULL(F.[nome], 'Não informado'), COUNT(*), NULL, NULL, NULL, NULL
      FROM (SELECT C.[operador_id] FROM [fitness].[tbl_aluno_contato] AS C INNER JOIN [fitness].[tbl_aluno] AS A ON A.[id] = C.[aluno_id]
             WHERE A.[empresa_id] = p_empresa_id AND C.[status] = 'AT' AND DATE(C.[data_contato]) BETWEEN v_ini AND v_fim
            UNION ALL
            SELECT C.[operador_id] FROM [fitness].[tbl_visitante_contato] AS C INNER JOIN [fitness].[tbl_visitante] AS V ON V.[id] = C.[visitante_id]
             WHERE V.[empresa_id] = p_empresa_id AND C.[status] = 'AT' AND DATE(C.[data_contato]) BETWEEN v_ini AND v_fim) AS K
      LEFT JOIN [administracao].[tbl_funcionario] AS F ON F.[id] = K.[operador_id]
     GROUP BY 4
    UNION ALL
    SELECT 4, 4, 0, IFNULL(F.[nome], 'Não informado'), COUNT(*), NULL, NULL, NULL, NULL
      FROM [fitness].[tbl_aluno_agenda] AS G
      LEFT JOIN [administracao].[tbl_funcionario] AS F ON F.[id] = G.[colaborador_id]
     WHERE G.[empresa_id] = p_empresa_id AND G.[status] <> 'EX' AND DATE(G.[data_agenda]) BETWEEN v_ini AND v_fim
     GROUP BY 4
    -- 5 Alunos: access situation, age range, top 10 districts and the access limits due in the
    -- next six months.
    UNION ALL
    SELECT 5, 1, 0, CASE WHEN A.[status] <> 'AT' THEN 'Inativos' WHEN IFNULL(A.[data_limite_acesso], '1900-01-01') >= v_fim THEN 'Ativos' ELSE 'Vencidos' END,
           COUNT(*), NULL, NULL, NULL, NULL
      FROM [fitness].[tbl_aluno] AS A WHERE A.[empresa_id] = p_empresa_id AND A.[status] <> 'EX'
     GROUP BY 4
    UNION ALL
    SELECT 5, 2, MIN(TIMESTAMPDIFF(YEAR, A.[data_nascimento], v_fim)),
           CASE WHEN A.[data_nascimento] IS NULL THEN 'Não informada' WHEN TIMESTAMPDIFF(YEAR, A.[data_nascimento], v_fim) < 18 THEN 'Até 17'
                WHEN TIMESTAMPDIFF(YEAR, A.[data_nascimento], v_fim) < 30 THEN '18 a 29' WHEN TIMESTAMPDIFF(YEAR, A.[data_nascimento], v_fim) < 45 THEN '30 a 44'
                WHEN TIMESTAMPDIFF(YEAR, A.[data_nascimento], v_fim) < 60 THEN '45 a 59' ELSE '60 ou mais' END,
           COUNT(*), NULL, NULL, NULL, NULL
      FROM [fitness].[tbl_aluno] AS A WHERE A.[empresa_id] = p_empresa_id AND A.[status] = 'AT'
     GROUP BY 4
    UNION ALL
    SELECT 5, 3, 0, B.[bairro], B.[quantidade], NULL, NULL, NULL, NULL
      FROM (SELECT IFNULL(NULLIF(A.[bairro], ''), 'Não informado') AS [bairro], COUNT(*) AS [quantidade]
              FROM [fitness].[tbl_aluno] AS A WHERE A.[empresa_id] = p_empresa_id AND A.[status] = 'AT'
             GROUP BY 1 ORDER BY 2 DESC LIMIT 10) AS B
    UNION ALL
    SELECT 5, 4, DATE_FORMAT(A.[data_limite_acesso], '%Y%m'), DATE_FORMAT(A.[data_limite_acesso], '%m/%Y'), COUNT(*), NULL, NULL, NULL, NULL
      FROM [fitness].[tbl_aluno] AS A
     WHERE A.[empresa_id] = p_empresa_id AND A.[status] = 'AT' AND A.[data_limite_acesso] > v_fim AND A.[data_limite_acesso] <= DATE_ADD(v_fim, INTERVAL 6 MONTH)
     GROUP BY 3, 4
    -- 6 Visitantes: the month's visitors without enrolment by origin and class; visitors month by
    -- month this year against the last.
    UNION ALL
    SELECT 6, 1, 0, IFNULL(NULLIF(V.[origem], ''), 'Não informada'), COUNT(*), NULL, NULL, NULL, NULL
      FROM [fitness].[tbl_visitante] AS V
     WHERE V.[empresa_id] = p_empresa_id AND V.[status] <> 'EX' AND DATE(V.[data_cadastro]) BETWEEN v_ini AND v_fim
       AND NOT EXISTS (SELECT 1 FROM [fitness].[tbl_aluno] AS A WHERE A.[visitante_id] = V.[id])
     GROUP BY 4
    UNION ALL
    SELECT 6, 2, 0, CONCAT('Classe ', IFNULL(V.[classe], 0)), COUNT(*), NULL, NULL, NULL, NULL
      FROM [fitness].[tbl_visitante] AS V
     WHERE V.[empresa_id] = p_empresa_id AND V.[status] <> 'EX' AND DATE(V.[data_cadastro]) BETWEEN v_ini AND v_fim
       AND NOT EXISTS (SELECT 1 FROM [fitness].[tbl_aluno] AS A WHERE A.[visitante_id] = V.[id])
     GROUP BY 4
    UNION ALL
    SELECT 6, 3, MONTH(V.[data_cadastro]), LPAD(MONTH(V.[data_cadastro]), 2, '0'),
           SUM(YEAR(V.[data_cadastro]) = YEAR(v_fim) - 1), LPAD(MONTH(V.[data_cadastro]), 2, '0'), SUM(YEAR(V.[data_cadastro]) = YEAR(v_fim)),
           YEAR(v_fim) - 1, YEAR(v_fim)
      FROM [fitness].[tbl_visitante] AS V
     WHERE V.[empresa_id] = p_empresa_id AND V.[status] <> 'EX' AND YEAR(V.[data_cadastro]) BETWEEN YEAR(v_fim) - 1 AND YEAR(v_fim)
       AND MONTH(V.[data_cadastro]) <= MONTH(v_fim)
     GROUP BY 3, 4
    ) AS T
   WHERE v_ini <= CURDATE()
   ORDER BY T.[grupo], T.[tipo], T.[x0_order], T.[x0_value];
END//
DELIMITER ;
-- End of section: Academia management dashboard.
