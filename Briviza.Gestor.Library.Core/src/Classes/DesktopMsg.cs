/*
 * Holds the fixed Portuguese texts that the desktop application shows to operators, as static
 * readonly fields on an abstract class, so every entry is read through the type name and never
 * through an instance. Most entries are two-element string arrays: index 0 states what went wrong
 * and index 1 tells the operator what to do next. The remaining entries are single strings used
 * for yes/no questions, alerts and one-line errors. The markers %1 and %2 are plain text in these
 * strings, and nothing in this class replaces them. Several texts are joined with
 * ContextHlp.NEW_LINE, so this class's static initialization reads that helper.
 */
using Briviza.Gestor.Library.Core.Classes.Helpers;

namespace Briviza.Gestor.Library.Core.Classes
{
    /// <summary>
    /// Abstract and made only of static fields, so callers write DesktopMsg.NAME and never need an
    /// object. Each array field here has exactly two elements, index 0 for the problem and index 1
    /// for the guidance, so code that reads index 1 stays in range for every array entry. The
    /// fields are readonly, so the references cannot be reassigned, but array elements can still be
    /// written, and such a write would change the text for every later reader in the process.
    /// </summary>
    public abstract class DesktopMsg
    {
        /// <summary>
        /// Empty and protected, so only a derived type can run it; together with abstract, outside
        /// code cannot create a DesktopMsg, and the type serves purely as a namespace for its
        /// static texts.
        /// </summary>
        protected DesktopMsg() { }

        #region Mensagens
        /// <summary>
        /// %1 holds the name of the missing field. Example: replacing %1 with "senha" gives "Falta
        /// o preenchimento do campo senha.". Index 1 is generic and names no field, so the specific
        /// field appears only in index 0.
        /// </summary>
        public static readonly string[] LOGIN_CAMPO_NAO_INF = new string[] {
            "Falta o preenchimento do campo %1.",
            "Informe todos os campos necessários para prosseguir."
        };

        /// <summary>
        /// Shares its index 1 hint with no other entry; it points the operator both to retyping the
        /// token and to the configuration, because an empty token can come from either source.
        /// </summary>
        public static readonly string[] LOGIN_TOKEN_NAO_INF = new string[] {
            "Falta o preenchimento do token.",
            "Informe o token corretamente ou verifique a configuração."
        };

        /// <summary>
        /// Used when a token is present but rejected, unlike LOGIN_TOKEN_NAO_INF, which covers an
        /// empty token; the two arrays are separate, so changing one leaves the other untouched.
        /// </summary>
        public static readonly string[] LOGIN_TOKEN_INVAL = new string[] {
            "O Token informado não é valido.",
            "Verifique a digitação e tente novamente."
        };

        /// <summary>
        /// Takes two markers in order: %1 the user who started the database optimization task and
        /// %2 the elapsed minutes. Example: %1 = "ADMIN", %2 = "5" gives "...pelo usuário ADMIN há
        /// 5 minuto(s)...". The "(s)" covers singular and plural, so no count needs its own
        /// wording.
        /// </summary>
        public static readonly string[] LOGIN_VERIFY_RUNNING = new string[] {
            "A tarefa de otimização do banco de dados foi iniciada pelo usuário %1 há %2 minuto(s) e precisa aguardar a conclusão.",
            "Aguarde mais alguns minutos e tente novamente."
        };

        /// <summary>
        /// A single string, not an array, because it ends in a question ("Iniciar agora?") and fits
        /// a yes/no prompt. Two ContextHlp.NEW_LINE values are joined between the explanation and
        /// the question, so the question is set apart from the paragraph. The concatenation runs
        /// once, when the type's static fields are initialized.
        /// </summary>
        public static readonly string LOGIN_VERIFY_EXPIRED = "A tarefa de otimização do banco de dados está pendente e é obrigatória para prosseguir. O tempo pode levar alguns minutos dependendo do equipamento e do volume de dados existente." 
                                                           + ContextHlp.NEW_LINE
                                                           + ContextHlp.NEW_LINE
                                                           + "Iniciar agora?";

        /// <summary>
        /// A question paired in meaning with LOGIN_TROCA_DESISTIU: this one asks whether to leave
        /// the account and switch login.
        /// </summary>
        public static readonly string LOGIN_TROCA_PERGUNTA = "Deseja sair da sua conta e trocar o login?";

        /// <summary>
        /// States that the application will be closed by the operator's own choice; it is a notice,
        /// not a question.
        /// </summary>
        public static readonly string LOGIN_TROCA_DESISTIU = "A aplicação será encerrada por opção do Operador.";

        /// <summary>
        /// A yes/no question about showing the QR code for authorization; it contains no markers.
        /// </summary>
        public static readonly string USE_RECOR_QRCODE = "Deseja exibir o QRCODE para autorização?";

        /// <summary>
        /// Two lines joined by ContextHlp.NEW_LINE; the second line, in parentheses, tells the
        /// operator to press OK if the check-in is already done, so the text assumes a dialog with
        /// an OK button.
        /// </summary>
        public static readonly string GYMPASS_ALERTA_CHECKIN = "Confirme se o aluno já fez o check-in no app do Gympass!" + ContextHlp.NEW_LINE
                                                             + "(Se já fez clique em OK para continuar)";

        /// <summary>
        /// Three lines joined by ContextHlp.NEW_LINE. {aluno_nome} is literal sample text showing a
        /// keyword, not a format item. Passing this string as the format argument of string.Format
        /// would treat the braces as a format item and throw FormatException, so it must go through
        /// unformatted, or with the braces doubled.
        /// </summary>
        public static readonly string ALERTA_EDITAR_LAYOUT = "O layout será aberto pelo programa WORD para alterar!"
                                                           + ContextHlp.NEW_LINE + "- Lembre de salvar as alterações no WORD"
                                                           + ContextHlp.NEW_LINE + "- Cuidado ao editar texto contendo palavra-chave que é usada no preenchimento automático, por exemplo: {aluno_nome}";

        /// <summary>
        /// A yes/no question about switching to thermal printer mode; it carries no markers.
        /// </summary>
        public static readonly string USE_MODO_IMPRESSORA_TERMICA = "Utilizar o modo de IMPRESSORA TÉRMICA?";

        /// <summary>
        /// A yes/no confirmation before closing the application.
        /// </summary>
        public static readonly string USE_ENCERRAR_APLICACAO = "Encerrar a aplicação?";

        /// <summary>
        /// A reminder alert with no question, asking the operator not to forget to save the screen.
        /// </summary>
        public static readonly string ALERTA_LEMBRETE_SALVAR = "Não esqueça de SALVAR o preenchimento da tela!";

        /// <summary>
        /// A single-line error with no marker, so the rejected data itself is never shown to the
        /// operator.
        /// </summary>
        public static readonly string GATEWAY_ENVIO_INVALIDO = "Dados inválidos para transmitir, comunique ao administrador do sistema.";

        /// <summary>
        /// Two lines: the PDF conversion failed because of the installed word processor version,
        /// and the document will be issued in that program instead, so the text describes a
        /// fallback rather than a stop.
        /// </summary>
        public static readonly string WORD_NAO_CONVERTE_PDF = "Não foi possível converter em PDF devido a versão do WORD instalado." + ContextHlp.NEW_LINE
                                                            + "A emissão será feita no WORD assim mesmo.";

        /// <summary>
        /// Twin of RECOR_INICIAL_VALE_NAO_DESCONTA; the two differ only by RECEBIDO versus
        /// DESCONTADO in index 0 and share the same index 1, which says the registration was
        /// checked again.
        /// </summary>
        public static readonly string[] RECOR_INICIAL_VALE_NAO_RECEBE = new string[] {
            "Este vale é referente a parcela inicial de contratação recorrente e não pode ser RECEBIDO de outra forma.",
            "Mas agora foi verificado o cadastro, confira novamente e se for necessário autorize o cartão on-line."
        };

        /// <summary>
        /// Separate array from the one above even though index 1 is the same text, so editing one
        /// does not change the other.
        /// </summary>
        public static readonly string[] RECOR_INICIAL_VALE_NAO_DESCONTA = new string[] {
            "Este vale é referente a parcela inicial de contratação recorrente e não pode ser DESCONTADO.",
            "Mas agora foi verificado o cadastro, confira novamente e se for necessário autorize o cartão on-line."
        };

        /// <summary>
        /// Reports that the unit lacks the slip-issuing service linked to the carnet; index 1 sends
        /// the operator to support rather than to a screen field.
        /// </summary>
        public static readonly string[] BOLETO_NAO_CONFIG = new string[] {
            "A unidade não possui o serviço para emissão de boleto associado ao carnet.",
            "Entre em contato com nosso suporte técnico para obter o preço e adquira esse serviço."
        };

        /// <summary>
        /// Covers two states in one text: the student never joined, or already finished all phases.
        /// </summary>
        public static readonly string[] PROG_ACOMP_ALUNO_NAO_INGRESSO = new string[] {
            "O aluno não ingressou ou já concluiu todas as fases.",
            "Verifique a escolha do aluno ou proceda com o ingresso do mesmo."
        };

        /// <summary>
        /// Near twin of PROG_ACOMP_ALUNO_NAO_INGRESSO with the same index 1 idea, but worded for
        /// scheduling: no phase is eligible.
        /// </summary>
        public static readonly string[] AGENDA_PROG_ACOMP_FASE_INDISP = new string[] {
            "O aluno não possui fase elegível para agendamento.",
            "Verifique a escolha do aluno ou proceda com o ingresso dele."
        };

        /// <summary>
        /// Index 0 puts %1, the file that could not be read, on its own line, with a
        /// ContextHlp.NEW_LINE before and after it, so a long path does not run into the sentence.
        /// </summary>
        public static readonly string[] IMPORTAR_EXTRATO_ARQUIVO_ERRO = new string[] {
            "Não foi possível obter dados do arquivo informado:" + ContextHlp.NEW_LINE + "%1" + ContextHlp.NEW_LINE,
            "Verifique a escolha do arquivo ou a configuração."
        };

        /// <summary>
        /// Used when the file was read but no entry qualifies; index 1 points to the column
        /// contents, unlike IMPORTAR_EXTRATO_ARQUIVO_ERRO.
        /// </summary>
        public static readonly string[] IMPORTAR_EXTRATO_ARQUIVO_SEM_APTO = new string[] {
            "Não tem lançamentos aptos a serem importados.",
            "Verifique o preenchimento nas colunas."
        };

        /// <summary>
        /// Two markers: %1 the kind of record and %2 the repeated name. Example: %1 = "plano", %2 =
        /// "Mensal" gives "Já existe um plano cadastrado com esse mesmo nome: Mensal.".
        /// </summary>
        public static readonly string[] CADASTRO_NOME_DUPLIC = new string[] {
            "Já existe um %1 cadastrado com esse mesmo nome: %2.",
            "Verifique o preenchimento e tente novamente."
        };

        /// <summary>
        /// Same layout as CADASTRO_NOME_DUPLIC, but %2 is the repeated CPF number; %1 still names
        /// the kind of record.
        /// </summary>
        public static readonly string[] CADASTRO_CPF_DUPLIC = new string[] {
            "Já existe um %1 cadastrado com esse mesmo cpf: %2.",
            "Verifique o preenchimento e tente novamente."
        };

