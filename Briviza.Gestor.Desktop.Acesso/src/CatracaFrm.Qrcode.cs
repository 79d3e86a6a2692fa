/*
 * Each QR code timer tick runs MonitorarQrCode synchronously on the window's thread and drops any
 * exception.
 */
using Briviza.Gestor.Library.Components.Windows.Common;
using Briviza.Gestor.Library.Business.Classes.Enums;
using System.Windows.Forms;

namespace Briviza.Gestor.Desktop.Acesso.Forms
{
    partial class CatracaFrm
    {
        #region Eventos Privados
        private void tmrQrCode_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
        {
            try
            {
                Invoke(new MethodInvoker(MonitorarQrCode));
            } catch { }
        }
        #endregion
    }
}
