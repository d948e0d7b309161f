namespace PriveVex.UIToolkit.UICommon.Actions
{
}
