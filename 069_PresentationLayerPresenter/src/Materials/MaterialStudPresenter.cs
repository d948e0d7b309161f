/*
 * Presents a stud connector material. The constructor fills the view's grade list from the
 * database's connector steel grades, a grade picked in the view is written to the MaterialStud
 * source, and ShowModel refreshes the base fields and then the grade.
 */
using SupervisingController.ApplicationManagement.Material;

using BasicOperations;

using System.Collections;
using System;
using BuildingStruct.Material;
using PassiveView.ApplicationManagement.Material;
using BuildingKernel.Database_Access;

namespace PresentationLayer.Presenter.Materials
{
	public class MaterialStudPresenter : MaterialPresenterBase, IMaterialStudPresenter
	{

		public MaterialStudPresenter(IMaterialVCO inView, MaterialStud inData) : base(inView, inData)
		{
            ArrayList al = DatabaseFacade.Instance.GetConnectorSteelGrade();
            myView.grade_List = ArrayToList(al);
		}

		protected override void InitViewBindings()
		{
			base.InitViewBindings();

            myView.grade_Changed += new EventHandler(myView_RequestChange_grade);
		}

        void myView_RequestChange_grade(object sender, System.EventArgs e)
        {
            
            // Redisplay after storing, so the view shows the grade as the source holds it.
            mySource.Grade = myView.grade;
            ShowModel();
        }

        new private IMaterialStudVCO myView
        {
            get
            {
                return m_view as IMaterialStudVCO;
            }
        }
        private MaterialStud mySource
		{
			get
			{
                return Source as MaterialStud;
			}
		}

		protected override void ShowModel()
		{
			base.ShowModel();

            myView.grade = mySource.Grade;
		}

		/// <summary>
		/// Adds no units of its own; only the base setup runs.
		/// </summary>
		protected override void InitUnits()
		{
			base.InitUnits();
		}


	}
}
