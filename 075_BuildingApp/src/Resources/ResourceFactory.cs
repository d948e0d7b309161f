using System.Drawing.Drawing2D;

namespace Resources
{
}
