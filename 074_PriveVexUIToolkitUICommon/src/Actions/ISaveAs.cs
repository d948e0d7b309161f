using PriveVex.Common.Listeners;

namespace PriveVex.UIToolkit.UICommon.Actions
{
}