        /// <summary>
        /// %1 carries the error detail, which ends the sentence before its closing period.
        /// </summary>
        public static readonly string[] ARQUIVO_FILE_ERROR = new string[] {
            "Ocorreu um erro no arquivo: %1.",
            "Solicite apoio ao responsável."
        };

        /// <summary>
        /// Blocks edits to participation in activities with reservations; index 1 says the count
        /// comes from the bookings, so removing those is the route offered.
        /// </summary>
        public static readonly string[] AUDIENCIA_AULA_NAO_ALTERA = new string[] {
            "Não é permitido alterar ou excluir dados da participação de atividades com reserva.",
            "Se for necessário opte por excluir os agendamentos que compõem a contagem da participação."
        };

        /// <summary>
        /// Explains that photo capture is refused here because the QR code monitor is held by the
        /// access module, and index 1 names that module as the place to capture the photo.
        /// </summary>
        public static readonly string[] FOTO_QRCODE_LOCAL_INVALIDO = new string[] {
            "Não é possível capturar foto por aqui devido ao uso do monitor de QRCODE pelo módulo de acesso.",
            "Utilize o módulo de acesso para realizar a captura e cadastro da foto."
        };

        /// <summary>
        /// Generic slot-unavailable error with no marker, so the refused time is not echoed back.
        /// </summary>
        public static readonly string[] AGENDA_INC_ALU_HORARIO_INDISP = new string[] {
            "O horário escolhido não está disponível.",
            "Escolha outro horário e tente novamente."
        };

        /// <summary>
        /// Only deletion of past entries is mentioned in index 0; index 1 offers an operator with
        /// permission as the way out.
        /// </summary>
        public static readonly string[] AGENDA_ANTIGA_NAO_ALTERA = new string[] {
            "Não é permitido excluir dados da agenda do passado.",
            "Solicite apoio de um operador com permissão."
        };

        /// <summary>
        /// The format HH:MM appears only as guidance text; nothing in this class checks the input
        /// against it.
        /// </summary>
        public static readonly string[] AGENDA_HORA_VAZIO = new string[] {
            "Não foi informada a HORA da agenda.",
            "Informe a hora no formato HH:MM e tente novamente."
        };

        /// <summary>
        /// DD/MM/AAAA is the day-month-year layout shown to the operator as guidance only; no
        /// parsing or validation happens here.
        /// </summary>
        public static readonly string[] AGENDA_DATA_VAZIO = new string[] {
            "Não foi informada a DATA da agenda.",
            "Informe a data no formato DD/MM/AAAA e tente novamente."
        };

        /// <summary>
        /// Index 1 tells the operator to pick the activity from the calendar rather than type it.
        /// </summary>
        public static readonly string[] AGENDA_ATIVIDADE_VAZIO = new string[] {
            "Não foi informada a ATIVIDADE da agenda.",
            "Escolha uma atividade no calendário e tente novamente."
        };

        /// <summary>
        /// Same shape as the other AGENDA_*_VAZIO entries, each naming one missing field in
        /// capitals in index 0.
        /// </summary>
        public static readonly string[] AGENDA_TIPO_VAZIO = new string[] {
            "Não foi informado o TIPO da agenda.",
            "Informe o tipo e tente novamente."
        };

        /// <summary>
        /// Despite the field name, the text speaks of a missing time slot, and index 1 again points
        /// to the calendar.
        /// </summary>
        public static readonly string[] AGENDA_APROG_ACOMP_VAZIO = new string[] {
            "Não foi informado o horário para o agendamento.",
            "Escolha um horário no calendário e tente novamente."
        };

        /// <summary>
        /// Used when no choice of recipient was made; it carries no marker.
        /// </summary>
        public static readonly string[] OPCAO_DESTINATARIO_NULA = new string[] {
            "A opção de escolha do destinatário não foi informada.",
            "Informe a opção e tente novamente."
        };

        /// <summary>
        /// Index 1 lists the three student states that allow incorporating another contract:
        /// released, blocked or suspended.
        /// </summary>
        public static readonly string[] INCORPORACAO_NEGADA = new string[] {
            "O aluno não possui uma situação que permite incorporar outro contrato.",
            "A incorporação só é permitida para aluno liberado, bloqueado ou suspenso."
        };

        /// <summary>
        /// Tells the operator that the update is not available for the server, with support as the
        /// only next step.
        /// </summary>
        public static readonly string[] ATUALIZACAO_NAO_PERMITIDA = new string[] {
            "A atualização não está disponível para o servidor.",
            "Informe-se com o suporte técnico."
        };

        /// <summary>
        /// Reported on a duplicate member; GRUPO_ALUNO_MEMBRO_LIMITE covers the full group, and
        /// GRUPO_ALUNO_TITULAR_ERRO the holder added as a member.
        /// </summary>
        public static readonly string[] GRUPO_ALUNO_MEMBRO_EXISTE = new string[] {
            "O aluno selecionado já é membro do grupo.",
            "Verifique a escolha e tente novamente."
        };

        /// <summary>
        /// The member limit is not in the text, so the operator is not told the maximum.
        /// </summary>
        public static readonly string[] GRUPO_ALUNO_MEMBRO_LIMITE = new string[] {
            "Não é possível adicionar mais membros por ter atingido o limite.",
            "Verifique o preenchimento."
        };

        /// <summary>
        /// Asks for the group holder to be inserted before any member, which sets an order of steps
        /// for the operator.
        /// </summary>
        public static readonly string[] GRUPO_ALUNO_SEM_TITULAR = new string[] {
            "Titular não selecionado.",
            "Insira primeiro o titular do grupo."
        };

        public static readonly string[] GRUPO_ALUNO_TITULAR_ERRO = new string[] {
            "O Titular não pode ser membro.",
            "Verifique o preenchiimento."
        };

        /// <summary>
        /// The report is refused in this setting, and index 1 points to the local system.
        /// </summary>
        public static readonly string[] REL_ACESSO_PIVOT_NAO_ACEITA = new string[] {
            "O relatório não está disponível.",
            "Utilize o sistema local para emissão deste relatório."
        };

        /// <summary>
        /// One of several "no search criteria" texts; PESQUISA_CONTRATO_RECORRENTE_SEM_FILTRO and
        /// AGENDA_SEM_FILTRO carry their own wording.
        /// </summary>
        public static readonly string[] COBRANCA_RECORR_CONSULTA_CRITERIO_VAZIO = new string[] {
            "Nenhuma opção de busca foi informada.",
            "Informe alguma opção de busca para prosseguir."
        };

        /// <summary>
        /// Permission refusal for a parameter; index 1 points to support instead of another
        /// operator.
        /// </summary>
        public static readonly string[] PARAMETRO_NAO_ALTERA_HIE = new string[] {
            "Você não tem permissão de alterar este parâmetro.",
            "Solicite ao suporte técnico."
        };

        /// <summary>
        /// Used when the chosen student has no evaluation at all.
        /// </summary>
        public static readonly string[] AVALIACAO_NAO_EXISTE = new string[] {
            "Não há avaliação disponível para o aluno informado.",
            "Verifique o aluno escolhido e tente novamente."
        };

        /// <summary>
        /// Asks that the new evaluation type match the student's last one.
        /// </summary>
        public static readonly string[] AVALIACAO_TIPO_INCOMPAT = new string[] {
            "O tipo de avaliação escolhido não é compatível com a última avaliação do aluno.",
            "Escolha o tipo de avaliação conforme a última do aluno."
        };

        /// <summary>
        /// Missing protocol for a cardiorespiratory evaluation; it has no marker.
        /// </summary>
        public static readonly string[] AVAL_CARDIORESP_PROTOCOL_NAOINF = new string[] {
            "O protocolo não foi informado.",
            "Informe o protocolo e tente novamente."
        };

        /// <summary>
        /// Same idea as LOGIN_CAMPO_NAO_INF with different words; %1 is the required field, placed
        /// after a colon.
        /// </summary>
        public static readonly string[] AVAL_CAMPO_NAO_INF = new string[] {
            "Falta preencher um campo obrigatório: %1.",
            "Verifique o preenchimento e tente novamente."
        };

        /// <summary>
        /// %1 opens the sentence, so the replacement should read as a subject. Example: %1 = "O
        /// período" gives "O período não foi informado.".
        /// </summary>
        public static readonly string[] TMK_REL_ALUNO_AQUISITOR_CAMPO_NAO_INF = new string[] {
            "%1 não foi informado.",
            "Informe o critério e tente novamente."
        };

        /// <summary>
        /// Missing e-mail layout; DIVULG_ATRIBUTO_NAO_INF covers a missing e-mail parameter.
        /// </summary>
        public static readonly string[] DIVULG_LAYOUT_NAO_INF = new string[] {
            "O Layout de e-mail não foi informado.",
            "Informe um Layout e tente novamente."
        };

        /// <summary>
        /// %1 names the missing e-mail parameter.
        /// </summary>
        public static readonly string[] DIVULG_ATRIBUTO_NAO_INF = new string[] {
            "Um Parâmetro de e-mail não foi informado: %1.",
            "Informe-o e tente novamente."
        };

        /// <summary>
        /// Index 0 and index 1 match WHA_DIVULG_ATRIBUTO_NAO_INF word for word, but they are two
        /// arrays, so a change must be made in both to keep them alike.
        /// </summary>
        public static readonly string[] SMS_DIVULG_ATRIBUTO_NAO_INF = new string[] {
            "Um Parâmetro não foi informado: %1.",
            "Informe-o e tente novamente."
        };

        /// <summary>
        /// Twin of SMS_DIVULG_ATRIBUTO_NAO_INF; %1 names the missing parameter.
        /// </summary>
        public static readonly string[] WHA_DIVULG_ATRIBUTO_NAO_INF = new string[] {
            "Um Parâmetro não foi informado: %1.",
            "Informe-o e tente novamente."
        };

        /// <summary>
        /// A single string, not an array, with no guidance line; it says the message type does not
        /// fit the sending platform.
        /// </summary>
        public static readonly string WHA_SERVICE_TYPE_ERROR = "Tipo de mensagem inválido para a plataforma de envio utilizada.";

        /// <summary>
        /// A single string that tells the operator to make sure a web session of the messaging
        /// service is open before retrying.
        /// </summary>
        public static readonly string WHA_SERVICE_ERROR = "Serviço indisponível, verifique se há uma sessão do WhatsApp Web aberta e tente novamente.";

        /// <summary>
        /// The limit 1000 is written into the text itself, while %1 is the number the operator
        /// selected. Example: %1 = "1200" gives "...1000 registros para enviar: 1200
        /// selecionados.". Changing the limit means editing this literal too.
        /// </summary>
        public static readonly string[] WHA_DIVULG_EXCESSO = new string[] {
            "Excedeu o limite máximo de 1000 registros para enviar: %1 selecionados.",
            "Reduza a quantidade de registros selecionados e tente novamente."
        };

        /// <summary>
        /// Missing student or visitor when generating a purchase coupon.
        /// </summary>
        public static readonly string[] TOKEN_ATRIB_NAO_INF = new string[] {
            "O aluno ou visitante para gerar o cupom de compra não foi informado.",
            "Informe um aluno ou visitante e tente novamente."
        };

