/*
 * Presenter for MaterialSteelSheet that adds a steel grade choice to the base quantities. The
 * constructor loads the grade list from DatabaseFacade. A grade change writes Grade into the model
 * and shows everything again.
 */
using System;

using SupervisingController.ApplicationManagement.Material;
using PassiveView;
using PassiveView.ApplicationManagement.Material;
using BuildingKernel;
using BuildingKernel.Database_Access;


using BuildingStruct.Material;
namespace PresentationLayer.Presenter.Materials
{
	public class MaterialSteelSheetPresenter : MaterialPresenterBase, IMaterialSheetPresenter
    {
				
		/// <summary>
		/// The base constructor has already attached the grade handler through the overridden
		/// InitViewBindings before this list is filled.
		/// </summary>
		public MaterialSteelSheetPresenter(IMaterialVCO inView, MaterialSteelSheet inData)
			: base(inView, inData)
        {
			System.Collections.ArrayList arL = DatabaseFacade.Instance.GetConcreteSteelSheetingSteelGrade();
			myView.grade_List = ArrayToList(arL);
        }
		
		protected override void InitViewBindings()
		{
			base.InitViewBindings();
			myView.grade_Changed += new EventHandler(myView_RequestChange_grade);
		}

		private void myView_RequestChange_grade(object sender, EventArgs e)
		{
			mySource.Grade = myView.grade;
			ShowModel();
		}
		/// <summary>
		/// Cast of the base view; it is null when the view does not implement IMaterialSheetVCO.
		/// </summary>
		private IMaterialSheetVCO myView
		{
			get
			{
				return m_view as IMaterialSheetVCO;
			}
		}
		private MaterialSteelSheet mySource
		{
			get
			{
				return Source as MaterialSteelSheet;
			}
		}
		protected override void ShowModel()
		{
			base.ShowModel();
			myView.grade = mySource.Grade;
		}

		/// <summary>
		/// Adds no quantities of its own, so only the base CCS_Numbers are created.
		/// </summary>
		protected override void InitUnits()
		{
			base.InitUnits();
		}
    }
}
