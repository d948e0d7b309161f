/*
 * Answers yes-or-no questions that an analysis export asks about model elements: whether an
 * element adds loads or needs a computed self weight, whether a beam goes out as a plain steel
 * beam, and whether a column's start node is restrained. It also builds rectangular concrete
 * profiles standing in for shear walls and base walls, and checks a node set for pairs lying too
 * close. The constructor reads the element lists once from the active building. The support and
 * base lists feed the start-node check, and the resource accessor supplies message text for the
 * diagnostics.
 */
using System.Collections.Generic;

using BuildingMath;
using BuildingBasicStructuralElements;
using BasicOperations;

using BuildingKernel;
using BuildingStruct;

using BuildingApp;
using BuildingApp.BuildingStruct.Section.ConcreteBeams.ConcreteProfiles;

using InstantMemberDesign;
using BasicEnums;

using BuildingShell.Selection;
using BuildingShell.Classes.Elements;
using BuildingShell.Run;


namespace BuildingShell.RunAnalysis
{
    /// <summary>
    /// Provides methods for analysing model, whether for runninf analysis, or for other model related analyses
    /// </summary>
    public class AnalysisModelHelper
    {
        private Construction construction;
        private FilterManager filterman;

        /// <summary>
        /// Filled once in the constructor; later changes to the model are not picked up.
        /// </summary>
        IList<ModelComponent> column_list, bracing_list, shearWall_list, supports_list, bases_list;

        private BasicOperations.Resourcer m_res;

        #region Constructor

        public AnalysisModelHelper(Construction con)
        {
            construction = con;
            filterman = new FilterManager(construction.ActiveBuilding);
            column_list = filterman.GetListOf(typeof(Column));
            bracing_list = filterman.GetListOf(typeof(BracingElement));
            shearWall_list = filterman.GetListOf(typeof(ShearWall));
            supports_list = filterman.GetListOf(typeof(Support));
            bases_list = filterman.GetListOf(typeof(BaseElement));

            m_res = construction.Mediator.ResourcesAccess;
        }

        #endregion

        #region Public Utilities


        public bool AddSecondaryBeam(Beam beam)
        {
            return false;
        }

        /// <summary>
        /// Only secondary beams are excluded; every other element, including beams of other types,
        /// adds loads.
        /// </summary>
        internal bool AddsLoads(LinearElement element)
        {
            if (element is Beam)
            {
                Beam b = element as Beam;
                if (b.BeamType == BasicEnums.BEAM_TYPE.SECONDARY)
                    return false;
            }
            return true;
        }

        /// <summary>
        /// A beam is treated as steel when it is not composite or is a secondary composite beam. A
        /// primary composite beam is treated as steel when its composite results are not current in
        /// a full export, or when its manager cannot run it in a quick export. In the quick export
        /// case the manager table must hold an entry under the beam's name.
        /// </summary>
        internal bool TreatAsSteelBeam(Beam beam, System.Collections.Hashtable hashCompositeManagers, EC4CompositeBeamCalculationHandler composite_calculation_handler, bool is_quick_export)
        {
            bool _answer = false;

            if (!(beam is CompositeBeam))
            {
                _answer = true;
            }
            else if (beam is CompositeBeam)
            {
                if ((beam as CompositeBeam).BeamType == BasicEnums.BEAM_TYPE.SECONDARY)
                {
                    _answer = true;
                }
                else if (!is_quick_export && !composite_calculation_handler.ResultsAreCurrent(beam, true))
                {
                    _answer = true;
                }
                else if (is_quick_export && !((BuildingShell.Elements.CompositeBeamManager)hashCompositeManagers[beam.Name]).CanRunBeam_NoUserXtras(false))
                {
                    _answer = true;
                }
            }

            return _answer;
        }

        internal bool NeedsSelfWeightCalculation(LinearElement element)
        {
            // These types get their self weight through another parameter, so only other element
            // types return true.
            if (element is CompositeBeam || element is SteelBeam || element is StripFoundation ||
                element is ConcreteColumn || element is ConcreteBeam || element is BuildingApp.BuildingStruct.Creature.Linear.SteelColumn)
                //elements that self weight is added by another parameter
                return false;

            return true;
        }

        internal bool WallLegal(ShearWall wall)
        {
            return wall.IsLegal();
        }

        internal ConcreteProfileORTH GenerateEquivalentProfile(AnalysisShearWall analWall)
        {
            double h = 0, t = 0;
            // The first profile argument is the wall's top length and the second is its section
            // thickness.
            ShearWall wall = (ShearWall)this.construction.Informer.GetConstructionItem(analWall.WallName);
            BuildingStruct.Section.ShearWallSectionType ws =
              (BuildingStruct.Section.ShearWallSectionType)this.construction.Informer.GetSection(wall.Section_ID);
            t = wall.GetTopLength();
            h = ws.Thickness;

            ConcreteProfileORTH profile = new ConcreteProfileORTH("dummy", t, h);

            return profile;
        }

        internal ConcreteProfileORTH GenerateEquivalentProfile(AnalysisBaseWall analWall)
        {
            double h = 0, t = 0;
            // Here the first argument is half the wall height and the second is the thickness Tw.
            h = analWall.Hw / 2;
            t = analWall.Tw;
            ConcreteProfileORTH profile = new ConcreteProfileORTH("dummy", h, t);

            return profile;
        }

        internal bool HasConOnStartNode(LinearElement element)
        {
            // Only steel and concrete columns are checked; any other element counts as connected.
            if (!(element is BuildingApp.BuildingStruct.Creature.Linear.SteelColumn) && !(element is ConcreteColumn))
                return true;

            //check supports
            foreach (Support support in this.supports_list)
            {
                if (element.Line.SNode.V == support.SupportedNode.V)
                    return support.isFixed();
            }

            //check bases
            foreach (BaseElement _base in this.bases_list)
            {
                if (element.Line.SNode.V == _base.Node.V)
                    return _base.isFixed();
            }

            return true;
        }


        #endregion



        internal bool Diagnostics(BuildingBasicStructuralElements.NodeCollection _collection)
        {
            // The threshold is in the model's length units; any pair of nodes nearer than this is
            // reported.
            double distance_lower_taulerance_by_euro_code = 10;
            bool _Ok_to_execute = false;

            for (int k = 0; k < _collection.Count; k++)
            {
                BuildingBasicStructuralElements.Node _node_1 = _collection[k];

                //distance features////////////////////////////////////// 
                for (int h = 0; h < k; h++)
                {
                    BuildingBasicStructuralElements.Node _node_2 = _collection[h];

                    double _length_1 = _node_1.distancePoint(_node_2);
                    if (_length_1 < distance_lower_taulerance_by_euro_code)
                    {
                        string _message = m_res.GetResourceString("IDS_NODE_DIST_ERROR") + ":" + _node_1.ToString() + ":" + _node_2.ToString();
                        MessageBroadcaster.AddMessage(_message, MESSAGE_TYPE.ERROR);
                        _Ok_to_execute = true;
                    }
                }
            }

            // A single summary message follows the per-pair errors when any pair was too close.
            if (_Ok_to_execute)
            {
                string _mesaage = m_res.GetResourceString("IDS_NODE_DIST_DIAGNOSTICS_FAILURE");
                MessageBroadcaster.AddMessage(_mesaage, MESSAGE_TYPE.INFORMATION);
            }

            // The result is true in every case, so callers learn of close nodes only through the
            // messages.
            return true;
        }


    }
}
