/*
 * Declares, within the partial CatracaFrm, a message-kind enum and two delegate signatures, one
 * for input and one for notice events.
 */
using Briviza.Gestor.Library.Components.Desktop.Forms;
using Briviza.Gestor.Library.Business.Classes.Enums;

namespace Briviza.Gestor.Desktop.Acesso.Forms
{
    public partial class CatracaFrm : BaseFrm
    {
        #region Nested Types

        /// <summary>
        /// Each member has an explicit number from 0 to 4, so integer casts map to the same member
        /// even if the members are reordered.
        /// </summary>
        public enum MensagemTipoList
        {
            INICIALIZANDO = 0,
            ESPERANDO = 1,
            ERRO = 2,
            LIBERANDO = 3,
            DEPURANDO = 4
        }

        #endregion

        #region Delegates

        public delegate void OnInputEvent(AcessoTipoUsuarioEnm UserType, int UserID, AcessoTipoEnm AcessoTipo, string Digitacao);

        public delegate void OnNoticeEvent(string Notice);

        #endregion
    } // class CatracaFrm
} // namespace
