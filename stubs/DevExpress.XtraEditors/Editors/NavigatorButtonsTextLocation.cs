// Stands in for DevExpress.XtraEditors.NavigatorButtonsTextLocation (where a data navigator shows its record text).
namespace DevExpress.XtraEditors
{
    public enum NavigatorButtonsTextLocation { None, Begin, Center, End }
}