        /// <summary>
        /// %1 is the station or PC identifier shown in parentheses.
        /// </summary>
        public static readonly string[] CATRACA_PC_NAO_CONFIG = new string[] {
            "Esta estação/PC (%1) não está configurada para controle de catraca.",
            "Utilize a estação/PC correta ou ajuste os parâmetros da aplicação."
        };

        /// <summary>
        /// Same %1 as CATRACA_PC_NAO_CONFIG, but for a station with several turnstiles and none
        /// chosen; index 1 says the application must be closed and reopened to choose one.
        /// </summary>
        public static readonly string[] CATRACA_PC_NAO_SEL_EQUIP = new string[] {
            "Esta estação/PC (%1) possui mais de uma catraca configurada para controle e não foi selecionada.",
            "Para controlar a catraca correta é necessário fechar e reabrir a aplicação para selecionar."
        };

        /// <summary>
        /// Two markers in order: %1 the operator, %2 the action done to another operator's till.
        /// Example: %1 = "JOAO", %2 = "fechar" gives "O operador JOAO não tem hierarquia suficiente
        /// para fechar caixa de outro operador.".
        /// </summary>
        public static readonly string[] OPER_CAIXA_OPER_HIE = new string[] {
            "O operador %1 não tem hierarquia suficiente para %2 caixa de outro operador.",
            "Solicite esta operação para algum operador com hierarquia elevada."
        };

        /// <summary>
        /// Missing period criterion; the next entry covers a criterion that was given but is
        /// invalid.
        /// </summary>
        public static readonly string[] MOV_CAIXA_OPCAO_CRITERIO_VAZIO = new string[] {
            "O critério do período não foi informado.",
            "Escolha um critério para prosseguir."
        };

        /// <summary>
        /// %1 is the rejected criterion, placed after a colon.
        /// </summary>
        public static readonly string[] MOV_CAIXA_OPCAO_CRITERIO_INVALIDO = new string[] {
            "O critério do período é inválido: %1.",
            "Ajuste a escolha do critério para prosseguir."
        };

        /// <summary>
        /// Allows one operator or none, as index 1 says in capitals.
        /// </summary>
        public static readonly string[] REL_RECEB_MULT_OPERADOR_INVAL = new string[] {
            "A opção de operador possui mais de UM registro selecionado.",
            "Escolha apenas UM ou NENHUM operador para prosseguir."
        };

        /// <summary>
        /// Requires exactly one bank account, because the cash flow is built for a single account.
        /// </summary>
        public static readonly string[] REL_RECEB_MULT_CONTA_BANC_INVAL = new string[] {
            "A opção de conta bancária possui mais de UMA conta selecionada.",
            "Escolha apenas UMA conta para prosseguir e montar o fluxo de caixa dessa conta."
        };

        /// <summary>
        /// %1 names which view option is missing.
        /// </summary>
        public static readonly string[] CONTA_BANCARIA_NAO_INF = new string[] {
            "Não foi informada a opção para visualizar o fluxo: %1.",
            "Verifique o preenchimento e tente novamente."
        };

        /// <summary>
        /// Two markers: %1 the chosen employee's group and %2 the operator's group, both in
        /// parentheses.
        /// </summary>
        public static readonly string[] COLAB_HIERARQ_MAIOR = new string[] {
            "O grupo do funcionário escolhido (%1) é superior ao grupo do operador (%2).",
            "Solicite esta operação para algum operador com hierarquia elevada."
        };

        /// <summary>
        /// Covers two causes in one text: nothing to save, or an invalid service type.
        /// </summary>
        public static readonly string[] LISTA_ATEND_TIPO_INV = new string[] {
            "Não há item para salvar ou o tipo do atendimento é inválido.",
            "Verifique se há itens na lista do consultor e tente novamente."
        };

        /// <summary>
        /// Refuses manual list creation while the automatic-generation parameter is active; index 1
        /// names that parameter.
        /// </summary>
        public static readonly string[] LISTA_GERAR_AUTO_CONFLITO = new string[] {
            "Não é permitido gerar lista manualmente com o parâmetro de gerar automaticamente ATIVO.",
            "Configure o parâmetro para não gerar lista automaticamente."
        };

        /// <summary>
        /// Despite the field name, the text says no transfer fee was chosen at all, not that a fee
        /// is zero.
        /// </summary>
        public static readonly string[] TRANSF_TAXA_ZERADA = new string[] { 
            "Nenhuma taxa de transferência foi escolhida.",
            "Escolha uma taxa para continuar."
        };

        /// <summary>
        /// Missing access-limit date on a contract.
        /// </summary>
        public static readonly string[] CONTRATO_DATA_LIMITE_VAZIA = new string[] {
            "A data limite de acesso não foi informada.",
            "Informe a data limite e tente novamente."
        };

        public static readonly string[] GRUPO_NAO_ESCOLHIDO = new string[] {
            "O grupo não foi escolhido para critério de pesquisa.",
            "Escolha um grupo e tente novamente."
        };

        /// <summary>
        /// Index 1 sends the operator back to both the plan choice and the contract items.
        /// </summary>
        public static readonly string[] CONTRATO_SEM_ITENS = new string[] {
            "Não há itens no contrato.",
            "Verifique a escolha do plano, os itens do contrato e tente novamente."
        };

        /// <summary>
        /// One of four authorization texts, with TRANCAMENTO, CANCELAMENTO_MATRICULA and
        /// EXCLUSAO_ALUNO; three share the same index 1, while this one adds "conceder desconto".
        /// </summary>
        public static readonly string[] DESCONTO_NAO_AUTORIZADO = new string[] {
            "Identificação requerida para conceder desconto.",
            "Solicite a identificação por um operador com permissão para conceder desconto, e tente novamente."
        };

        /// <summary>
        /// Authorization is required only when the freeze exceeds the available balance of days.
        /// </summary>
        public static readonly string[] TRANCAMENTO_NAO_AUTORIZADO = new string[] {
            "Identificação requerida para trancamento excedendo o saldo de dias disponível.",
            "Solicite a identificação por um operador com permissão para realizar esta tarefa, e tente novamente."
        };

        /// <summary>
        /// Index 1 is word for word the same as in TRANCAMENTO_NAO_AUTORIZADO, in a separate array.
        /// </summary>
        public static readonly string[] CANCELAMENTO_MATRICULA_NAO_AUTORIZADO = new string[] {
            "Identificação requerida para cancelamento de matrícula.",
            "Solicite a identificação por um operador com permissão para realizar esta tarefa, e tente novamente."
        };

        /// <summary>
        /// Shares index 1 with CANCELAMENTO_MATRICULA_NAO_ACEITA_DIF_MULTA; this one covers a fine
        /// payment method that is missing or does not match the amount.
        /// </summary>
        public static readonly string[] CANCELAMENTO_MATRICULA_SEM_RECEB_MULTA = new string[] {
            "A forma de recebimento da multa não foi registrada ou está incorreta em relação ao valor informado.",
            "Informe o total da multa para prosseguir, mas se precisar ajuste, escolha a opção de multa e em seguida opte por calcular novamente."
        };

        /// <summary>
        /// Used when the operator refused the difference between the fine and the amount entered
        /// for payment.
        /// </summary>
        public static readonly string[] CANCELAMENTO_MATRICULA_NAO_ACEITA_DIF_MULTA = new string[] {
            "O operador não aceitou a diferença entre o valor da multa e o valor informado para recebimento.",
            "Informe o total da multa para prosseguir, mas se precisar ajuste, escolha a opção de multa e em seguida opte por calcular novamente."
        };

        /// <summary>
        /// Missing registration of the fine fee; index 1 sends the operator to support.
        /// </summary>
        public static readonly string[] CANCELAMENTO_MATRICULA_SEM_TAXA_MULTA = new string[] {
            "O cadastro de referência da taxa de multa não foi localizado.",
            "Solicite o cadastro dessa referência de taxa ao suporte técnico para prosseguir."
        };

        /// <summary>
        /// A generic refusal with no marker and no stated reason.
        /// </summary>
        public static readonly string[] DESCONTO_NAO_PERMITIDO = new string[] {
            "Desconto não permitido.",
            "Verifique os lançamentos, e tente novamente."
        };

        /// <summary>
        /// %1 describes the invalid contract item.
        /// </summary>
        public static readonly string[] CONTRATO_ITEM_INVALIDO = new string[] {
            "Inclusão de item de contratação inválido: %1.",
            "Verifique o preenchimento."
        };

        /// <summary>
        /// The item comes from the chosen plan and cannot be modified; index 1 offers ADICIONAR for
        /// a discount or surcharge.
        /// </summary>
        public static readonly string[] CONTRATO_ITEM_NAO_MODIFICA = new string[] {
            "O item de contratação não pode ser modificado pois é proveniente do plano escolhido.",
            "Se for necessário aplicar desconto ou acréscimo, clique ADICIONAR."
        };

        /// <summary>
        /// Twin of CONTRATO_ITEM_NAO_MODIFICA for removal; index 1 explains adding a DESCONTO item
        /// for the wanted amount.
        /// </summary>
        public static readonly string[] CONTRATO_ITEM_NAO_REMOVE = new string[] {
            "O item de contratação não pode ser removido pois é proveniente do plano escolhido.",
            "Se for necessário aplicar desconto, clique ADICIONAR e informe um novo item do tipo DESCONTO no valor desejado."
        };

        /// <summary>
        /// First of five load-failure texts whose suffixes differ (ALU, CON, ITC, MOV, PLA); each
        /// names student, contract, contract items, payment or plan data and shares the same index
        /// 1.
        /// </summary>
        public static readonly string[] CADASTRO_ALUNO_OBJALU_NULL = new string[] {
            "Erro na operação: os dados do aluno não foram devidamente carregados.",
            "Solicite apoio ao responsável."
        };

        /// <summary>
        /// Same pattern as CADASTRO_ALUNO_OBJALU_NULL, for the contract data.
        /// </summary>
        public static readonly string[] CADASTRO_ALUNO_OBJCON_NULL = new string[] {
            "Erro na operação: os dados do contrato não foram devidamente carregados.",
            "Solicite apoio ao responsável."
        };

        /// <summary>
        /// Same pattern, for the contract item data.
        /// </summary>
        public static readonly string[] CADASTRO_ALUNO_OBJITC_NULL = new string[] {
            "Erro na operação: os dados dos itens do contrato não foram devidamente carregados.",
            "Solicite apoio ao responsável."
        };

        /// <summary>
        /// Same pattern, for the payment data.
        /// </summary>
        public static readonly string[] CADASTRO_ALUNO_OBJMOV_NULL = new string[] {
            "Erro na operação: os dados do pagamento não foram devidamente carregados.",
            "Solicite apoio ao responsável."
        };

        /// <summary>
        /// Same pattern, for the plan data.
        /// </summary>
        public static readonly string[] CADASTRO_ALUNO_OBJPLA_NULL = new string[] {
            "Erro na operação: os dados do plano não foram devidamente carregados.",
            "Solicite apoio ao responsável."
        };

        /// <summary>
        /// No plan selected; CONTRATO_SEM_ITENS covers a plan with no items.
        /// </summary>
        public static readonly string[] CONTRATO_SEM_PLANO = new string[] {
            "Nenhum plano foi selecionado.",
            "Informe um plano para prosseguir."
        };

