/*
 * Extends the base material presenter for MaterialSteel with a G quantity and a grade choice. The
 * constructor fills the view's grade list from DatabaseFacade. G edits go through their own
 * CCS_Number like the base quantities. A grade change stores Designation and shows the whole model
 * again.
 */
using System;

using SupervisingController.ApplicationManagement.Material;
using PassiveView;
using PassiveView.ApplicationManagement.Material;
using BuildingKernel;
using BuildingKernel.Database_Access;
using BasicOperations;

using BuildingStruct.Material;
using CCS_Number = Global_Classes.CCS_Number;
using DERIVATIVE_PHYSICAL_UNITS = Global_Classes.DERIVATIVE_PHYSICAL_UNITS;
namespace PresentationLayer.Presenter.Materials
{
	public class MaterialSteelPresenter : MaterialPresenterBase, IMaterialSteelPresenter
    {
        private CCS_Number G;
		
		/// <summary>
		/// When this body runs, the base constructor has already run the overridden InitUnits and
		/// InitViewBindings, so G exists and the grade and G handlers are attached.
		/// </summary>
		public MaterialSteelPresenter(IMaterialVCO inView, MaterialSteel inData)
			: base(inView, inData)
        {
            System.Collections.ArrayList arL = DatabaseFacade.Instance.GetSectionSteelGradeValues();
            myView.grade_List = ArrayToList(arL);
        }
		
		protected override void InitViewBindings()
		{
			base.InitViewBindings();
			myView.grade_Changed += new EventHandler(myView_RequestChange_grade);
			myView.RequestChange_G += new EventHandler(myView_RequestChange_G);
		}

		private void myView_RequestChange_G(object sender, EventArgs e)
		{
			G.ExternalValue = myView.G;
			mySource.G = G.InternalValue;
		}

		private void myView_RequestChange_grade(object sender, EventArgs e)
		{
			mySource.Designation = myView.grade;
			// Showing the whole model again after Designation is set pushes every value the model
			// now holds back into the view.
			ShowModel();
		}
        /// <summary>
        /// Cast of the base view; it is null when the view does not implement IMaterialSteelVCO.
        /// </summary>
        private IMaterialSteelVCO myView
		{
			get
			{
				return m_view as IMaterialSteelVCO;
			}
		}
		private MaterialSteel mySource
		{
			get
			{
				return Source as MaterialSteel;
			}
		}
		protected override void ShowModel()
		{
			base.ShowModel();
			G.InternalValue = mySource.G;
            myView.G = G.ExternalValue;
			myView.grade = mySource.Designation;
		}

		/// <summary>
		/// Called from the base constructor, so G is created before ShowModel first reads it.
		/// </summary>
		protected override void InitUnits()
		{
			base.InitUnits();
			G = new CCS_Number(DERIVATIVE_PHYSICAL_UNITS.UPRESSURE);
		}
    }
}
