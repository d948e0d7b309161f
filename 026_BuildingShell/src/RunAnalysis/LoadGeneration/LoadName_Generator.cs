/*
 * Hands out numbered names for concentrated and distributed loads, counting on from indices
 * supplied by the construction's Informer.
 */
using BuildingApp;

namespace BuildingShell.RunAnalysis.LoadGeneration
{
    /// <summary>
    /// Makes a loading name generators
    /// </summary>
    class LoadName_Generator
    {
        string _nameConcentrated;
        string _nameDistributed;
        int _indxNameC;
        int _indxNameD;

        /// <summary>
        /// Must run before the getters; the Informer fills in the base names through ref and
        /// returns the starting indices.
        /// </summary>
        internal void Init(Construction construction)
        {
            _indxNameC = construction.Informer.GetSafeAvailableConcentratedLoadNameIndx(ref _nameConcentrated);
            _indxNameD = construction.Informer.GetSafeAvailableDistributedLoadNameIndx(ref _nameDistributed);
        }
        internal string GetConcName()
        {
            // The index is incremented first, so a starting index of 4 makes the first name the
            // base name followed by " 5".
            _indxNameC++;
            return _nameConcentrated + " " + _indxNameC;
        }
        internal string GetDistName()
        {
            _indxNameD++;
            return _nameDistributed + " " + _indxNameD;
        }
    }
}
