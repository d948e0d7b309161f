/*
 * Fills a new model with two line elements, pairs it with a new view through a presenter, shows
 * the view as a modal dialog and returns true once it closes.
 */
using Vignette_Model;

using Vignette_UI;
using Vignette_Presenation;
using BuildingBasicStructuralElements;
using BuildingApp;


namespace Vignette
{
    public static class Vignette
    {
        public static bool Show(BuildingApplication app)
        {
            VignetteModel model = new VignetteModel();



            // Both elements are added before the presenter is built, so the model it receives
            // already holds them.
            model.Line_list.Add(new VignetteElement("1", new Node(1, 1, 0), new Node(10, 10, 0)));
            model.Line_list.Add(new VignetteElement("2", new Node(1, 0, 0), new Node(10, 0, 0)));


            VignetteView ui = new VignetteView();


            VignettePresenter vp = new VignettePresenter(model, ui);
            // Blocks until the dialog closes.
            ui.ShowDialog();

            return true;
        }
    }
}
