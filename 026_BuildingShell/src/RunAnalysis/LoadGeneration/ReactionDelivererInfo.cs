using BuildingKernel;

namespace BuildingShell.RunAnalysis.LoadGeneration
{
    /// <summary>
    /// Δομή που καθορίζει τον συντελεστή α ανάλογα με το φορέα παραλαβής
    /// </summary>
    public struct ReactionDelivererInfo
    {
        /// <summary>
        /// Το μέγεθος του συντελεστή. Έχει τιμές [0.0-1.0]
        /// </summary>
        public double coefficient;

        /// <summary>
        /// Η κατασκευή στην οποία αναφέρεται
        /// </summary>
        public ModelComponent element;

        /// <summary>
        /// Δημιουργεί ένα στοιχείο αυτού του τύπου
        /// </summary>
        /// <param name="coeff">Ο συντελεστής</param>
        /// <param name="element">Η κατασκευή στην οποία αναφέρεται</param>
        public ReactionDelivererInfo(double coeff, ModelComponent element)
        {
            // The coefficient is stored as given; the 0.0 to 1.0 range in its documentation is not
            // checked here, so callers must keep it.
            this.element = element;
            this.coefficient = coeff;
        }
    }
}
