-- ---------------------------------------------------------------------------------------------
-- Section: Totem (issue 17). Written from the callers in 010 TotemFrm.Buscar/Filtrar (the
-- student search: grid codigo/nome, rows read by TreinoFrm/AcoesProfessorFrm/OpiniaoRespFrm),
-- 004 AlunoPst.Pesquisar (the view named by AlunoPst.ViewList) and 010 HorarioAulaFrm.Preencher
-- with 004 HorarioAulaPst.Preencher (the class timetable of the day). The full fitness schema
-- belongs to its own issue; objects here are created only where missing.
-- ---------------------------------------------------------------------------------------------
CREATE TABLE IF NOT EXISTS [tbl_aluno] (
  [id] INT AUTO_INCREMENT PRIMARY KEY,
  [status] VARCHAR(2) NOT NULL DEFAULT 'AT',
  [auditoria] VARCHAR(255) NULL,
  [empresa_id] INT NOT NULL,
  [codigo] VARCHAR(25) NULL,
  [nome] VARCHAR(255) NOT NULL,
  [foto_id] INT NULL,
  [professor_id] INT NULL,
  [ult_ficha_treino_id] INT NULL,
  [codigo_acesso] VARCHAR(25) NULL,
  [tel_celular] VARCHAR(25) NULL
);

CREATE OR REPLACE VIEW [viw_aluno] AS
  SELECT A.*, P.[nome] AS [professor_nome], P.[grupo_id] AS [professor_grupo_id]
    FROM [fitness].[tbl_aluno] AS A
    LEFT JOIN [administracao].[tbl_funcionario] AS P ON P.[id] = A.[professor_id];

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
-- p_view: the view of AlunoPst.ViewList, e.g. '[fitness].[viw_aluno]'.
CREATE PROCEDURE IF NOT EXISTS [stp_aluno_pesquisar](IN p_view VARCHAR(255))
BEGIN
  SELECT CONCAT('SELECT A.* FROM ', p_view, ' AS A WHERE 1 = 1 %@<sql_where_text> %@<sql_orderby> A.[nome];') AS [sql_text];
END//

CREATE PROCEDURE IF NOT EXISTS [stp_horario_aula_pesquisar]()
BEGIN
  SELECT 'SELECT A.* FROM (SELECT H.*, DATE_FORMAT(H.[inicio], ''%H:%i'') AS [horario_inicio], F.[nome] AS [funcionario_nome]
                             FROM [fitness].[tbl_horario_aula] AS H
                             LEFT JOIN [administracao].[tbl_funcionario] AS F ON F.[id] = H.[funcionario_id]) AS A
           WHERE 1 = 1 %@<sql_where_text> %@<sql_orderby> A.[inicio];' AS [sql_text];
END//
DELIMITER ;

-- Seed: two students of the seed company and one class on each day of the week (dia 1 = Sunday).
INSERT INTO [tbl_aluno] ([id], [status], [empresa_id], [codigo], [nome], [professor_id], [codigo_acesso])
VALUES (1, 'AT', 1, '00123', 'ANA MARIA SILVA', 1, '4321'), (2, 'AT', 1, '00456', 'BRUNO COSTA', 1, NULL);
INSERT INTO [tbl_horario_aula] ([status], [empresa_id], [nome], [funcionario_id], [publico], [duracao], [inicio], [dia], [local])
VALUES ('AT', 1, 'SPINNING', 1, 'TODOS', 45, '07:00', 1, 'SALA 1'), ('AT', 1, 'SPINNING', 1, 'TODOS', 45, '07:00', 2, 'SALA 1'),
       ('AT', 1, 'SPINNING', 1, 'TODOS', 45, '07:00', 3, 'SALA 1'), ('AT', 1, 'SPINNING', 1, 'TODOS', 45, '07:00', 4, 'SALA 1'),
       ('AT', 1, 'SPINNING', 1, 'TODOS', 45, '07:00', 5, 'SALA 1'), ('AT', 1, 'SPINNING', 1, 'TODOS', 45, '07:00', 6, 'SALA 1'),
       ('AT', 1, 'SPINNING', 1, 'TODOS', 45, '07:00', 7, 'SALA 1');
-- End of section: Totem (issue 17).
