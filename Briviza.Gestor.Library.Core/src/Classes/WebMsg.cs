/*
 * Holds the user-facing Portuguese texts for the web layer as static read-only fields on an
 * abstract class that is never instantiated, so callers read them straight from the type. Most
 * entries are two-element string arrays: element 0 states what happened and element 1 tells the
 * user what to do next, and element 1 is sometimes an empty string. A few entries are plain
 * strings for simple notices and empty-state lines. Tokens such as %1 and %2 mark slots for
 * runtime details, but nothing in this class fills them, so any substitution is done where the
 * text is used. One entry reuses an array from DesktopMsg instead of declaring its own text.
 */
using System;

namespace Briviza.Gestor.Library.Core.Classes
{
    /// <summary>
    /// Marked abstract and given only static members, so it works purely as a namespace for
    /// constants. Subclassing it adds nothing, because static fields are reached through the type
    /// name.
    /// </summary>
    public abstract class WebMsg
    {
        #region ATTRIBUTES

        /// <summary>
        /// A plain string rather than a pair, with no placeholder, so it can be shown as-is as a
        /// confirmation once a new record has been prepared for input.
        /// </summary>
        public static readonly String PREPARAR_INCLUIR_OK = "Nova inclusão preparada e aguardando seu preenchimento.";
        /// <summary>
        /// The figure of 10 records is literal text and is not tied to any constant in this class.
        /// If the real result limit changes, this sentence has to be edited by hand to stay
        /// accurate.
        /// </summary>
        public static readonly String BUSCA_LIMITADA = "Resultados limitados a 10 registros por ter pouco critério de busca.";
        /// <summary>
        /// Holds the same array reference as DesktopMsg.CONTRATO_ITEM_NAO_REMOVE, not a copy.
        /// readonly only stops the field from being reassigned, so writing to an element through
        /// either name changes the text seen by both. Reading this field forces DesktopMsg's static
        /// initializer to run first.
        /// </summary>
        public static readonly String[] CONTRATO_ITEM_NAO_REMOVE = DesktopMsg.CONTRATO_ITEM_NAO_REMOVE;
        /// <summary>
        /// Two-element arrays follow one fixed layout: index 0 is the problem and index 1 is the
        /// advice. Code that reads index 1 relies on every array having at least two entries, and
        /// each array in this class does.
        /// </summary>
        public static readonly String[] GATEWAY_BOLETO_SEM_TABELA = { "Não foi possível gerar boleto devido ausência de parcelas.", "Comunique ao suporte técnico." };
        public static readonly String[] AGENTE_SISTEMA_NAO_ENCONT = { "Não foi possível encontrar o cadastro do agente do sistema.", "Comunique ao suporte técnico." };

        /// <summary>
        /// Shares its exact wording with AGENDAR_PROGACOMP_IMPEDIDO on the next line. They are
        /// separate arrays, so editing one leaves the other unchanged. %1 takes the user's access
        /// status, for example a value such as "bloqueada" yields "...sua situação de acesso está
        /// bloqueada.".
        /// </summary>
        public static readonly String[] AGENDAR_RESERVA_IMPEDIDO = { "Não é possível agendar pois sua situação de acesso está %1.", "Veja as opções de renovação ou converse com seu consultor." };
        public static readonly String[] AGENDAR_PROGACOMP_IMPEDIDO = { "Não é possível agendar pois sua situação de acesso está %1.", "Veja as opções de renovação ou converse com seu consultor." };
        /// <summary>
        /// Has no placeholder, unlike the two entries above it, so it can be shown without any
        /// substitution.
        /// </summary>
        public static readonly String[] AGENDAR_PROGACOMP_SEM_INGRESSO = { "Não é possível agendar pois não ingressou em acompanhamento.", "Informe-se com seu professor ou consultor sobre os programas de acompanhamento." };
        public static readonly String[] EXERCICIO_IMAGEM_GIF_INVAL = { "Não é possível combinar as imagens para animação pois a primeira já é uma animação.", "Remova ou substitua a primeira imagem e tente novamente." };

