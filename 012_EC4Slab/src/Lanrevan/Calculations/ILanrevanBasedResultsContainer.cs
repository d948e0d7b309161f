/*
 * Contract for a results object that runs calculations (CalculateRwrd takes a combination number)
 * and returns its output as PointF series or label strings. Several getters take a noconversion
 * flag; what it converts is left to implementers.
 */
using System.Drawing;
using Global_Classes;

namespace EC4_Slab.Lanrevan.Calculations {

    public interface ILanrevanBasedResultsContainer {
        void CalculateRwrd(int combNo);
        void CalculateMelastic();
        void CalculateVrd();
        PointF[] GetMelResults(SLAB_MEL_SELECTOR sel, bool noconversion);
        PointF[] GetVrdResults(bool noconversion, bool positive, float a);
        PointF[] GetRwrdResults(bool noconversion);
        string[] GetReactionRatioStrings();
        PointF[] CalculReactionRatio();
        PointF[] CalculInteractedRatio(int index);
        string[] GetInterRatioStrings();
        PointF[] CalculInteractedRatio();
    }
}
