namespace Briviza.Gestor.Library.Components.Desktop.Forms
{
    /// <summary>
    /// Window state a form is shown in.
    /// </summary>
    public enum FormStateList { NORMAL, MAXIMIZED, MINIMIZED }
}