        public static readonly String[] DESFAZER_RESERVA_AGENDA_NULO = { "Não foi possível desfazer o agendamento da atividade.", "Comunique ao atendimento." };
        /// <summary>
        /// Carries two slots in order: %1 is the verb for the action that failed and %2 is the
        /// reason. Both must be filled, or the raw tokens will appear in the text the user sees.
        /// </summary>
        public static readonly String[] DESFAZER_RESERVA_AGENDA_IMPEDIDO = { "Não foi possível %1 agendamento da atividade: %2.", "Informe-se com o responsável pela atividade." };
        public static readonly String[] AGENDA_RESUMO_SEM_PERFIL = { "Não foi possível obter as informações da sua agenda.", "Tente fazer login novamente." };
        public static readonly String[] SEM_HORARIO_AULA = { "Não há grade de horário disponível.", "Comunique ao atendimento." };

        /// <summary>
        /// Generic rejection text. %1 carries the specific reason, so the sentence ends up as
        /// "Operação rejeitada: &lt;reason&gt;.". The period after the slot is part of the
        /// template, so the inserted reason should not end with its own period.
        /// </summary>
        public static readonly String[] OPERACAO_REJEITADA = { "Operação rejeitada: %1.", "Verifique o preenchimento dos campos ou parâmetros e tente novamente." };
        public static readonly String[] EMPRESA_CAD_API_NULO = { "Cadastro incompleto: %1.", "Verifique o preenchimento e tente novamente." };
        /// <summary>
        /// The quoted 'ENVIAR MENSAGEM' is part of the wording shown to the user and names the
        /// answer that must be registered. It is not a placeholder.
        /// </summary>
        public static readonly String[] DIVULGACAO_MOTIVO_NULO = { "Não há resposta cadastrada como 'ENVIAR MENSAGEM' para registrar no histórico de contato do visitante e aluno.", "Cadastre a resposta para visitante e aluno e em seguida prossiga com a operação." };
        public static readonly String[] ECOMMERCE_PLANO_SEM_COR = { "Nenhuma imagem ou cor do plano foi informada.", "Informe uma cor ou o nome de uma imagem no servidor e prossiga com a operação." };
        /// <summary>
        /// These general input and access messages from here down to ADESAO_EMPRESA_DIFERENTE
        /// contain at most one %1 slot each. Several, such as SESSAO_EXPIRADA, contain none.
        /// </summary>
        public static readonly String[] SESSAO_EXPIRADA = { "Acesso expirado.", "Navegue para a página inicial e prossiga com a operação." };
        public static readonly String[] CRITERIO_PESQ_NAO_INF = { "Nenhum critério de pesquisa foi informado.", "Escolha um critério de pesquisa para continuar." };
        public static readonly String[] CRITERIO_PESQ_INSUFIC = { "O critério de pesquisa é insuficiente.", "Acrescente mais algum critério de pesquisa para continuar." };
        public static readonly String[] CRITERIO_PERIODO_NAO_INF = { "Nenhum critério de período foi informado.", "Escolha um critério de período para continuar." };
        public static readonly String[] RECURSO_INDISP_LOCAL = { "Este recurso ou função não está disponível neste local.", "Para maiores informações consulte o administrador do sistema." };
        public static readonly String[] MENSAGEM_CAMPOS_VAZIOS = { "Não é possível enviar a mensagem.", "Preencha os campos do formulário para continuar." };
        public static readonly String[] CAPTCHA_INVALID = { "A verificação de que você é um humano falhou.", "Marque a seleção de que você não é um robô e tente novamente." };
        public static readonly String[] ACESSO_NEGADO_RECURSO = { "Acesso negado ao recurso: %1.", "Solicite o acesso a um operador com permissão." };
        /// <summary>
        /// %1 sits inside parentheses in the template, so a caller filling it with a configuration
        /// name gives "...segurança (NAME).".
        /// </summary>
        public static readonly String[] ACESSO_NEGADO_NULO = { "Acesso negado ao recurso devido a ausência da configuração de segurança (%1).", "Solicite apoio ao responsável." };
        public static readonly String[] OPERACAO_RECUSADA_PIN = { "Operação recusada: %1.", "Verifique o preenchimento e tente novamente." };
        public static readonly String[] AUTENTIQUE_SEM_CONFIG = { "Não tem configuração para assinatura digital na plataforma da autentique.com", "Solicite apoio ao responsável." };
        public static readonly String[] ASSINATURA_DIGITAL_SEM_EMAIL = { "Não consta e-mail informado para envio da assinatura digital.", "Verifique o preenchimento e tente novamente." };
        public static readonly String[] COLAB_HIERARQ_MAIOR = { "O grupo do funcionário escolhido é superior ao grupo do operador.", "Solicite esta operação para algum operador com hierarquia elevada." };
        public static readonly String[] CODIGO_COMPRA_NAO_GEROU = { "Falha ao gerar cupom.", "Tente novamente." };
        public static readonly String[] EMPRESA_NULA = { "A unidade não foi informada.", "Escolha a unidade e tente novamente." };
        /// <summary>
        /// %1 is wrapped in square brackets, so the plan identifier appears as "[NAME]". The
        /// inserted value does not need its own brackets.
        /// </summary>
        public static readonly String[] ADESAO_PLANO_INVALIDO = { "O plano [%1] não está disponível.", "Volte para a página inicial e escolha um plano válido." };
        public static readonly String[] ADESAO_CONTRATO_NULO = { "O contrato não foi informado.", "Volte para a página inicial e tente novamente." };
        /// <summary>
        /// ADESAO_VALIDACAO_FALHA and ADESAO_PREVALIDACAO_FALHA use the same first line, "Crítica:
        /// %1.", and differ only in the advice. Choosing between them therefore changes only what
        /// the user is told to do next.
        /// </summary>
        public static readonly String[] ADESAO_VALIDACAO_FALHA = { "Crítica: %1.", "Entre em contato com a unidade ou o seu consultor." };
        public static readonly String[] ADESAO_PREVALIDACAO_FALHA = { "Crítica: %1.", "Verifique o preenchimento dos campos e tente novamente." };
        public static readonly String[] ADESAO_VALIDACAO_TOTAL_ZERADO = { "O total a pagar está zerado.", "Entre em contato com a unidade ou o seu consultor pois o plano escolhido não está mais disponível." };
        public static readonly String[] ADESAO_EMPRESA_DIFERENTE = { "A unidade desse plano não é a unidade de cadastro do aluno.", "Solicite a transferência de unidade ao seu consultor e tente novamente." };