        /// <summary>
        /// %1 is the reason the plan migration stopped; index 1 describes the alternative of
        /// cancelling and renewing.
        /// </summary>
        public static readonly string[] MIGR_CALC_PLANO_INVAL = new string[] {
            "Não foi possível continuar a migração de plano: %1.",
            "Caso deseje o plano escolhido deve proceder com o cancelamento do contrato e depois renovar o aluno com esse plano."
        };

        /// <summary>
        /// Although the name says negative, the text covers both zero and negative totals, so a
        /// total of exactly 0 falls here too.
        /// </summary>
        public static readonly string[] CONTRATO_VALOR_NEGATIVO = new string[] {
            "Não é permitido criar um contrato com valor total a pagar zerado ou negativo.",
            "Verifique se há itens do contrato como desconto incorreto, corrija ou remova para prosseguir."
        };

        /// <summary>
        /// Index 0 is the same as in SEM_MOVIMENTO, but index 1 speaks of one or more payment
        /// methods.
        /// </summary>
        public static readonly string[] PAGAMENTO_ZERADO = new string[] {
            "Nenhum pagamento foi informado.",
            "Informe uma ou mais formas de pagamento para prosseguir."
        };

        /// <summary>
        /// Balance still to pay; PAGAMENTO_SOBRA is the opposite case. Example: total 100, payments
        /// 80 leaves 20 to pay, so this text fits; payments of 120 fit PAGAMENTO_SOBRA.
        /// </summary>
        public static readonly string[] PAGAMENTO_FALTA = new string[] {
            "Tem saldo a pagar.",
            "Informe uma ou mais formas de pagamento até zerar o saldo a pagar para prosseguir."
        };

        /// <summary>
        /// Excess payment; index 1 asks to remove payment methods until the balance is zero.
        /// </summary>
        public static readonly string[] PAGAMENTO_SOBRA = new string[] {
            "Tem saldo em excesso.",
            "Remova uma ou mais formas de pagamento até zerar o saldo a pagar para prosseguir."
        };

        /// <summary>
        /// Used when the student has no active contract for the enrolment receipt.
        /// </summary>
        public static readonly string[] REL_COMPROVANTE_MATRICULA_INV = new string[] {
            "Não há contrato ativo para o aluno.",
            "Verifique a escolha do aluno e tente novamente."
        };

        /// <summary>
        /// Separate array from PAGAMENTO_ZERADO despite the same index 0.
        /// </summary>
        public static readonly string[] SEM_MOVIMENTO = new string[] {
            "Nenhum pagamento foi informado.",
            "Informe algum pagamento para prosseguir."
        };

        /// <summary>
        /// The number of installments in the entry differs from the quantity given; index 1 offers
        /// adjusting either one.
        /// </summary>
        public static readonly string[] TAXA_REPET_QTDE_DIF_MOVIM = new string[] {
            "A quantidade de parcelas do lançamento não é igual à quantidade informada.",
            "Ajuste a quantidade de parcelas ou do item para prosseguir."
        };

        /// <summary>
        /// Only one cash entry (DINHEIRO) is allowed per operation; index 1 asks for the duplicate
        /// to be removed.
        /// </summary>
        public static readonly string[] MOVIMENTO_DINHEIRO_DUPLICADO = new string[] {
            "Não é permitido incluir formas de pagamento DINHEIRO mais de uma vez nos lançamentos da mesma operação.",
            "Remova o lançamento duplicado para prosseguir."
        };

        /// <summary>
        /// An installment plan must start at installment 1. Example: starting at installment 2 gets
        /// this text.
        /// </summary>
        public static readonly string[] MOVIMENTO_PARCELAMENTO_INVALIDO = new string[] {
            "Não é permitido gerar parcelamento com a primeira parcela diferente de 1 (um).",
            "Desmarque a opção de gerar parcelamento ou ajuste o número da parcela para prosseguir."
        };

        /// <summary>
        /// Re-splitting needs at least 2 installments; a request for 1 gets this text.
        /// </summary>
        public static readonly string[] MOVIMENTO_REPARCELAMENTO_INVALIDO = new string[] {
            "Não é permitido reparcelar com menos de 2 parcelas.",
            "Informe o número de parcelas desejado desde que igual a 2 ou mais."
        };

        /// <summary>
        /// Invalid payment method; it has no marker.
        /// </summary>
        public static readonly string[] MOVIMENTO_ESPECIE_INVALIDO = new string[] {
            "A forma de pagamento é inválida.",
            "Escolha uma forma de pagamento para prosseguir."
        };

        /// <summary>
        /// Missing amount; MOVIMENTO_ZERADO covers an amount of zero.
        /// </summary>
        public static readonly string[] MOVIMENTO_VALOR_INVALIDO = new string[] {
            "O valor não foi informado.",
            "Informe um valor para prosseguir."
        };

        /// <summary>
        /// Missing split amount; RATEIO_VALOR_DIFERENTE covers split totals that do not match.
        /// </summary>
        public static readonly string[] RATEIO_VALOR_INVALIDO = new string[] {
            "O valor do rateio não foi informado.",
            "Informe um valor para prosseguir."
        };

        /// <summary>
        /// Two markers: %1 the split total and %2 the payment amount. Example: %1 = "90,00", %2 =
        /// "100,00" gives "O total rateado de 90,00 é diferente do valor do pagamento de 100,00.".
        /// </summary>
        public static readonly string[] RATEIO_VALOR_DIFERENTE = new string[] {
            "O total rateado de %1 é diferente do valor do pagamento de %2.",
            "Ajuste o valor do pagamento ou dos rateios para prosseguir."
        };

        /// <summary>
        /// Index 1 offers two ways out: untick the locks that need identification, or identify and
        /// retry.
        /// </summary>
        public static readonly string[] BLOQUEIO_OPERADOR_INVALIDO = new string[] { 
            "Operador não identificado.",
            "Desmarque os bloqueios que exigem identificação, ou identifique-se e tente novamente."
        };

        /// <summary>
        /// %1 is the typed access that was not identified; index 1 is empty, so this entry carries
        /// no guidance line.
        /// </summary>
        public static readonly string[] ACESSO_DIGITACAO_INVALIDA = new string[] { 
            "Acesso não identificado por digitação: %1.",
            ""
        };

        /// <summary>
        /// %1 is the face id that needs a new capture; index 1 is empty.
        /// </summary>
        public static readonly string[] ACESSO_FACE_DESATUALIZADA = new string[] {
            "Cadastro de face desatualizado e deve fazer uma nova captura: id facial %1.",
            ""
        };

        /// <summary>
        /// Missing reason for a one-off access; index 1 is empty.
        /// </summary>
        public static readonly string[] ACESSO_AVULSO_MOTIVO_NULO = new string[] {
            "O motivo é obrigatório e deve ser informado.",
            ""
        };

        /// <summary>
        /// Identification is required to release the turnstile by hand; index 1 is empty.
        /// </summary>
        public static readonly string[] ACESSO_AVULSO_OPERADOR_NULO = new string[] { 
            "É obrigatório a identificação para a liberação manual da catraca.",
            ""
        };

        /// <summary>
        /// Missing student for club access release.
        /// </summary>
        public static readonly string[] ACESSO_CLUBE_PESSOA_NAO_SEL = new string[] {
            "O aluno para liberar acesso de clube não foi informado.",
            "Selecione o cadastro do aluno corretamente para prosseguir."
        };

        /// <summary>
        /// Same shape as ALUNO_CONTATO_NAO_SEL, for a visitor.
        /// </summary>
        public static readonly string[] VISITANTE_CONTATO_NAO_SEL = new string[] {
            "Nenhum visitante foi selecionado.",
            "Informe um visitante para prosseguir."
        };

        /// <summary>
        /// %1 is the enrolment the visitor already has.
        /// </summary>
        public static readonly string[] VISITANTE_COM_MATRIC = new string[] { 
            "O visitante já tem matrícula: %1.",
            "Localize outro visitante, se for o caso, e tente novamente."
        };

        public static readonly string[] ALUNO_CONTATO_NAO_SEL = new string[] { 
            "Nenhum aluno foi selecionado.",
            "Informe um aluno para prosseguir."
        };

        /// <summary>
        /// Index 0 speaks of a missing period, not of missing criteria in general.
        /// </summary>
        public static readonly string[] CAIXA_LANCAMENTO_PESQ_SEM_FILTRO = new string[] {
            "Nenhum período foi informado.",
            "Informe um período para prosseguir."
        };

        public static readonly string[] AGENDA_SEM_FILTRO = new string[] {
            "Nenhuma opção de pesquisa foi informada.",
            "Informe algum critério de pesquisa para prosseguir."
        };

        /// <summary>
        /// Refuses the action for this student in this unit; index 1 asks to check that the chosen
        /// unit is the local one.
        /// </summary>
        public static readonly string[] EXCEPT_NO_ACTION_ACCEPT = new string[] { 
            "Esta ação não é permitida para esse aluno nessa unidade.",
            "Verifique se a unidade escolhida é a unidade do local e tente novamente."
        };

        /// <summary>
        /// %1 is the reason the cancellation calculation was rejected, placed after "Operação
        /// rejeitada:".
        /// </summary>
        public static readonly string[] CANCEL_ALUNO_CALCULAR = new string[] {
            "Operação rejeitada: %1.",
            "Verifique o preenchimento dos campos ou parâmetros e tente novamente."
        };

        /// <summary>
        /// The student has no credits; index 1 asks to confirm the student.
        /// </summary>
        public static readonly string[] CANCEL_ALUNO_SEM_CONTRATO = new string[] {
            "O aluno informado não possui créditos.",
            "Verifique se o aluno informado está correto e tente novamente."
        };

        /// <summary>
        /// Missing student for deletion.
        /// </summary>
        public static readonly string[] EXCLUS_ALUNO_NAO_INF = new string[] {
            "Não foi informado o aluno para exclusão.",
            "Informe a matrícula correta e tente novamente."
        };

        public static readonly string[] EXCLUSAO_ALUNO_NAO_AUTORIZADO = new string[] {
            "Identificação requerida para exclusão de aluno.",
            "Solicite a identificação por um operador com permissão para realizar esta tarefa, e tente novamente."
        };

        /// <summary>
        /// Two markers: %1 the till movement and %2 the reason it cannot be deleted.
        /// </summary>
        public static readonly string[] MOVIMENTO_NAO_EXCLUI = new string[] {
            "O movimento de caixa %1 não pode ter exclusão: %2.",
            "Verifique o critério de busca e tente novamente."
        };

        /// <summary>
        /// Same markers as MOVIMENTO_NAO_EXCLUI, for reverting a deletion; index 1 points to
        /// write-off or receipt instead.
        /// </summary>
        public static readonly string[] MOVIMENTO_NAO_REVERTE = new string[] {
            "O movimento de caixa %1 não pode ter a exclusão revertida: %2.",
            "Proceda com a operação correta de baixa ou recebimento."
        };

        /// <summary>
        /// Another authorization text with the same index 1 as the other *_NAO_AUTORIZADO entries.
        /// </summary>
        public static readonly string[] ADMISSAO_ALUNO_NAO_AUTORIZADO = new string[] {
            "Identificação requerida para admissão de aluno.",
            "Solicite a identificação por um operador com permissão para realizar esta tarefa, e tente novamente."
        };

