/*
 * Computes the self-weight of steel and concrete structural members in the active part of a
 * construction. Two per-component functions turn a component into a weight by looking up its
 * section and material through the construction's Informer. Each returns 0 for components it does
 * not handle. CalculateSteel and CalculateConcrete hand one of those functions to a
 * CalculatorVisitor, let the active sub-root accept it, and return the visitor's Res. A static
 * helper repeats the shear-wall formula for a single wall, given a Construction.
 */
using System;
using System.Linq;

using BuildingKernel;
using BuildingStruct;
using BuildingApp;
using BuildingApp.BuildingStruct.Section.ConcreteBeams;

using BuildingApp.Visitor;


namespace BuildingShell.Operations
{
    public class Operation_WeightCalculation
    {
        /// <summary>
        /// Section and material lookups by ID go through this object, which is taken from the
        /// construction passed to the constructor.
        /// </summary>
        private Informer m_informer;
        private BasicOperations.Resourcer m_resourcer;
        private Construction m_construction;
        /// <summary>
        /// One adapter is created per instance and reused for every steel profile attribute lookup.
        /// </summary>
        private BuildingApp.BuildingStruct.Section.SteelProfiles.SteelProfileAdapter steelProfileAdapter;
        public Operation_WeightCalculation(Construction construction)
        {
            m_informer = construction.Informer;
            m_resourcer = construction.Mediator.ResourcesAccess;
            m_construction = construction;
            steelProfileAdapter = new BuildingApp.BuildingStruct.Section.SteelProfiles.SteelProfileAdapter();
        }


        /// <summary>
        /// Only a LinearElement yields a nonzero weight, and only when its section is a steel
        /// profile container whose start profile is rolled. Only ProfileStart is read, so any other
        /// profile the container holds plays no part. Every case that fails one of these checks
        /// returns 0.
        /// </summary>
        public double _calculationFunction_Steel(ModelComponent mc)
        {
            if (!(mc is ISectionOwner))
            {
                return 0;
            }
            
            ISectionOwner sectionOwner = mc as ISectionOwner;
            
            SectionTypeBase sectionType = m_informer.GetSection(sectionOwner.Section_ID);
            if (!(sectionType is BuildingStruct.Section.ISteelProfileContainer))
            {
                return 0;
            }
            BuildingStruct.Section.ISteelProfileContainer steelSectionContainer = sectionType as BuildingStruct.Section.ISteelProfileContainer;

            BuildingApp.BuildingStruct.Section.SteelProfiles.SteelProfile profileStart = steelSectionContainer.ProfileStart;

            double weight = 0;

            if(mc is LinearElement)
            {
                double length = (mc as LinearElement).Length();

                
                //extract cross-section area from profile
                double steelMetricAttribute;
                string steelProfileName = profileStart.Name;
                BuildingApp.BuildingStruct.Section.SteelProfiles.SteelProfileRolled rolledProfile = profileStart as BuildingApp.BuildingStruct.Section.SteelProfiles.SteelProfileRolled;
                if (rolledProfile == null)
                {
                    return 0;
                }
                // The catalog and the profile name together select the entry from which the
                // adapter reads the Ax attribute, used here as the cross-section area.
                string steelProfileCatalog = rolledProfile.Catalog;

                steelMetricAttribute = steelProfileAdapter.GetProfileAttribute(steelProfileCatalog, steelProfileName, BuildingApp.BuildingStruct.Section.ProfileAttribute.Ax);

                          
                BuildingStruct.Material.MaterialSteel steelMaterial = m_informer.GetMaterial((mc as LinearElement).Material_ID) as BuildingStruct.Material.MaterialSteel;
                // Weight is area times length times density times g. ro is a mass density in kg/cm3,
                // so mm3 x ro / 1000 is kg and x 9.81 N: for example, IPE100's 1032 mm2 over 3500 mm
                // with ro 0.0080020 (78.5 kN/m3) gives 283.5 N.
                return steelMetricAttribute * length * steelMaterial.ro * 9.81 / 1000;
            }

            
            return 0;
        }


