// Stands in for DevExpress.XtraEditors.Mask: the input-mask settings of text editors, kept as plain values.
namespace DevExpress.XtraEditors.Mask
{
    public enum MaskType { None, DateTime, Numeric, Regular, Simple, Custom }

    public enum AutoCompleteType { None, Default, Strong }

    /// <summary>
    /// These values are only stored, and nothing here limits typing as a DevExpress mask does.
    /// </summary>
    public class MaskProperties
    {
        public MaskType MaskType { get; set; }
        public string EditMask { get; set; } = "";
        public AutoCompleteType AutoComplete { get; set; }
        public bool BeepOnError { get; set; }
        public bool IgnoreMaskBlank { get; set; } = true;
        public char PlaceHolder { get; set; } = '_';
        public bool SaveLiteral { get; set; } = true;
        public bool ShowPlaceHolders { get; set; } = true;
        public bool UseMaskAsDisplayFormat { get; set; }
    }
}
