/*
 * Designs and checks concrete columns by turning a ConcreteColumn into a CC_DATA record and
 * passing it to CC_DesignPreproc. The design rule comes from the stored norm: EC when it is set to
 * EC, and EKOS for any other value. The quake flag comes from the construction. The public checks
 * first require a rectangular (ConcreteProfileORTH) section and warn when it is not, then report
 * the outcome through MessageBroadcaster. Critical zones need story heights, which come from level
 * elevations clipped to the column's span and then subtracted pairwise.
 */
using BasicOperations;
using BuildingApp;
using BuildingApp.BuildingStruct.Section.ConcreteBeams.ConcreteProfiles;
using BuildingApp.ConcreteDesign;
using BuildingGeometry;
using BuildingGrid;
using BuildingKernel;
using static BuildingMath.Geometry;
using BuildingMath.Math.Geometry3D;
using BuildingStruct;
using BuildingStruct.Section;
using System;
using System.Collections.Generic;
using System.Linq;
using Tool_ConcreteDesign_Preproc;
using Tool_EdgeReactionCalculation;

namespace BuildingShell.Operations
{
    public class Operation_CC_Design
    {
        private Informer m_informer;
        private ConcreteDesignData m_data;

        public Operation_CC_Design(BuildingApp.Informer info)
        {
            m_informer = info;
            m_data = info.GetConcreteDesignData();
        }

        /// <summary>
        /// Collects level elevations along the column and returns them ascending. The start Z is
        /// added if the start sits at a foundation position or the column is BASE type, and the end
        /// Z is added for BASE type. It then adds the Z of each beam crossing and each slab the
        /// column line passes through, skipping exact duplicates only, so nearly equal floats both
        /// stay.
        /// </summary>
        List<double> _getLevelCoords(ConcreteColumn cc)
        {
            List<double> level_Zs = new List<double>();
            Line line = cc.Line;
            if (m_informer.IsFoundationPos(line.SNode.V) || cc.ConcreteColumn_type == PLACEMENT_TYPE.BASE)
            {
                level_Zs.Add(line.SNode.Z);
            }

            if (cc.ConcreteColumn_type == PLACEMENT_TYPE.BASE)
            {
                level_Zs.Add(line.ENode.Z);
            }
            foreach (LinearElement le in m_informer.Construction.ActiveBuilding.Beams.GetChildren())
            {
                var beamline = le.Line as Line;
                var intpoint = beamline.IntersectsLine(line, Type_of_Intersection.Cross_Section) as Point;
                if (intpoint != null && !level_Zs.Contains(intpoint.Z))
                {
                    level_Zs.Add(intpoint.Z);
                }
            }
            foreach (Slab slab in m_informer.Construction.ActiveBuilding.Slabs.GetChildren())
            {
                TYPE_OF_INTERSECTION t = TYPE_OF_INTERSECTION.NULL;
                var intpoint = slab.Area.TrulyIntersectsLine(line, ref t) as Point;
                if (intpoint != null && !level_Zs.Contains(intpoint.Z))
                {
                    level_Zs.Add(intpoint.Z);
                }
            }
            level_Zs.Sort();
            return level_Zs;
        }

        /// <summary>
        /// Expects the section found by Section_ID to be a ConcreteColumnSection; only an
        /// orthogonal profile counts as supported.
        /// </summary>
        public bool CanHandle_CC(ConcreteColumn cc)
        {
            var sect = m_informer.GetSection(cc.Section_ID) as ConcreteColumnSection;
            ConcreteProfile cp = sect.Profile;
            return cp is ConcreteProfileORTH;
        }

        public bool _warnIfCannotHandle(ConcreteColumn cc)
        {
            var res = CanHandle_CC(cc);
            if (!res)
            {
                MessageBroadcaster.AddMessage(cc.Mediator.ResourcesAccess.GetResourceString("MSG_CONCRETE_PROFILE_NOT_SUPPORTED_CC"), MESSAGE_TYPE.WARNING);
            }
            return res;
        }