        /// <summary>
        /// Concrete weight is volume times the material's ro times g, in N as for steel. Any
        /// component type not matched below keeps a volume of 0 and contributes 0.
        /// </summary>
        public double _calculationFunction_Concrete(ModelComponent mc)
        {
            if (!(mc is ISectionOwner))
            {
                return 0;
            }

            ISectionOwner sectionOwner = mc as ISectionOwner;
            SectionTypeBase sectionType = m_informer.GetSection(sectionOwner.Section_ID);
            double volume = 0;
            double ro = 0;


            // Branches are tried in order and the first match wins. Each branch looks up the
            // concrete material by the component's own Material_ID.
            if (mc is CompositeSlab)
            {
                CompositeSlab cpSlab = (mc as CompositeSlab);
                BuildingStruct.Section.CompositeSlabSectionType cpSlabSectionType = (sectionType as BuildingStruct.Section.CompositeSlabSectionType);
                // Volume is plan area times section thickness, and Abs keeps it non-negative
                // whatever sign GetArea returns.
                volume = System.Math.Abs(cpSlab.Area.GetArea()) * cpSlabSectionType.Thickness;
                BuildingStruct.Material.MaterialConcrete concrete = m_informer.GetMaterial(cpSlab.Material_ID) as BuildingStruct.Material.MaterialConcrete;
                ro = concrete.ro;
            }
            else if (mc is ConcreteBeam || mc is StripFoundation)
            {
                // ConcreteBeam and StripFoundation share this branch and are both handled as
                // LinearElement. Their volume is length times the Ax of the concrete profile built
                // from the section.
                LinearElement beam = (mc as LinearElement);
                BuildingStruct.Section.ConcreteBeamSectionTypeBase cBeamSectionType = m_informer.GetSection(beam.Section_ID) as BuildingStruct.Section.ConcreteBeamSectionTypeBase;

                BuildingApp.BuildingStruct.Section.ConcreteBeams.ConcreteProfiles.CPAdapter.ConcreteProfileAdapter concreteProfileAdapter =
                    new BuildingApp.BuildingStruct.Section.ConcreteBeams.ConcreteProfiles.CPAdapter.ConcreteProfileAdapter(cBeamSectionType.Profile);

                volume = beam.Length() * concreteProfileAdapter.GetProfileAttribute(BuildingApp.BuildingStruct.Section.ProfileAttribute.Ax);
                BuildingStruct.Material.MaterialConcrete concrete = m_informer.GetMaterial(beam.Material_ID) as BuildingStruct.Material.MaterialConcrete;
                ro = concrete.ro;
            }
            else if (mc is ShearWall)
            {
                ShearWall wall = (mc as ShearWall);
                // This is a direct cast, so a section that is not a ShearWallSectionType throws
                // InvalidCastException instead of giving 0.
                BuildingStruct.Section.ShearWallSectionType wallSectionType = (BuildingStruct.Section.ShearWallSectionType)m_informer.GetSection(wall.Section_ID);
                volume = System.Math.Abs(wall.Area.GetArea()) * wallSectionType.Thickness;
                BuildingStruct.Material.MaterialConcrete concrete = m_informer.GetMaterial(wall.Material_ID) as BuildingStruct.Material.MaterialConcrete;
                ro = concrete.ro;
            }
            else if (mc is  BaseElement)
            {
                BaseElement baseElement = (mc as BaseElement);
                BuildingStruct.Section.BaseElementSection section = (BuildingStruct.Section.BaseElementSection) m_informer.GetSection(baseElement.Section_ID);
                // The volume comes wholly from the section profile, so the element's own geometry
                // is not used here.
                volume = section.Profile.GetVolume();
                BuildingStruct.Material.MaterialConcrete concrete = m_informer.GetMaterial( baseElement.Material_ID) as BuildingStruct.Material.MaterialConcrete;
                ro = concrete.ro;
            }



            // For example, a volume of 2 with ro 2.5 gives 2 × 2.5 × 9.81 / 1000 = 0.04905.
            return volume  * ro * 9.81 / 1000;
        }


        public double CalculateSteel()
        {
            // The per-component function is passed as a delegate, and a new visitor is built for
            // every call. Only ActiveSubRoot accepts it, so components outside the active sub-root
            // are not visited.
            CalculatorVisitor calculationVisitor = new CalculatorVisitor(_calculationFunction_Steel);
            m_construction.ActiveSubRoot.Accept(calculationVisitor);
            return calculationVisitor.Res;
        }

        public double CalculateConcrete()
        {
            // This mirrors CalculateSteel but uses the concrete function, so steel and concrete
            // come from separate walks of the same sub-root.
            CalculatorVisitor calculationVisitor = new CalculatorVisitor(_calculationFunction_Concrete);
            m_construction.ActiveSubRoot.Accept(calculationVisitor);
            return calculationVisitor.Res;
        }



        /// <summary>
        /// Computes one wall's weight with the same volume × ro × 9.81 / 1000 formula as the
        /// shear-wall branch, without needing an Operation_WeightCalculation instance. The
        /// Construction supplies the Informer used for section and material lookups.
        /// </summary>
        public static double CalculateWallSelfWeight(BuildingStruct.ShearWall wall, BuildingApp.Construction con)
        {
            BuildingApp.Informer informer = con.Informer;
            BuildingStruct.Section.ShearWallSectionType wallSectionType = (BuildingStruct.Section.ShearWallSectionType)informer.GetSection(wall.Section_ID);
            double wallVolume = System.Math.Abs(wall.Area.GetArea()) * wallSectionType.Thickness;
            BuildingStruct.Material.MaterialConcrete concrete = informer.GetMaterial(wall.Material_ID) as BuildingStruct.Material.MaterialConcrete;
            double ro = concrete.ro;
            double LinearSelfWeight = ro * wallVolume * 9.81 / 1000; // kN/m
                
            return LinearSelfWeight;
        }

    }
}