        /// <summary>
        /// From here through GATEWAY_EXCEDE_TENTAT_MANUAL, the texts cover payment-gateway charging
        /// and settlement. Where %1 appears, it takes a contract or installment detail.
        /// </summary>
        public static readonly String[] GATEWAY_RECEB_NULO = { "Não há parcelas para gerar cobrança no plano deste contrato: %1.", "Consulte o gerente comercial ou responsável pelos planos para verificar o cadastro do item do plano (mensalidade)." };
        public static readonly String[] GATEWAY_RECEB_SEM_PLANO = { "Não foi encontrado o plano deste contrato: %1.", "Solicite apoio ao responsável." };
        public static readonly String[] GATEWAY_INFO_INVALIDO = { "Parâmetro do gateway de pagamento é inválido.", "Solicite apoio ao responsável." };
        public static readonly String[] GATEWAY_INFO_SEM_RESULT = { "Informações do gateway de pagamento não encontradas.", "Solicite apoio ao responsável." };
        public static readonly String[] GATEWAY_ECOMMERCE_INVALIDO = { "Registro eletrônico inválido.", "Solicite apoio ao responsável." };
        public static readonly String[] GATEWAY_BOLETO_ERRO = { "Compensação de boleto com erro: %1.", "Comunique ao administrador do sistema." };
        public static readonly String[] GATEWAY_RECORRENCIA_ERRO = { "Cobrança recorrente com erro: %1.", "Comunique ao administrador do sistema." };
        /// <summary>
        /// The first element consists only of the slot plus a period. Whatever is passed as %1
        /// becomes the whole message, so an empty value would show just ".".
        /// </summary>
        public static readonly String[] GATEWAY_VERIF_ERRO = { "%1.", "Verifique o motivo e se necessário tente novamente." };
        public static readonly String[] GATEWAY_OPER_INV = { "Operação inválida devido a ausência de parâmetros.", "Verifique o motivo e se necessário tente novamente."  };