        /// <summary>
        /// In the building-wide check an unsupported profile returns true after its warning, so it
        /// does not count as a failure. A design error is logged as ERROR with the element name.
        /// Only ERROR_BH gets a text after the colon; other errors leave it empty.
        /// </summary>
        public bool CheckCC_inBuilding(ConcreteColumn elem)
        {
            if (!_warnIfCannotHandle(elem)) return true;

            CC_DESIGN_ERROR res = checkCC(elem, false);
            Resourcer resa = elem.Mediator.ResourcesAccess;
            string prefix = "";
            if (res != CC_DESIGN_ERROR.NONE)
            {
                if (res == CC_DESIGN_ERROR.ERROR_BH)
                {
                    prefix = resa.GetResourceString("MSG_CCChecking_ERROR_BH");
                }
                MessageBroadcaster.AddMessage(elem.Name + " : " + prefix, MESSAGE_TYPE.ERROR);
                return false;
            }
            return true;
        }
        /// <summary>
        /// In the standalone check an unsupported profile returns false. ERROR_BH gives a warning
        /// and success gives an information message. Other errors return false without a message.
        /// </summary>
        public bool CheckCC_Data(ConcreteColumn elem)
        {
            if (!_warnIfCannotHandle(elem)) return false;

            CC_DESIGN_ERROR res = checkCC(elem, true);
            Resourcer resa = elem.Mediator.ResourcesAccess;
            if (res == CC_DESIGN_ERROR.ERROR_BH)
            {
                MessageBroadcaster.AddMessage(resa.GetResourceString("MSG_CCChecking_ERROR_BH"), MESSAGE_TYPE.WARNING);
            }
            else if (res == CC_DESIGN_ERROR.NONE)
            {
                MessageBroadcaster.AddMessage(resa.GetResourceString("MSG_CC_Checking_OK"), MESSAGE_TYPE.INFORMATION);
            }
            return res == CC_DESIGN_ERROR.NONE;
        }
        /// <summary>
        /// A new preprocessor is built on each call from fresh column data, so nothing carries over
        /// between checks.
        /// </summary>
        private CC_DESIGN_ERROR checkCC(ConcreteColumn elem, bool is_solo_check)
        {
            var data = _makeData(elem);
            bool useQuake = m_informer.Construction.QuakeInfo.UseQuake;
            CC_DesignPreproc designer = new CC_DesignPreproc(data, m_data.CDD_Norm == CDD_Norm.EC ? DESIGN_RULE.EC : DESIGN_RULE.EKOS, useQuake);
            var result = designer.CheckCC();
            if (result != CC_DESIGN_ERROR.NONE)
            {
                return result;
            }
            return CC_DESIGN_ERROR.NONE;
        }

        internal bool CheckCC_Input(ConcreteColumn cc)
        {
            return true;
        }

        /// <summary>
        /// Only rectangular profiles fill h, b and the section type. Any other profile leaves those
        /// fields at their defaults, with only length and the base flag set.
        /// </summary>
        CC_DATA _makeData(ConcreteColumn elem)
        {
            ConcreteColumnSection cs = m_informer.GetSection(elem.Section_ID) as ConcreteColumnSection;
            ConcreteProfile cp = cs.Profile;

            CC_DATA data = new CC_DATA();
            data.length = elem.Length();
            data.is_base = elem.ConcreteColumn_type == PLACEMENT_TYPE.BASE;
            if (cp is ConcreteProfileTAU)
            {
            }
            else if (cp is ConcreteProfileORTH)
            {
                ConcreteProfileORTH orth = cp as ConcreteProfileORTH;
                data.h = orth.Height;
                data.b = orth.Width;
                data.section_type = CC_SECTION.SECTION_ORTHO;
            }

            return data;
        }

        /// <summary>
        /// Turns level elevations into story heights within the column. For example, a column from
        /// 0 to 3 with levels [0, 3, 6] keeps [0, 3], sets both flags true and gives d_stories [3].
        /// With levels [3] only, zmin 0 is added, zminis is false and d_stories is still [3]. The
        /// flags tell the preprocessor whether each end lies on a level.
        /// </summary>
        internal List<strct_CriticalZone> GetCriticalZones(ConcreteColumn _c)
        {
            CC_DATA data = _makeData(_c);
            List<double> level_Zs = _getLevelCoords(_c);
            List<double> d_stories = new List<double>();
            ILine line = _c.Line;
            // The range filter below treats the start node as the lower end; the elevations
            // between them are what is kept.
            double zmin = line.SNode.Z, zmax = line.ENode.Z;
            bool zminis = level_Zs.Contains(zmin);
            bool zmaxis = level_Zs.Contains(zmax);
            List<double> levels2 = new List<double>();
            if (!zminis)
                levels2.Add(zmin);
            if (!zmaxis)
                levels2.Add(zmax);
            for (int i = 0; i < level_Zs.Count; i++)
            {
                if (level_Zs[i] >= zmin && level_Zs[i] <= zmax)
                {
                    levels2.Add(level_Zs[i]);
                }
            }
            // Sorting is needed because the ends not on a level were added before the in-range
            // levels.
            levels2.Sort();
            for (int i = 1; i < levels2.Count; i++)
                d_stories.Add(levels2[i] - levels2[i - 1]);

            bool useQuake = m_informer.Construction.QuakeInfo.UseQuake;
            CC_DesignPreproc designer = new CC_DesignPreproc(data, m_data.CDD_Norm == CDD_Norm.EC ? DESIGN_RULE.EC : DESIGN_RULE.EKOS, useQuake);
            return designer.GetCriticalZones(d_stories, zminis, zmaxis);


        }
    }
}
