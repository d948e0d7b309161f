using System.Drawing.Drawing2D;
using BuildingKernel.LicensedGUI;

namespace Resources
{
}
