/*
 * Builds and shows a modal results chart window for the active building. The constructor wires
 * everything once. It creates the form and a chart control, opens a results adapter over the file
 * paths and names held by DirectoriesManager, and wraps the adapter in a results provider. It then
 * collects the meshed elements by name and hands all of these, plus the optional initial model, to
 * a presenter. Show opens the form only when the adapter reports current results and the
 * construction records a successful run; otherwise it posts an error and returns false.
 */
using System;
using System.Collections.Generic;
using ApplicationGUI;
using ApplicationGUI.Factories;
using BasicOperations;
using PassiveView.Controls;
using SupervisingController.Controls;
using PresentationLayer.Presenter.Results;
using BuildingKernel;
using ChartView;
using BuildingApp.BuildingStruct;
using BuildingStruct;
using AnalysisManagementKernel;
using AnalysisManagement;

namespace CyteRen.AppFormsManagement
{
	public class ResultsViewFacade
    {
        private IResultsForm m_form;
		/// <summary>
		/// Kept so Show can ask whether the stored results are still current.
		/// </summary>
		private IAnalysisResultsAdapter resAdapter;
		private BuildingApp.Construction m_con;

        public IResultsForm Form
        {
            get
            {
                return m_form;
            }
            set
            {
                m_form = value;
            }
        }

        /// <summary>
        /// model may be null, as the two-argument constructor passes; it becomes the presenter's
        /// InitialModel.
        /// </summary>
        public ResultsViewFacade(BuildingApp.Construction con, IRequestManager rm, Object model)
        {
			m_con = con;
        	m_form = ViewFactory.GenerateChartForm();

			ctrlChartView chartControler = new ChartView.ctrlChartView();

			resAdapter = new ResultsAdapter(DirectoriesManager.Instance.InstantDataFile,
				DirectoriesManager.Instance.T3L_FileFullPath,
				DirectoriesManager.Instance.AJFDir,
				DirectoriesManager.Instance.T3L_FileName);

			IAnalysisResultsProvider analysis_provider = new AnalysisResultsProvider(resAdapter as ResultsAdapter);

			IDictionary<string, MeshedModel> elements = generateDictionary(con);

        	// The presenter lives only in this local; the form, chart control, provider and
        	// element map are all given to it here, so each must already exist.
        	IResultsPresenter m_presenter = new ResultsPresenter(m_form as IResultsVco, chartControler as IChartControler, analysis_provider, elements, con.Informer, rm, con.Mediator.ResourcesAccess);
			m_presenter.InitialModel = model;
		}

        public ResultsViewFacade(BuildingApp.Construction con, IRequestManager rm)
            : this(con, rm, null)
        {
        }

        public bool Show()
        {
			// Both conditions must hold: results that are not current, or a construction whose
			// last run did not succeed, give an error message and no window.
			if (!resAdapter.Results_are_current || !m_con.InstantSuccessfullyRun)
			{
				MessageBroadcaster.AddMessage(m_con.Mediator.ResourcesAccess.GetResourceString("MSG_NO_CUR_INSTANT_RES_PLAIN"), MESSAGE_TYPE.ERROR);
				return false;
			}

            m_form.ShowDialog();

            return true;
        }

		/// <summary>
		/// Maps element name to meshed model for beams, concrete beams, columns, shear walls, each
		/// bracing's sub-elements and strip foundations, in that order. Only elements with at least
		/// two meshed entries are kept, so one with 0 or 1 is left out. Dictionary.Add throws if a
		/// name repeats within or across these groups.
		/// </summary>
		private IDictionary<string, MeshedModel> generateDictionary(BuildingApp.Construction con)
		{
			IDictionary<string, MeshedModel> htOut = new Dictionary<string, MeshedModel>();
			int cnt = 0;

			cnt = con.ActiveBuilding.Beams.NumberOfChildren;
			for (int i = 0; i < cnt; i++)
			{
				Beam b = con.ActiveBuilding.Beams[i] as Beam;
				if (b.MeshedData.Count >= 2)
				{
					htOut.Add(b.Name, b.MeshedData as MeshedModel);
				}
			}

			cnt = con.ActiveBuilding.ConcreteBeams.NumberOfChildren;
			for (int i = 0; i < cnt; i++)
			{
				ConcreteBeam b = con.ActiveBuilding.ConcreteBeams[i] as ConcreteBeam;
				if (b.MeshedData.Count >= 2)
				{
					htOut.Add(b.Name, b.MeshedData as MeshedModel);
				}
			}

			cnt = con.ActiveBuilding.Columns.NumberOfChildren;
			for (int i = 0; i < cnt; i++)
			{
				Column c = con.ActiveBuilding.Columns[i] as Column;
				if (c.MeshedData.Count >= 2)
				{
					htOut.Add(c.Name, c.MeshedData as MeshedModel);
				}
			}

			cnt = con.ActiveBuilding.ShearWalls.NumberOfChildren;
			for (int i = 0; i < cnt; i++)
			{
				ShearWall sw = con.ActiveBuilding.ShearWalls[i] as ShearWall;
				if (sw.MeshedData.Count >= 2)
				{
					htOut.Add(sw.Name, sw.MeshedData as MeshedModel);
				}
			}

			cnt = con.ActiveBuilding.Bracings.NumberOfChildren;
			for (int i = 0; i < cnt; i++)
			{
				Bracing bracing = con.ActiveBuilding.Bracings[i] as Bracing;
				// Bracings are not added themselves; their child bracing elements are walked
				// instead.
				int sub_cnt = bracing.BracingElements.NumberOfChildren;
				for (int j = 0; j < sub_cnt; j++)
				{
					BracingElement be = bracing.BracingElements[j] as BracingElement;
					if (be.MeshedData.Count >= 2)
					{
						htOut.Add(be.Name, be.MeshedData as MeshedModel);
					}
				}
			}

			cnt = con.ActiveBuilding.StripFoundations.NumberOfChildren;
			for (int i = 0; i < cnt; i++)
			{
				StripFoundation sf = con.ActiveBuilding.StripFoundations[i] as StripFoundation;
				if (sf.MeshedData.Count >= 2)
				{
					htOut.Add(sf.Name, sf.MeshedData as MeshedModel);
				}
			}

			return htOut;
		}
    }
}
