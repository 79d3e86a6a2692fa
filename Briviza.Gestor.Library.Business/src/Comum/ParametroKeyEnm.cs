/*
 * Gathers the parameter key strings as compile-time constants, so callers share one spelling of
 * each key instead of repeating literals. The class holds only constant fields and has no
 * behaviour or state.
 */
namespace Briviza.Gestor.Library.Business.Classes.Comum
{
    /// <summary>
    /// Nomes dos parâmetros lidos por ParametroPst.GetValor (o valor de cada chave é o seu próprio nome).
    /// </summary>
    public static class ParametroKeyEnm
    {
        /// <summary>
        /// Callers compile these values in, so changing a string here changes the key they use.
        /// Renaming a constant alone only changes the identifier callers must refer to.
        /// </summary>
        public const string FACE_MANUFACTURER = "FACE_MANUFACTURER";
        public const string IMPR_TREINO_ACESSO = "IMPR_TREINO_ACESSO";
        public const string INNER_ARGUMENTS = "INNER_ARGUMENTS";
        public const string INNER_DENIED_MSG = "INNER_DENIED_MSG";
        public const string INNER_LIBERA_MANUAL_BIO = "INNER_LIBERA_MANUAL_BIO";
        public const string INNER_QRCODE = "INNER_QRCODE";
        public const string INNER_QRCODE_TIMEOUT = "INNER_QRCODE_TIMEOUT";
        public const string INNER_RELEASE_LOOSE = "INNER_RELEASE_LOOSE";
        public const string INNER_SET_FIXED_FOCUS = "INNER_SET_FIXED_FOCUS";
        public const string INNER_SPIN_WAIT = "INNER_SPIN_WAIT";
        public const string INNER_USE_BALOON = "INNER_USE_BALOON";
        public const string INNER_USE_OBS_BTN_AVUL = "INNER_USE_OBS_BTN_AVUL";
        public const string MSG_TREINO_IMPR = "MSG_TREINO_IMPR";
        public const string USE_BIOMETRIA_2 = "USE_BIOMETRIA_2";
        public const string USE_REGISTRO_ACESSO_NEGADO = "USE_REGISTRO_ACESSO_NEGADO";
    }
}
