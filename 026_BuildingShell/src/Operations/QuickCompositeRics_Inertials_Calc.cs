/*
 * Computes the effective inertia and area of a composite beam from its rolled steel profile and
 * slab. The constructor stores the inputs and at once builds a Maquete_Rics model from the profile
 * catalog and the slab's reinforcement and construction method. Calculate then derives the
 * steel-to-concrete modular ratio and runs CompositeSectionInertialsGenerator on that model. The
 * model is built once, so Calculate can be called repeatedly without rebuilding it.
 */
using System;
using BuildingApp;
using BuildingShell.Classes;
using BuildingKernel;
using Tool_CompositeBeamInertialsCalculation;
using BuildingStruct.Section;
using BuildingStruct;
using BuildingStruct.Material;



namespace BuildingShell.Operations
{
    /// <summary>
    /// Is used to determine the effective inertia and area of a composite beam (Rics only)
    /// </summary>
    public class QuickCompositeRics_Inertials_Calc
    {
        /// <summary>
        /// Concrete modulus, the divisor of the modular ratio.
        /// </summary>
        private double Ecm;
        private CompositeSlabSectionType composite_slab_Section = null;
        private bool isSheetLong;
        private CompositeBeam m_beam;
        private Construction m_construction;
        private Maquete_Rics maquete;
        /// <summary>
        /// Effective slab width, copied into the model as M.b.
        /// </summary>
        private double beff;

       
        public QuickCompositeRics_Inertials_Calc(CompositeSlabSectionType cs, bool isSheetLong,
           CompositeBeam beam, Construction construction, double beff, double Ecm)
        {
            this.composite_slab_Section = cs;
            this.m_beam = beam;
            this.isSheetLong = isSheetLong;
            this.m_construction = construction;
            this.beff = beff;
            this.Ecm = Ecm;

            _generateMaq();
        }


        /// <summary>
        /// Both ref parameters are overwritten with the generator's results. Worked example: steel
        /// E 210000 and Ecm 35000 give a modular ratio of 6.
        /// </summary>
        public void Calculate(ref double Ieff, ref double Aeff)
        {
	        double modularRatio =0;
	        MaterialSteel material =( MaterialSteel ) m_construction.Informer.GetMaterial(m_beam.Material_ID);
	        modularRatio = material.E / Ecm;

            Tool_CompositeBeamInertialsCalculation.CompositeSectionInertialsGenerator tool 
                    = new Tool_CompositeBeamInertialsCalculation.CompositeSectionInertialsGenerator(maquete, modularRatio);
	        tool.Generate();

            Ieff = tool.Inertia;
	        Aeff = tool.Area;
        }


        /// <summary>
        /// The beam's section must hold a rolled I-profile at its start. Both the ProfileStart cast
        /// and the SteelProfileIRolled cast depend on that.
        /// </summary>
        private void _generateMaq()
        {
	        maquete = new Tool_CompositeBeamInertialsCalculation.Maquete_Rics();
	        maquete.M = new Tool_CompositeBeamInertialsCalculation.Maquete();

	        //Acier
	        BuildingApp.BuildingStruct.Section.SteelProfiles.SteelProfileAdapter profileAdapter 
                = new BuildingApp.BuildingStruct.Section.SteelProfiles.SteelProfileAdapter();
            BuildingApp.BuildingStruct.Section.SteelProfiles.SteelProfileRolled profileRolled
                = (BuildingApp.BuildingStruct.Section.SteelProfiles.SteelProfileRolled)(m_construction.Informer.GetSection(m_beam.Section_ID) as ISteelProfileContainer).ProfileStart;
	        string Nom = profileRolled.Name;
	        string Catalogue = profileRolled.Catalog;
	        // Area, inertia and height are read from the profile catalog by catalog name and
	        // profile name, not from the section object.
	        double Section_A = profileAdapter.GetProfileAttribute(Catalogue, Nom, BuildingApp.BuildingStruct.Section.ProfileAttribute.Ax);
	        double Section_I = profileAdapter.GetProfileAttribute(Catalogue, Nom, BuildingApp.BuildingStruct.Section.ProfileAttribute.Iy);
	        double Section_H = profileAdapter.GetProfileAttribute(Catalogue, Nom, BuildingApp.BuildingStruct.Section.ProfileAttribute.h);
	        // The steel centroid is placed at mid-height, so a 300 high profile gives Ycg0 = 150.
	        double Section_Ycg = Section_H / 2.0;

	        maquete.A0 = Section_A;
	        maquete.I0 = Section_I;
	        maquete.Ycg0 = Section_Ycg;

	        //Composite
	        maquete.M.b = beff;
	        maquete.M.H = Section_H;
            // The model's d takes the flange width B of the I-profile.
            maquete.M.d = ((BuildingApp.BuildingStruct.Section.SteelProfiles.SteelProfileIRolled)profileRolled).B;
	        maquete.M.cAs1 = composite_slab_Section.ArmatureAs1;
	        maquete.M.cAs2 = composite_slab_Section.ArmatureAs2;
	        maquete.M.e1 = composite_slab_Section.Armature1Pos;
	        maquete.M.e2 = composite_slab_Section.Armature2Pos;
	        // With no second reinforcement layer, its position is set to the first layer's
	        // position.
	        if (maquete.M.cAs2 == 0)
		        maquete.M.e2 = maquete.M.e1;

	        if (composite_slab_Section.ConcreteConstructionMethod == BasicEnums.CONSTRUCTION_METHOD.IRON_SHEET)
	        {
		        // For profiled sheeting, c is the concrete above the ribs and e is the rib height.
		        // For example, a slab 120 thick on 60 high sheeting gives c = 60 and e = 60.
		        maquete.M.c = composite_slab_Section.Thickness - composite_slab_Section.ISheet_H;
                maquete.M.e = composite_slab_Section.ISheet_H ;

		        //Cas ou les bacs collaborants sont dans le sens longitudinal
		        if(isSheetLong == true)
		        {
			        // Worked example: tw 150, bwe 120 and H 60 give n = 30 / 120 = 0.25.
			        maquete.M.n = Math.Abs(composite_slab_Section.ISheet_tw - composite_slab_Section.ISheet_bwe) / ( 2 * composite_slab_Section.ISheet_H);
			        maquete.M.Hole = false ;
		        }
		        else
		        {
			        // With the sheeting running across the beam, n is 0 and Hole is set to true.
			        maquete.M.n = 0;
			        maquete.M.Hole = true;
		        }

	        }
            else if(composite_slab_Section.ConcreteConstructionMethod == BasicEnums.CONSTRUCTION_METHOD.TRADITIONAL)
	        {
		        // Traditional slabs use the full thickness for c and the precast plank thickness
		        // for e.
		        maquete.M.c = composite_slab_Section.Thickness;
		        maquete.M.e = composite_slab_Section.hpredalle;
		        maquete.M.n = 0;
		        maquete.M.Hole = true;
	        }
	        else
	        {
		        // Any other construction method gives a plain slab with e, n and Hole all cleared.
		        maquete.M.c = composite_slab_Section.Thickness;
		        maquete.M.e = 0;
		        maquete.M.n = 0;
		        maquete.M.Hole = false;
	        }
        }
    }
}
