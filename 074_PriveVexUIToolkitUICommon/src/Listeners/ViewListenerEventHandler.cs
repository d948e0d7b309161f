namespace PriveVex.UIToolkit.UICommon.Listeners
{
}