        /// <summary>
        /// The template uses %2 and has no %1. A substitution that fills only %1 leaves the "%2"
        /// token visible in the output.
        /// </summary>
        public static readonly String[] ADESAO_FALHA = { "Não foi possível executar o registro do e-commerce: %2.", "Se for necessário comunique ao administrador do sistema." };

        /// <summary>
        /// In the NFS-e texts, %1 is the unit in the first entry. In the next two entries, %1 is
        /// the installment code and %2 is the reason.
        /// </summary>
        public static readonly String[] NFSE_FALHA_EMPRESA_SEM_PADRAO = { "A unidade %1 não possui configuração para NFS-e.", "Comunique ao administrador do sistema." };
        public static readonly String[] NFSE_GERAR_CAMPO_INVALIDO = { "A parcela de código %1 não pode gerar nota: %2.", "Verifique o cadastro e tente novamente." };
        public static readonly String[] NFSE_CANCELAR_INVALIDO = { "A parcela de código %1 não pode cancelar nota: %2.", "Verifique o cadastro e tente novamente." };

        public static readonly String[] PGM_FALHA_TRANSACAO = { "Não foi possível processar a transação: %1.", "Comunique ao administrador do sistema." };
        /// <summary>
        /// An empty second element means the user gets no advice line. Only the provider's own
        /// message, inserted at %1, is shown.
        /// </summary>
        public static readonly String[] PGM_TRANSACAO_NEGADA = { "Mensagem da operadora: %1.", "" };
        public static readonly String[] PGM_TRANSACAO_RECUSADA = { "Mensagem: %1.", "" };
        public static readonly String[] PGM_CARTAO_TOKEN_INVAL = { "O Token do cartão é inválido", "Comunique ao administrador do sistema." };
        public static readonly String[] PGM_CONSULTA_INVAL = { "Não foi possível consultar a transação na operadora.", "Comunique ao administrador do sistema." };

        /// <summary>
        /// The blocks prefixed CIE, ERD, GTN, MPG, ASA, COR and BBP repeat the same pattern of
        /// failed, denied, refused and token texts as the PGM block. They are separate arrays, so a
        /// wording change has to be made in every block that should change.
        /// </summary>
        public static readonly String[] CIE_FALHA_TRANSACAO = { "Não foi possível processar a transação: %1.", "Comunique ao administrador do sistema." };
        public static readonly String[] CIE_TRANSACAO_NEGADA = { "Mensagem da operadora: %1.", "" };
        public static readonly String[] CIE_TRANSACAO_RECUSADA = { "Mensagem: %1.", "" };
        public static readonly String[] CIE_CARTAO_TOKEN_INVAL = { "O Token do cartão é inválido", "Comunique ao administrador do sistema." };

        public static readonly String[] ERD_FALHA_TRANSACAO = { "Não foi possível processar a transação: %1.", "Comunique ao administrador do sistema." };
        public static readonly String[] ERD_TRANSACAO_NEGADA = { "Mensagem da operadora: %1.", "" };
        public static readonly String[] ERD_TRANSACAO_RECUSADA = { "Mensagem: %1.", "" };
        public static readonly String[] ERD_CARTAO_TOKEN_INVAL = { "O Token do cartão é inválido", "Comunique ao administrador do sistema." };
        public static readonly String[] ERD_CONSULTA_INVAL = { "Não foi possível consultar a transação na operadora.", "Comunique ao administrador do sistema." };

        public static readonly String[] GTN_FALHA_TRANSACAO = { "Não foi possível processar a transação: %1.", "Comunique ao administrador do sistema." };
        public static readonly String[] GTN_TRANSACAO_NEGADA = { "Mensagem da operadora: %1.", "" };
        public static readonly String[] GTN_TRANSACAO_RECUSADA = { "Mensagem: %1.", "" };
        public static readonly String[] GTN_CARTAO_TOKEN_INVAL = { "O Token do cartão é inválido", "Comunique ao administrador do sistema." };
        public static readonly String[] GTN_CONSULTA_INVAL = { "Não foi possível consultar a transação na operadora.", "Comunique ao administrador do sistema." };

