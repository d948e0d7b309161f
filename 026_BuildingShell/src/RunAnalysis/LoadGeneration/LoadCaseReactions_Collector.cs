/*
 * For each beam passed in, collects the elements its start and end nodes rest on: columns,
 * non-secondary beams and shear walls within the beam's height range. Each element gets a default
 * share of the reaction. Init must run first to create the list, and each addToPossibilityArray
 * call appends one entry holding a start list and an end list. Shares follow a priority: a single
 * support takes everything, then a beam passing through the node, then a column, then an equal
 * split among beams, then an equal split among walls.
 */
using System;
using System.Collections.Generic;
using BuildingApp;
using BuildingShell.Selection;
using BuildingMath;
using BuildingStruct;
using BuildingKernel;
using BuildingGeometry;

namespace BuildingShell.RunAnalysis.LoadGeneration
{
    /// <summary>
    /// Finds on witch element short beams rest
    /// </summary>
    internal class LoadCaseReactions_Collector
    {
        Construction construction;
        /// <summary>
        /// Bound to the building that is active when the collector is created.
        /// </summary>
        FilterManager filterman;
        /// <summary>
        /// Null until Init runs; the setter lets callers replace the list.
        /// </summary>
        IList<SecondaryBeamReactionsDeliverers> m_arPossibilities;
        public LoadCaseReactions_Collector(Construction co)
        {
            construction = co;
            filterman = new FilterManager(construction.ActiveBuilding);
        }
        internal void Init()
        {
            m_arPossibilities = new List<SecondaryBeamReactionsDeliverers>();
        }
        public IList<SecondaryBeamReactionsDeliverers> ArPossibilities
        {
            get { return m_arPossibilities; }
            set { m_arPossibilities = value; }
        }

        #region add possibilities to possibility array
        /// <summary>
        /// Creates the BeamReactionsBasement structure
        /// and adds it to the array
        /// </summary>
        /// <param name="beam"></param>
        internal void addToPossibilityArray(Beam beam)
        {
            // Every candidate is first added with coefficient 0, and the default coefficients are
            // filled in at the end.
            SecondaryBeamReactionsDeliverers brb = new SecondaryBeamReactionsDeliverers();
            brb.beam = beam;
            brb.list_start = new List<ReactionDelivererInfo>();
            brb.list_end = new List<ReactionDelivererInfo>();

            double z1 = 0;
            double z2 = 0;
            // Only elements within the beam's z range are searched; for a sloped beam, that range
            // runs from the lower node to the higher one.
            getBeamBorders(beam, out z1, out z2);
            IList<ModelComponent> columns = filterman.GetColumnsBetween(z1, z2, false, true);
            IList<ModelComponent> beams = filterman.GetBeamsBetween(z1, z2, false, false);
            IList<ModelComponent> walls = filterman.GetWallsBetween(z1, z2, false, true);
 
            bool walls_are_not_essential = false;
            // The flag ends up true, so the wall search below always runs.
            walls_are_not_essential = true;

            #region If beam starts or ends at the column
            foreach (Column column in columns)
            {

                // Because of the else, a column touching both nodes counts only at the start.
                if (column.Line.ContainsPointClose(beam.Line.SNode))
                {
                    brb.list_start.Add(new ReactionDelivererInfo(0, column));
                }
                else if (column.Line.ContainsPointClose(beam.Line.ENode))
                {
                    brb.list_end.Add(new ReactionDelivererInfo(0, column));
                }

            }
            #endregion
            #region If beam starts or ends at another beam neither of them is not short nor secondary
            foreach (Beam b in beams)
            {
                if (b == beam)
                    continue;
                if (b.BeamType == BasicEnums.BEAM_TYPE.SECONDARY)
                    continue; // no secondary-to-secondary beam connections are possible
                // The continue means a beam touching both nodes counts only at the start.
                if (b.Line.ContainsPointClose(beam.Line.SNode))
                {
                    brb.list_start.Add(new ReactionDelivererInfo(0, b));
                    continue;

                }
                if (b.Line.ContainsPointClose(beam.Line.ENode))
                {
                    brb.list_end.Add(new ReactionDelivererInfo(0, b));
                    continue;
                }


            }
            #endregion
            #region If beam starts or ends at the wall
            if (walls_are_not_essential)
                foreach (ShearWall wall in walls)
                {

                    // Unlike columns and beams, a wall is tested against both nodes independently,
                    // so it can appear in both lists.
                    if (wall.Area.containsPointClose(beam.Line.SNode))
                    {
                        brb.list_start.Add(new ReactionDelivererInfo(0, wall));
                    }
                    if (wall.Area.containsPointClose(beam.Line.ENode))
                    {
                        brb.list_end.Add(new ReactionDelivererInfo(0, wall));
                    }

                }
            #endregion
            #region Make reactions delivery default coefficients
            // list_start and list_end were created as List<ReactionDelivererInfo>, so these casts
            // yield the same lists and the updates land in brb.
            makeReactionDeliveryDefaultCoefficients(beam.Line.SNode, brb.list_start as List<ReactionDelivererInfo>);
            makeReactionDeliveryDefaultCoefficients(beam.Line.ENode, brb.list_end as List<ReactionDelivererInfo>);
            #endregion
            // The entry is appended even when both lists are empty.
            m_arPossibilities.Add(brb);
        }
        #endregion

