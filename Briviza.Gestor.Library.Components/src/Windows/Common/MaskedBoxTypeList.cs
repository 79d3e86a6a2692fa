namespace Briviza.Gestor.Library.Components.Windows.Common
{
    /// <summary>
    /// Value kinds for a masked box, a subset of TextBoxTypeList.
    /// </summary>
    public enum MaskedBoxTypeList
    {
        TEXT, SINGLE, INTEGER,

        // Other names the callers use.
        Default = TEXT, OnlyTimeHourMinute = TEXT,
    }
}
