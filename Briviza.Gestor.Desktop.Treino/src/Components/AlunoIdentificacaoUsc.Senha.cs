/*
 * Guards the hidden app-password box: once the loaded student has a stored password, keystrokes
 * there are swallowed. Only Backspace or Delete act, asking whether to clear both password boxes
 * or to put the stored password back into them.
 */
using System;
using System.Windows.Forms;
using Briviza.Gestor.Library.Components.Desktop.Containers;
using Briviza.Gestor.Library.Business.Classes.Fitness;
using System.Data.SqlClient;
using Briviza.Gestor.Library.Components.Windows.Common;
using Briviza.Gestor.Library.Components.Desktop;

namespace Briviza.Gestor.Desktop.Treino.Components
{
    public partial class AlunoIdentificacaoUsc : UserControlCmp
    {
        private void txtSenhaOculta_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // With no student loaded or no stored password, keys reach the box normally, so a
                // new password can be typed.
                if (AlunoEdit != null && !String.IsNullOrEmpty(AlunoEdit.Senha))
                {
                    if (e.KeyCode == Keys.Back || e.KeyCode == Keys.Delete)
                    {
                        if (ShowDialogQuestion("Confirma apagar a Senha do App?") == DialogResult.Yes)
                        {
                            txtSenhaOculta.Text = "";
                            txtSenha.Text = "";
                        }
                        else
                        {
                            txtSenhaOculta.Text = AlunoEdit.Senha;
                            txtSenha.Text = AlunoEdit.Senha;
                        }
                    }

                    // Every key is suppressed, not only the two handled ones, so the stored
                    // password cannot be edited character by character.
                    e.SuppressKeyPress = true;
                }
            }
            catch (Exception ex)
            {
                ExceptHandler(ex);
            }
        }

        public AlunoIdentificacaoUsc() : base()
        {
            InitializeComponent();
        }
    }
}