        /// <summary>
        /// Example: SNode.Z of 6 and ENode.Z of 3 give z1 = 3 and z2 = 6.
        /// </summary>
        void getBeamBorders(Beam beam, out double z1, out double z2)
        {
            double z1_ = beam.Line.SNode.Z;
            double z2_ = beam.Line.ENode.Z;
            z1 = Math.Min(z1_, z2_);
            z2 = Math.Max(z1_, z2_);
        }
        /// <summary>
        /// If there is only one element - it gets the coefficient 1;
        /// If there is a column - it makes a default coefficient
        /// If there is a beam or beams - they make default coefficients
        /// </summary>
        /// <param name="iList"></param>
        private void makeReactionDeliveryDefaultCoefficients(IPoint p, List<ReactionDelivererInfo> iList)
        {
            #region If no reactions - exit
            // Entries not assigned a share here keep the 0 they were created with. The list is
            // changed in place by replacing entries.
            if (iList.Count == 0)
                return;
            #endregion
            #region If only one reaction - it is default
            if (iList.Count == 1)
            {
                iList[0] = new ReactionDelivererInfo(1, iList[0].element);
                return;
            }
            #endregion
            #region The beam offsets another beam, not to a column
            // The first beam whose open line contains the node (the node lies inside that beam,
            // not at its end) takes the whole reaction, and all others stay 0. Beams that merely
            // end at the node are counted for the split below.
            int beams_number = 0;
            for (int i = 0; i < iList.Count; i++)
            {
                ReactionDelivererInfo info = iList[i];
                if (info.element is Beam)
                {
                    if ((info.element as Beam).Line.ContainsPointOpen(p))
                    {
                        iList[i] = new ReactionDelivererInfo(1, info.element);
                        return;
                    }
                    else
                        beams_number++;
                }
            }
            #endregion
            #region There is no beams, oly columns
            // Otherwise, the first column found takes the whole reaction, even when beams also end
            // at the node.
            for (int i = 0; i < iList.Count; i++)
            {
                ReactionDelivererInfo info = iList[i];
                if (info.element is Column)
                {
                    iList[i] = new ReactionDelivererInfo(1, info.element);
                    return;
                }

            }
            #endregion
            #region There is no columns - only other beams
            if (beams_number > 0)
            {
                // Example: a node on the ends of two beams and one wall, with no column, gives 0.5
                // to each beam, and the wall stays at 0.
                double coeff = 1.0 / (double)beams_number;
                for (int i = 0; i < iList.Count; i++)
                {
                    ReactionDelivererInfo info = iList[i];
                    if (info.element is Beam)
                    {
                        iList[i] = new ReactionDelivererInfo(coeff, info.element);
                    }
                }
                return;
            }
            #endregion
            #region There are only walls
            // The counter is reused for walls; for example, three walls with no beam or column
            // each get 1/3.
            beams_number = 0;
            for (int i = 0; i < iList.Count; i++)
            {
                if (iList[i].element is ShearWall)
                {
                    beams_number++;
                }
            }
            if (beams_number > 0)
            {
                double coeff = 1.0 / (double)beams_number;
                for (int i = 0; i < iList.Count; i++)
                {
                    ReactionDelivererInfo info = iList[i];
                    if (info.element is ShearWall)
                    {
                        beams_number++;
                        iList[i] = new ReactionDelivererInfo(coeff, info.element);
                    }
                }
                return;
            }
            #endregion
        }

    }
}
