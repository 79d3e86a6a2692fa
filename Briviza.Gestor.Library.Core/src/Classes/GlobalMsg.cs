namespace Briviza.Gestor.Library.Core.Classes {
    using System;
    
    /// <summary>
    ///  Mensagens consolidadas em Português para uso geral.
    /// </summary>
    public abstract class GlobalMsg {

        /// <summary>
        /// Ocorre quando a busca retorna sem registros.
        /// [2 linhas]
        /// </summary>
        public static readonly string[] NOT_DATA_FOUND = new string[] { "Não há dados encontrados.", "Verifique as opções de pesquisa e tente novamente." };

        /// <summary>
        /// Ocorre quando é detectado que o Gateway de acesso a dados não foi configurado.
        /// [2 linhas]
        /// </summary>
        public static readonly string[] GATEWAY_NAO_CONFIG = new string[] { "As configurações do Gateway são inválidas.", "Solicite apoio ao responsável." };

        /// <summary>
        /// This must stay static readonly rather than const because Environment.NewLine is not a
        /// compile-time constant. On .NET Framework under Windows each break is "\r\n", so the
        /// double break before the question leaves one blank line. The text ends in a question, so
        /// the caller must show it with a yes/no choice and act on the answer.
        /// </summary>
        public static readonly string APP_HAS_RUN = "Este aplicativo já está em execução." + Environment.NewLine + "(Talvez minimizado ou oculto)" + Environment.NewLine + Environment.NewLine + "Deseja continuar?";
        /// <summary>
        /// Two lines joined by Environment.NewLine. The first confirms the send; the second tells
        /// the user where to look for the message.
        /// </summary>
        public static readonly string MESSAGE_EMAIL_SENDED = "O e-mail foi enviado." + Environment.NewLine + "Verifique a caixa de entrada (verifique a caixa de spam se for necessário).";
        /// <summary>
        /// Two lines: the first states that the e-mail was not sent, the second asks for a
        /// recipient. Unlike the arrays, the problem and the advice are already joined into a
        /// single string.
        /// </summary>
        public static readonly string MESSAGE_EMAIL_NOT_DEST = "O e-mail não foi enviado." + Environment.NewLine + "Informe um destinatário e tente novamente.";

        /// <summary>
        /// Each tip sits on its own line, joined by Environment.NewLine. The % signs are wildcard
        /// markers the user types, not placeholders: "MARIA" means starts-with, "%MARIA%" means
        /// contains, and "%MARIA" means ends-with. If the search matching changes, these examples
        /// must change with it, or the hint will describe behaviour the search no longer has.
        /// </summary>
        public static readonly string MESSAGE_TEXT_LIKE = "Dicas para busca textual:" + Environment.NewLine +
            "- O padrão é buscar registros que começam pelo TEXTO que foi informado (Ex: MARIA busca 'maria da silva', 'maria paula', etc);" + Environment.NewLine +
            "- Caso queira buscar registros que tenham o texto em alguma parte ponha %TEXTO% (Exemplo %MARIA% busca 'ana maria', 'maria da silva', etc);" + Environment.NewLine +
            "- Caso queira buscar registros que terminam pelo texto ponha %TEXTO (Exemplo %MARIA busca 'ana maria', 'josefa maria', etc);";

        /// <summary>
        /// This is the numeric counterpart of MESSAGE_TEXT_LIKE and uses Brazilian number format,
        /// with "." for thousands and "," for decimals, as in "12.250,00". The % here is again a
        /// wildcard the user types, not a placeholder to fill in.
        /// </summary>
        public static readonly string MESSAGE_VALOR_LIKE = "Dicas para busca textual:" + Environment.NewLine +
            "- O padrão é buscar registros que começam pelo VALOR que foi informado (Ex: 250 busca '250,00', '12.250,00', etc);" + Environment.NewLine +
            "- Caso queira buscar registros que tenham o VALOR apenas no começo ponha VALOR% (Exemplo 250% busca '250,00', '250.000,00', etc);";

        /// <summary>
        /// This follows the same two-element shape as the other arrays. Element 0 is the problem
        /// and ends with a colon, which introduces the advice. Element 1 holds two numbered steps
        /// separated by Environment.NewLine, so the advice itself spans two lines.
        /// </summary>
        public static readonly string[] NO_INTERNET = new string[] { "Não há conectividade com a Internet ou está muito lenta e instável:",
            "1 - Verifique sua conexão de rede, cabos, modem ou roteador;" + Environment.NewLine +
            "2 - Tente desligar e ligar novamente o (roteador, modem ou switch) para ver se normaliza;" };

        /// <summary>
        /// Ocorre quando há falha na conversão de texto em Base64String.
        /// [2 linhas]
        /// </summary>
        public static readonly string[] STRING64_ERROR = new string[] { "Erro ao converter texto em fluxo de bytes: %1.", "Solicite apoio ao responsável." };

        /// <summary>
        /// Ocorre quando uma informação vinculada em interface visual não é encontrada,
        /// normalmente aponta um erro do aplicativo ou ruído de informações.
        /// [2 linhas]
        /// </summary>
        public static readonly string[] BIND_NOT_FOUND = new string[] { "O cadastro não foi localizado: %1.", "Tente novamente em alguns minutos, e se persistir solicite apoio do suporte técnico." };

        /// <summary>
        /// Ocorre quando ao invocar uma operação na interface visual e o código externo está nulo.
        /// [2 linhas]
        /// </summary>
        public static readonly string[] EMPRESA_COD_NULO = new string[] { "Código externo da empresa não informado.", "Este código é requerido para prosseguir - tente novamente." };

        /// <summary>
        /// Ocorre quando nenhum registro foi selecionado.
        /// [2 linhas]
        /// </summary>
        public static readonly string[] NO_REGISTER_SELECTED = new string[] { "Nenhum registro foi selecionado.", "Selecione os registros para prosseguir." };

        /// <summary>
        /// Ocorre quando um ou mais registros quando apenas um deveria estar selecionado.
        /// [2 linhas]
        /// </summary>
        public static readonly string[] MULTIPLE_REGISTER_SELECTED = new string[] { "Vários registros foram selecionados.", "Selecione apenas UM registro para prosseguir." };

        /// <summary>
        /// Ocorre quando há linhas selecionadas mas o tamanho é diferente de 1.
        /// [2 linhas]
        /// </summary>
        public static readonly string[] NO_SINGLE_REGISTER_SELECTED = new string[] { "Não tem UM registro selecionado.", "Selecione apenas UM registro para prosseguir." };

        /// <summary>
        /// O CEP não está no padrão.
        /// [2 linhas]
        /// </summary>
        public static readonly string[] CEP_INVALID = new string[] { "O CEP não foi informado ou é inválido.", "Verifique a digitação (informe somente números)." };

        /// <summary>
        /// O CEP não foi encontrado.
        /// [2 linhas]
        /// </summary>
        public static readonly string[] CEP_NOTFOUND = new string[] { "O CEP não foi encontrado.", "Verifique a digitação (informe somente números) e certique-se que há conexão com a internet." };

        /// <summary>
        /// O CEP não foi localizado por falha de conexão.
        /// [2 linhas]
        /// </summary>
        public static readonly string[] CEP_NOTCONNECT = new string[] { "Não foi possível conectar-se ao serviço de CEP dos Correios:" + Environment.NewLine + "%1", "Certique-se que há conexão com a internet e tente novamente." };

        /// <summary>
        /// A ordem dos parâmetros do relatório está incorreta.
        /// [2 linhas]
        /// </summary>
        public static readonly string[] REPORT_PARAM_NOT_SET = new string[] { "Falta informar um parâmetro do relatório: %1.", "Verifique o preenchimento dos campos e tente novamente." };

        /// <summary>
        /// Ocorre quando algum controle da interface não foi preenchido.
        /// [2 linhas]
        /// </summary>
        public static readonly string[] FORM_PARAM_NOT_SET = new string[] { "Falta preencher campos do formulário.", "Verifique o preenchimento dos campos e tente novamente." };

        #region VALIDAÇÕES DE CONDIÇÕES

        /// <summary>
        /// A janela está tentando ser exibida com uma ação inválida.
        /// [2 linhas]
        /// </summary>
        public static readonly string[] EXCEPT_FORM_ACTION_INVALID = new string[] { "A janela está sendo exibida com uma ação inválida.", "Solicite apoio ao responsável." };

        /// <summary>
        /// O aplicativo está tentando executar uma operação inválida.
        /// [2 linhas]
        /// </summary>
        public static readonly string[] EXCEPT_INVALID_CONDITION = new string[] { "O aplicativo executou um procedimento em condição inválida.", "Solicite apoio ao responsável." };

        #endregion VALIDAÇÕES DE CONDIÇÕES

        #region VALIDAÇÕES DE PESQUISA

        /// <summary>
        /// O usuário não selecionou registros.
        /// [2 linhas]
        /// </summary>
        public static readonly string[] EXCEPT_NO_SELECTED_ROWS = new string[] { "Nenhum registro foi selecionado.", "Selecione um ou mais registros para prosseguir." };

        /// <summary>
        /// Critério de pesquisa insuficiente.
        /// [2 linhas]
        /// </summary>
        public static readonly string[] EXCEPT_NO_CRITERIA = new string[] { "Critério de pesquisa insuficiente.", "Informe mais opções de pesquisa e tente novamente." };

        /// <summary>
        /// Critério de pesquisa avançada incompleto.
        /// [2 linhas]
        /// </summary>
        public static readonly string[] EXCEPT_ADVANCED_NO_CRITERIA = new string[] { "Critério de pesquisa avançada incompleto.", "Preencha corretamente a opção de pesquisa avançada." };

        /// <summary>
        /// A pesquisa avançada está sendo usada mas não foi escolhida o campo na qual aplicará o critério.
        /// [2 linhas]
        /// </summary>
        public static readonly string[] EXCEPT_ADVANCED_CRITERIA_NO_TYPED = new string[] { "A pesquisa avançada foi preenchida mas nenhum critério foi escolhido.", "Informe o critério de pesquisa avançada e tente novamente." };

        #endregion VALIDAÇÕES DE PESQUISA

        #region VALIDAÇÕES DE ARQUIVO

        /// <summary>
        /// Ocorre quando o tamanho do arquivo excedeu a regra de tamanho máximo.
        /// [2 linhas]
        /// </summary>
        public static readonly string[] ARQUIVO_TAMANHO_EXCEDIDO = new string[] { "O arquivo tem tamanho acima do permitido. O tamanho máximo é %1 MB.", "Informe outro arquivo, ou redimensione o arquivo escolhido e tente novamente." };

        /// <summary>
        /// Ocorre quando a extensão do arquivo não é identificada segundo os padrões do sistema.
        /// [2 linhas]
        /// </summary>
        public static readonly string[] ARQUIVO_TIPO_INVALIDO = new string[] { "O arquivo é de um tipo inválido ou não identificado.", "Escolha outro arquivo e tente novamente." };

        /// <summary>
        /// Ocorre quando o tipo do arquivo não é suportado.
        /// [2 linhas]
        /// </summary>
        public static readonly string[] ARQUIVO_TIPO_NAO_SUPORTADO = new string[] { "O arquivo é de um tipo inválido ou não identificado: %1.", "Escolha outro arquivo e tente novamente." };

        /// <summary>
        /// O arquivo não foi encontrado.
        /// [2 linhas]
        /// </summary>
        public static readonly string[] ARQUIVO_NAO_ENCONTRADO = new string[] { "O arquivo não foi encontrado:" + Environment.NewLine + "%1" + Environment.NewLine, "Verifique se há permissão de acesso ao diretório." };

        /// <summary>
        /// Erro ao abrir um arquivo de template.
        /// [2 linhas]
        /// </summary>
        public static readonly string[] ARQUIVO_FALHOU_TEMPLATE = new string[] { "Ocorreu uma falha:" + Environment.NewLine + "%1" + Environment.NewLine, "Solicite apoio ao responsável." };

        #endregion VALIDAÇÕES DE ARQUIVO

        #region VALIDAÇÕES DE LOGIN E PERMISSÃO

        /// <summary>
        /// Ocorre quando tenta acessar um recurso protegido da aplicação.
        /// [2 linhas]
        /// </summary>
        public static readonly string[] NAO_AUTORIZADO = new string[] { "Não autorizado.", "Solicite a autorização de um funcionário com permissão." };

        /// <summary>
        /// Ocorre quando o login não foi achado.
        /// [2 linhas]
        /// </summary>
        public static readonly string[] LOGIN_NAO_IDENTIFICADO = new string[] { "O cadastro não foi encontrado.", "Verifique as informações fornecidas e tente novamente." };

        /// <summary>
        /// Ocorre quando invalida o login do operador.
        /// [2 linhas]
        /// </summary>
        public static readonly string[] LOGIN_NEGADO = new string[] { "Acesso negado: o %1 ou a senha são inválidos.", "Caso tenha dificuldade entre em contato com o atendimento da sua unidade." };

        /// <summary>
        /// Ocorre quando invalida o login do operador por falta de permissão global.
        /// [2 linhas]
        /// </summary>
        public static readonly string[] LOGIN_GLOBAL_NEGADO = new string[] { "Acesso negado: usuário sem abrangência para acessar outra unidade.", "Solicite apoio de um operador com permissão para prosseguir." };

        /// <summary>
        /// Ocorre quando invalida uma tarefa por falta de permissão.
        /// [2 linhas]
        /// </summary>
        public static readonly string[] PERMISSAO_NEGADA = new string[] { "Operador sem permissão para esta tarefa: %1.", "Solicite apoio de um operador com permissão para prosseguir." };

        /// <summary>
        /// Ocorre quando invalida uma tarefa por falta de operador identificado.
        /// [2 linhas]
        /// </summary>
        public static readonly string[] PERMISSAO_OPERADOR_NAO_IDENTIFICADO = new string[] { "Não foi possível identificar o operador para verificar a permissão da tarefa: %1.", "É necessário identificar-se para verificar a permissão e prosseguir." };

        /// <summary>
        /// Ocorre quando uma operação de desconto supera o limite do operador.
        /// [2 linhas]
        /// </summary>
        public static readonly string[] DESCONTO_ACIMA_LIMITE = new string[] { "O desconto informado supera o limite permitido de %1 do operador para a tarefa: %2.", "Ajuste o valor do desconto ou peça apoio a um operador com limite maior e tente novamente." };

        /// <summary>
        /// Ocorre quando invalida uma tarefa por falta de permissão hierárquica.
        /// [2 linhas]
        /// </summary>
        public static readonly string[] SEM_PERMISSAO_HIERARQUIA = new string[] { "O operador não possui permissão para a tarefa: %1.", "Solicite o apoio de um operador com hierarquia superior e tente novamente." };

        #endregion VALIDAÇÕES DE LOGIN E PERMISSÃO

        #region VALIDAÇÕES DO GERENCIADOR

        /// <summary>
        /// Ocorre quando é tentado realizar uma operação de controle de equipamento na estação de controle.
        /// [2 linhas]
        /// </summary>
        public static readonly string[] OPERACAO_INDISP_EQUIP = new string[] { "Esta operação não está disponível neste computador porque está ocupado no controle de acesso.", "Utilize outro computador, se não for possível então reinicie este aplicativo sem abrir o controle de acesso." };

        /// <summary>
        /// A empresa não foi selecionada.
        /// [2 linhas]
        /// </summary>
        public static readonly string[] EMPRESA_NAO_INFORMADA = new string[] { "A unidade não foi escolhida.", "É necessário escolher uma unidade para prosseguir." };

        /// <summary>
        /// Problema de licenciamento.
        /// [2 linhas]
        /// </summary>
        public static readonly string[] LICENCA_INVALIDA = new string[] { "Restrição de licenciamento: %1.", "É necessário atualizar a licença para prosseguir." };

        /// <summary>
        /// Ocorre quando há inconsistência de versão com o Gateway.
        /// [2 linhas]
        /// </summary>
        public static readonly string[] VERSAO_INCOMPATIVEL = new string[] { "A versão deste aplicativo %1 é incompatível com a versão do banco de dados %2.", "É necessário atualizar a versão igualando ambos para prosseguir." };

        /// <summary>
        /// Ocorre quando não é possível converter um arquivo em PDF.
        /// [2 linhas]
        /// </summary>
        public static readonly string[] MSWORD_PDF_INDISP = new string[] { "Não foi possível converter o arquivo em PDF: %1.", "Verifique se o Microsoft Office está instalado e tente novamente." };

        #endregion VALIDAÇÕES DO GERENCIADOR

        #region VALIDAÇÕES DE CAMPOS DE FORMULÁRIOS LOCAIS

        /// <summary>
        /// Ocorre quando a data não foi preenchida corretamente.
        /// [2 linhas]
        /// </summary>
        public static readonly string[] DATA_NAO_INFORMADA = new string[] { "A data não foi informada ou é inválida.", "Informe uma data válida e tente novamente." };

        /// <summary>
        /// Ocorre quando não informa um campo.
        /// [2 linhas]
        /// </summary>
        public static readonly string[] CAMPO_NAO_INFORMADO = new string[] { "O campo não foi informado: %1.", "Preencha e tente novamente." };

        /// <summary>
        /// Ocorre quando as informações preenchidas são insuficientes para realizar a operação com segurança.
        /// [2 linhas]
        /// </summary>
        public static readonly string[] PREENCHIMENTO_INCOMPLETO = new string[] { "Atenção: %1.", "" };

        #endregion VALIDAÇÕES DE CAMPOS DE FORMULÁRIOS LOCAIS

        #region VALIDAÇÕES DE CAMPOS DE FORMULÁRIOS LOCAIS

        /// <summary>
        /// These messages are const, so their text is compiled into every assembly that reads them.
        /// Changing the wording here has no effect on another project until that project is
        /// rebuilt. The static readonly fields above are read at run time instead. These strings
        /// can be const only because they contain no Environment.NewLine, which is a run-time
        /// value.
        /// </summary>
        public const string MESSAGE_OPERATION_OK = "Operação realizada com sucesso."; // GlobalMsg.MESSAGE_OPERATION_OK
        public const string MESSAGE_OPERATION_OK_WITH_FIND = "Operação realizada com sucesso, faça uma nova busca para ver os dados atualizados."; // GlobalMsg.MESSAGE_OPERATION_OK_WITH_FIND
        public const string MESSAGE_OPERATION_OK_WITH_WAIT = "Operação realizada com sucesso, aguarde alguns minutos para consultar os dados atualizados."; // GlobalMsg.MESSAGE_OPERATION_OK_WITH_WAIT
        /// <summary>
        /// Use this when the operation completed but left issues the user should review. It is not
        /// a failure message.
        /// </summary>
        public const string MESSAGE_OPERATION_OK_WITH_PROBLEMS = "Operação realizada com críticas."; // GlobalMsg.MESSAGE_OPERATION_OK_WITH_PROBLEMS
        /// <summary>
        /// This signals that preparation succeeded but nothing has been saved yet. The user still
        /// has to finish filling in the form.
        /// </summary>
        public const string MESSAGE_OPERATION_OK_PREPARE = "Preparo realizado, conclua o preenchimento para salvar."; // GlobalMsg.MESSAGE_OPERATION_OK_PREPARE
        public const string MESSAGE_DELETE_ROWS = "Confirma a exclusão dos registros selecionados?"; // GlobalMsg.MESSAGE_DELETE_ROWS
        public const string MESSAGE_ACTION_ROWS = "Confirma a operação sobre os registros selecionados?"; // GlobalMsg.MESSAGE_ACTION_ROWS
        public const string MESSAGE_ACTION_ROW = "Confirma a operação sobre o registro selecionado?"; // GlobalMsg.MESSAGE_ACTION_ROW
        public const string MESSAGE_FEATURE_UNAVAILABLE = "Recurso indisponível no momento."; // GlobalMsg.MESSAGE_FEATURE_UNAVAILABLE
        public const string MESSAGE_LOCAL_UNAVAILABLE = "Recurso indisponível neste local."; // GlobalMsg.MESSAGE_LOCAL_UNAVAILABLE
        public const string MESSAGE_OPERATION_UNDEFINED = "Operação indefinida."; // GlobalMsg.MESSAGE_OPERATION_UNDEFINED
        public const string MESSAGE_ACCESS_DENIED = "Acesso negado."; // GlobalMsg.MESSAGE_ACCESS_DENIED
        /// <summary>
        /// This is a general rejection that names neither the user nor the token.
        /// </summary>
        public const string MESSAGE_INVALID_AUTH_TOKEN = "Credenciais rejeitadas ou inválidas."; // GlobalMsg.MESSAGE_INVALID_AUTH_TOKEN
        /// <summary>
        /// The text says a change is refused when the record has no ID. Only use it where the
        /// missing identifier is actually the cause.
        /// </summary>
        public const string MESSAGE_NOT_UPDATE = "Alteração não permitida pois o registro está sem ID."; // GlobalMsg.MESSAGE_NOT_UPDATE
        public const string MESSAGE_EXPORT_OK = "Exportação de dados realizada com sucesso."; // GlobalMsg.MESSAGE_EXPORT_OK
        public const string MESSAGE_INVALID_DATE = "A data informada é inválida para essa operação."; // GlobalMsg.MESSAGE_INVALID_DATE
        /// <summary>
        /// Use this when the operator stopped the operation, to tell cancellation apart from a
        /// failure.
        /// </summary>
        public const string MESSAGE_USER_CANCEL = "Operação interrompida pelo operador."; // GlobalMsg.MESSAGE_USER_CANCEL
        public const string MESSAGE_LIMITED_OPERATION = "Prossegue mas com restrições de uso."; // GlobalMsg.MESSAGE_LIMITED_OPERATION
        public const string MESSAGE_DENIED_OPERATION = "Interrompido por restrições de uso."; // GlobalMsg.MESSAGE_DENIED_OPERATION
        /// <summary>
        /// The text asks the user to wait and try again, so it fits failures expected to clear up
        /// on their own.
        /// </summary>
        public const string MESSAGE_THREAD_FAIL = "Não foi possível executar a operação nesse momento. Aguarde um pouco e tente novamente."; // GlobalMsg.MESSAGE_THREAD_FAIL
        public const string MESSAGE_BUSINESS_VIOLATION = "Não foi possível registrar a operação."; // GlobalMsg.MESSAGE_BUSINESS_VIOLATION
        /// <summary>
        /// This text is identical to the second element of several arrays above. Editing it here
        /// does not change those arrays.
        /// </summary>
        public const string CONTACT_SYSTEM_ADMIN = "Solicite apoio ao responsável."; // GlobalMsg.CONTACT_SYSTEM_ADMIN
        public const string INVALID_ENCRYPT = "Operação de criptografia inválida."; // GlobalMsg.INVALID_ENCRYPT
        public const string INVALID_DECRYPT = "Operação de descriptografia inválida."; // GlobalMsg.INVALID_DECRYPT
        public const string EMAIL_EMPTY = "O e-mail não foi informado."; // GlobalMsg.EMAIL_EMPTY
        public const string FIELD_FIND_EMPTY = "O critério de busca não foi informado."; // GlobalMsg.FIELD_FIND_EMPTY
        /// <summary>
        /// Element 0 uses two placeholders: %1 is the amount used and %2 is the limit. For example,
        /// with 95 and 100 it reads "Excedeu a quota disponível: 95 de 100." The caller must
        /// substitute both values, or the raw markers will appear on screen.
        /// </summary>
        public static readonly string[] EXCEDEU_QUOTA = new string[] { "Excedeu a quota disponível: %1 de %2.", "Tente mais tarde ou avalie aumentar a quota." }; // GlobalMsg.EXCEDEU_QUOTA
        /// <summary>
        /// Element 0 has no placeholder, so the token itself is never echoed back to the user.
        /// Element 1 is the advice line.
        /// </summary>
        public static readonly string[] TOKEN_INVALIDO = new string[] { "O Token informado não é valido.", "Informe o token corretamente ou verifique a configuração." }; // GlobalMsg.TOKEN_INVALIDO
        /// <summary>
        /// Follows the same two-element shape: element 0 is the problem and element 1 is the
        /// advice. Neither line takes a value.
        /// </summary>
        public static readonly string[] TOKEN_NAO_SUPORTADO = new string[] { "Token não suportado nessa plataforma.", "Informe-se em nossos canais de atendimento e suporte." }; // GlobalMsg.TOKEN_NAO_SUPORTADO
        /// <summary>
        /// Element 0 states the problem and element 1 the advice. Neither line takes a value, so
        /// the caller shows it as is.
        /// </summary>
        public static readonly string[] NAO_NUMERICO = new string[] { "O preenchimento não é um número válido.", "Informe um número para prosseguir." }; // GlobalMsg.NAO_NUMERICO
        #endregion VALIDAÇÕES DE CAMPOS DE FORMULÁRIOS LOCAIS

    }
}
