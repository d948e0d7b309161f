/*
 * A draw area that receives a source and visitor, then is redrawn, rescaled or told which elements
 * to select by a condition string.
 */
namespace PassiveView.Sections
{
    public interface IObjectDrawArea
    {
        void Redraw();
        BuildingKernel.IVisitorHost Source { set; }
        object Visitor { set; }
        void Rescale();
        void SelectElements(string condition);
    }

}
