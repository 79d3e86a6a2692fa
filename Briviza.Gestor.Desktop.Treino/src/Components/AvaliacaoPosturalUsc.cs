/*
 * Edits the four photos of a postural assessment (front, back, left side and right side) together
 * with a note for each photo. Each photo has its own tab, holding a picture box, a notes box and
 * five buttons. Preencher must run first: it links each button to its picture box through Tag,
 * links each box to its buttons and placeholder label, and resets every field. Carregar then fills
 * the tabs from a stored assessment, and Salvar writes the notes and any changed photos back into
 * one. Images come from a file dialog or from one shared webcam helper that previews into the
 * chosen box until accept or ignore stops it, and accept and remove set the box's IsChanged flag
 * that Salvar checks. A Paint handler draws the image fitted to the box with a grid of lines over
 * it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Briviza.Gestor.Library.Business.Classes.Administracao;
using Briviza.Gestor.Library.Business.Classes.Fitness;
using Briviza.Gestor.Library.Components.Desktop.Containers;
using Briviza.Gestor.Library.Components.Desktop.Forms;
using Briviza.Gestor.Library.Components.Windows.Common;
using Briviza.Gestor.Library.Components.Windows.Containers;
using Briviza.Gestor.Library.Core.Classes;
using Briviza.Gestor.Library.Core.Classes.Base;
using Briviza.Gestor.Library.Core.Classes.Helpers;
using Briviza.Gestor.Library.Devices.Classes.Helpers;

namespace Briviza.Gestor.Desktop.Treino.Components
{
  /// <summary>
  /// The four tabs run through the same handlers; which tab a handler acts on comes only from the
  /// Tag links set in Preencher.
  /// </summary>
  public class AvaliacaoPosturalUsc : UserControlCmp
  {
    /// <summary>
    /// Holds the assessment passed to Carregar, which may be null; Salvar edits this same object,
    /// or creates a new one when it is null.
    /// </summary>
    private Briviza.Gestor.Library.Business.Classes.Fitness.AlunoAvaliacaoPosturalPst AlunoAvaliacaoPosturalEdit;
    private Briviza.Gestor.Library.Business.Classes.Fitness.AlunoPst AlunoEdit;
    /// <summary>
    /// One webcam helper serves all four boxes; it is created on the first capture, pointed at one
    /// box at a time and stopped again in Dispose.
    /// </summary>
    private WebcamHlp WebCam;
    /// <summary>
    /// Device names are read once, when the helper is created; AdicionarImagem uses only entry 0.
    /// </summary>
    private List<string> WebcamDeviceList;
    /// <summary>
    /// Resolutions are read at the same moment as the devices, and entry 0 is used together with
    /// device 0.
    /// </summary>
    private List<string> WebcamResolutionList;
    private System.ComponentModel.IContainer components;
    private Briviza.Gestor.Library.Components.Windows.Containers.GroupBoxCmp groupBoxCmp1;
    private Briviza.Gestor.Library.Components.Windows.Containers.TabControlCmp tbcPostural;
    private TabPage tbpVisaoAnterior;
    private TabPage tbpVisaoPosterior;
    private TextBoxCmp txtObs1;
    private LabelCmp labelCmp1;
    private PictureBoxCustomCmp pctImagem1;
    private TabPage tbpVisaoLateralEsq;
    private TabPage tbpVisaoLateralDir;
    private ButtonCmp btnAdicionarImagem1;
    private ButtonCmp btnRemoverImagem1;
    private LabelCmp lblImagem1;
    private ButtonCmp btnIgnorarImagem1;
    private ButtonCmp btnAceitarImagem1;
    private ButtonCmp btnIgnorarImagem2;
    private ButtonCmp btnAceitarImagem2;
    private ButtonCmp btnRemoverImagem2;
    private ButtonCmp btnAdicionarImagem2;
    private TextBoxCmp txtObs2;
    private LabelCmp labelCmp2;
    private PictureBoxCustomCmp pctImagem2;
    private ButtonCmp btnIgnorarImagem3;
    private ButtonCmp btnAceitarImagem3;
    private ButtonCmp btnRemoverImagem3;
    private ButtonCmp btnAdicionarImagem3;
    private TextBoxCmp txtObs3;
    private LabelCmp labelCmp4;
    private PictureBoxCustomCmp pctImagem3;
    private ButtonCmp btnIgnorarImagem4;
    private ButtonCmp btnAceitarImagem4;
    private ButtonCmp btnRemoverImagem4;
    private ButtonCmp btnAdicionarImagem4;
    private TextBoxCmp txtObs4;
    private LabelCmp labelCmp6;
    private PictureBoxCustomCmp pctImagem4;
    private ButtonCmp btnSelecionarImagem1;
    private ButtonCmp btnSelecionarImagem2;
    private ButtonCmp btnSelecionarImagem3;
    private ButtonCmp btnSelecionarImagem4;
    private LabelCmp lblImagem2;
    private LabelCmp lblImagem3;
    private LabelCmp lblImagem4;

    /// <summary>Preencher os campos do Formulário</summary>
    public void Preencher()
    {
      // Each button's Tag is the picture box it acts on; the click handlers pass it on unchecked,
      // so the buttons only work after Preencher has run.
      btnSelecionarImagem1.Tag = pctImagem1;
      btnAdicionarImagem1.Tag = pctImagem1;
      btnAceitarImagem1.Tag = pctImagem1;
      btnIgnorarImagem1.Tag = pctImagem1;
      btnRemoverImagem1.Tag = pctImagem1;
      btnSelecionarImagem2.Tag = pctImagem2;
      btnAdicionarImagem2.Tag = pctImagem2;
      btnAceitarImagem2.Tag = pctImagem2;
      btnIgnorarImagem2.Tag = pctImagem2;
      btnRemoverImagem2.Tag = pctImagem2;
      btnSelecionarImagem3.Tag = pctImagem3;
      btnAdicionarImagem3.Tag = pctImagem3;
      btnAceitarImagem3.Tag = pctImagem3;
      btnIgnorarImagem3.Tag = pctImagem3;
      btnRemoverImagem3.Tag = pctImagem3;
      btnSelecionarImagem4.Tag = pctImagem4;
      btnAdicionarImagem4.Tag = pctImagem4;
      btnAceitarImagem4.Tag = pctImagem4;
      btnIgnorarImagem4.Tag = pctImagem4;
      btnRemoverImagem4.Tag = pctImagem4;
      // StopWebcam and AdicionarImagem read this array by position (0 capture, 1 accept, 2 ignore,
      // 3 placeholder label) and cast each slot, so the order must stay the same in all four rows.
      pctImagem1.Tag = new object[] { btnAdicionarImagem1, btnAceitarImagem1, btnIgnorarImagem1, lblImagem1 };
      pctImagem2.Tag = new object[] { btnAdicionarImagem2, btnAceitarImagem2, btnIgnorarImagem2, lblImagem2 };
      pctImagem3.Tag = new object[] { btnAdicionarImagem3, btnAceitarImagem3, btnIgnorarImagem3, lblImagem3 };
      pctImagem4.Tag = new object[] { btnAdicionarImagem4, btnAceitarImagem4, btnIgnorarImagem4, lblImagem4 };

      // Clearing images, notes and IsChanged lets a reused control start without changes to save.
      pctImagem1.Image = null;
      pctImagem2.Image = null;
      pctImagem3.Image = null;
      pctImagem4.Image = null;
      pctImagem1.IsChanged = false;
      pctImagem2.IsChanged = false;
      pctImagem3.IsChanged = false;
      pctImagem4.IsChanged = false;
      txtObs1.Text = string.Empty;
      txtObs2.Text = string.Empty;
      txtObs3.Text = string.Empty;
      txtObs4.Text = string.Empty;

      // Accept and ignore only make sense while the camera is running, so they start disabled and
      // AdicionarImagem enables them.
      foreach (ButtonCmp x in new ButtonCmp[] {
        btnAceitarImagem1,btnIgnorarImagem1, btnAceitarImagem2, btnIgnorarImagem2, btnAceitarImagem3, btnIgnorarImagem3, btnAceitarImagem4, btnIgnorarImagem4 })
      {
        x.Enabled = false;
      }

      // The labels are shown again because Carregar and the capture steps hide them once a box
      // holds an image.
      lblImagem1.Visible = true;
      lblImagem2.Visible = true;
      lblImagem3.Visible = true;
      lblImagem4.Visible = true;

      // The placeholder label covers the same area as the picture box, so it is brought to the
      // front until an image is shown.
      lblImagem1.BringToFront();
      lblImagem2.BringToFront();
      lblImagem3.BringToFront();
      lblImagem4.BringToFront();

      // Alterar bloqueio dos campos devido ao tipo de Operação...
      if (((BaseEditorFrm)ParentForm).FormActionType == FormActionTypeList.View)
      {
        // Only the capture, remove and notes controls are in this list; accept and ignore are
        // already disabled above. The cast of ParentForm requires this control to sit on a
        // BaseEditorFrm when Preencher runs.
        foreach (Control x in new Control[] {
        btnAdicionarImagem1, btnRemoverImagem1, txtObs1, 
        btnAdicionarImagem2, btnRemoverImagem2, txtObs2,
        btnAdicionarImagem3, btnRemoverImagem3, txtObs3,
        btnAdicionarImagem4, btnRemoverImagem4, txtObs4})
        {
          x.Enabled = false;
        }
      }

      // Inclusão de Paint no Picturebox...
      pctImagem1.Paint += pctImagem_Paint;
      // One handler serves all four boxes and reads which box to draw from sender.
      pctImagem2.Paint += pctImagem_Paint;
      pctImagem3.Paint += pctImagem_Paint;
      pctImagem4.Paint += pctImagem_Paint;
      // The first view is shown each time the form is filled.
      tbcPostural.SelectedIndex = 0;

    }

    /// <summary>Carregar os dados para edição</summary>
    public void Carregar(Briviza.Gestor.Library.Business.Classes.Fitness.AlunoPst Aluno, Briviza.Gestor.Library.Business.Classes.Fitness.AlunoAvaliacaoPosturalPst AlunoAvaliacaoPostural)
    {
      // Only the reference is stored, so later edits made by Salvar land on the caller's object.
      AlunoAvaliacaoPosturalEdit = AlunoAvaliacaoPostural;
      AlunoEdit = Aluno;
      // Only an assessment with Id above zero is shown; otherwise the fields keep what Preencher
      // set.
      if (AlunoAvaliacaoPostural != null && AlunoAvaliacaoPostural.Id > 0)
      {
        // Carregar Imagem...
        try
        {
          // Each photo loads in its own try, so a failing file affects only its own tab; the error
          // text goes into the placeholder label, which stays visible. A loaded photo leaves
          // IsChanged false, so Salvar keeps the stored file untouched.
          if (AlunoAvaliacaoPostural.FotoVistaAnterior != null)
          {
            AlunoAvaliacaoPostural.FotoVistaAnterior.Carregar();
            // FotoVistaAnterior.Carregar must run before ImageClone; the placeholder is hidden
            // only after both calls succeed.
            pctImagem1.Image = (Image)AlunoAvaliacaoPostural.FotoVistaAnterior.ImageClone();
            lblImagem1.Visible = false;
          }
        }
        catch (Exception ex)
        {
          lblImagem1.Text = FormatterHlp.FormatExceptionText(ex);
        }
        // The note is read outside the try, so it still loads when the photo fails.
        txtObs1.Text = AlunoAvaliacaoPostural.ObservacaoFotoAnterior;
        // Carregar Imagem...
        try
        {
          if (AlunoAvaliacaoPostural.FotoVistaPosterior != null)
          {
            AlunoAvaliacaoPostural.FotoVistaPosterior.Carregar();
            pctImagem2.Image = (Image)AlunoAvaliacaoPostural.FotoVistaPosterior.ImageClone();
            lblImagem2.Visible = false;
          }
        }
        catch (Exception ex)
        {
          lblImagem2.Text = FormatterHlp.FormatExceptionText(ex);
        }
        txtObs2.Text = AlunoAvaliacaoPostural.ObservacaoFotoPosterior;
        // Carregar Imagem...
        try
        {
          if (AlunoAvaliacaoPostural.FotoVistaLateralEsquerda != null)
          {
            AlunoAvaliacaoPostural.FotoVistaLateralEsquerda.Carregar();
            pctImagem3.Image = (Image)AlunoAvaliacaoPostural.FotoVistaLateralEsquerda.ImageClone();
            lblImagem3.Visible = false;
          }
        }
        catch (Exception ex)
        {
          lblImagem3.Text = FormatterHlp.FormatExceptionText(ex);
        }
        txtObs3.Text = AlunoAvaliacaoPostural.ObservacaoFotoVistaLateralEsquerda;
        // Carregar Imagem...
        try
        {
          if (AlunoAvaliacaoPostural.FotoVistaLateralDireita != null)
          {
            AlunoAvaliacaoPostural.FotoVistaLateralDireita.Carregar();
            pctImagem4.Image = (Image)AlunoAvaliacaoPostural.FotoVistaLateralDireita.ImageClone();
            lblImagem4.Visible = false;
          }
        }
        catch (Exception ex)
        {
          lblImagem4.Text = FormatterHlp.FormatExceptionText(ex);
        }
        txtObs4.Text = AlunoAvaliacaoPostural.ObservacaoFotoVistaLateralDireita;
      }

    }

    /// <summary>Salvar os dados recebidos em tela</summary>
    public AlunoAvaliacaoPosturalPst Salvar()
    {
      // The instance given to Carregar is updated in place and returned; a new one is created only
      // when Carregar got null.
      AlunoAvaliacaoPosturalPst AlunoAvaliacaoPostural = AlunoAvaliacaoPosturalEdit;
      if (AlunoAvaliacaoPostural == null)
      {
        AlunoAvaliacaoPostural = new AlunoAvaliacaoPosturalPst();
      }

      // Status "AT" is set on the assessment on every save, and on each photo record that gets a
      // new file below.
      AlunoAvaliacaoPostural.Status = "AT";

      // When IsChanged is false the stored photo is left as loaded; when set, a null image marks
      // the file for removal instead of a new upload.
      if (pctImagem1.IsChanged)
      {
        // An existing photo record is reused, so a replaced photo updates the same ArquivoPst with
        // IsNewFile set; a new record is created only when there was none.
        if (AlunoAvaliacaoPostural.FotoVistaAnterior == null)
        {
          AlunoAvaliacaoPostural.FotoVistaAnterior = new ArquivoPst();
        }
        if (pctImagem1.Image != null)
        {
          AlunoAvaliacaoPostural.FotoVistaAnterior.IsNewFile = true;
          // GetPicture renders the box as displayed, so the saved file holds the letterboxed image
          // with the grid lines drawn by pctImagem_Paint, at client size (507x415 with a one-pixel
          // FixedSingle border gives 505x413), not the source image.
          AlunoAvaliacaoPostural.FotoVistaAnterior.FileObject = new FileInfo(AlunoAvaliacaoPostural.FotoVistaAnterior.SaveImageFileTemp(GetPicture(pctImagem1), Global.Empresa.Id));
          // Nome is the temp file's name with a prefix, while NomeRelativo keeps the bare name;
          // both come from the FileInfo built just above.
          AlunoAvaliacaoPostural.FotoVistaAnterior.Nome = "avlimgant-" + AlunoAvaliacaoPostural.FotoVistaAnterior.FileObject.Name;
          AlunoAvaliacaoPostural.FotoVistaAnterior.NomeRelativo = AlunoAvaliacaoPostural.FotoVistaAnterior.FileObject.Name;
          AlunoAvaliacaoPostural.FotoVistaAnterior.Status = "AT";
          // Only the Id is filled on the new EmpresaPst, taken from Global.Empresa, the same value
          // passed to SaveImageFileTemp.
          AlunoAvaliacaoPostural.FotoVistaAnterior.Empresa = new EmpresaPst() { Id = Global.Empresa.Id };
        }
        else
        {
          // When the record was created just above, it is new and carries IsRemoveOnly.
          AlunoAvaliacaoPostural.FotoVistaAnterior.IsRemoveOnly = true;
        }
      }
      // Notes are copied on every save, whether or not the photo changed.
      AlunoAvaliacaoPostural.ObservacaoFotoAnterior = txtObs1.Text;


      // The other three views repeat the front view's steps, each with its own photo and note
      // properties and its own picture box.
      if (pctImagem2.IsChanged)
      {
        if (AlunoAvaliacaoPostural.FotoVistaPosterior == null)
        {
          AlunoAvaliacaoPostural.FotoVistaPosterior = new ArquivoPst();
        }
        if (pctImagem2.Image != null)
        {
          AlunoAvaliacaoPostural.FotoVistaPosterior.IsNewFile = true;
          AlunoAvaliacaoPostural.FotoVistaPosterior.FileObject = new FileInfo(AlunoAvaliacaoPostural.FotoVistaPosterior.SaveImageFileTemp(GetPicture(pctImagem2), Global.Empresa.Id));
          AlunoAvaliacaoPostural.FotoVistaPosterior.Nome = "avlimgpos-" + AlunoAvaliacaoPostural.FotoVistaPosterior.FileObject.Name;
          AlunoAvaliacaoPostural.FotoVistaPosterior.NomeRelativo = AlunoAvaliacaoPostural.FotoVistaPosterior.FileObject.Name;
          AlunoAvaliacaoPostural.FotoVistaPosterior.Status = "AT";
          AlunoAvaliacaoPostural.FotoVistaPosterior.Empresa = new EmpresaPst() { Id = Global.Empresa.Id };
        }
        else
        {
          AlunoAvaliacaoPostural.FotoVistaPosterior.IsRemoveOnly = true;
        }
      }
      AlunoAvaliacaoPostural.ObservacaoFotoPosterior = txtObs2.Text;


      if (pctImagem3.IsChanged)
      {
        if (AlunoAvaliacaoPostural.FotoVistaLateralEsquerda == null)
        {
          AlunoAvaliacaoPostural.FotoVistaLateralEsquerda = new ArquivoPst();
        }
        if (pctImagem3.Image != null)
        {
          AlunoAvaliacaoPostural.FotoVistaLateralEsquerda.IsNewFile = true;
          AlunoAvaliacaoPostural.FotoVistaLateralEsquerda.FileObject = new FileInfo(AlunoAvaliacaoPostural.FotoVistaLateralEsquerda.SaveImageFileTemp(GetPicture(pctImagem3), Global.Empresa.Id));
          AlunoAvaliacaoPostural.FotoVistaLateralEsquerda.Nome = "avlimgpos-" + AlunoAvaliacaoPostural.FotoVistaLateralEsquerda.FileObject.Name;
          AlunoAvaliacaoPostural.FotoVistaLateralEsquerda.NomeRelativo = AlunoAvaliacaoPostural.FotoVistaLateralEsquerda.FileObject.Name;
          AlunoAvaliacaoPostural.FotoVistaLateralEsquerda.Status = "AT";
          AlunoAvaliacaoPostural.FotoVistaLateralEsquerda.Empresa = new EmpresaPst() { Id = Global.Empresa.Id };
        }
        else
        {
          AlunoAvaliacaoPostural.FotoVistaLateralEsquerda.IsRemoveOnly = true;
        }
      }
      AlunoAvaliacaoPostural.ObservacaoFotoVistaLateralEsquerda = txtObs3.Text;


      if (pctImagem4.IsChanged)
      {
        if (AlunoAvaliacaoPostural.FotoVistaLateralDireita == null)
        {
          AlunoAvaliacaoPostural.FotoVistaLateralDireita = new ArquivoPst();
        }
        if (pctImagem4.Image != null)
        {
          AlunoAvaliacaoPostural.FotoVistaLateralDireita.IsNewFile = true;
          AlunoAvaliacaoPostural.FotoVistaLateralDireita.FileObject = new FileInfo(AlunoAvaliacaoPostural.FotoVistaLateralDireita.SaveImageFileTemp(GetPicture(pctImagem4), Global.Empresa.Id));
          AlunoAvaliacaoPostural.FotoVistaLateralDireita.Nome = "avlimgpos-" + AlunoAvaliacaoPostural.FotoVistaLateralDireita.FileObject.Name;
          AlunoAvaliacaoPostural.FotoVistaLateralDireita.NomeRelativo = AlunoAvaliacaoPostural.FotoVistaLateralDireita.FileObject.Name;
          AlunoAvaliacaoPostural.FotoVistaLateralDireita.Status = "AT";
          AlunoAvaliacaoPostural.FotoVistaLateralDireita.Empresa = new EmpresaPst() { Id = Global.Empresa.Id };
        }
        else
        {
          AlunoAvaliacaoPostural.FotoVistaLateralDireita.IsRemoveOnly = true;
        }
      }
      AlunoAvaliacaoPostural.ObservacaoFotoVistaLateralDireita = txtObs4.Text;

      // The returned object is the one held in AlunoAvaliacaoPosturalEdit whenever Carregar
      // received a non-null assessment.
      return AlunoAvaliacaoPostural;
    }

    /// <summary>
    /// Returns a new bitmap of the client size, inside the border, with the box drawn into it as it
    /// appears on screen; the caller owns the bitmap.
    /// </summary>
    private Image GetPicture(PictureBox pct)
    {
      Bitmap bmp = new Bitmap(pct.ClientSize.Width, pct.ClientSize.Height);
      pct.DrawToBitmap(bmp, pct.ClientRectangle);
      return bmp;
    }

    /// <summary>
    /// Puts a box's buttons back into the idle state and stops the shared camera. The argument must
    /// be a PictureBoxCmp whose Tag is the four-slot array built in Preencher; anything else throws
    /// inside the try and is ignored.
    /// </summary>
    private void StopWebcam(object pct)
    {
      try
      {
        // The control state is reset even when no camera was started; any failure here is
        // swallowed so stopping never interrupts the caller.
        object[] controls = (Object[])((PictureBoxCmp)pct).Tag;
        if (controls.Length > 0)
        {
          ((ButtonCmp)controls[0]).Enabled = true;
          ((ButtonCmp)controls[1]).Enabled = false;
          ((ButtonCmp)controls[2]).Enabled = false;
          // Placeholder on top when there is no image, picture box on top otherwise.
          if (((PictureBoxCmp)pct).Image == null)
          {
            ((LabelCmp)controls[3]).Visible = true;
            ((LabelCmp)controls[3]).BringToFront();
          }
          else
          {
            ((LabelCmp)controls[3]).Visible = false;
            ((PictureBoxCmp)pct).BringToFront();
          }
        }

        // The camera is stopped whichever box is passed, because all boxes share one helper.
        if (WebCam != null)
        {
          WebCam.StopDevice();
        }
      }
      catch
      {
      }
    }

    /// <summary>
    /// Opens a file dialog on the desktop folder, filtered to jpeg, jpg, bmp and png files. On OK
    /// the file becomes the box image and is accepted at once; on cancel the box stays as it was.
    /// Errors from loading the file pass to the click handler.
    /// </summary>
    private void SelecionarImagem(object pct)
    {
      System.Windows.Forms.OpenFileDialog dialog = null;
      try
      {
        dialog = new System.Windows.Forms.OpenFileDialog();
        dialog.Filter = "Imagens (*.jpeg;*.bmp;*.png;*.jpg)|*.jpeg;*.bmp;*.png;*.jpg";
        dialog.InitialDirectory = System.Environment.GetFolderPath(System.Environment.SpecialFolder.Desktop);
        // A picked file goes straight through AceitarImagem, with no accept step as for the
        // camera.
        if (dialog.ShowDialog() == DialogResult.OK)
        {
          ((PictureBoxCmp)pct).Image = Image.FromFile(dialog.FileName);
          AceitarImagem(pct);
        }
      }
      finally
      {
        dialog = null;
      }

    }

    /// <summary>
    /// Starts device 0 previewing into the given box and switches that box's buttons to capture
    /// mode: capture off, accept and ignore on, placeholder hidden, box in front. Throws
    /// ExceptionHlp when the device list is null or empty.
    /// </summary>
    private void AdicionarImagem(object pct)
    {
      if (WebCam == null)
      {
        // The helper is created once and reused; the device and resolution lists are read only on
        // that first creation.
        WebCam = new WebcamHlp();
        // Verificando se a Câmera é compatível, linha abaixo...
        WebcamDeviceList = WebCam.WebcamDeviceList;
        WebcamResolutionList = WebCam.WebcamResolutionsList;
      }
      // After the block above, WebCam is set here every time, so the device list alone decides
      // between starting the camera and throwing.
      if (WebCam != null && WebcamDeviceList != null && WebcamDeviceList.Count > 0)
      {
        // The first device and its first resolution are always used; a non-empty device list is
        // taken to mean a non-empty resolution list.
        WebCam.CurrentWebcamDevice = WebcamDeviceList[0];
        WebCam.CurrentWebcamResolution = WebcamResolutionList[0];
        // ImagePreview is reassigned on each call, so starting a capture on another tab moves the
        // single helper to that tab's box.
        WebCam.ImagePreview = (PictureBox)pct;
        WebCam.StartDevice();
        // Bloqueios e controles...
        object[] controls = (Object[])((PictureBoxCmp)pct).Tag;
        if (controls.Length > 0)
        {
          ((ButtonCmp)controls[0]).Enabled = false;
          ((ButtonCmp)controls[1]).Enabled = true;
          ((ButtonCmp)controls[2]).Enabled = true;
          ((LabelCmp)controls[3]).Visible = false;
          ((PictureBoxCmp)pct).BringToFront();
        }
      }
      else
      {
        // No camera found reaches the user through ExceptHandler in the click handler.
        throw new ExceptionHlp(DesktopMsg.WEBCAM_DEVICE_NOT_FOUND);
      }

    }

    /// <summary>
    /// Keeps whatever image the box shows, either the last preview frame or a file just loaded,
    /// resized to the box with its aspect kept. HashName takes the current tick count as a string,
    /// so each accept gets a new value.
    /// </summary>
    private void AceitarImagem(object pct)
    {
      // Stopping the camera first keeps the preview from replacing the image while it is resized
      // and marked as changed.
      StopWebcam(pct);
      ((PictureBoxCmp)pct).BringToFront();
      ((PictureBoxCmp)pct).IsChanged = true;
      ((PictureBoxCmp)pct).HashName = Convert.ToString(DateTime.Now.Ticks);
      ((PictureBoxCmp)pct).Image = Global.ResizeImageKeepAspect(((PictureBoxCmp)pct).Image, ((PictureBoxCmp)pct).Width, ((PictureBoxCmp)pct).Height);
    }

    /// <summary>
    /// Ends with the box empty and IsChanged set, the same end state as RemoverImagem.
    /// </summary>
    private void IgnorarImagem(object pct)
    {
      StopWebcam(pct);
      // The second StopWebcam inside RemoverImagem runs after the image is cleared, so it shows
      // the placeholder label; the first call may still see the last preview frame and hide it.
      RemoverImagem(pct);
    }

    /// <summary>
    /// Salvar turns a cleared, changed box into IsRemoveOnly on that photo's record; the StopWebcam
    /// call then re-enables capture and shows the placeholder.
    /// </summary>
    private void RemoverImagem(object pct)
    {
      ((PictureBoxCmp)pct).Image = null;
      ((PictureBoxCmp)pct).IsChanged = true;
      StopWebcam(pct);
    }

    /// <summary>
    /// Returns where a zoom-fitted image sits inside the box, or Rectangle.Empty when there is no
    /// image.
    /// </summary>
    private Rectangle GetZoomRectangle(PictureBox pic)
    {
      if (pic.Image == null)
      {
        return Rectangle.Empty;
      }

      // Both ratios are width over height: 640x480 gives 1.333, and the 507x415 box gives about
      // 1.222.
      float imageRatio = (float)pic.Image.Width / pic.Image.Height;

      float displayRatio = (float)pic.Width / pic.Height;

      int realDisplayWidth;
      int realDisplayHeight;

      // A wider image fills the width and is centred vertically; otherwise it fills the height.
      // Example: 640x480 in 507x415 gives 507x380 at offset (0, 17).
      if (imageRatio > displayRatio)
      {
        realDisplayWidth = pic.Width;
        // The cast truncates: 507 / 1.333 = 380.25 becomes 380.
        realDisplayHeight = (int)(pic.Width / imageRatio);
      }
      else
      {
        realDisplayHeight = pic.Height;
        // Example: a 480x640 portrait image has ratio 0.75, so it is 415 high and 311 wide (311.25
        // truncated), placed at offset (98, 0).
        realDisplayWidth = (int)(pic.Height * imageRatio);
      }
      // Integer division puts any odd leftover pixel on the right or bottom: 415 - 380 = 35 leaves
      // 17 above and 18 below.
      int offX = (pic.Width - realDisplayWidth) / 2;
      int offY = (pic.Height - realDisplayHeight) / 2;

      return new Rectangle(offX, offY, realDisplayWidth, realDisplayHeight);
    }

    private void btnSelecionarImagem_Click(object sender, EventArgs e)
    {
      try
      {
        // Tag is the picture box wired in Preencher; errors are reported here rather than thrown
        // to the form.
        SelecionarImagem(((ButtonCmp)sender).Tag);
      }
      catch (Exception ex)
      {
        ExceptHandler(ex);
      }
    }

    private void btnAdicionarImagem_Click(object sender, EventArgs e)
    {
      try
      {
        AdicionarImagem(((ButtonCmp)sender).Tag);
      }
      catch (Exception ex)
      {
        ExceptHandler(ex);
      }
    }

    /// <summary>
    /// Accept does not check that a capture is running; it keeps whatever image the box holds at
    /// that moment.
    /// </summary>
    private void btnAceitarImagem_Click(object sender, EventArgs e)
    {
      try
      {
        AceitarImagem(((ButtonCmp)sender).Tag);
      }
      catch (Exception ex)
      {
        ExceptHandler(ex);
      }
    }

    private void btnIgnorarImagem_Click(object sender, EventArgs e)
    {
      try
      {
        IgnorarImagem(((ButtonCmp)sender).Tag);

      }
      catch (Exception ex)
      {
        ExceptHandler(ex);
      }
    }

    private void btnRemoverImagem_Click(object sender, EventArgs e)
    {
      try
      {
        RemoverImagem(((ButtonCmp)sender).Tag);
      }
      catch (Exception ex)
      {
        ExceptHandler(ex);
      }
    }

    /// <summary>
    /// Runs on every repaint of a box, including the render GetPicture makes for Salvar. With an
    /// image, it first draws the image in its fitted rectangle, then draws dark gray one-pixel
    /// lines over the whole box.
    /// </summary>
    private void pctImagem_Paint(object sender, PaintEventArgs e)
    {
      try
      {
        // figure out where the actual image occupies....
        PictureBox pic = (PictureBox)sender;
        if (pic.Image != null)
        {
          // The rectangle is in box coordinates; with no image this block is skipped and only the
          // grid is drawn.
          Rectangle realImage = GetZoomRectangle(pic);

          // The image is drawn here at the fitted rectangle rather than left to the box, so the
          // grid can be painted over it.
          e.Graphics.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
          e.Graphics.DrawImage(pic.Image, realImage);
        }
        // Pen
        using (Pen pen = new Pen(Color.DarkGray, 1))
        {
          pen.DashStyle = System.Drawing.Drawing2D.DashStyle.Solid;
          int i;
          // Five equal columns: a 507 wide box steps by 101, drawing lines at 0, 101, 202, 303,
          // 404 and 505.
          for (i = 0; i <= (pic.Width); i = i + (pic.Width / (5)))
          {
            // Each line runs the full height of the box, across the image and any empty bars
            // beside it alike.
            e.Graphics.DrawLine(pen, i, 0, i, pic.Height);
          }
          // Rows follow the same rule: 415 high steps by 83, lines at 0 through 415.
          for (i = 0; i <= (pic.Height); i = i + (pic.Height / (5)))
          {
            e.Graphics.DrawLine(pen, 0, i, pic.Width, i);
          }
          pen.Dispose();
        }
      }
      catch (Exception ex)
      {
        // Paint errors go to ExceptHandler so a bad image does not escape the paint event.
        this.ExceptHandler(ex);
      }

    }

    /// <summary>
    /// Builds only the designer controls; the Tag links and handlers come from Preencher.
    /// </summary>
    public AvaliacaoPosturalUsc()
    {
      InitializeComponent();
    }

    /// <summary>
    /// Stops the camera before the designer components are released; an error from StopDevice is
    /// ignored so that disposal goes on.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      if (disposing && WebCam != null)
      {
        try
        {
          WebCam.StopDevice();
        }
        catch
        {
        }
      }
      if (disposing && this.components != null)
      {
        this.components.Dispose();
      }
      base.Dispose(disposing);
    }

    /// <summary>
    /// Designer layout. It builds four identical tab pages, each with a bordered 507x415 picture
    /// box at (8, 7) and a 503x411 placeholder label at (10, 9) that sits inside that border. Each
    /// page also has five 32x25 buttons along the top right and a notes box of up to 2048
    /// characters. All Click events go to the five shared handlers.
    /// </summary>
    private void InitializeComponent()
    {
      this.groupBoxCmp1 = new Briviza.Gestor.Library.Components.Windows.Containers.GroupBoxCmp();
      this.tbcPostural = new Briviza.Gestor.Library.Components.Windows.Containers.TabControlCmp();
      this.tbpVisaoAnterior = new System.Windows.Forms.TabPage();
      this.btnSelecionarImagem1 = new Briviza.Gestor.Library.Components.Windows.Common.ButtonCmp();
      this.btnIgnorarImagem1 = new Briviza.Gestor.Library.Components.Windows.Common.ButtonCmp();
      this.btnAceitarImagem1 = new Briviza.Gestor.Library.Components.Windows.Common.ButtonCmp();
      this.btnRemoverImagem1 = new Briviza.Gestor.Library.Components.Windows.Common.ButtonCmp();
      this.btnAdicionarImagem1 = new Briviza.Gestor.Library.Components.Windows.Common.ButtonCmp();
      this.txtObs1 = new Briviza.Gestor.Library.Components.Windows.Common.TextBoxCmp();
      this.labelCmp1 = new Briviza.Gestor.Library.Components.Windows.Common.LabelCmp();
      this.lblImagem1 = new Briviza.Gestor.Library.Components.Windows.Common.LabelCmp();
      this.pctImagem1 = new Briviza.Gestor.Library.Components.Windows.Common.PictureBoxCustomCmp();
      this.tbpVisaoPosterior = new System.Windows.Forms.TabPage();
      this.lblImagem2 = new Briviza.Gestor.Library.Components.Windows.Common.LabelCmp();
      this.btnSelecionarImagem2 = new Briviza.Gestor.Library.Components.Windows.Common.ButtonCmp();
      this.btnIgnorarImagem2 = new Briviza.Gestor.Library.Components.Windows.Common.ButtonCmp();
      this.btnAceitarImagem2 = new Briviza.Gestor.Library.Components.Windows.Common.ButtonCmp();
      this.btnRemoverImagem2 = new Briviza.Gestor.Library.Components.Windows.Common.ButtonCmp();
      this.btnAdicionarImagem2 = new Briviza.Gestor.Library.Components.Windows.Common.ButtonCmp();
      this.txtObs2 = new Briviza.Gestor.Library.Components.Windows.Common.TextBoxCmp();
      this.labelCmp2 = new Briviza.Gestor.Library.Components.Windows.Common.LabelCmp();
      this.pctImagem2 = new Briviza.Gestor.Library.Components.Windows.Common.PictureBoxCustomCmp();
      this.tbpVisaoLateralEsq = new System.Windows.Forms.TabPage();
      this.lblImagem3 = new Briviza.Gestor.Library.Components.Windows.Common.LabelCmp();
      this.btnSelecionarImagem3 = new Briviza.Gestor.Library.Components.Windows.Common.ButtonCmp();
      this.btnIgnorarImagem3 = new Briviza.Gestor.Library.Components.Windows.Common.ButtonCmp();
      this.btnAceitarImagem3 = new Briviza.Gestor.Library.Components.Windows.Common.ButtonCmp();
      this.btnRemoverImagem3 = new Briviza.Gestor.Library.Components.Windows.Common.ButtonCmp();
      this.btnAdicionarImagem3 = new Briviza.Gestor.Library.Components.Windows.Common.ButtonCmp();
      this.txtObs3 = new Briviza.Gestor.Library.Components.Windows.Common.TextBoxCmp();
      this.labelCmp4 = new Briviza.Gestor.Library.Components.Windows.Common.LabelCmp();
      this.pctImagem3 = new Briviza.Gestor.Library.Components.Windows.Common.PictureBoxCustomCmp();
      this.tbpVisaoLateralDir = new System.Windows.Forms.TabPage();
      this.lblImagem4 = new Briviza.Gestor.Library.Components.Windows.Common.LabelCmp();
      this.btnSelecionarImagem4 = new Briviza.Gestor.Library.Components.Windows.Common.ButtonCmp();
      this.btnIgnorarImagem4 = new Briviza.Gestor.Library.Components.Windows.Common.ButtonCmp();
      this.btnAceitarImagem4 = new Briviza.Gestor.Library.Components.Windows.Common.ButtonCmp();
      this.btnRemoverImagem4 = new Briviza.Gestor.Library.Components.Windows.Common.ButtonCmp();
      this.btnAdicionarImagem4 = new Briviza.Gestor.Library.Components.Windows.Common.ButtonCmp();
      this.txtObs4 = new Briviza.Gestor.Library.Components.Windows.Common.TextBoxCmp();
      this.labelCmp6 = new Briviza.Gestor.Library.Components.Windows.Common.LabelCmp();
      this.pctImagem4 = new Briviza.Gestor.Library.Components.Windows.Common.PictureBoxCustomCmp();
      this.pnlContainerControl.SuspendLayout();
      this.groupBoxCmp1.SuspendLayout();
      this.tbcPostural.SuspendLayout();
      this.tbpVisaoAnterior.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.pctImagem1)).BeginInit();
      this.tbpVisaoPosterior.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.pctImagem2)).BeginInit();
      this.tbpVisaoLateralEsq.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.pctImagem3)).BeginInit();
      this.tbpVisaoLateralDir.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.pctImagem4)).BeginInit();
      this.SuspendLayout();
      //
      // pnlContainerControl
      //
      this.pnlContainerControl.Controls.Add(this.groupBoxCmp1);
      this.pnlContainerControl.Dock = System.Windows.Forms.DockStyle.None;
      this.pnlContainerControl.Size = new System.Drawing.Size(754, 492);
      //
      // groupBoxCmp1
      //
      this.groupBoxCmp1.BackColor = System.Drawing.Color.Transparent;
      this.groupBoxCmp1.Controls.Add(this.tbcPostural);
      this.groupBoxCmp1.Dock = System.Windows.Forms.DockStyle.Fill;
      this.groupBoxCmp1.Font = new System.Drawing.Font("Segoe UI", 10F);
      this.groupBoxCmp1.ForeColor = System.Drawing.Color.Black;
      this.groupBoxCmp1.Location = new System.Drawing.Point(0, 0);
      this.groupBoxCmp1.Name = "groupBoxCmp1";
      this.groupBoxCmp1.Size = new System.Drawing.Size(754, 492);
      this.groupBoxCmp1.TabIndex = 158;
      this.groupBoxCmp1.TabStop = false;
      this.groupBoxCmp1.Text = "Postural";
      //
      // tbcPostural
      //
      this.tbcPostural.Controls.Add(this.tbpVisaoAnterior);
      this.tbcPostural.Controls.Add(this.tbpVisaoPosterior);
      this.tbcPostural.Controls.Add(this.tbpVisaoLateralEsq);
      this.tbcPostural.Controls.Add(this.tbpVisaoLateralDir);
      this.tbcPostural.Cursor = System.Windows.Forms.Cursors.Default;
      this.tbcPostural.Font = new System.Drawing.Font("Segoe UI", 10F);
      this.tbcPostural.ForeColor = System.Drawing.Color.Black;
      this.tbcPostural.Location = new System.Drawing.Point(11, 21);
      this.tbcPostural.Name = "tbcPostural";
      this.tbcPostural.SelectedIndex = 0;
      this.tbcPostural.Size = new System.Drawing.Size(734, 458);
      this.tbcPostural.TabIndex = 0;
      // 
      // tbpVisaoAnterior
      // 
      this.tbpVisaoAnterior.Controls.Add(this.btnSelecionarImagem1);
      this.tbpVisaoAnterior.Controls.Add(this.btnIgnorarImagem1);
      this.tbpVisaoAnterior.Controls.Add(this.btnAceitarImagem1);
      this.tbpVisaoAnterior.Controls.Add(this.btnRemoverImagem1);
      this.tbpVisaoAnterior.Controls.Add(this.btnAdicionarImagem1);
      this.tbpVisaoAnterior.Controls.Add(this.txtObs1);
      this.tbpVisaoAnterior.Controls.Add(this.labelCmp1);
      this.tbpVisaoAnterior.Controls.Add(this.lblImagem1);
      this.tbpVisaoAnterior.Controls.Add(this.pctImagem1);
      this.tbpVisaoAnterior.Location = new System.Drawing.Point(4, 26);
      this.tbpVisaoAnterior.Name = "tbpVisaoAnterior";
      this.tbpVisaoAnterior.Padding = new System.Windows.Forms.Padding(3);
      this.tbpVisaoAnterior.Size = new System.Drawing.Size(726, 428);
      this.tbpVisaoAnterior.TabIndex = 0;
      this.tbpVisaoAnterior.Text = "Visão Anterior";
      this.tbpVisaoAnterior.UseVisualStyleBackColor = true;
      // 
      // btnSelecionarImagem1
      // 
      this.btnSelecionarImagem1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(84)))), ((int)(((byte)(84)))), ((int)(((byte)(84)))));
      this.btnSelecionarImagem1.BackgroundImage = global::Briviza.Gestor.Desktop.Treino.Properties.Resources.Pasta;
      this.btnSelecionarImagem1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
      this.btnSelecionarImagem1.FlatAppearance.BorderSize = 0;
      this.btnSelecionarImagem1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
      this.btnSelecionarImagem1.Font = new System.Drawing.Font("Segoe UI", 10F);
      this.btnSelecionarImagem1.ForeColor = System.Drawing.Color.White;
      this.btnSelecionarImagem1.Location = new System.Drawing.Point(523, 7);
      this.btnSelecionarImagem1.Margin = new System.Windows.Forms.Padding(4);
      this.btnSelecionarImagem1.Name = "btnSelecionarImagem1";
      this.btnSelecionarImagem1.Size = new System.Drawing.Size(32, 25);
      this.btnSelecionarImagem1.TabIndex = 120;
      this.ttpUsc.SetToolTip(this.btnSelecionarImagem1, "Selecionar uma imagem em pasta");
      this.btnSelecionarImagem1.UseVisualStyleBackColor = false;
      this.btnSelecionarImagem1.Click += new System.EventHandler(this.btnSelecionarImagem_Click);
      // 
      // btnIgnorarImagem1
      // 
      this.btnIgnorarImagem1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(84)))), ((int)(((byte)(84)))), ((int)(((byte)(84)))));
      this.btnIgnorarImagem1.FlatAppearance.BorderSize = 0;
      this.btnIgnorarImagem1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
      this.btnIgnorarImagem1.Font = new System.Drawing.Font("Segoe UI", 10F);
      this.btnIgnorarImagem1.ForeColor = System.Drawing.Color.White;
      this.btnIgnorarImagem1.Image = global::Briviza.Gestor.Desktop.Treino.Properties.Resources.Desfazer;
      this.btnIgnorarImagem1.Location = new System.Drawing.Point(631, 7);
      this.btnIgnorarImagem1.Name = "btnIgnorarImagem1";
      this.btnIgnorarImagem1.Size = new System.Drawing.Size(32, 25);
      this.btnIgnorarImagem1.TabIndex = 119;
      this.ttpUsc.SetToolTip(this.btnIgnorarImagem1, "Interromper a captura de imagem pela Webcam");
      this.btnIgnorarImagem1.UseVisualStyleBackColor = false;
      this.btnIgnorarImagem1.Click += new System.EventHandler(this.btnIgnorarImagem_Click);
      // 
      // btnAceitarImagem1
      // 
      this.btnAceitarImagem1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(84)))), ((int)(((byte)(84)))), ((int)(((byte)(84)))));
      this.btnAceitarImagem1.FlatAppearance.BorderSize = 0;
      this.btnAceitarImagem1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
      this.btnAceitarImagem1.Font = new System.Drawing.Font("Segoe UI", 10F);
      this.btnAceitarImagem1.ForeColor = System.Drawing.Color.White;
      this.btnAceitarImagem1.Image = global::Briviza.Gestor.Desktop.Treino.Properties.Resources.Aplicar;
      this.btnAceitarImagem1.Location = new System.Drawing.Point(595, 7);
      this.btnAceitarImagem1.Name = "btnAceitarImagem1";
      this.btnAceitarImagem1.Size = new System.Drawing.Size(32, 25);
      this.btnAceitarImagem1.TabIndex = 118;
      this.ttpUsc.SetToolTip(this.btnAceitarImagem1, "Aceitar a imagem exibida");
      this.btnAceitarImagem1.UseVisualStyleBackColor = false;
      this.btnAceitarImagem1.Click += new System.EventHandler(this.btnAceitarImagem_Click);
      // 
      // btnRemoverImagem1
      // 
      this.btnRemoverImagem1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(84)))), ((int)(((byte)(84)))), ((int)(((byte)(84)))));
      this.btnRemoverImagem1.BackgroundImage = global::Briviza.Gestor.Desktop.Treino.Properties.Resources.Limpar;
      this.btnRemoverImagem1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
      this.btnRemoverImagem1.FlatAppearance.BorderSize = 0;
      this.btnRemoverImagem1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
      this.btnRemoverImagem1.Font = new System.Drawing.Font("Segoe UI", 10F);
      this.btnRemoverImagem1.ForeColor = System.Drawing.Color.White;
      this.btnRemoverImagem1.Location = new System.Drawing.Point(667, 7);
      this.btnRemoverImagem1.Margin = new System.Windows.Forms.Padding(4);
      this.btnRemoverImagem1.Name = "btnRemoverImagem1";
      this.btnRemoverImagem1.Size = new System.Drawing.Size(32, 25);
      this.btnRemoverImagem1.TabIndex = 116;
      this.ttpUsc.SetToolTip(this.btnRemoverImagem1, "Remover a imagem");
      this.btnRemoverImagem1.UseVisualStyleBackColor = false;
      this.btnRemoverImagem1.Click += new System.EventHandler(this.btnRemoverImagem_Click);
      // 
      // btnAdicionarImagem1
      // 
      this.btnAdicionarImagem1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(84)))), ((int)(((byte)(84)))), ((int)(((byte)(84)))));
      this.btnAdicionarImagem1.BackgroundImage = global::Briviza.Gestor.Desktop.Treino.Properties.Resources.Camera;
      this.btnAdicionarImagem1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
      this.btnAdicionarImagem1.FlatAppearance.BorderSize = 0;
      this.btnAdicionarImagem1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
      this.btnAdicionarImagem1.Font = new System.Drawing.Font("Segoe UI", 10F);
      this.btnAdicionarImagem1.ForeColor = System.Drawing.Color.White;
      this.btnAdicionarImagem1.Location = new System.Drawing.Point(559, 7);
      this.btnAdicionarImagem1.Margin = new System.Windows.Forms.Padding(4);
      this.btnAdicionarImagem1.Name = "btnAdicionarImagem1";
      this.btnAdicionarImagem1.Size = new System.Drawing.Size(32, 25);
      this.btnAdicionarImagem1.TabIndex = 115;
      this.ttpUsc.SetToolTip(this.btnAdicionarImagem1, "Capturar uma imagem pela Webcam");
      this.btnAdicionarImagem1.UseVisualStyleBackColor = false;
      this.btnAdicionarImagem1.Click += new System.EventHandler(this.btnAdicionarImagem_Click);
      // 
      // txtObs1
      // 
      this.txtObs1.AutoSizeFont = false;
      this.txtObs1.BackColor = System.Drawing.Color.White;
      this.txtObs1.BoundText = "";
      this.txtObs1.Font = new System.Drawing.Font("Segoe UI", 10F);
      this.txtObs1.ForeColor = System.Drawing.Color.Black;
      this.txtObs1.IsEnterIgnoreTab = false;
      this.txtObs1.Location = new System.Drawing.Point(522, 60);
      this.txtObs1.MaxLength = 2048;
      this.txtObs1.Multiline = true;
      this.txtObs1.Name = "txtObs1";
      this.txtObs1.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
      this.txtObs1.Size = new System.Drawing.Size(196, 362);
      this.txtObs1.TabIndex = 2;
      this.txtObs1.TextBoxType = Briviza.Gestor.Library.Components.Windows.Common.TextBoxTypeList.String;
      this.txtObs1.TextFormat = null;
      // 
      // labelCmp1
      // 
      this.labelCmp1.AutoSize = true;
      this.labelCmp1.BackColor = System.Drawing.Color.Transparent;
      this.labelCmp1.Font = new System.Drawing.Font("Segoe UI", 10F);
      this.labelCmp1.ForeColor = System.Drawing.Color.Black;
      this.labelCmp1.Location = new System.Drawing.Point(518, 38);
      this.labelCmp1.Name = "labelCmp1";
      this.labelCmp1.Size = new System.Drawing.Size(87, 19);
      this.labelCmp1.TabIndex = 1;
      this.labelCmp1.Text = "Observações";
      // 
      // lblImagem1
      // 
      this.lblImagem1.BackColor = System.Drawing.Color.Transparent;
      this.lblImagem1.Font = new System.Drawing.Font("Segoe UI", 10F);
      this.lblImagem1.ForeColor = System.Drawing.Color.Black;
      this.lblImagem1.Location = new System.Drawing.Point(10, 9);
      this.lblImagem1.Name = "lblImagem1";
      this.lblImagem1.Size = new System.Drawing.Size(503, 411);
      this.lblImagem1.TabIndex = 117;
      this.lblImagem1.Text = "Clique no botão da Câmera ou Pasta para coletar uma imagem...";
      this.lblImagem1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      // 
      // pctImagem1
      // 
      this.pctImagem1.BackColor = System.Drawing.Color.Transparent;
      this.pctImagem1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.pctImagem1.Font = new System.Drawing.Font("Segoe UI", 10F);
      this.pctImagem1.ForeColor = System.Drawing.Color.Black;
      this.pctImagem1.HashName = null;
      this.pctImagem1.IsChanged = false;
      this.pctImagem1.Location = new System.Drawing.Point(8, 7);
      this.pctImagem1.Name = "pctImagem1";
      this.pctImagem1.Size = new System.Drawing.Size(507, 415);
      this.pctImagem1.TabIndex = 0;
      this.pctImagem1.TabStop = false;
      // 
      // tbpVisaoPosterior
      // 
      this.tbpVisaoPosterior.Controls.Add(this.lblImagem2);
      this.tbpVisaoPosterior.Controls.Add(this.btnSelecionarImagem2);
      this.tbpVisaoPosterior.Controls.Add(this.btnIgnorarImagem2);
      this.tbpVisaoPosterior.Controls.Add(this.btnAceitarImagem2);
      this.tbpVisaoPosterior.Controls.Add(this.btnRemoverImagem2);
      this.tbpVisaoPosterior.Controls.Add(this.btnAdicionarImagem2);
      this.tbpVisaoPosterior.Controls.Add(this.txtObs2);
      this.tbpVisaoPosterior.Controls.Add(this.labelCmp2);
      this.tbpVisaoPosterior.Controls.Add(this.pctImagem2);
      this.tbpVisaoPosterior.Location = new System.Drawing.Point(4, 26);
      this.tbpVisaoPosterior.Name = "tbpVisaoPosterior";
      this.tbpVisaoPosterior.Padding = new System.Windows.Forms.Padding(3);
      this.tbpVisaoPosterior.Size = new System.Drawing.Size(726, 428);
      this.tbpVisaoPosterior.TabIndex = 1;
      this.tbpVisaoPosterior.Text = "Visão Posterior";
      this.tbpVisaoPosterior.UseVisualStyleBackColor = true;
      // 
      // lblImagem2
      // 
      this.lblImagem2.BackColor = System.Drawing.Color.Transparent;
      this.lblImagem2.Font = new System.Drawing.Font("Segoe UI", 10F);
      this.lblImagem2.ForeColor = System.Drawing.Color.Black;
      this.lblImagem2.Location = new System.Drawing.Point(10, 9);
      this.lblImagem2.Name = "lblImagem2";
      this.lblImagem2.Size = new System.Drawing.Size(503, 411);
      this.lblImagem2.TabIndex = 129;
      this.lblImagem2.Text = "Clique no botão da Câmera ou Pasta para coletar uma imagem...";
      this.lblImagem2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      // 
      // btnSelecionarImagem2
      // 
      this.btnSelecionarImagem2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(84)))), ((int)(((byte)(84)))), ((int)(((byte)(84)))));
      this.btnSelecionarImagem2.BackgroundImage = global::Briviza.Gestor.Desktop.Treino.Properties.Resources.Pasta;
      this.btnSelecionarImagem2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
      this.btnSelecionarImagem2.FlatAppearance.BorderSize = 0;
      this.btnSelecionarImagem2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
      this.btnSelecionarImagem2.Font = new System.Drawing.Font("Segoe UI", 10F);
      this.btnSelecionarImagem2.ForeColor = System.Drawing.Color.White;
      this.btnSelecionarImagem2.Location = new System.Drawing.Point(522, 7);
      this.btnSelecionarImagem2.Margin = new System.Windows.Forms.Padding(4);
      this.btnSelecionarImagem2.Name = "btnSelecionarImagem2";
      this.btnSelecionarImagem2.Size = new System.Drawing.Size(32, 25);
      this.btnSelecionarImagem2.TabIndex = 128;
      this.ttpUsc.SetToolTip(this.btnSelecionarImagem2, "Selecionar uma imagem em pasta");
      this.btnSelecionarImagem2.UseVisualStyleBackColor = false;
      this.btnSelecionarImagem2.Click += new System.EventHandler(this.btnSelecionarImagem_Click);
      // 
      // btnIgnorarImagem2
      // 
      this.btnIgnorarImagem2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(84)))), ((int)(((byte)(84)))), ((int)(((byte)(84)))));
      this.btnIgnorarImagem2.FlatAppearance.BorderSize = 0;
      this.btnIgnorarImagem2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
      this.btnIgnorarImagem2.Font = new System.Drawing.Font("Segoe UI", 10F);
      this.btnIgnorarImagem2.ForeColor = System.Drawing.Color.White;
      this.btnIgnorarImagem2.Image = global::Briviza.Gestor.Desktop.Treino.Properties.Resources.Desfazer;
      this.btnIgnorarImagem2.Location = new System.Drawing.Point(630, 7);
      this.btnIgnorarImagem2.Name = "btnIgnorarImagem2";
      this.btnIgnorarImagem2.Size = new System.Drawing.Size(32, 25);
      this.btnIgnorarImagem2.TabIndex = 127;
      this.ttpUsc.SetToolTip(this.btnIgnorarImagem2, "Interromper a captura de imagem pela Webcam");
      this.btnIgnorarImagem2.UseVisualStyleBackColor = false;
      this.btnIgnorarImagem2.Click += new System.EventHandler(this.btnIgnorarImagem_Click);
      // 
      // btnAceitarImagem2
      // 
      this.btnAceitarImagem2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(84)))), ((int)(((byte)(84)))), ((int)(((byte)(84)))));
      this.btnAceitarImagem2.FlatAppearance.BorderSize = 0;
      this.btnAceitarImagem2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
      this.btnAceitarImagem2.Font = new System.Drawing.Font("Segoe UI", 10F);
      this.btnAceitarImagem2.ForeColor = System.Drawing.Color.White;
      this.btnAceitarImagem2.Image = global::Briviza.Gestor.Desktop.Treino.Properties.Resources.Aplicar;
      this.btnAceitarImagem2.Location = new System.Drawing.Point(594, 7);
      this.btnAceitarImagem2.Name = "btnAceitarImagem2";
      this.btnAceitarImagem2.Size = new System.Drawing.Size(32, 25);
      this.btnAceitarImagem2.TabIndex = 126;
      this.ttpUsc.SetToolTip(this.btnAceitarImagem2, "Aceitar a imagem exibida");
      this.btnAceitarImagem2.UseVisualStyleBackColor = false;
      this.btnAceitarImagem2.Click += new System.EventHandler(this.btnAceitarImagem_Click);
      // 
      // btnRemoverImagem2
      // 
      this.btnRemoverImagem2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(84)))), ((int)(((byte)(84)))), ((int)(((byte)(84)))));
      this.btnRemoverImagem2.BackgroundImage = global::Briviza.Gestor.Desktop.Treino.Properties.Resources.Limpar;
      this.btnRemoverImagem2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
      this.btnRemoverImagem2.FlatAppearance.BorderSize = 0;
      this.btnRemoverImagem2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
      this.btnRemoverImagem2.Font = new System.Drawing.Font("Segoe UI", 10F);
      this.btnRemoverImagem2.ForeColor = System.Drawing.Color.White;
      this.btnRemoverImagem2.Location = new System.Drawing.Point(666, 7);
      this.btnRemoverImagem2.Margin = new System.Windows.Forms.Padding(4);
      this.btnRemoverImagem2.Name = "btnRemoverImagem2";
      this.btnRemoverImagem2.Size = new System.Drawing.Size(32, 25);
      this.btnRemoverImagem2.TabIndex = 124;
      this.ttpUsc.SetToolTip(this.btnRemoverImagem2, "Remover a imagem");
      this.btnRemoverImagem2.UseVisualStyleBackColor = false;
      this.btnRemoverImagem2.Click += new System.EventHandler(this.btnRemoverImagem_Click);
      // 
      // btnAdicionarImagem2
      // 
      this.btnAdicionarImagem2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(84)))), ((int)(((byte)(84)))), ((int)(((byte)(84)))));
      this.btnAdicionarImagem2.BackgroundImage = global::Briviza.Gestor.Desktop.Treino.Properties.Resources.Camera;
      this.btnAdicionarImagem2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
      this.btnAdicionarImagem2.FlatAppearance.BorderSize = 0;
      this.btnAdicionarImagem2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
      this.btnAdicionarImagem2.Font = new System.Drawing.Font("Segoe UI", 10F);
      this.btnAdicionarImagem2.ForeColor = System.Drawing.Color.White;
      this.btnAdicionarImagem2.Location = new System.Drawing.Point(558, 7);
      this.btnAdicionarImagem2.Margin = new System.Windows.Forms.Padding(4);
      this.btnAdicionarImagem2.Name = "btnAdicionarImagem2";
      this.btnAdicionarImagem2.Size = new System.Drawing.Size(32, 25);
      this.btnAdicionarImagem2.TabIndex = 123;
      this.ttpUsc.SetToolTip(this.btnAdicionarImagem2, "Capturar uma imagem pela Webcam");
      this.btnAdicionarImagem2.UseVisualStyleBackColor = false;
      this.btnAdicionarImagem2.Click += new System.EventHandler(this.btnAdicionarImagem_Click);
      // 
      // txtObs2
      // 
      this.txtObs2.AutoSizeFont = false;
      this.txtObs2.BackColor = System.Drawing.Color.White;
      this.txtObs2.BoundText = "";
      this.txtObs2.Font = new System.Drawing.Font("Segoe UI", 10F);
      this.txtObs2.ForeColor = System.Drawing.Color.Black;
      this.txtObs2.IsEnterIgnoreTab = false;
      this.txtObs2.Location = new System.Drawing.Point(522, 60);
      this.txtObs2.MaxLength = 2048;
      this.txtObs2.Multiline = true;
      this.txtObs2.Name = "txtObs2";
      this.txtObs2.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
      this.txtObs2.Size = new System.Drawing.Size(196, 362);
      this.txtObs2.TabIndex = 122;
      this.txtObs2.TextBoxType = Briviza.Gestor.Library.Components.Windows.Common.TextBoxTypeList.String;
      this.txtObs2.TextFormat = null;
      // 
      // labelCmp2
      // 
      this.labelCmp2.AutoSize = true;
      this.labelCmp2.BackColor = System.Drawing.Color.Transparent;
      this.labelCmp2.Font = new System.Drawing.Font("Segoe UI", 10F);
      this.labelCmp2.ForeColor = System.Drawing.Color.Black;
      this.labelCmp2.Location = new System.Drawing.Point(518, 38);
      this.labelCmp2.Name = "labelCmp2";
      this.labelCmp2.Size = new System.Drawing.Size(87, 19);
      this.labelCmp2.TabIndex = 121;
      this.labelCmp2.Text = "Observações";
      // 
      // pctImagem2
      // 
      this.pctImagem2.BackColor = System.Drawing.Color.Transparent;
      this.pctImagem2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.pctImagem2.Font = new System.Drawing.Font("Segoe UI", 10F);
      this.pctImagem2.ForeColor = System.Drawing.Color.Black;
      this.pctImagem2.HashName = null;
      this.pctImagem2.IsChanged = false;
      this.pctImagem2.Location = new System.Drawing.Point(8, 7);
      this.pctImagem2.Name = "pctImagem2";
      this.pctImagem2.Size = new System.Drawing.Size(507, 415);
      this.pctImagem2.TabIndex = 120;
      this.pctImagem2.TabStop = false;
      // 
      // tbpVisaoLateralEsq
      // 
      this.tbpVisaoLateralEsq.Controls.Add(this.lblImagem3);
      this.tbpVisaoLateralEsq.Controls.Add(this.btnSelecionarImagem3);
      this.tbpVisaoLateralEsq.Controls.Add(this.btnIgnorarImagem3);
      this.tbpVisaoLateralEsq.Controls.Add(this.btnAceitarImagem3);
      this.tbpVisaoLateralEsq.Controls.Add(this.btnRemoverImagem3);
      this.tbpVisaoLateralEsq.Controls.Add(this.btnAdicionarImagem3);
      this.tbpVisaoLateralEsq.Controls.Add(this.txtObs3);
      this.tbpVisaoLateralEsq.Controls.Add(this.labelCmp4);
      this.tbpVisaoLateralEsq.Controls.Add(this.pctImagem3);
      this.tbpVisaoLateralEsq.Location = new System.Drawing.Point(4, 26);
      this.tbpVisaoLateralEsq.Name = "tbpVisaoLateralEsq";
      this.tbpVisaoLateralEsq.Size = new System.Drawing.Size(726, 428);
      this.tbpVisaoLateralEsq.TabIndex = 2;
      this.tbpVisaoLateralEsq.Text = "Visão Lateral (Esquerda)";
      this.tbpVisaoLateralEsq.UseVisualStyleBackColor = true;
      // 
      // lblImagem3
      // 
      this.lblImagem3.BackColor = System.Drawing.Color.Transparent;
      this.lblImagem3.Font = new System.Drawing.Font("Segoe UI", 10F);
      this.lblImagem3.ForeColor = System.Drawing.Color.Black;
      this.lblImagem3.Location = new System.Drawing.Point(10, 9);
      this.lblImagem3.Name = "lblImagem3";
      this.lblImagem3.Size = new System.Drawing.Size(503, 411);
      this.lblImagem3.TabIndex = 130;
      this.lblImagem3.Text = "Clique no botão da Câmera ou Pasta para coletar uma imagem...";
      this.lblImagem3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      // 
      // btnSelecionarImagem3
      // 
      this.btnSelecionarImagem3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(84)))), ((int)(((byte)(84)))), ((int)(((byte)(84)))));
      this.btnSelecionarImagem3.BackgroundImage = global::Briviza.Gestor.Desktop.Treino.Properties.Resources.Pasta;
      this.btnSelecionarImagem3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
      this.btnSelecionarImagem3.FlatAppearance.BorderSize = 0;
      this.btnSelecionarImagem3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
      this.btnSelecionarImagem3.Font = new System.Drawing.Font("Segoe UI", 10F);
      this.btnSelecionarImagem3.ForeColor = System.Drawing.Color.White;
      this.btnSelecionarImagem3.Location = new System.Drawing.Point(522, 7);
      this.btnSelecionarImagem3.Margin = new System.Windows.Forms.Padding(4);
      this.btnSelecionarImagem3.Name = "btnSelecionarImagem3";
      this.btnSelecionarImagem3.Size = new System.Drawing.Size(32, 25);
      this.btnSelecionarImagem3.TabIndex = 129;
      this.ttpUsc.SetToolTip(this.btnSelecionarImagem3, "Selecionar uma imagem em pasta");
      this.btnSelecionarImagem3.UseVisualStyleBackColor = false;
      this.btnSelecionarImagem3.Click += new System.EventHandler(this.btnSelecionarImagem_Click);
      // 
      // btnIgnorarImagem3
      // 
      this.btnIgnorarImagem3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(84)))), ((int)(((byte)(84)))), ((int)(((byte)(84)))));
      this.btnIgnorarImagem3.FlatAppearance.BorderSize = 0;
      this.btnIgnorarImagem3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
      this.btnIgnorarImagem3.Font = new System.Drawing.Font("Segoe UI", 10F);
      this.btnIgnorarImagem3.ForeColor = System.Drawing.Color.White;
      this.btnIgnorarImagem3.Image = global::Briviza.Gestor.Desktop.Treino.Properties.Resources.Desfazer;
      this.btnIgnorarImagem3.Location = new System.Drawing.Point(630, 7);
      this.btnIgnorarImagem3.Name = "btnIgnorarImagem3";
      this.btnIgnorarImagem3.Size = new System.Drawing.Size(32, 25);
      this.btnIgnorarImagem3.TabIndex = 127;
      this.ttpUsc.SetToolTip(this.btnIgnorarImagem3, "Interromper a captura de imagem pela Webcam");
      this.btnIgnorarImagem3.UseVisualStyleBackColor = false;
      this.btnIgnorarImagem3.Click += new System.EventHandler(this.btnIgnorarImagem_Click);
      // 
      // btnAceitarImagem3
      // 
      this.btnAceitarImagem3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(84)))), ((int)(((byte)(84)))), ((int)(((byte)(84)))));
      this.btnAceitarImagem3.FlatAppearance.BorderSize = 0;
      this.btnAceitarImagem3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
      this.btnAceitarImagem3.Font = new System.Drawing.Font("Segoe UI", 10F);
      this.btnAceitarImagem3.ForeColor = System.Drawing.Color.White;
      this.btnAceitarImagem3.Image = global::Briviza.Gestor.Desktop.Treino.Properties.Resources.Aplicar;
      this.btnAceitarImagem3.Location = new System.Drawing.Point(594, 7);
      this.btnAceitarImagem3.Name = "btnAceitarImagem3";
      this.btnAceitarImagem3.Size = new System.Drawing.Size(32, 25);
      this.btnAceitarImagem3.TabIndex = 126;
      this.ttpUsc.SetToolTip(this.btnAceitarImagem3, "Aceitar a imagem exibida");
      this.btnAceitarImagem3.UseVisualStyleBackColor = false;
      this.btnAceitarImagem3.Click += new System.EventHandler(this.btnAceitarImagem_Click);
      // 
      // btnRemoverImagem3
      // 
      this.btnRemoverImagem3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(84)))), ((int)(((byte)(84)))), ((int)(((byte)(84)))));
      this.btnRemoverImagem3.BackgroundImage = global::Briviza.Gestor.Desktop.Treino.Properties.Resources.Limpar;
      this.btnRemoverImagem3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
      this.btnRemoverImagem3.FlatAppearance.BorderSize = 0;
      this.btnRemoverImagem3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
      this.btnRemoverImagem3.Font = new System.Drawing.Font("Segoe UI", 10F);
      this.btnRemoverImagem3.ForeColor = System.Drawing.Color.White;
      this.btnRemoverImagem3.Location = new System.Drawing.Point(666, 7);
      this.btnRemoverImagem3.Margin = new System.Windows.Forms.Padding(4);
      this.btnRemoverImagem3.Name = "btnRemoverImagem3";
      this.btnRemoverImagem3.Size = new System.Drawing.Size(32, 25);
      this.btnRemoverImagem3.TabIndex = 124;
      this.ttpUsc.SetToolTip(this.btnRemoverImagem3, "Remover a imagem");
      this.btnRemoverImagem3.UseVisualStyleBackColor = false;
      this.btnRemoverImagem3.Click += new System.EventHandler(this.btnRemoverImagem_Click);
      // 
      // btnAdicionarImagem3
      // 
      this.btnAdicionarImagem3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(84)))), ((int)(((byte)(84)))), ((int)(((byte)(84)))));
      this.btnAdicionarImagem3.BackgroundImage = global::Briviza.Gestor.Desktop.Treino.Properties.Resources.Camera;
      this.btnAdicionarImagem3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
      this.btnAdicionarImagem3.FlatAppearance.BorderSize = 0;
      this.btnAdicionarImagem3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
      this.btnAdicionarImagem3.Font = new System.Drawing.Font("Segoe UI", 10F);
      this.btnAdicionarImagem3.ForeColor = System.Drawing.Color.White;
      this.btnAdicionarImagem3.Location = new System.Drawing.Point(558, 7);
      this.btnAdicionarImagem3.Margin = new System.Windows.Forms.Padding(4);
      this.btnAdicionarImagem3.Name = "btnAdicionarImagem3";
      this.btnAdicionarImagem3.Size = new System.Drawing.Size(32, 25);
      this.btnAdicionarImagem3.TabIndex = 123;
      this.ttpUsc.SetToolTip(this.btnAdicionarImagem3, "Capturar uma imagem pela Webcam");
      this.btnAdicionarImagem3.UseVisualStyleBackColor = false;
      this.btnAdicionarImagem3.Click += new System.EventHandler(this.btnAdicionarImagem_Click);
      // 
      // txtObs3
      // 
      this.txtObs3.AutoSizeFont = false;
      this.txtObs3.BackColor = System.Drawing.Color.White;
      this.txtObs3.BoundText = "";
      this.txtObs3.Font = new System.Drawing.Font("Segoe UI", 10F);
      this.txtObs3.ForeColor = System.Drawing.Color.Black;
      this.txtObs3.IsEnterIgnoreTab = false;
      this.txtObs3.Location = new System.Drawing.Point(522, 60);
      this.txtObs3.MaxLength = 2048;
      this.txtObs3.Multiline = true;
      this.txtObs3.Name = "txtObs3";
      this.txtObs3.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
      this.txtObs3.Size = new System.Drawing.Size(196, 362);
      this.txtObs3.TabIndex = 122;
      this.txtObs3.TextBoxType = Briviza.Gestor.Library.Components.Windows.Common.TextBoxTypeList.String;
      this.txtObs3.TextFormat = null;
      // 
      // labelCmp4
      // 
      this.labelCmp4.AutoSize = true;
      this.labelCmp4.BackColor = System.Drawing.Color.Transparent;
      this.labelCmp4.Font = new System.Drawing.Font("Segoe UI", 10F);
      this.labelCmp4.ForeColor = System.Drawing.Color.Black;
      this.labelCmp4.Location = new System.Drawing.Point(518, 38);
      this.labelCmp4.Name = "labelCmp4";
      this.labelCmp4.Size = new System.Drawing.Size(87, 19);
      this.labelCmp4.TabIndex = 121;
      this.labelCmp4.Text = "Observações";
      // 
      // pctImagem3
      // 
      this.pctImagem3.BackColor = System.Drawing.Color.Transparent;
      this.pctImagem3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.pctImagem3.Font = new System.Drawing.Font("Segoe UI", 10F);
      this.pctImagem3.ForeColor = System.Drawing.Color.Black;
      this.pctImagem3.HashName = null;
      this.pctImagem3.IsChanged = false;
      this.pctImagem3.Location = new System.Drawing.Point(8, 7);
      this.pctImagem3.Name = "pctImagem3";
      this.pctImagem3.Size = new System.Drawing.Size(507, 415);
      this.pctImagem3.TabIndex = 120;
      this.pctImagem3.TabStop = false;
      // 
      // tbpVisaoLateralDir
      // 
      this.tbpVisaoLateralDir.Controls.Add(this.lblImagem4);
      this.tbpVisaoLateralDir.Controls.Add(this.btnSelecionarImagem4);
      this.tbpVisaoLateralDir.Controls.Add(this.btnIgnorarImagem4);
      this.tbpVisaoLateralDir.Controls.Add(this.btnAceitarImagem4);
      this.tbpVisaoLateralDir.Controls.Add(this.btnRemoverImagem4);
      this.tbpVisaoLateralDir.Controls.Add(this.btnAdicionarImagem4);
      this.tbpVisaoLateralDir.Controls.Add(this.txtObs4);
      this.tbpVisaoLateralDir.Controls.Add(this.labelCmp6);
      this.tbpVisaoLateralDir.Controls.Add(this.pctImagem4);
      this.tbpVisaoLateralDir.Location = new System.Drawing.Point(4, 26);
      this.tbpVisaoLateralDir.Name = "tbpVisaoLateralDir";
      this.tbpVisaoLateralDir.Size = new System.Drawing.Size(726, 428);
      this.tbpVisaoLateralDir.TabIndex = 3;
      this.tbpVisaoLateralDir.Text = "Visão Lateral (Direita)";
      this.tbpVisaoLateralDir.UseVisualStyleBackColor = true;
      // 
      // lblImagem4
      // 
      this.lblImagem4.BackColor = System.Drawing.Color.Transparent;
      this.lblImagem4.Font = new System.Drawing.Font("Segoe UI", 10F);
      this.lblImagem4.ForeColor = System.Drawing.Color.Black;
      this.lblImagem4.Location = new System.Drawing.Point(10, 9);
      this.lblImagem4.Name = "lblImagem4";
      this.lblImagem4.Size = new System.Drawing.Size(503, 411);
      this.lblImagem4.TabIndex = 131;
      this.lblImagem4.Text = "Clique no botão da Câmera ou Pasta para coletar uma imagem...";
      this.lblImagem4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      // 
      // btnSelecionarImagem4
      // 
      this.btnSelecionarImagem4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(84)))), ((int)(((byte)(84)))), ((int)(((byte)(84)))));
      this.btnSelecionarImagem4.BackgroundImage = global::Briviza.Gestor.Desktop.Treino.Properties.Resources.Pasta;
      this.btnSelecionarImagem4.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
      this.btnSelecionarImagem4.FlatAppearance.BorderSize = 0;
      this.btnSelecionarImagem4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
      this.btnSelecionarImagem4.Font = new System.Drawing.Font("Segoe UI", 10F);
      this.btnSelecionarImagem4.ForeColor = System.Drawing.Color.White;
      this.btnSelecionarImagem4.Location = new System.Drawing.Point(522, 7);
      this.btnSelecionarImagem4.Margin = new System.Windows.Forms.Padding(4);
      this.btnSelecionarImagem4.Name = "btnSelecionarImagem4";
      this.btnSelecionarImagem4.Size = new System.Drawing.Size(32, 25);
      this.btnSelecionarImagem4.TabIndex = 130;
      this.ttpUsc.SetToolTip(this.btnSelecionarImagem4, "Selecionar uma imagem em pasta");
      this.btnSelecionarImagem4.UseVisualStyleBackColor = false;
      this.btnSelecionarImagem4.Click += new System.EventHandler(this.btnSelecionarImagem_Click);
      // 
      // btnIgnorarImagem4
      // 
      this.btnIgnorarImagem4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(84)))), ((int)(((byte)(84)))), ((int)(((byte)(84)))));
      this.btnIgnorarImagem4.FlatAppearance.BorderSize = 0;
      this.btnIgnorarImagem4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
      this.btnIgnorarImagem4.Font = new System.Drawing.Font("Segoe UI", 10F);
      this.btnIgnorarImagem4.ForeColor = System.Drawing.Color.White;
      this.btnIgnorarImagem4.Image = global::Briviza.Gestor.Desktop.Treino.Properties.Resources.Desfazer;
      this.btnIgnorarImagem4.Location = new System.Drawing.Point(630, 7);
      this.btnIgnorarImagem4.Name = "btnIgnorarImagem4";
      this.btnIgnorarImagem4.Size = new System.Drawing.Size(32, 25);
      this.btnIgnorarImagem4.TabIndex = 127;
      this.ttpUsc.SetToolTip(this.btnIgnorarImagem4, "Interromper a captura de imagem pela Webcam");
      this.btnIgnorarImagem4.UseVisualStyleBackColor = false;
      this.btnIgnorarImagem4.Click += new System.EventHandler(this.btnIgnorarImagem_Click);
      // 
      // btnAceitarImagem4
      // 
      this.btnAceitarImagem4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(84)))), ((int)(((byte)(84)))), ((int)(((byte)(84)))));
      this.btnAceitarImagem4.FlatAppearance.BorderSize = 0;
      this.btnAceitarImagem4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
      this.btnAceitarImagem4.Font = new System.Drawing.Font("Segoe UI", 10F);
      this.btnAceitarImagem4.ForeColor = System.Drawing.Color.White;
      this.btnAceitarImagem4.Image = global::Briviza.Gestor.Desktop.Treino.Properties.Resources.Aplicar;
      this.btnAceitarImagem4.Location = new System.Drawing.Point(594, 7);
      this.btnAceitarImagem4.Name = "btnAceitarImagem4";
      this.btnAceitarImagem4.Size = new System.Drawing.Size(32, 25);
      this.btnAceitarImagem4.TabIndex = 126;
      this.ttpUsc.SetToolTip(this.btnAceitarImagem4, "Aceitar a imagem exibida");
      this.btnAceitarImagem4.UseVisualStyleBackColor = false;
      this.btnAceitarImagem4.Click += new System.EventHandler(this.btnAceitarImagem_Click);
      // 
      // btnRemoverImagem4
      // 
      this.btnRemoverImagem4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(84)))), ((int)(((byte)(84)))), ((int)(((byte)(84)))));
      this.btnRemoverImagem4.BackgroundImage = global::Briviza.Gestor.Desktop.Treino.Properties.Resources.Limpar;
      this.btnRemoverImagem4.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
      this.btnRemoverImagem4.FlatAppearance.BorderSize = 0;
      this.btnRemoverImagem4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
      this.btnRemoverImagem4.Font = new System.Drawing.Font("Segoe UI", 10F);
      this.btnRemoverImagem4.ForeColor = System.Drawing.Color.White;
      this.btnRemoverImagem4.Location = new System.Drawing.Point(666, 7);
      this.btnRemoverImagem4.Margin = new System.Windows.Forms.Padding(4);
      this.btnRemoverImagem4.Name = "btnRemoverImagem4";
      this.btnRemoverImagem4.Size = new System.Drawing.Size(32, 25);
      this.btnRemoverImagem4.TabIndex = 124;
      this.ttpUsc.SetToolTip(this.btnRemoverImagem4, "Remover a imagem");
      this.btnRemoverImagem4.UseVisualStyleBackColor = false;
      this.btnRemoverImagem4.Click += new System.EventHandler(this.btnRemoverImagem_Click);
      // 
      // btnAdicionarImagem4
      // 
      this.btnAdicionarImagem4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(84)))), ((int)(((byte)(84)))), ((int)(((byte)(84)))));
      this.btnAdicionarImagem4.BackgroundImage = global::Briviza.Gestor.Desktop.Treino.Properties.Resources.Camera;
      this.btnAdicionarImagem4.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
      this.btnAdicionarImagem4.FlatAppearance.BorderSize = 0;
      this.btnAdicionarImagem4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
      this.btnAdicionarImagem4.Font = new System.Drawing.Font("Segoe UI", 10F);
      this.btnAdicionarImagem4.ForeColor = System.Drawing.Color.White;
      this.btnAdicionarImagem4.Location = new System.Drawing.Point(558, 7);
      this.btnAdicionarImagem4.Margin = new System.Windows.Forms.Padding(4);
      this.btnAdicionarImagem4.Name = "btnAdicionarImagem4";
      this.btnAdicionarImagem4.Size = new System.Drawing.Size(32, 25);
      this.btnAdicionarImagem4.TabIndex = 123;
      this.ttpUsc.SetToolTip(this.btnAdicionarImagem4, "Capturar uma imagem pela Webcam");
      this.btnAdicionarImagem4.UseVisualStyleBackColor = false;
      this.btnAdicionarImagem4.Click += new System.EventHandler(this.btnAdicionarImagem_Click);
      // 
      // txtObs4
      // 
      this.txtObs4.AutoSizeFont = false;
      this.txtObs4.BackColor = System.Drawing.Color.White;
      this.txtObs4.BoundText = "";
      this.txtObs4.Font = new System.Drawing.Font("Segoe UI", 10F);
      this.txtObs4.ForeColor = System.Drawing.Color.Black;
      this.txtObs4.IsEnterIgnoreTab = false;
      this.txtObs4.Location = new System.Drawing.Point(522, 60);
      this.txtObs4.MaxLength = 2048;
      this.txtObs4.Multiline = true;
      this.txtObs4.Name = "txtObs4";
      this.txtObs4.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
      this.txtObs4.Size = new System.Drawing.Size(196, 362);
      this.txtObs4.TabIndex = 122;
      this.txtObs4.TextBoxType = Briviza.Gestor.Library.Components.Windows.Common.TextBoxTypeList.String;
      this.txtObs4.TextFormat = null;
      // 
      // labelCmp6
      // 
      this.labelCmp6.AutoSize = true;
      this.labelCmp6.BackColor = System.Drawing.Color.Transparent;
      this.labelCmp6.Font = new System.Drawing.Font("Segoe UI", 10F);
      this.labelCmp6.ForeColor = System.Drawing.Color.Black;
      this.labelCmp6.Location = new System.Drawing.Point(518, 38);
      this.labelCmp6.Name = "labelCmp6";
      this.labelCmp6.Size = new System.Drawing.Size(87, 19);
      this.labelCmp6.TabIndex = 121;
      this.labelCmp6.Text = "Observações";
      // 
      // pctImagem4
      // 
      this.pctImagem4.BackColor = System.Drawing.Color.Transparent;
      this.pctImagem4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.pctImagem4.Font = new System.Drawing.Font("Segoe UI", 10F);
      this.pctImagem4.ForeColor = System.Drawing.Color.Black;
      this.pctImagem4.HashName = null;
      this.pctImagem4.IsChanged = false;
      this.pctImagem4.Location = new System.Drawing.Point(8, 7);
      this.pctImagem4.Name = "pctImagem4";
      this.pctImagem4.Size = new System.Drawing.Size(507, 415);
      this.pctImagem4.TabIndex = 120;
      this.pctImagem4.TabStop = false;
      // 
      // AvaliacaoPosturalUsc
      // 
      this.Name = "AvaliacaoPosturalUsc";
      this.Size = new System.Drawing.Size(757, 495);
      this.pnlContainerControl.ResumeLayout(false);
      this.groupBoxCmp1.ResumeLayout(false);
      this.tbcPostural.ResumeLayout(false);
      this.tbpVisaoAnterior.ResumeLayout(false);
      this.tbpVisaoAnterior.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.pctImagem1)).EndInit();
      this.tbpVisaoPosterior.ResumeLayout(false);
      this.tbpVisaoPosterior.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.pctImagem2)).EndInit();
      this.tbpVisaoLateralEsq.ResumeLayout(false);
      this.tbpVisaoLateralEsq.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.pctImagem3)).EndInit();
      this.tbpVisaoLateralDir.ResumeLayout(false);
      this.tbpVisaoLateralDir.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.pctImagem4)).EndInit();
      this.ResumeLayout(false);

    }
  }
}
