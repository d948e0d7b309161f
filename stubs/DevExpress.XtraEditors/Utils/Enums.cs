// Stands in for DevExpress.Utils enumerations (DefaultBoolean, FormatType, ToolTipIconType).
namespace DevExpress.Utils
{
    public enum DefaultBoolean { True, False, Default }

    public enum FormatType { None, Numeric, DateTime, Custom }

    public enum ToolTipIconType { None, Application, Error, Exclamation, Hand, Information, Question, Warning }
}