        public static readonly String[] MPG_FALHA_TRANSACAO = { "Não foi possível processar a transação: %1.", "Comunique ao administrador do sistema." };
        public static readonly String[] MPG_TRANSACAO_NEGADA = { "Mensagem da operadora: %1.", "" };
        /// <summary>
        /// Exists only in the MPG block. It reports a failure while completing the operation, with
        /// %1 as the detail and no advice line.
        /// </summary>
        public static readonly String[] MPG_CAPTURA_INVALIDA = { "Erro ao concluir a operação: %1.", "" };
        public static readonly String[] MPG_CARTAO_TOKEN_INVAL = { "O Token do cartão é inválido.", "Comunique ao administrador do sistema." };
        public static readonly String[] MPG_TRANSACAO_RECUSADA = { "Mensagem: %1.", "" };

        /// <summary>
        /// An empty advice element again, so only the reason passed in %1 follows the statement
        /// that the payment link is invalid.
        /// </summary>
        public static readonly String[] ECOMMERCE_INVALIDO = { "Este link de pagamento é inválido: %1.", "" };

        public static readonly String[] SINC_EMPRESA_CONFIG_INVAL = { "Falha ao obter dados para sincronismo: %1.", "Comunique ao administrador do sistema." };

        /// <summary>
        /// The three installment texts that follow differ only in the verb: settle, charge or
        /// alter. Each takes its reason in %1 and has no advice line.
        /// </summary>
        public static readonly String[] GATEWAY_BAIXAR_RECEB_INVAL = { "Não é possível baixar a parcela: %1.", "" };
        public static readonly String[] GATEWAY_COBRAR_RECEB_INVAL = { "Não é possível cobrar a parcela: %1.", "" };
        public static readonly String[] GATEWAY_ALTER_RECEB_INVAL = { "Não é possível alterar a parcela: %1.", "" };

        /// <summary>
        /// The advice line points the user to another payment method or to retrying the next day.
        /// This assumes the daily attempt counter is reset somewhere outside this class.
        /// </summary>
        public static readonly String[] GATEWAY_EXCEDE_TENTAT_MANUAL = { "Excedeu o limite de tentativas de cobrança manual hoje: %1.", "Tente receber de outra forma ou aguarde para retentar a partir de amanhã." };

        public static readonly String[] ASA_CARTAO_TOKEN_INVAL = { "O Token do cartão é inválido.", "Comunique ao administrador do sistema." };
        /// <summary>
        /// This is the one card-holder data message in the ASA block. %1 carries the problem with
        /// the postal code (CEP), and the advice asks the user to review the card details.
        /// </summary>
        public static readonly String[] ASA_CARTAO_CEP_INVAL = { "Problema com o CEP do titular do cartão: %1.", "Verifique o preenchimento dos dados do cartão." };
        public static readonly String[] ASA_CARTAO_HASH_INVAL = { "O hash do cartão não existe.", "Comunique ao administrador do sistema." };
        public static readonly String[] ASA_CRITICA_TRANSACAO = { "Mensagem da operadora: %1.", "" };
        public static readonly String[] ASA_FALHA_TRANSACAO = { "Transação rejeitada (%1).", "" };
        public static readonly String[] ASA_TRANSACAO_RECUSADA = { "Mensagem: %1.", "" };

        /// <summary>
        /// In the COR block, the wording covers issuing and checking a boleto, while the BBP block
        /// below covers issuing a Pix charge. Only the issuing messages in these blocks include
        /// advice text.
        /// </summary>
        public static readonly String[] COR_FALHA_EMISSAO_BOLETO = { "Erro ao emitir boleto: %1.", "Revise os dados enviados e tente novamente." };
        public static readonly String[] COR_FALHA_TRANSACAO = { "Transação com crítica (%1).", "" };
        public static readonly String[] COR_TRANSACAO_RECUSADA = { "Mensagem: %1.", "" };
        public static readonly String[] COR_CRITICA_TRANSACAO = { "Mensagem do Banco: %1.", "" };
        public static readonly String[] COR_FALHA_VERIFICACAO = { "Falha ao verificar boleto: %1.", "" };

        public static readonly String[] BBP_FALHA_EMISSAO_PIX = { "Erro ao emitir pix: %1.", "Revise os dados enviados e tente novamente." };
        public static readonly String[] BBP_FALHA_TRANSACAO = { "Transação com crítica (%1).", "" };
        public static readonly String[] BBP_CRITICA_TRANSACAO = { "Mensagem do Banco: %1.", "" };
        public static readonly String[] BBP_TRANSACAO_RECUSADA = { "Mensagem: %1.", "" };

