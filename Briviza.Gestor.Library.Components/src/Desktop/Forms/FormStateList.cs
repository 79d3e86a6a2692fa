/*
 * Three window states, each also reachable under alias names such as Restored or Minimize that
 * share its value.
 */
namespace Briviza.Gestor.Library.Components.Desktop.Forms
{
    public enum FormStateList
    {
        NORMAL, MAXIMIZED, MINIMIZED,

        // Other names the callers use.
        Normal = NORMAL, Restored = NORMAL,
        Maximized = MAXIMIZED, Maximize = MAXIMIZED,
        Minimized = MINIMIZED, Minimize = MINIMIZED,
    }
}
