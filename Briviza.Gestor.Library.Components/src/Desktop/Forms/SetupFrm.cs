/*
 * Loads the stored master and slave connection strings, company code and stack-trace flag into the
 * fields in Preencher, and writes them back in Salvar. Salvar keeps every connection string pair
 * but swaps the host in Data Source, moves the path settings to the new master host through
 * ChangeParamPath, then applies either a license file or a renewal key. License text reaches the
 * caller only through OnImportLicenca. The Validar button sets UseRenovLic, and Salvar applies a
 * key only after that. EmpresaId and Licenca are public and are expected from the caller before a
 * key is checked.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Windows.Forms;

using Briviza.Gestor.Library.Core.Classes.Helpers;
using Briviza.Gestor.Library.Core.Interfaces;

namespace Briviza.Gestor.Library.Components.Desktop.Forms
{
  [DebuggerStepThrough]
  public partial class SetupFrm : BaseEditorFrm
  {
    private IContainer components = null;
    public string Licenca { get; set; }
    public int EmpresaId { get; set; }
    private bool UseRenovLic { get; set; }
    private string NovaLicenca { get; set; }

    public SetupFrm() { InitializeComponent(); }

    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null)) components.Dispose();
      base.Dispose(disposing);
    }
    #region ChangeParamPath

    private void ChangeParamPath(SettingKeyList Key, string Value)
    {
      var connectString = ContextHlp.GetSettings(Key);
      if (connectString.IndexOf("~", StringComparison.InvariantCultureIgnoreCase) < 0)
      {
        var individualArrays = connectString.Replace("\\\\", "¨").Split('¨');
        if (individualArrays.Length > 1)
        {
          var connections = individualArrays[1].Replace("\\", "¨").Split('¨');
          if (connections.Length > 1)
          {
            var oldDirectory = connections[0];
            var newDirectory = Value;
            connectString = connectString.Replace(oldDirectory, newDirectory);
            ContextHlp.SetSettings(Key, connectString);
          }
        }
      }
    }
    #endregion Private

    #region Services

    private void ImportarLicenca(string Arquivo)
    {
      // Reads the whole file as text. If no handler is attached, the text is dropped.
      var Licenca = FileHlp.ReadAllText(Arquivo);
      if (OnImportLicenca != null) OnImportLicenca(Licenca);
    }

    /// <summary>
    /// Decrypts the current license, splits it on '|' and puts the key's date, reformatted, into
    /// the fifth field (index 4). It then re-encrypts the result into NovaLicenca. An empty Arg1
    /// leaves NovaLicenca untouched.
    /// </summary>
    private void ValidarLicenca(string Arg1, string Arg2)
    {
      if (!string.IsNullOrEmpty(Arg1))
      {
        var lic = CryptoHlp.Decrypt(Arg1).Split('|');
        lic[4] = FormatterHlp.FormatDateToString(FormatterHlp.FormatStringToDate(Arg2, "chave"));
        NovaLicenca = CryptoHlp.Encrypt(string.Join("|", lic));
      }
    }

    /// <summary>
    /// A decrypted key is '|'-separated: field 0 is the company id compared with EmpresaId, and
    /// field 1 is a date in the "chave" format. In check mode it only reports the date and sets
    /// UseRenovLic. In apply mode it builds NovaLicenca.
    /// </summary>
    private void ValidarChave(bool UseAplicar = false)
    {
      var Chave = txtChaveRenovacao.Text; if (!string.IsNullOrEmpty(Chave))
      {
        var lic = CryptoHlp.Decrypt(Chave).Split('|');
        // Convert.ToInt32 throws if field 0 is not numeric, so a malformed key fails with a
        // conversion error rather than "Chave inválida.".
        if (Convert.ToInt32(lic[0]).Equals(EmpresaId))
        {
          if (!UseAplicar)
          {
            var dtValLic = FormatterHlp.FormatStringToDate(lic[1], "chave");
            ShowDialogInformation("Chave válida até " + FormatterHlp.FormatDateToString(dtValLic) + "." + ContextHlp.NEW_LINE + "É necessário salvar o preenchimento para assumir esta chave de licença.");
            UseRenovLic = true;
          }
          else
          {
            ValidarLicenca(Licenca, lic[1]);
          }
        }
        else
        {
          throw new ExceptionHlp("Chave inválida.");
        }
      }
      else
      {
        throw new ExceptionHlp("Chave não informada.");
      }

    }

    #endregion Services

    #region Base

    protected override void Preencher()
    {
      UseManterJanela = false;
      UseExibirMensagemSalvar = false;
      UseRenovLic = false;
      // LocalSettings is read as "name|description". Without a description the tooltip falls back
      // to "Local padrão".
      var aLocalSettings = ContextHlp.LocalSettings.Split('|');
      lblLocalSettings.Text = "Ambiente: " + aLocalSettings[0];
      if (aLocalSettings.Length > 1)
      {
        ttpBase.SetToolTip(lblLocalSettings, aLocalSettings[1]);
      }
      else
      {
        ttpBase.SetToolTip(lblLocalSettings, "Local padrão");
      }

      // CONNECTION_STRING_MASTER
      var connectMaster = CryptoHlp.Decrypt(ContextHlp.GetSettings(SettingKeyList.CONNECTION_STRING_MASTER)).Split(';');
      if (connectMaster.Length <= 0) throw new ExceptionHlp("Configuração inválida para CONNECTION_STRING_MASTER.");
      foreach (var config in connectMaster)
      {
        var param = config.Split('=');
        if (!param.Length.Equals(2)) throw new ExceptionHlp("Parâmetro " + config + " inválido para CONNECTION_STRING_MASTER.");
        var key = param[0];
        if (!key.Trim().Equals("Data Source", StringComparison.InvariantCultureIgnoreCase)) continue;
        var server = param[1].Split('\\');
        txtIPMaster.Text = server[0].Trim();
        break;
      }

      // CONNECTION_STRING_SLAVE
      var connectString = ContextHlp.GetSettings(SettingKeyList.CONNECTION_STRING_SLAVE);
      // The slave connection is optional. An empty setting disables its field.
      if (!string.IsNullOrEmpty(connectString))
      {
        var connectSlave = CryptoHlp.Decrypt(ContextHlp.GetSettings(SettingKeyList.CONNECTION_STRING_SLAVE)).Split(';');
        if (connectSlave.Length > 0)
        {
          foreach (var config in connectSlave)
          {
            var param = config.Split('=');
            if (!param.Length.Equals(2)) throw new ExceptionHlp("Parâmetro " + config + " inválido para CONNECTION_STRING_SLAVE.");
            var key = param[0];
            if (!key.Trim().Equals("Data Source", StringComparison.InvariantCultureIgnoreCase)) continue;
            var server = param[1].Split('\\');
            txtIPSlave.Text = server[0].Trim();
            txtIPSlave.Enabled = true;
            break;
          }
        }
      }
      else
      {
        txtIPSlave.Enabled = false;
      }

      //EMPRESA_ID
      string u = ContextHlp.GetSettings(SettingKeyList.CONTEXT_EMPRESA_COD);
      // A 6-character value is treated as plain text and stored encrypted. Any other length is
      // decrypted for display. Salvar writes the code back in plain text, so the next Preencher
      // encrypts it again.
      if (u.Length == 6)  ContextHlp.SetSettings(SettingKeyList.CONTEXT_EMPRESA_COD, CryptoHlp.Encrypt(u));
      else u = CryptoHlp.Decrypt(u);
      txtEmpresaCod.Text = u;

      //USE_STACK_TRACE
      var useStackTrace = ContextHlp.GetSettings(SettingKeyList.SHOW_STACKTRACE);
      // Parses the "True"/"False" text written by Salvar. Any other text throws a FormatException.
      chkStackTrace.Checked = Convert.ToBoolean(useStackTrace);
    }

    /// <summary>
    /// Any error goes to ExceptHandler, and null is returned either way. Settings written before
    /// the failing step stay written.
    /// </summary>
    protected override DataActionItf Salvar(ref string SavedMessage)
    {
      try
      {
        // CONNECTION_STRING_MASTER
        string server = txtIPMaster.Text.Trim().Replace("\\", "");
        var connectString = "";
        var param = CryptoHlp.Decrypt(ContextHlp.GetSettings(SettingKeyList.CONNECTION_STRING_MASTER)).Split(';');
        if (param.Length <= 0) throw new ExceptionHlp("Configuração inválida para CONNECTION_STRING_MASTER.");
        foreach (var config in param)
        {
          var value = config;
          var p1 = value.Split('=');
          // Pairs that do not split into exactly one key and one value are dropped here, while
          // Preencher throws on them.
          if (!p1.Length.Equals(2)) continue;
          if (p1[0].Trim().Equals("Data Source", StringComparison.InvariantCultureIgnoreCase))
          {
            var srvNode = "";
            var srvIP = p1[1].Split('\\');
            if (srvIP.Length.Equals(2)) srvNode = "\\" + srvIP[1].Trim();
            value = "Data Source = " + server + srvNode;
          }
          // Each pair is followed by "; ", and Trim removes only the final space.
          connectString = connectString + value + "; ";
        }
        ContextHlp.SetSettings(SettingKeyList.CONNECTION_STRING_MASTER, CryptoHlp.Encrypt(connectString.Trim()));

        // CONNECTION_STRING_SLAVE
        if (!string.IsNullOrEmpty(txtIPSlave.Text.Trim()))
        {
          var sstrConnection = "";
          var cfgSlave = CryptoHlp.Decrypt(ContextHlp.GetSettings(SettingKeyList.CONNECTION_STRING_SLAVE)).Split(';');
          if (cfgSlave.Length > 0)
          {
            foreach (var config in cfgSlave)
            {
              var value = config;
              var p1 = value.Split('=');
              if (!p1.Length.Equals(2)) continue;
              if (p1[0].Trim().Equals("Data Source", StringComparison.InvariantCultureIgnoreCase))
              {
                var srvNode = "";
                var srvIP = p1[1].Split('\\');
                if (srvIP.Length.Equals(2)) srvNode = "\\" + srvIP[1].Trim();
                value = "Data Source = " + txtIPSlave.Text.Trim().Replace("\\", "") + srvNode;
              }
              sstrConnection = sstrConnection + value + "; ";
            }
            ContextHlp.SetSettings(SettingKeyList.CONNECTION_STRING_SLAVE, CryptoHlp.Encrypt(sstrConnection.Trim()));
          }
          else
          {
            throw new ExceptionHlp("Configuração inválida para CONNECTION_STRING_SLAVE.");
          }
        }
        else
        {
          // An empty slave host clears the setting, so Preencher disables the field next time.
          ContextHlp.SetSettings(SettingKeyList.CONNECTION_STRING_SLAVE, "");
        }

        // All three path settings follow the master host, not the slave.
        ChangeParamPath(SettingKeyList.STORAGE_FILE_PATH, server);
        ChangeParamPath(SettingKeyList.ORDEM_ORIGINAL_PATH, server);
        ChangeParamPath(SettingKeyList.ORDEM_REVISION_PATH, server);

        // EMPRESA_ID
        ContextHlp.SetSettings(SettingKeyList.CONTEXT_EMPRESA_COD, txtEmpresaCod.Text);

        // USE_STACK_TRACE
        ContextHlp.SetSettings(SettingKeyList.SHOW_STACKTRACE, Convert.ToString(chkStackTrace.Checked));

        // CONFIGURACOES
        if (!string.IsNullOrEmpty(txtLicencePath.Text))
        {
          // A chosen license file takes precedence, and the renewal key is then not applied in
          // this save.
          ImportarLicenca(txtLicencePath.Text);
        }
        else if (UseRenovLic)
        {
          // Re-reads the key box, so a key edited after Validar is checked again against
          // EmpresaId. The event fires only when the rebuilt license differs from Licenca.
          ValidarChave(true);
          if (!string.IsNullOrEmpty(NovaLicenca) && (!NovaLicenca.Equals(Licenca)) && OnImportLicenca != null)
          {
            OnImportLicenca(NovaLicenca);
            Licenca = NovaLicenca;
          }
        }

        ShowDialogInformation("Configuração salva com sucesso." + ContextHlp.NEW_LINE + "A aplicação será encerrada para assumir a nova configuração.");
      }
      catch (Exception ex)
      {
        ExceptHandler(ex);
      }
      return null;
    }
    #endregion Base

    #region Events

    /// <summary>
    /// Receives the license text to be stored, either read from a file or rebuilt from a renewal
    /// key.
    /// </summary>
    public delegate void OnImportLicencaEvent(string Licenca);

    public event OnImportLicencaEvent OnImportLicenca;

    private void btnProcurarLicenca_Click(object sender, EventArgs e)
    {
      try
      {
        // An empty result, such as from cancelling the dialog, keeps the previous path.
        string Arq = ShowFileDialog("Arquivos de licença (*.bgl)|*.bgl");
        if (!string.IsNullOrEmpty(Arq)) txtLicencePath.Text = Arq;
      }
      catch (Exception ex)
      {
        ExceptHandler(ex);
      }
    }

    private void btnValidarChave_Click(object sender, EventArgs e)
    {
      try
      {
        // Check mode only: shows the key's date and arms UseRenovLic without changing the license.
        ValidarChave();
      }
      catch (Exception ex)
      {
        ExceptHandler(ex);
      }
    }
    #endregion Events
  }
}