        /// <summary>
        /// These are plain strings with no advice part, for notices and empty-list states. They are
        /// read directly and not indexed, so code that expects a two-element array cannot use them.
        /// </summary>
        public static readonly String EM_CONSTRUCAO = "Estamos construindo essa funcionalidade para você!";
        public static readonly String SEM_PLANO = "Não há ofertas disponíveis.";
        public static readonly String SEM_PARCELA = "Não há parcelas pendentes para pagar.";
        public static readonly String SEM_BENEFICIO = "Não há benefícios disponíveis no momento.";
        public static readonly String SEM_AVISO = "Não há novos avisos disponíveis no momento.";
        public static readonly String SEM_DASHBOARD = "Não há indicadores disponíveis.";
        public static readonly String SEM_PLAYLIST = "Não há playlists disponíveis.";

        public static readonly String TREINO_DIA_COMPL = "O treino de hoje foi concluído!";
        public static readonly String ACESSO_NAO_CONECTADO = "Você não está conectado, faça login para ter acesso.";
        /// <summary>
        /// This is the one plain string in this group with a slot. %1 sits inside parentheses and
        /// takes the reason the workout is not valid.
        /// </summary>
        public static readonly String TREINO_NAO_DISP = "Você não possui treino válido (%1), procure seu professor.";
        /// <summary>
        /// These are a success and failure pair for remote-training notifications. %1 takes the
        /// count, the recipients or the error detail, depending on which outcome is being reported.
        /// </summary>
        public static readonly String NOTIFICAR_ALUNO_TREINO_REMOTO_OK = "Notificações enviadas com sucesso: %1.";
        public static readonly String NOTIFICAR_ALUNO_TREINO_REMOTO_FALHA = "Falha ao enviar notificação: %1.";

        public static readonly String[] EMPTOKEN_INVAL = { "Não foi possível validar o token de acesso.", "Verifique o token e tente novamente." };
        /// <summary>
        /// In the login texts, %1 is the label of the identifier field, not its value. For example,
        /// filling it with "CPF" gives "O CPF ou a senha não foram informados.".
        /// </summary>
        public static readonly String[] LOGIN_INVAL = { "O %1 ou a senha não foram informados.", "Verifique o preenchimento e tente novamente." };
        public static readonly String[] LOGIN_CPF_INVAL = { "O %1 não foi informado ou é inválido.", "Verifique o preenchimento e tente novamente." };
        public static readonly String[] LOGIN_CPF_NAO_ENCONT = { "O %1 informado não foi encontrado.", "Verifique o preenchimento e tente novamente." };
        public static readonly String[] LOGIN_CPF_DUPLICADO = { "O %1 informado possui cadastro desatualizado.", "Entre em contato com a unidade e solicite o ajuste da senha." };
        public static readonly String[] LOGIN_IMPOSS_CONTINUAR = { "Não é possível continuar: %1.", "" };
        public static readonly String[] LOGIN_INVAL_TOKEN = { "O número Token não foi informado ou é inválido.", "Verifique o preenchimento do Token e tente novamente." };
        /// <summary>
        /// The slot opens the sentence here, so the text passed as %1 must read as a subject,
        /// including its article, for the sentence to stay grammatical.
        /// </summary>
        public static readonly String[] LOGIN_INVAL_TOKEN_EMP = { "%1 não foi informado ou é inválido.", "Verifique o preenchimento e tente novamente." };
        public static readonly String[] LOGIN_LEMBRAR_INVAL = { "O e-mail de usuário é inválido.", "Verifique o preenchimento e tente novamente." };

        /// <summary>
        /// %1 takes the column name, shown inside square brackets. These two texts cover grid
        /// column settings, not anything the user typed.
        /// </summary>
        public static readonly String[] DATAGRID_COLUMN_INVALID_TYPE = { "O tipo da coluna [%1] é inválido.", "Comunique ao administrador do sistema." };
        public static readonly String[] DATAGRID_COLUMN_INVALID_ALIGN = { "O alinhamento da coluna [%1] é inválido.", "Comunique ao administrador do sistema." };