        /// <summary>
        /// Not enough criteria for the recurring contract search.
        /// </summary>
        public static readonly string[] PESQUISA_CONTRATO_RECORRENTE_SEM_FILTRO = new string[] {
            "Critério de pesquisa insuficiente.",
            "Informe alguma opção de pesquisa, e tente novamente."
        };

        /// <summary>
        /// Two markers: %1 the step that failed and %2 the cause.
        /// </summary>
        public static readonly string[] COBRANCA_CONTRATO_ETAPA_FALHA = new string[] {
            "Não foi possível executar a etapa %1: %2.",
            "Se for necessário comunique ao administrador do sistema."
        };

        /// <summary>
        /// %1 is the reason credit approval was not obtained.
        /// </summary>
        public static readonly string[] COBRANCA_CONTRATO_NAO_APROVADO = new string[] { 
            "Não foi possível obter a aprovação de crédito: %1.",
            "Verifique se deve entrar em contato com o atendimento do cartão."
        };

        /// <summary>
        /// %1 is the reason the authorization form cannot be issued.
        /// </summary>
        public static readonly string[] COBRANCA_CONTRATO_NAO_REEMITE_TERMO = new string[] { 
            "Não é permitido emitir o termo de autorização: %1.",
            "Verifique a situaçao de cobrança do contrato."
        };

        /// <summary>
        /// Group-of-units adhesion forms can be changed only in the internet application, as index
        /// 1 says.
        /// </summary>
        public static readonly string[] TERMO_ADESAO_GRUPO_NAO_ALTERA = new string[] {
            "Não é permitido alterar um termo de adesão para grupo de unidades.",
            "Este tipo de termo só pode ser alterado no aplicativo de internet."
        };

        /// <summary>
        /// %1 identifies the missing form template.
        /// </summary>
        public static readonly string[] COBRANCA_CONTRATO_TEMPLATE_NAO_ENCONT = new string[] { 
            "O template do termo de autorização não foi encontrado: %1.",
            "Solicite apoio ao responsável."
        };

        /// <summary>
        /// First of six COBRANCA_CONTRATO_NAO_* refusals whose index 1 is the same, each with %1 as
        /// the reason.
        /// </summary>
        public static readonly string[] COBRANCA_CONTRATO_NAO_AUT_CARTAO = new string[] { 
            "Não é permitido autorizar o cartão: %1.",
            "Verifique a situação ou escolha do contrato e tente novamente."
        };

        /// <summary>
        /// Same pattern, for changing the card.
        /// </summary>
        public static readonly string[] COBRANCA_CONTRATO_NAO_TROCA_CARTAO = new string[] { 
            "Não é permitido trocar o cartão: %1.",
            "Verifique a situação ou escolha do contrato e tente novamente."
        };

        /// <summary>
        /// Same pattern, for charging an installment right away.
        /// </summary>
        public static readonly string[] COBRANCA_CONTRATO_NAO_COBRA_IMEDIATO = new string[] { 
            "Não é permitido cobrar a parcela: %1.",
            "Verifique a situação ou escolha do contrato e tente novamente."
        };

        /// <summary>
        /// Same pattern, for writing off an installment right away.
        /// </summary>
        public static readonly string[] COBRANCA_CONTRATO_NAO_BAIXA_IMEDIATO = new string[] {
            "Não é permitido baixar a parcela: %1.",
            "Verifique a situação ou escolha do contrato e tente novamente."
        };

        /// <summary>
        /// Same pattern, for changing the charge day.
        /// </summary>
        public static readonly string[] COBRANCA_CONTRATO_NAO_ALTERA_DIA_COBRANCA = new string[] {
            "Não é permitido mudar o dia da cobrança: %1.",
            "Verifique a situação ou escolha do contrato e tente novamente."
        };

        /// <summary>
        /// Same pattern, for changing the charge amount.
        /// </summary>
        public static readonly string[] COBRANCA_CONTRATO_NAO_ALTERA_VALOR_COBRANCA = new string[] {
            "Não é permitido mudar o valor da cobrança: %1.",
            "Verifique a situação ou escolha do contrato e tente novamente."
        };

        /// <summary>
        /// Same pattern, for changing the next charge date.
        /// </summary>
        public static readonly string[] COBRANCA_CONTRATO_NAO_ALTERA_DATA_COBRANCA = new string[] {
            "Não é permitido mudar a data da próxima cobrança: %1.",
            "Verifique a situação ou escolha do contrato e tente novamente."
        };

        /// <summary>
        /// Index 0 matches ENVIO_MENSAGEM_NEGADA, but index 1 explains that a support request needs
        /// an e-mail address and a detailed message.
        /// </summary>
        public static readonly string[] SUPORTE_MENSAGEM_NEGADA = new string[] {
            "Envio negado: %1",
            "Para enviar a solicitação de suporte é necessário informar seu e-mail e escrever uma mensagem com detalhes."
        };

        /// <summary>
        /// %1 is the refusal reason; index 0 has no closing period, unlike most entries.
        /// </summary>
        public static readonly string[] ENVIO_MENSAGEM_NEGADA = new string[] { 
            "Envio negado: %1",
            "Verifique o preenchimento e tente novamente."
        };

        /// <summary>
        /// A success notice stored in the same two-element shape as the errors, with an empty index
        /// 1.
        /// </summary>
        public static readonly string[] ENVIO_MENSAGEM_OK = new string[] {
            "A mensagem foi enviada com sucesso.",
            ""
        };

        /// <summary>
        /// First of the *_COD_EXTERNO_DUPLIC texts; each puts the external code in parentheses as
        /// %1 and sends the operator to the person in charge.
        /// </summary>
        public static readonly string[] ALUNO_COD_EXTERNO_DUPLIC = new string[] {
            "O aluno está com problemas no código externo (%1).",
            "Solicite apoio ao responsável."
        };

        /// <summary>
        /// Same pattern as ALUNO_COD_EXTERNO_DUPLIC, for a contract.
        /// </summary>
        public static readonly string[] CONTRATO_COD_EXTERNO_DUPLIC = new string[] { 
            "O contrato está com problemas no código externo (%1).",
            "Solicite apoio ao responsável."
        };

        /// <summary>
        /// Despite the generic name, the text is only about a contract whose plan belongs to the
        /// GYMPASS category.
        /// </summary>
        public static readonly string[] CONTRATO_NAO_ENCONTRADO = new string[] {
            "O contrato com plano de categoria GYMPASS não foi encontrado.",
            "Solicite apoio ao responsável."
        };

        /// <summary>
        /// Same external-code pattern, for the contract's plan.
        /// </summary>
        public static readonly string[] PLANO_COD_EXTERNO_DUPLIC = new string[] {
            "O plano do contrato está com problemas no código externo (%1).",
            "Solicite apoio ao responsável."
        };
        
        /// <summary>
        /// The *_NAO_ENCONT texts differ from *_DUPLIC: index 1 asks to wait a few minutes for sync
        /// before escalating.
        /// </summary>
        public static readonly string[] PLANO_COD_EXTERNO_NAO_ENCONT = new string[] { 
            "O plano do contrato não foi encontrado pelo código externo (%1).",
            "Aguarde alguns minutos pela sincronização do cadastro do plano, caso o problema persista comunique ao administrador do sistema."
        };

        /// <summary>
        /// Invalid data package on sending to the internet; it has no marker.
        /// </summary>
        public static readonly string[] ENVIO_CONTRATO_REC_WEB = new string[] {
            "O pacote de dados no envio para a internet está inválido.",
            "Solicite apoio ao responsável."
        };

        /// <summary>
        /// The coupon cannot be generated from this screen.
        /// </summary>
        public static readonly string[] CODIGO_COMPRA_SEM_PESSOA = new string[] {
            "O cupom não pode ser gerado por esse local.",
            "Verifique a opção de tela escolhida e tente novamente."
        };

        /// <summary>
        /// Duplicate external code pattern, for the contract's consultant.
        /// </summary>
        public static readonly string[] CONSULTOR_COD_EXTERNO_DUPLIC = new string[] {
            "O consultor do contrato está com problemas no código externo (%1).",
            "Solicite apoio ao responsável."
        };

        /// <summary>
        /// Not-found pattern with a wait for sync, for the consultant.
        /// </summary>
        public static readonly string[] CONSULTOR_COD_EXTERNO_NAO_ENCONT = new string[] {
            "O consultor do contrato não foi encontrado pelo código externo (%1).",
            "Aguarde alguns minutos pela sincronização do cadastro do consultor, caso o problema persista comunique ao administrador do sistema."
        };

        /// <summary>
        /// Duplicate pattern, for the contract's operator.
        /// </summary>
        public static readonly string[] OPERADOR_COD_EXTERNO_DUPLIC = new string[] {
            "O operador do contrato está com problemas no código externo (%1).",
            "Solicite apoio ao responsável."
        };

        /// <summary>
        /// Not-found pattern, for the operator.
        /// </summary>
        public static readonly string[] OPERADOR_COD_EXTERNO_NAO_ENCONT = new string[] {
            "O operador do contrato não foi encontrado pelo código externo (%1).",
            "Aguarde alguns minutos pela sincronização do cadastro do operador, caso o problema persista comunique ao administrador do sistema."
        };

        /// <summary>
        /// Duplicate pattern, for a contract item.
        /// </summary>
        public static readonly string[] CONTRATO_ITEM_COD_EXTERNO_DUPLIC = new string[] {
            "O item do contrato está com problemas no código externo (%1).",
            "Solicite apoio ao responsável."
        };

        /// <summary>
        /// Duplicate pattern, for the plan item linked to a contract item.
        /// </summary>
        public static readonly string[] PLANO_ITEM_COD_EXTERNO_DUPLIC = new string[] {
            "O item do plano do item do contrato está com problemas no código externo (%1).",
            "Solicite apoio ao responsável."
        };

        /// <summary>
        /// Not-found pattern, for that plan item.
        /// </summary>
        public static readonly string[] PLANO_ITEM_COD_EXTERNO_NAO_ENCONT = new string[] {
            "O item do plano do item do contrato não foi encontrado pelo código externo (%1).",
            "Aguarde alguns minutos pela sincronização do cadastro do item do plano, caso o problema persista comunique ao administrador do sistema."
        };

        /// <summary>
        /// Duplicate pattern, for a visitor.
        /// </summary>
        public static readonly string[] VISITANTE_COD_EXTERNO_DUPLIC = new string[] {
            "O visitante está com problemas no código externo (%1).",
            "Solicite apoio ao responsável."
        };

        /// <summary>
        /// Index 0 lacks a closing period; it reports an invalid sync package.
        /// </summary>
        public static readonly string[] DATAPACK_INVALIDO = new string[] {
            "O pacote de dados para sincronização é inválido",
            "Solicite apoio ao responsável."
        };

        /// <summary>
        /// Missing destination student for a credit transfer; index 1 also allows a visitor.
        /// </summary>
        public static readonly string[] TRANSF_CRED_ALU_DEST_VAZIO = new string[] { 
            "Não foi informado o aluno para destino do crédito.",
            "Escolha o aluno ou o visitante e tente novamente."
        };

