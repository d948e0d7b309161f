namespace PriveVex.UIToolkit.UICommon
{
}