        /// <summary>
        /// %1 is the name of the chosen workout division. EXERCICIO_EXECUCAO_VAZIO covers the case
        /// where no exercise is found at all and has no slot.
        /// </summary>
        public static readonly String[] EXERCICIO_EXECUCAO_SEM_DIVISAO = { "A divisão escolhida %1 não possui exercícios.", "Procure um professor para verificar seu treino." };
        public static readonly String[] EXERCICIO_EXECUCAO_VAZIO = { "Nenhum exercício encontrado.", "Procure um professor para verificar seu treino." };

        public static readonly String[] MENSAGEM_TEXTO_NAO_INFORMADO = { "O texto da mensagem não foi informado.", "Preencha a mensagem com um texto válido e tente novamente." };

        /// <summary>
        /// The report messages separate three cases: a token that was not processed, a parameter
        /// that is missing (named in %1), and an option that is not valid (also named in %1).
        /// </summary>
        public static readonly String[] RELATORIO_SEM_TOKEN = { "O token do relatório não foi processado.", "Recarregue a tela e tente novamente." };
        public static readonly String[] RELATORIO_SEM_PARAM = { "Não foi informado o parâmetro para emissão: %1.", "Informe os parâmetros e tente novamente." };
        public static readonly String[] RELATORIO_OPCAO_INVAL = { "Parâmetro inválido para emissão: %1.", "Verifique os parâmetros e tente novamente." };

        public static readonly String[] ACESSO_NEGADO_AREA = { "Acesso negado para este local: %1.", "Solicite apoio de um funcionário com permissão." };

        /// <summary>
        /// The suspension refusals come in three kinds: not enough days left, an overdue
        /// installment, and a cancelled contract. Only the overdue case has a slot, and %1 is the
        /// due date of the overdue installment.
        /// </summary>
        public static readonly String[] SUSPENSAO_SEM_SALDO_ALUNO = { "Não é possível suspender porque o período ultrapassa o saldo de dias ou está zerado.", "Informe-se com o atendimento da unidade a respeito do seu saldo de dias."};
        public static readonly String[] SUSPENSAO_INADIMPLENTE_NEGADO = { "Não é possível suspender porque seu contrato está inadimplente com parcela vencida em %1.", "Regularize o pagamento da parcela vencida e tente novamente." };
        public static readonly String[] SUSPENSAO_CANCELADO_NEGADO = { "Não é possível suspender porque seu contrato está cancelado.", "Informe-se com o atendimento da unidade a respeito da sua situação contratual." };

        /// <summary>
        /// Refers to a check-in that was already validated. The advice says a new validation needs
        /// a user with permission.
        /// </summary>
        public static readonly String[] HORARIO_AULA_VALIDAR_CHECKIN_INV = { "Não é possível validar o check-in da atividade pois já foi validado anteriormente.", "Se necessário revalidar solicite a um usuário com permissão." };

        /// <summary>
        /// %1 is the message returned by Gympass and is shown with no advice line. The two entries
        /// after it report missing plan records and have no slots.
        /// </summary>
        public static readonly String[] GMP_VALIDACAO_REJEITADA = { "Mensagem do Gympass: %1.", "" };
        public static readonly String[] GMP_PLANO_NULO = { "Não foi encontrado o cadastro do plano com cobrança Gympass.", "Ajuste o cadastro do plano e tente novamente." };
        public static readonly String[] GMP_PLANO_ITEM_NULO = { "Não foi encontrado o cadastro do item de plano com classe MENSALIDADE.", "Ajuste o cadastro do plano e tente novamente." };

        /// <summary>
        /// Unlike most first elements in this class, this template has no closing period after %1.
        /// </summary>
        public static readonly String[] TTP_VALIDACAO_REJEITADA = { "Mensagem do Totalpass: %1", "" };
        /// <summary>
        /// Here the slot is in the second element rather than the first, so code that fills only
        /// index 0 leaves "%1" visible in the advice line.
        /// </summary>
        public static readonly String[] TTP_WEBHOOK_CREATER_FAILED = { "Houve um erro ao tentar criar Webhook TotalPass.", "Mensage do Totalpass: %1" };

        #endregion ATTRIBIUTES
    }
}