        /// <summary>
        /// Missing source student; unlike the destination texts, only a student is offered.
        /// </summary>
        public static readonly string[] TRANSF_CRED_ALU_ORIG_VAZIO = new string[] {
            "Não foi informado o aluno para origem do crédito.",
            "Escolha o aluno de origem e tente novamente."
        };

        /// <summary>
        /// No contract selected for transfer.
        /// </summary>
        public static readonly string[] TRANSF_CRED_CONTRATO_VAZIO = new string[] { 
            "Não foi selecionado o contrato para transferir.",
            "Escolha o contrato e tente novamente."
        };

        /// <summary>
        /// Missing destination visitor; index 1 is the same as in TRANSF_CRED_ALU_DEST_VAZIO.
        /// </summary>
        public static readonly string[] TRANSF_CRED_VIS_DEST_VAZIO = new string[] {
            "Não foi informado o visitante para destino do crédito.",
            "Escolha o aluno ou o visitante e tente novamente."
        };

        /// <summary>
        /// Missing visitor to link when merging.
        /// </summary>
        public static readonly string[] UNIF_VIS_ORIG_VAZIO = new string[] { 
            "Não foi informado o visitante para vínculo.",
            "Escolha o visitante e tente novamente."
        };

        /// <summary>
        /// Missing consultant for code generation.
        /// </summary>
        public static readonly string[] CODIGO_COMPRA_GERAR_CONSULTOR_VAZIO = new string[] {
            "O consultor não foi informado.",
            "Escolha um consultor e tente novamente."
        };

        /// <summary>
        /// Covers both a missing and an invalid charge type.
        /// </summary>
        public static readonly string[] COBRANCA_PESQ_TIPO_NAO_INF = new string[] { 
            "O tipo de cobrança não foi informado ou é inválido para essa operação.",
            "Escolha um tipo de cobrança válido e tente novamente."
        };

        /// <summary>
        /// %1 is the contract state that blocks the operation.
        /// </summary>
        public static readonly string[] COBRANCA_CARNET_CONTRATO_STATUS_INV = new string[] { 
            "A situação do contrato (%1) não permite essa operação.",
            "Verifique a escolha correta do contrato e tente novamente."
        };

        /// <summary>
        /// The contract's plan does not bill by carnet.
        /// </summary>
        public static readonly string[] COBRANCA_CARNET_NAO_GERAR = new string[] {
            "O contrato do aluno escolhido não possui plano com cobrança por carnet.",
            "Verifique a escolha correta do aluno ou contrato e tente novamente."
        };

        /// <summary>
        /// Carnet installments were never issued for the contract.
        /// </summary>
        public static readonly string[] COBRANCA_CARNET_SEM_EMISSAO = new string[] { 
            "O contrato do aluno escolhido não teve emissão das parcelas do carnet.",
            "Verifique a escolha correta do aluno ou contrato e tente novamente."
        };

        /// <summary>
        /// Here %1 is the limit, not the count. Example: %1 = "10" gives "...com mais de 10
        /// registros selecionados.".
        /// </summary>
        public static readonly string[] IMPRESSAO_EXCESSO_SEL = new string[] {
            "Não é possível imprimir o comprovante com mais de %1 registros selecionados.",
            "Reduza a quantidade de registros selecionados e tente novamente, depois escolha o restante para impressão em outra folha."
        };

        /// <summary>
        /// %1 is again the limit, here for how many slips can be opened at once.
        /// </summary>
        public static readonly string[] BOLETO_ABERTURA_EXCESSO_SEL = new string[] { 
            "Não é possível abrir mais de %1 boletos selecionados ao mesmo tempo.",
            "Reduza a quantidade de boletos selecionados e tente novamente, depois escolha o restante."
        };

        /// <summary>
        /// None of the selected installments has a slip.
        /// </summary>
        public static readonly string[] BOLETO_NAO_EXISTE_SEL = new string[] {
            "Não há boleto gerado para nenhuma parcela selecionada.",
            "Verifique a geração dos boletos das parcelas."
        };

        /// <summary>
        /// Missing objectives on a visitor record.
        /// </summary>
        public static readonly string[] CAD_VIS_SEM_QUEST = new string[] {
            "Os objetivos não foram cadastrados.",
            "Informe os objetivos para continuar."
        };

        public static readonly string[] CONTRATO_NAO_SELECIONADO = new string[] {
            "O contrato não foi selecionado.",
            "Informe o contrato para continuar."
        };

        /// <summary>
        /// Covers both an unsigned and an unavailable contract.
        /// </summary>
        public static readonly string[] CONTRATO_SEM_ASSIN_DIGITAL = new string[] {
            "O contrato não foi assinado ou está indisponível.",
            "Aguarde o signatário assinar ou proceda com a reemissão."
        };

        public static readonly string[] TROCA_CONSULT_CONTR_SEM_CONSULT = new string[] {
            "O novo consultor não foi informado.",
            "Informe o novo consultor para continuar."
        };

        /// <summary>
        /// Missing new start date for the validity change.
        /// </summary>
        public static readonly string[] TROCA_VIGENCIA_SEM_DATA_INICIO = new string[] {
            "A data do novo início de vigência não foi informada.",
            "Informe a data para continuar."
        };

        /// <summary>
        /// Missing access-limit date for the validity change.
        /// </summary>
        public static readonly string[] TROCA_VIGENCIA_SEM_DATA_LIMITE_ACESSO = new string[] {
            "A data do limite de acesso não foi informada.",
            "Informe a data para continuar."
        };

        /// <summary>
        /// Neither date changed, so there is nothing to apply.
        /// </summary>
        public static readonly string[] TROCA_VIGENCIA_MESMA_DATA = new string[] {
            "Não houve mudança do início de vigência e nem do limite de acesso.",
            "Informe uma nova data para continuar."
        };

        /// <summary>
        /// First of three calendar texts for empty content: schedules, activities and availability.
        /// </summary>
        public static readonly string[] CALENDARIO_SEM_AGENDA = new string[] {
            "Não há agendamentos para exibir no calendário.",
            "Verifique o cadastro e tente novamente."
        };

        public static readonly string[] CALENDARIO_SEM_ATIVIDADE = new string[] {
            "Não há atividades para exibir no calendário.",
            "Verifique o cadastro e tente novamente."
        };

        public static readonly string[] CALENDARIO_SEM_PROG_ACOMP = new string[] {
            "Não há disponibilidade para exibir no calendário.",
            "Verifique o cadastro e tente novamente."
        };

        /// <summary>
        /// Not enough data for the till operation; it has no marker.
        /// </summary>
        public static readonly string[] CAIXA_CONF_MOV_INV = new string[] {
            "Não há dados suficientes para executar a operação.",
            "Solicite apoio ao responsável."
        };

        /// <summary>
        /// A reason is required to reopen the till.
        /// </summary>
        public static readonly string[] CAIXA_CONF_REABERT_SEM_OBS = new string[] {
            "Não foi informada a justificativa para reabertura do caixa.",
            "Informe uma justificativa para prosseguir."
        };

        /// <summary>
        /// Zero is refused; index 1 asks for a value greater than zero.
        /// </summary>
        public static readonly string[] MOVIMENTO_ZERADO = new string[] {
            "O valor zero não é permitido.",
            "Informe um valor maior que zero e tente novamente."
        };

        /// <summary>
        /// A paid installment of this type cannot have its value changed.
        /// </summary>
        public static readonly string[] MOVIMENTO_PAGO_NAO_ALTERA_VALOR = new string[] {
            "Não é permitido alterar valor de parcela desse tipo que já foi paga antes.",
            "Revise o preenchimento e tente novamente."
        };

        /// <summary>
        /// %1 is the till difference that blocks closing.
        /// </summary>
        public static readonly string[] CAIXA_CONF_DIV_FEC = new string[] {
            "Não é permitido fechar o caixa com divergência: %1.",
            "Resolva a diferença do caixa e tente novamente."
        };

        /// <summary>
        /// %1 is the action refused, inserted after "Não é permitido". Example: %1 = "excluir"
        /// gives "Não é permitido excluir pois o caixa já está fechado.".
        /// </summary>
        public static readonly string[] CAIXA_CONF_FEC_NAO_ALT = new string[] {
            "Não é permitido %1 pois o caixa já está fechado.",
            "Para prosseguir é necessário a reabertura do caixa por um funcionário com permissão."
        };

        /// <summary>
        /// The chosen operation cannot be reversed.
        /// </summary>
        public static readonly string[] CAIXA_CONF_EST_OPE_NAO_VAL = new string[] {
            "A operação escolhida não pode ser estornada.",
            "Consulte o responsável para maiores informações."
        };

        public static readonly string[] ACOES_ALUNO_CONC_CRED_SEM_ALU = new string[] {
            "O aluno não foi informado.",
            "Para prosseguir é necessário informar um aluno."
        };

        /// <summary>
        /// Missing hierarchy; REST_PERM_GRP_NAO_INF covers a missing group.
        /// </summary>
        public static readonly string[] REST_PERM_HIE_NAO_INF = new string[] {
            "A hierarquia não foi informada.",
            "Para prosseguir é necessário informar uma hierarquia."
        };

        public static readonly string[] REST_PERM_GRP_NAO_INF = new string[] {
            "O grupo não foi informado.",
            "Para prosseguir é necessário informar um grupo."
        };

        /// <summary>
        /// An initial answer must be chosen before an observation is added.
        /// </summary>
        public static readonly string[] CAD_VIS_OBS_SEM_RESP = new string[] {
            "A resposta inicial não foi informada.",
            "Para incluir uma observação é necessário escolher uma resposta inicial."
        };

        /// <summary>
        /// Index 1 asks for biometric identification of the employee.
        /// </summary>
        public static readonly string[] REG_PONTO_SEM_FUNC = new string[] {
            "O funcionário não foi identificado.",
            "Solicite a identificação biométrica para prosseguir."
        };

        /// <summary>
        /// Either the date or the time is missing; index 1 asks for both.
        /// </summary>
        public static readonly string[] REG_PONTO_SEM_DATA_HORA = new string[] {
            "A data ou a hora não foi informada.",
            "Informe ambos para prosseguir."
        };

        public static readonly string[] REG_PONTO_SEM_OBS = new string[] {
            "A observação não foi informada.",
            "Informe como uma justificativa para prosseguir."
        };

        /// <summary>
        /// %1 is the reason the template fill could not be applied.
        /// </summary>
        public static readonly string[] MOD_TREINO_EXERC_INCOMPL = new string[] {
            "Não foi possível aplicar o preenchimento: %1.",
            "Informe corretamente o preenchimento para prosseguir."
        };

        /// <summary>
        /// The expiry date needs the frequency or the number of sessions, as index 0 states.
        /// </summary>
        public static readonly string[] PRESC_TREINO_CALC_VALID_ERRO = new string[] {
            "Não foi possível calcular a data de vencimento do treino pois falta informar a frequência ou o número de sessões.",
            "Informe corretamente o preenchimento para prosseguir."
        };

        /// <summary>
        /// "With training" and "without training" cannot be used together.
        /// </summary>
        public static readonly string[] FILTRO_ALUNO_TREINO_OPC_INCORR = new string[] {
            "Não é possível usar os critérios 'com treino' e 'sem treino' simultaneamente pois é contraditório.",
            "Ajuste o preenchimento dos critérios e tente novamente."
        };

