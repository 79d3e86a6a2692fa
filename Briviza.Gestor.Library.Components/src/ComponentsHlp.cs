using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Briviza.Gestor.Library.Core.Classes.Helpers;

namespace Briviza.Gestor.Library.Components
{
    /// <summary>
    /// Ajudante das aplicações desktop: instância da janela MDI, mensagens, caixa de entrada,
    /// avisos e verificações de execução.
    /// </summary>
    public static class ComponentsHlp
    {
        private const string RUN_MARK_EXT = ".run";

        /// <summary>
        /// Janela MDI principal da aplicação em execução.
        /// </summary>
        public static Form MdiInstance { get; set; }

        public static Icon AppIcon { get; set; }

        /// <summary>
        /// Hierarquia máxima a partir da qual a impressão fica bloqueada (-1 = liberada) e a
        /// configuração de grupos que a definiu.
        /// </summary>
        public static int PrintLockHierarquia { get; private set; } = -1;
        public static string PrintLockGrupos { get; private set; } = "";

        /// <summary>
        /// Impressão e exportação de relatórios bloqueadas para o grupo do operador, exceto os
        /// relatórios liberados (PrintLockLiberados).
        /// </summary>
        public static bool PrintLockExport { get; private set; }
        public static string PrintLockLiberados { get; private set; } = "";

        public static DialogResult ShowDialog(IWin32Window Owner, string Message, MessageBoxButtons Buttons, MessageBoxIcon Icon)
        {
            return MessageBox.Show(Owner, Message, ContextHlp.APP_NAME, Buttons, Icon);
        }

        /// <summary>
        /// Exibe a mensagem da exceção e, se houver, a solução (ExceptionHlp.Solution).
        /// </summary>
        public static void ShowDialogException(this Exception Except, IWin32Window Owner = null)
        {
            string Message = Except.Message;
            if (Except is ExceptionHlp Hlp && !string.IsNullOrEmpty(Hlp.Solution))
            {
                Message += ContextHlp.NEW_LINE + ContextHlp.NEW_LINE + Hlp.Solution;
            }
            if (ContextHlp.UseShowStackTrace)
            {
                Message += ContextHlp.NEW_LINE + ContextHlp.NEW_LINE + Except.StackTrace;
            }
            ShowDialog(Owner ?? MdiInstance, Message, MessageBoxButtons.OK, Except is ExceptionHlp ? MessageBoxIcon.Exclamation : MessageBoxIcon.Error);
        }

        /// <summary>
        /// Pede um texto ao usuário; devolve "" quando cancelado.
        /// </summary>
        public static string ShowInputBox(string Title, string Message, string DefaultValue, IWin32Window Owner = null)
        {
            using (Form Box = new Form())
            {
                Label Text = new Label { Text = Message, Left = 10, Top = 10, Width = 360, Height = 36 };
                TextBox Value = new TextBox { Text = DefaultValue ?? "", Left = 10, Top = 50, Width = 360 };
                Button Ok = new Button { Text = "OK", DialogResult = DialogResult.OK, Left = 214, Top = 82, Width = 75 };
                Button Cancel = new Button { Text = "Cancelar", DialogResult = DialogResult.Cancel, Left = 295, Top = 82, Width = 75 };
                Box.Text = Title;
                Box.ClientSize = new Size(380, 114);
                Box.FormBorderStyle = FormBorderStyle.FixedDialog;
                Box.StartPosition = FormStartPosition.CenterParent;
                Box.MinimizeBox = false;
                Box.MaximizeBox = false;
                Box.AcceptButton = Ok;
                Box.CancelButton = Cancel;
                Box.Controls.AddRange(new Control[] { Text, Value, Ok, Cancel });
                return Box.ShowDialog(Owner) == DialogResult.OK ? Value.Text : "";
            }
        }

        public static void ShowPopupNotify(string Title, string Message)
        {
            ShowPopupNotify(Title, Message, 5, SystemColors.Info, null);
        }

        /// <summary>
        /// Aviso no canto inferior direito da tela que se fecha sozinho após Seconds segundos.
        /// </summary>
        public static void ShowPopupNotify(string Title, string Message, int Seconds, Color BackColor, Image Picture)
        {
            Form Popup = new Form
            {
                FormBorderStyle = FormBorderStyle.FixedToolWindow,
                ShowInTaskbar = false,
                TopMost = true,
                Text = Title,
                BackColor = BackColor,
                ClientSize = new Size(320, 110),
                StartPosition = FormStartPosition.Manual
            };
            Rectangle Area = Screen.PrimaryScreen.WorkingArea;
            Popup.Location = new Point(Area.Right - Popup.Width - 10, Area.Bottom - Popup.Height - 10);
            int Left = 8;
            if (Picture != null)
            {
                Popup.Controls.Add(new PictureBox { Image = Picture, SizeMode = PictureBoxSizeMode.Zoom, Left = 8, Top = 8, Width = 90, Height = 94 });
                Left = 106;
            }
            Popup.Controls.Add(new Label { Text = Message, Left = Left, Top = 8, Width = 312 - Left, Height = 94 });
            Timer Closer = new Timer { Interval = Math.Max(1, Seconds) * 1000 };
            Closer.Tick += (Sender, Args) => { Closer.Dispose(); Popup.Close(); };
            Popup.FormClosed += (Sender, Args) => Popup.Dispose();
            Closer.Start();
            Popup.Show();
        }

        /// <summary>
        /// Define o bloqueio de impressão: usuários com hierarquia acima de Hierarquia não imprimem;
        /// -1 libera a impressão.
        /// </summary>
        public static void CheckLockAndPrint(int Hierarquia, string Grupos)
        {
            PrintLockHierarquia = Hierarquia;
            PrintLockGrupos = Grupos ?? "";
        }

        public static void SetLockPrintAndExport(bool Bloqueado, string Liberados)
        {
            PrintLockExport = Bloqueado;
            PrintLockLiberados = Liberados ?? "";
        }

        /// <summary>
        /// Avisa quando a versão publicada para a empresa é mais nova que a versão em execução.
        /// </summary>
        public static void UpdateCheck(string SincVersion, string GestorVersion)
        {
            Version Published;
            Version Running;
            if (Version.TryParse(SincVersion, out Published) && Version.TryParse(GestorVersion, out Running) && Published > Running)
            {
                ShowPopupNotify(ContextHlp.APP_NAME + ": ATUALIZAÇÃO", "Há uma nova versão disponível: " + SincVersion + ContextHlp.NEW_LINE + "Versão em uso: " + GestorVersion);
            }
        }

        /// <summary>
        /// Verifica se a execução anterior terminou normalmente: a marca de execução criada na
        /// partida só é apagada na saída normal; se ainda existir, a falha é registrada no log.
        /// </summary>
        public static void CheckPreviousRun()
        {
            string Mark = Path.Combine(Path.GetTempPath(), ContextHlp.ProcessName + RUN_MARK_EXT);
            if (File.Exists(Mark))
            {
                ContextHlp.WriteLog(DateTime.Now, "A execução anterior não terminou normalmente.", File.ReadAllText(Mark), LogClasseList.ERROR, "", "");
            }
            File.WriteAllText(Mark, Convert.ToString(DateTime.Now));
            Application.ApplicationExit += (Sender, Args) => File.Delete(Mark);
        }

        /// <summary>
        /// Indica se um módulo (processo) está em execução neste computador.
        /// </summary>
        public static bool CheckModuleRun(string ModuleName)
        {
            return Process.GetProcessesByName(ModuleName).Length > 0;
        }
    }
}
