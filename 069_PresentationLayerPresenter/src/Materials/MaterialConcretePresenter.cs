/*
 * Connects a concrete material to its view in both directions. The constructor fills the view's
 * grade list from the database's concrete strength classes. InitViewBindings adds handlers that
 * copy each edited view value into the MaterialConcrete source. aTl, vcCracked and vcElastic pass
 * through CCS_Number converters, so the view works in external values and the source in internal
 * ones; ecu, ecy and the strength class are copied as they are. A grade change also calls
 * ShowModel, which pushes every field from the source back to the view.
 */
using SupervisingController.ApplicationManagement.Material;

using BasicOperations;

using System.Collections;
using System;
using BuildingStruct.Material;
using PassiveView.ApplicationManagement.Material;
using BuildingKernel.Database_Access;
using CCS_Number = Global_Classes.CCS_Number;
using DERIVATIVE_PHYSICAL_UNITS = Global_Classes.DERIVATIVE_PHYSICAL_UNITS;

namespace PresentationLayer.Presenter.Materials
{
	public class MaterialConcretePresenter : MaterialPresenterBase, IMaterialConcretePresenter
	{
		public MaterialConcretePresenter(IMaterialVCO inView, MaterialConcrete inData) : base(inView, inData)
		{
            ArrayList al = DatabaseFacade.Instance.GetConcreteStrengthClassValueList();
            myView.grade_List = ArrayToList(al);

		}

        /// <summary>
        /// Unit converters for aTl, vcCracked and vcElastic, created in InitUnits with an UNDEFINED
        /// unit. The handlers set ExternalValue from the view and store InternalValue in the
        /// source, and ShowModel does the reverse.
        /// </summary>
        CCS_Number vcC;
        CCS_Number vcE;
        CCS_Number aTl;
    
        protected override void InitViewBindings()
		{
			base.InitViewBindings();
            myView.aTl_Changed += new EventHandler(myView_RequestChange_aTl);
            myView.grade_Changed += new EventHandler(myView_RequestChange_grade);
            myView.vcCracked_Changed += new EventHandler(myView_RequestChange_vcCracked);
            myView.vcElastic_Changed += new EventHandler(myView_RequestChange_vcElastic);
            // Adding ecu, ecy
            myView.ecu_Changed += new EventHandler(myView_ecu_Changed);
            myView.ecy_Changed += new EventHandler(myView_ecy_Changed);
         }

        // ecy
        void myView_ecy_Changed(object sender, EventArgs e)
        {
            mySource.Ecy = myView.ecy;
        }

        // ecu
        void myView_ecu_Changed(object sender, EventArgs e)
        {

            mySource.Ecu = myView.ecu;
        }

        void myView_RequestChange_vcElastic(object sender, EventArgs e)
        {
            vcE.ExternalValue = myView.vcElastic;
            mySource.vcElastic = vcE.InternalValue;
        }

        void myView_RequestChange_vcCracked(object sender, EventArgs e)
        {
            vcC.ExternalValue = myView.vcCracked;
            mySource.vcCracked = vcC.InternalValue;
        }

        void myView_RequestChange_grade(object sender, EventArgs e)
        {
            // ShowModel re-reads every field from the source, so after the new strength class is
            // set the whole view reflects the source, not just the grade.
            mySource.StrengthClass = myView.grade;
            ShowModel();
        }

        void myView_RequestChange_aTl(object sender, EventArgs e)
        {
            aTl.ExternalValue = myView.aTl;
            mySource.aTl = aTl.InternalValue;
        }

        //!!! over-ride covers the base view
        private new IMaterialConcreteVCO myView
		{
			get
			{
				return m_view as IMaterialConcreteVCO;
			}
		}

		private MaterialConcrete mySource
		{
			get
			{
				return Source as MaterialConcrete;
			}
		}

		protected override void ShowModel()
		{
			base.ShowModel();

            // Internal values must be loaded into the converters before their ExternalValue is
            // read below; otherwise the view would get whatever each converter held from the last
            // edit.
            vcC.InternalValue = mySource.vcCracked;
            vcE.InternalValue = mySource.vcElastic;
            aTl.InternalValue = mySource.aTl;

            myView.vcCracked = vcC.ExternalValue;
            myView.vcElastic = vcE.ExternalValue;
            myView.aTl = aTl.ExternalValue;
            myView.grade = mySource.StrengthClass;
            myView.ecu = mySource.Ecu;
            myView.ecy = mySource.Ecy;

        }

		protected override void InitUnits()
		{
			base.InitUnits();

            aTl = new CCS_Number(DERIVATIVE_PHYSICAL_UNITS.UNDEFINED);
            vcC = new CCS_Number(DERIVATIVE_PHYSICAL_UNITS.UNDEFINED);
            vcE = new CCS_Number(DERIVATIVE_PHYSICAL_UNITS.UNDEFINED);
		}
	}
}