        public static readonly string[] ESTAGIO_TREINO_NAO_INF = new string[] {
            "O estágio para progressão não foi informado.",
            "Escolha um estágio para prosseguir."
        };

        public static readonly string[] ESTAGIO_TREINO_PROF_NAO_INF = new string[] {
            "O professor responsável para progressão não foi informado.",
            "Informe o professor para prosseguir."
        };

        /// <summary>
        /// %1 is the verb for the refused action on an existing workout; index 1 asks to close the
        /// current workout first.
        /// </summary>
        public static readonly string[] PRESC_TREINO_IMPORT_COPIA_ERRO = new string[] {
            "Não é possível %1 o treino sobre um já existente.",
            "Encerre o treino atual para prosseguir com a operação."
        };

        /// <summary>
        /// A workout must be saved before it can be copied.
        /// </summary>
        public static readonly string[] TREINO_COPIA_ERRO = new string[] {
            "Não foi possível copiar o treino pois não foi salvo previamente.",
            "Salve o treino antes para prosseguir com a cópia."
        };

        /// <summary>
        /// %1 is the reason printing is refused; index 1 lists saving, the division and the status.
        /// </summary>
        public static readonly string[] TREINO_IMPRESSAO_ERRO = new string[] {
            "Não é possível imprimir o treino: %1.",
            "Salve o treino e confira a divisão informada e o status do treino para prosseguir."
        };

        /// <summary>
        /// %1 is the reason; index 1 is empty.
        /// </summary>
        public static readonly string[] TREINO_ACAO_INDISP = new string[] {
            "Não é possível aplicar a ação no treino: %1.",
            ""
        };

        /// <summary>
        /// %1 is the reason sending failed.
        /// </summary>
        public static readonly string[] TREINO_ENVIO_ERRO = new string[] {
            "Não é possível enviar o treino: %1.",
            "Verifique os campos exigidos e tente novamente."
        };

        /// <summary>
        /// Same index 1 as TREINO_IMPRESSAO_ERRO, in a separate array.
        /// </summary>
        public static readonly string[] TREINO_CONFIRMACAO_ERRO = new string[] {
            "Não é possível confirmar a realização do treino: %1.",
            "Salve o treino e confira a divisão informada e o status do treino para prosseguir."
        };
        
        /// <summary>
        /// Converting to a template needs a saved workout and a template description.
        /// </summary>
        public static readonly string[] TREINO_CONVERSAO_ERRO = new string[] {
            "Não é possível converter em modelo de treino: %1.",
            "Salve o treino antes e informe a descrição do modelo de treino para prosseguir."
        };

        /// <summary>
        /// Covers both a missing and an invalid division.
        /// </summary>
        public static readonly string[] TREINO_DIVISAO_NAOINF = new string[] {
            "A Divisão do Treino não foi informada ou é inválida.",
            "Informe a divisão dos exercícios para prosseguir."
        };

        public static readonly string[] TREINO_STATUS_INVAL = new string[] {
            "O status do Treino é inválido para as opções de status disponíveis.",
            "Verifique o preenchimento e tente novamente."
        };

        /// <summary>
        /// %1 names what is missing among the transfer settings.
        /// </summary>
        public static readonly string[] TRANSF_CARTEIRA_ORIG_DEST_NAOINF = new string[] {
            "Falta preenchimento: %1 não foi informado.",
            "É necessário preencher corretamente os parâmetros de transferência para prosseguir."
        };

        /// <summary>
        /// Index 1 sets the valid range from 1 to the number of records found. Example: 50 found
        /// makes 0 or 51 invalid, with %1 showing the value given.
        /// </summary>
        public static readonly string[] TRANSF_CARTEIRA_QTD_SEL_INV = new string[] {
            "A quantidade informada é inválida: %1.",
            "Informe uma quantidade entre 1 e o total de registros encontrados."
        };

        /// <summary>
        /// A name is required for the kiosk search.
        /// </summary>
        public static readonly string[] TOTEM_BUSCA_NOME_NAOINF = new string[] {
            "Não é possível buscar sem informar um nome.",
            "Informe um nome, veja se a unidade está correta, e tente novamente."
        };

        /// <summary>
        /// The workout was not found by access code; no code is echoed.
        /// </summary>
        public static readonly string[] TOTEM_BUSCA_CODIGO_NAO_LOCAL = new string[] {
            "Não foi possível localizar o treino pelo CÓDIGO DE ACESSO.",
            "Verifique a digitação e tente novamente."
        };

        /// <summary>
        /// Two markers: %1 the person and %2 the reason the workout is unavailable.
        /// </summary>
        public static readonly string[] TOTEM_BUSCA_RAPIDA_TREINO_INDISP = new string[] {
            "O Treino de %1 não está disponível: %2.",
            "Procure um professor para que ele veja seu Treino."
        };

        /// <summary>
        /// %1 is the reason the workout cannot be issued.
        /// </summary>
        public static readonly string[] TOTEM_BUSCA_BIOMETRICA_INVAL = new string[] {
            "O Treino não pode ser emitido: %1.",
            "Procure um professor para apoio se for necessário."
        };

        /// <summary>
        /// %1 is the access code that was not found; the text leaves no separator before it.
        /// </summary>
        public static readonly string[] ACESSO_BUSCA_CODIGO_NAO_LOCAL = new string[] { 
            "Não foi possível localizar pelo CÓDIGO DE ACESSO %1.",
            "Verifique a digitação e tente novamente."
        };

        /// <summary>
        /// Index 0 lacks a closing period; index 1 asks for a new code.
        /// </summary>
        public static readonly string[] ACESSO_BUSCA_QRCODE_NAO_LOCAL = new string[] {
            "Não foi possível localizar pelo QRCODE",
            "Gere um novo código e tente novamente."
        };

        /// <summary>
        /// Invalid transfer option; it has no marker.
        /// </summary>
        public static readonly string[] TRANSF_CART_CONSULT_OPCAO_INV = new string[] { 
            "Opção de transferência inválida.",
            "Escolha a opção de transferência correta e tente novamente."
        };

        /// <summary>
        /// The student has no access code; index 1 says it is registered at the front desk.
        /// </summary>
        public static readonly string[] TOTEM_ALUNO_SEM_CODIGO = new string[] {
            "O aluno não possui código de acesso cadastrado.",
            "É necessário cadastrar o código de acesso na recepção para continuar."
        };

        /// <summary>
        /// Uses System.Environment.NewLine rather than ContextHlp.NEW_LINE. Index 0 ends with a
        /// line break, and index 1 spans several lines, with one blank line before the closing
        /// sentence.
        /// </summary>
        public static readonly string[] TOTEM_ALUNO_CODIGO_NAOINF = new string[] {
            "O código de acesso não foi informado." + System.Environment.NewLine,
            "Esse código é necessário para impedir feedback falso, como: " + System.Environment.NewLine
            + "-> O funcionário se autoavaliando como 'bom' várias vezes..." + System.Environment.NewLine
            + "-> Um funcionário tentar prejudicar outro o avaliando como 'ruim'..." + System.Environment.NewLine
            + System.Environment.NewLine
            + "Não tenha receio, o seu feedback não é identificado, contribua!"
        };

        /// <summary>
        /// Invalid access code, as opposed to a missing one in TOTEM_ALUNO_CODIGO_NAOINF.
        /// </summary>
        public static readonly string[] TOTEM_ALUNO_CODIGO_INVAL = new string[] {
            "O código de acesso é inválido.",
            "Verifique a digitação ou recadastre o código de acesso na recepção para continuar."
        };

        /// <summary>
        /// Missing employee for the feedback.
        /// </summary>
        public static readonly string[] TOTEM_FUNC_NAO_INF = new string[] {
            "O funcionário não foi informado.",
            "Escolha um funcionário para registrar o feedback."
        };

        /// <summary>
        /// Covers both a missing and an invalid note for the turnstile.
        /// </summary>
        public static readonly string[] CATRACA_OBS_REQUERIDA = new string[] {
            "A observação não foi informada ou é inválida.",
            "Informe uma observação coerente para prosseguir."
        };

        /// <summary>
        /// The student cannot use this unit; index 1 suggests the multi-unit club.
        /// </summary>
        public static readonly string[] CLUBE_NAO_IMPORTA_BIO = new string[] {
            "O aluno não está elegível a utilizar esta unidade.",
            "Ofereça a aquisição do Clube de acesso multiunidade ou comunique ao responsável comercial."
        };

        /// <summary>
        /// Missing employee access code for clocking in.
        /// </summary>
        public static readonly string[] REG_PONTO_CODIGO_NAOINF = new string[] {
            "O código de acesso do funcionário não foi informado.",
            "Informe o código de acesso válido para prosseguir."
        };

        /// <summary>
        /// Invalid employee access code; index 1 is the same as the entry above, in a separate
        /// array.
        /// </summary>
        public static readonly string[] REG_PONTO_CODIGO_INVAL = new string[] {
            "O código de acesso do funcionário é inválido.",
            "Informe o código de acesso válido para prosseguir."
        };

        /// <summary>
        /// %1 is the invalid date criterion for the report.
        /// </summary>
        public static readonly string[] REL_COB_REC_DATA_INVAL = new string[] {
            "O critério de datas para emissão do relatório é inválido: %1.",
            "Informe datas no período válido para prosseguir."
        };

        /// <summary>
        /// %1 is the other telemarketing type that owns the record.
        /// </summary>
        public static readonly string[] TMK_OUTRO_NAO_EXCLUI = new string[] {
            "O registro não pode ser excluído porque pertence a outro tipo de telemarketing: %1.",
            "Se necessário solicite a exclusão ao responsável."
        };

        /// <summary>
        /// Two markers: %1 the invoice operation and %2 the failure; index 1 is empty, and index 0
        /// has no closing period.
        /// </summary>
        public static readonly string[] NFSE_FALHA = new string[]{
            "Não foi possível executar a operação de %1 nota: %2",
            ""
        };

        /// <summary>
        /// The RPS date must not be in the future.
        /// </summary>
        public static readonly string[] NFSE_DATA_RPS_INVALIDA = new string[]{
            "A data do RPS não pode ser futura.",
            "Informe a data do RPS corretamente para prosseguir."
        };

        /// <summary>
        /// %1 is the failure reason when card brand options could not be obtained.
        /// </summary>
        public static readonly string[] OBTER_BANDEIRA_RECORRENTE_FALHA = new string[]{
            "Não foi possível obter as opções de bandeira de cartão: %1",
            "Se for necessário comunique ao administrador do sistema."
        };

        /// <summary>
        /// Only a workout with status EN can be reactivated.
        /// </summary>
        public static readonly string[] TREINO_REATIVAR_STATUS_INVALID = new string[] {
            "Não é permitido reativar um treino que não esteja encerrado (EN).",
            "Verifique a seleção e se for necessário prescreva um novo treino para o aluno."
        };

        /// <summary>
        /// Only the last prescribed workout can be reactivated.
        /// </summary>
        public static readonly string[] TREINO_REATIVAR_DATA_INVALID = new string[] {
            "Não é permitido reativar um treino que não seja o último prescrito.",
            "Verifique a seleção e se for necessário prescreva um novo treino para o aluno."
        };

