using Briviza.Gestor.Library.Components.Desktop.Forms;
using Briviza.Gestor.Library.Components.Windows.Common;
using Briviza.Gestor.Library.Components.Windows.Containers;
using Briviza.Gestor.Library.Core.Classes.Helpers;
using System;

namespace Briviza.Gestor.Desktop.Acesso.Forms.Ajuda
{
  public partial class SobreFrm : BaseFrm
  {
    #region Construtores e Destrutores
    /// <summary>
    /// Callers only need to construct and show the form; all runtime content is set later in
    /// OnLoad.
    /// </summary>
    public SobreFrm()
    {
      // Creates and lays out the controls; their designer texts stay visible only until OnLoad
      // replaces them.
      InitializeComponent();
    }
    #endregion

    #region Methods
    /// <summary>
    /// Envia as informações padrões para tela.
    /// En.: Function triggered during the form loading; sends the default information to the screen.
    /// </summary>
    protected override void OnLoad(EventArgs e)
    {
      // The base call sits inside the try, so failures raised by the base load or by Load event
      // subscribers reach the same handler as failures in the text setup.
      try
      {
        // The base call raises the Load event before the texts below are assigned, so Load
        // subscribers still see the designer texts.
        base.OnLoad(e);

        // --- Informações do frame 
        lblProductName.Text = "Gestor Acesso";
        // The end year is read from the local clock at each load, so the range follows the current
        // year without a rebuild.
        lblCopyright.Text = "Copyright © 2010-" + Convert.ToString(DateTime.Now.Year) + " Briviza";
        // The version comes from the running application context, not from the designer text, so
        // it stays in step with the deployed build.
        lblVersion.Text = "Versão: " + FormatterHlp.FormatVersion(ContextHlp.ApplicationVersion, true);

        // The body is kept as one literal with break markers and a placeholder token; the two
        // replacements below must run before the user sees it.
        txtDetails.Text = "{apresentacao}<br /><br />Registro no INPI: [BR 51 2015 001223-1]<br /><br />Este aplicativo é protegido por leis de direito autoral e os respectivos tratados internacionais, e também por outras legislações e tratados sobre propriedade intelectual. O aplicativo é licenciado com pagamentos periódicos de acordo com o contrato de licenciamento firmado, pois fornece suporte técnico e atualizações periódicas com novidades do setor a qual se aplica. Trata-se aplicativo desktop com utilização permitida na academia a qual você está cadastrado e tem a finalidade de fornecer apoio em Tecnologia da Informação para administrar, operar e integrar academias de musculação e ginástica.<br /><br />-----------------------------<br />CONDUTA DE UTILIZAÇÃO<br />-----------------------------<br /><br />Parabéns por utilizar este aplicativo, que abrange diversas áreas em academias de ginástica, desde 2009 recebe aprimoramentos para facilitar o seu dia-a-dia. Em 2010 teve a versão 1.0 finalizada e desde 2011 vem recebendo atualizações conforme a evolução das práticas de trabalho adotadas nas academias.<br /><br />Ao utilizar esse aplicativo, você concorda em respeitar diretivas legais e de segurança da informação aplicáveis:  <br /><br />> Não faça uso indevido dos dados e aplicativo. Por exemplo, não interfira o funcionamento do aplicativo com instalação de programas suspeitos no mesmo equipamento e nem tente acessá-los por um método diferente da interface e das instruções que foi fornecida pelo representante oficial da licenciante.<br />> Você pode usar o aplicativo somente conforme permitido por normas organizacionais, ou seja, apenas para fins profissionais ou relacionados ao seu ambiente de trabalho (no caso de funcionários) ou para apoio aos serviços contratados e conforto (no caso de alunos). Os dados registrados são de propriedade exclusiva da empresa que adquiriu a licença deste aplicativo e não podem ser fornecidos sem prévia autorização formal da licenciada.<br />> Pode ocorrer suspensão ou negação de acesso ao aplicativo se você descumprir esta conduta de utilização ou se houver investigação nos casos de suspeita de má conduta. <br />> O uso deste aplicativo não lhe confere a propriedade sobre direitos de propriedade intelectual sobre o mesmo, os dados ou sobre o conteúdo que você acessar. A propriedade intelectual pertence ao licenciante do aplicativo conforme legislação vigente. <br />> Você não pode usar conteúdos deste aplicativo exceto se obter permissão do proprietário de tais conteúdos ou que o faça por algum meio permitido por lei. Estes termos não conferem a você o direito de usar quaisquer marcas ou logotipos utilizados nesse aplicativo.  <br />> Não remova, oculte ou altere quaisquer avisos legais exibidos junto a este aplicativo. <br />> Ao detectar um eventual problema ou falha, você se compromete em utilizar a ferramenta de suporte ou os meios de comunicação do suporte técnico disponíveis para comunicar a ocorrência da mesma e não aproveitar-se desse problema para favorecer a si mesmo ou outra pessoa. <br />> Você compreende que o aplicativo foi concebido para apoiar as suas atividades profissionais na empresa, facilitando seu trabalho (no caso de funcionários) e para oferecer facilidades e acompanhamento dos serviços contratados como conforto ou cortesia (no caso de alunos). <br />> Você não pode denegrir a imagem deste aplicativo por quaisquer motivo, e deve colaborar com a melhoria contínua do mesmo quando for possível. Lembre que o aplicativo foi construído por pessoas, que assim como você, podem cometer um erro e ter que corrigir quando necessário. <br />> Algumas funcionalidades dependem do uso de internet, no entanto a maioria depende apenas do servidor local da empresa, mesmo sem internet, bastando haver conexão de rede local entre os equipamentos, para seu conhecimento.";
        // Swaps the markers named by ContextHlp.HTML_NEW_LINE for ContextHlp.NEW_LINE; the box is
        // multiline, so paragraphs only separate when the literal's markers match that constant.
        txtDetails.Text = txtDetails.Text.Replace(ContextHlp.HTML_NEW_LINE, ContextHlp.NEW_LINE);
        // Fills the placeholder token, which becomes the opening paragraph of the details text.
        txtDetails.Text = txtDetails.Text.Replace("{apresentacao}", "Aplicativo para gestão do acesso em academias.");
      }
      catch (Exception ex)
      {
        // Once caught here, the exception does not propagate, so the form can still open with only
        // part of its text filled in.
        base.ExceptHandler(ex);
      }
    }
    #endregion
  }
}