        /// <summary>
        /// Index 1 asks for digits only.
        /// </summary>
        public static readonly string[] CODIGO_ACESSO_INVALID = new string[] { 
            "O código de acesso não é válido.",
            "Verifique a digitação e informe apenas números."
        };

        /// <summary>
        /// At least one MENSALIDADE item with a value greater than zero is required.
        /// </summary>
        public static readonly string[] PLANO_SEM_ITEM_MENSAL_VALID = new string[] {
            "Não tem o item com CLASSE MENSALIDADE válido.",
            "É necessário INSERIR ou MODIFICAR um item com CLASSE MENSALIDADE e VALOR MAIOR QUE ZERO para prosseguir."
        };

        /// <summary>
        /// %1 describes the wrong contract item setup.
        /// </summary>
        public static readonly string[] PLANO_ITEM_INCORRETO = new string[] {
            "Cadastro dos itens de contratação incorreto: %1.",
            "Verifique o preenchimento e tente novamente."
        };
        
        /// <summary>
        /// The plan has no unit.
        /// </summary>
        public static readonly string[] PLANO_SEM_EMPRESA = new string[] {
            "Não há unidade definida no cadastro do plano.",
            "Verifique a escolha da unidade e tente novamente."
        };

        /// <summary>
        /// First of three TMK_*_NEGADA texts that differ only in notification, broadcast or
        /// message; each takes %1 and has no closing period.
        /// </summary>
        public static readonly string[] TMK_NOTIFICACAO_NEGADA = new string[]{
            "Não foi possível enviar a notificação: %1",
            "Verifique o preenchimento e tente novamente."
        };

        public static readonly string[] TMK_DIVULGACAO_NEGADA = new string[]{
            "Não foi possível enviar a divulgação: %1",
            "Verifique o preenchimento e tente novamente."
        };

        public static readonly string[] TMK_MSG_NEGADA = new string[]{
            "Não foi possível enviar a mensagem: %1",
            "Verifique o preenchimento e tente novamente."
        };

        /// <summary>
        /// Missing observation for a one-off access; compare ACESSO_AVULSO_MOTIVO_NULO, whose index
        /// 1 is empty.
        /// </summary>
        public static readonly string[] ACESSO_AVULSO_EXIGE_OBS = new string[] {
            "A observação do acesso avulso não foi informada.",
            "Tente novamente e informe uma observação para prosseguir."
        };

        /// <summary>
        /// Covers both a missing and an invalid master password.
        /// </summary>
        public static readonly string[] ACESSO_AVULSO_EXIGE_SENHA_MASTER = new string[] {
            "A senha master para liberar não foi informada ou é inválida.",
            "Tente novamente e informe a senha correta para prosseguir."
        };

        /// <summary>
        /// The access application is unavailable at this location.
        /// </summary>
        public static readonly string[] ACESSO_PIVOT_INDISP = new string[] {
            "O aplicativo de acesso não está disponível nesse local.",
            "Utilize a instalação na rede interna."
        };

        /// <summary>
        /// Missing consultant in the student search.
        /// </summary>
        public static readonly string[] PESQ_ALUNO_CONSULTOR_NULO = new string[] {
            "O consultor não foi informado.",
            "Informe o consultor para prosseguir."
        };

        /// <summary>
        /// Index 1 sets a minimum of 3 characters, as text only. Example: "Al" is too short; "Ana"
        /// is enough.
        /// </summary>
        public static readonly string[] COLETA_NOME_INSUF = new string[] {
            "O nome informado é insuficiente para coleta.",
            "Informe um nome com 3 caracteres ou mais para prosseguir."
        };

        /// <summary>
        /// %1 is the reason the action was blocked; index 1 asks to untick the flagged record.
        /// </summary>
        public static readonly string[] RECEB_PAGAM_ACAO_INVAL = new string[] { 
            "Ação impedida: %1.",
            "Desmarque o registro criticado e tente novamente."
        };

        /// <summary>
        /// Recurring receipts cannot be deleted here; index 1 points to the till actions.
        /// </summary>
        public static readonly string[] RECEB_RECORRENTE_NAO_EXCLUI = new string[] {
            "Não é permitido excluir recebimento do tipo RECORRENTE.",
            "Remova da seleção para continuar ou utilize as ações do caixa para excluir a parcela recorrente."
        };

        /// <summary>
        /// Covers both adding and changing recurring receipts.
        /// </summary>
        public static readonly string[] RECEB_RECORRENTE_NAO_EDITA = new string[] {
            "Não é permitido incluir ou alterar recebimento do tipo RECORRENTE.",
            "Informe-se com o gestor da área financeira."
        };

        public static readonly string[] PERSONAL_ALUNO_JA_ASSOCIADO = new string[] {
            "Aluno já está associado ao personal.",
            "Verifique se o nome do aluno está correto e tente novamente."
        };
        
        /// <summary>
        /// %1 is the reason the transaction cannot be reversed.
        /// </summary>
        public static readonly string[] TRANSACAO_NAO_ESTORNAVEL = new string[] {
            "Não é possível estornar a transação: %1.",
            "Verifique as condições e se necessário tente novamente."
        };
        
        /// <summary>
        /// The user cannot change unit.
        /// </summary>
        public static readonly string[] USUARIO_NAO_TROCA_EMP = new string[] {
            "Usuário sem permissão para mudar a unidade.",
            "Se necessário solicite apoio de um usuário com permissão."
        };

        /// <summary>
        /// An invalid QR code; QRCODE_EXPIR covers an expired one.
        /// </summary>
        public static readonly string[] QRCODE_INVALID = new string[] {
            "É inválido o QRCODE capturado.",
            "Gere um novo QRCODE e tente novamente"
        };

        /// <summary>
        /// %1 gives expiry detail for the captured QR code.
        /// </summary>
        public static readonly string[] QRCODE_EXPIR = new string[] {
            "Está expirado o QRCODE capturado: %1.",
            "Gere um novo QRCODE e tente novamente"
        };

        /// <summary>
        /// The webcam preview object was not loaded.
        /// </summary>
        public static readonly string[] WEBCAM_DEVICE_NO_IMAGE_PREVIEW = new string[] { 
            "O objeto de visualização da webcam não foi devidamente carregado.",
            "Solicite apoio ao responsável."
        };

        /// <summary>
        /// No webcam on this machine.
        /// </summary>
        public static readonly string[] WEBCAM_DEVICE_NOT_FOUND = new string[] {
            "O recurso de webcam não está disponível neste equipamento.",
            "Verifique se a webcam está conectada e instalada corretamente."
        };

        /// <summary>
        /// %1 is the biometric reference that could not be read.
        /// </summary>
        public static readonly string[] BIOMETRIA_USER_INCONSISTENTE = new string[] { 
            "Não foi possível obter dados da biometria com referência %1.",
            "Solicite apoio ao responsável."
        };

        /// <summary>
        /// Enrolling a new fingerprint failed; index 1 suggests cleaning the sensor or using
        /// another finger.
        /// </summary>
        public static readonly string[] BIOMETRIC_ENROLL_ERROR = new string[] {
            "Erro ao cadastrar nova biometria.",
            "Verifique se há impurezas, ou use outro dedo, e tente novamente."
        };

        /// <summary>
        /// No record matched the capture.
        /// </summary>
        public static readonly string[] BIOMETRIC_CAPTURE_NOTFOUND = new string[] { 
            "Cadastro não encontrado.",
            "Tente novamente ou verifique o cadastro."
        };

        /// <summary>
        /// The match was of an incompatible type; index 1 is empty.
        /// </summary>
        public static readonly string[] BIOMETRIC_CAPTURE_TYPE_ERROR = new string[] {
            "Tente novamente pois o cadastro encontrado é incompatível.",
            ""
        };

        /// <summary>
        /// %1 is the reader connection failure.
        /// </summary>
        public static readonly string[] BIOMETRIC_ERROR = new string[] {
            "Falha na conexão do leitor biométrico: %1.",
            "Verifique se há problemas no cabo, no equipamento ou na instalação e tente novamente."
        };

        /// <summary>
        /// Low-quality capture.
        /// </summary>
        public static readonly string[] BIOMETRIC_SECURITY_ERROR = new string[] { 
            "Captura com baixa qualidade.",
            "Verifique se há impurezas e tente novamente."
        };

        /// <summary>
        /// Unavailable in this context; index 1 points to the student or employee record.
        /// </summary>
        public static readonly string[] BIOMETRIC_PHOTO_FILE_ERROR = new string[] {
            "Esta opção não está disponível nesse contexto.",
            "Tente fazer através do cadastro do aluno ou funcionário."
        };

        /// <summary>
        /// No turnstile on this machine.
        /// </summary>
        public static readonly string[] INNER_NOT_USAGE = new string[] {
            "O recurso de catraca não está disponível neste equipamento.",
            "Obtenha informações com o administrador do sistema."
        };

        /// <summary>
        /// %1 is the turnstile failure detail.
        /// </summary>
        public static readonly string[] INNER_ERROR = new string[] {
            "A catraca apresentou falha: %1.",
            "Verifique se há problemas na configuração ou no cabeamento e tente novamente."
        };

        /// <summary>
        /// %1 names the missing required setting.
        /// </summary>
        public static readonly string[] CONFIG_PARAM_ERROR = new string[] { 
            "Configuração obrigatória: %1.",
            "Verifique o preenchimento e tente novamente."
        };

        /// <summary>
        /// %1 names the invalid setting.
        /// </summary>
        public static readonly string[] CONFIG_PARAM_INVAL = new string[] { 
            "Configuração inválida: %1.",
            "Verifique o preenchimento e tente novamente."
        };

        /// <summary>
        /// Two markers: %1 the stage of the facial sensor and %2 the failure detail.
        /// </summary>
        public static readonly string[] FACE_ERROR = new string[] {
            "Falha na %1 do sensor facial: %2.",
            "Verifique se há problemas no equipamento ou na instalação e tente novamente."
        };
        /// <summary>
        /// Applying the NETSH setting failed; index 1 points to the port number.
        /// </summary>
        public static readonly string[] FACE_CONFIG_NETSH_ERROR = new string[] {
            "Falha ao aplicar configuração NETSH.",
            "Verifique o preenchimento do número da porta e tente novamente."
        };

        /// <summary>
        /// The age is outside the age-range table of the bioimpedance evaluation.
        /// </summary>
        public static readonly string[] AVAL_BIOIMPED_FAIXA_ETARIA_INVAL = new string[] {
            "A idade não é suportada na tabela de faixa etária da bioimpedância.",
            "Informe-se com a fonte ou se necessário ajuste a data de nascimento no cadastro do aluno."
        };

        /// <summary>
        /// Person data are still being gathered; index 1 asks to wait and retry.
        /// </summary>
        public static readonly string[] ACESSO_MANUAL_CARREGANDO = new string[] {
            "Os dados das pessoas cadastradas está sendo coletado.",
            "Aguarde um pouco e tente novamente."
        };

        /// <summary>
        /// The student's ID for the GYMPASS check-in is required.
        /// </summary>
        public static readonly string[] CONTRATO_GYMPASS_SEM_ID = new string[] {
            "O Gympass ID do aluno não foi informado e é obrigatório para processar a validação do check-in.",
            "Informe o Gympass ID do aluno para prosseguir."
        };
        #endregion
    }
}
