/*
 * Drives a 3D view of the displaced building for one chosen load. The view picks a load type, then
 * a load, and each choice is written to the analysis model before the view redraws. Load types
 * reach the user as resource strings, and a map turns the chosen string back into a RESLOAD_TYPE.
 * While the view is loaded, broadcast messages are forwarded to it; the subscription taken in
 * Loaded is dropped in Disposed.
 */
using System;
using System.Collections;
using PassiveView;
using PassiveView.Results;
using BasicOperations;
using AnalysisManagement;
using AnalysisManagementKernel;
using SupervisingController.Results;
using System.Collections.Generic;
using BuildingKernel;
using Orchestrator;

namespace PresentationLayer.Presenter.Results
{
	/// <summary>
	/// Presenter showing the displaced building for the selected load.
	/// </summary>
	public class DisplacedBuidlingPresenter
		: IDisplacementsBuildingPresenter
	{
		Resourcer m_RM;
		/// <summary>
		/// Maps each displayed load-type label to its RESLOAD_TYPE; InitializeLists fills it once.
		/// </summary>
		Hashtable hash_loadTypes;
		IDisplacementsBuildingVco m_view;
		IDisplacedAnalysisModel m_anal;
		/// <summary>
		/// Name of the load currently shown; empty when the chosen type has no loads.
		/// </summary>
		string m_load;

		public DisplacedBuidlingPresenter(IDisplacedAnalysisModel anal, IDisplacementsBuildingVco view, Resourcer res)
		{
			m_RM = res;
			m_view = view;
			m_anal = anal;
			hash_loadTypes = new Hashtable();
			this.InitializeLists();
			this.InitViewBindings();
		}

		#region View events

		private void InitViewBindings()
		{
			m_view.ActiveLoad_Changed += new EventHandler(m_view_ActiveLoad_Changed);
			m_view.ActiveLoadType_Changed += new EventHandler(m_view_ActiveLoadType_Changed);
			m_view.Loaded += new EventHandler(m_view_Loaded);
			m_view.Disposed += new EventHandler(m_view_Disposed);
			m_view.StartAnimation_Requested += new EventHandler(m_view_StartAnimation_Requested);
			m_view.StopAnimation_Requested += new EventHandler(m_view_StopAnimation_Requested);
		}

		private void m_view_Disposed(object sender, EventArgs e)
		{
			MessageBroadcaster.OnMessageBroadcasted -= new MessageBroadCastedEventHandler(OnMessageBroadCasted);
		}

		private void m_view_StopAnimation_Requested(object sender, EventArgs e)
		{
			this.StopAnimation();
		}

		private void m_view_StartAnimation_Requested(object sender, EventArgs e)
		{
			this.StartAnimation();
		}

		private void m_view_Loaded(object sender, EventArgs e)
		{
			MessageBroadcaster.OnMessageBroadcasted += new MessageBroadCastedEventHandler(OnMessageBroadCasted);
			VisitorBase vis = VisitorFactory.GenerateMeshedConstructionVisitor(m_view.View3D);
			m_view.View3D.Visitor = vis;
			this.ShowModel();
		}

		private void m_view_ActiveLoadType_Changed(object sender, EventArgs e)
		{
			this.ChangeCurrentLoadType(m_view.ActiveLoadType);
		}

		private void m_view_ActiveLoad_Changed(object sender, EventArgs e)
		{
			this.ChangeCurrentLoad(m_view.ActiveLoad);
		}
		#endregion

		private void InitializeLists()
		{
			IList<string> elsLoadingTypes = new List<string>();
			elsLoadingTypes.Add(m_RM.GetResourceString("IDS_LoadingCases"));
			elsLoadingTypes.Add(m_RM.GetResourceString("IDS_CominationsSLS"));
			elsLoadingTypes.Add(m_RM.GetResourceString("IDS_CominationsULS"));
			// The ULA label is offered only when the analysis has at least one ULA combination.
			// With none, the list and the map hold three entries, and indexes 0 to 2 stay fixed
			// for the other types.
			int n_els = m_anal.GetLoadList(RESLOAD_TYPE.CombinationULA).Count;
			if (n_els > 0)
				elsLoadingTypes.Add(m_RM.GetResourceString("IDS_CominationsULA"));
			this.hash_loadTypes.Add(elsLoadingTypes[0], RESLOAD_TYPE.LoadingCase);
			this.hash_loadTypes.Add(elsLoadingTypes[1], RESLOAD_TYPE.CombinationSLS);
			this.hash_loadTypes.Add(elsLoadingTypes[2], RESLOAD_TYPE.CombinationULS);
			if (n_els > 0)
				this.hash_loadTypes.Add(elsLoadingTypes[3], RESLOAD_TYPE.CombinationULA);
			m_view.LoadTypeList = elsLoadingTypes;
			// Starts on the first type, loading cases, and fills the load list to match.
			m_view.ActiveLoadType = elsLoadingTypes[0];
			this.InitLoadList(RESLOAD_TYPE.LoadingCase);
		}
		#region IDispbuildingPresenter Members

		public IDisplacementsBuildingVco View
		{
			get { return m_view; }
		}

		private void StartAnimation()
		{
			m_view.View3D.StartAnimation();
		}

		private void StopAnimation()
		{
			m_view.View3D.StopAnimation_Proc();
			// After stopping, the model is shown again for the current load.
			this.ShowModel();
		}

		public IDisplacedAnalysisModel AnalysisStructure
		{
			get { return m_anal; }
		}
		#endregion
		private void ShowModel()
		{
			// Pushes the current load name into the analysis before handing it to the view as a
			// visitor host and redrawing.
			m_anal.Load = m_load;
			m_view.View3D.AnalysisStructure = m_anal as IVisitorHost;
			m_view.View3D.Redraw();
		}

		public void OnMessageBroadCasted(object anObj, MessageBroadCastedEventArgs args)
		{
			string msg = args.msg;
			MESSAGE_TYPE mt = args.type;
			m_view.SendMessage(new Message(msg, mt));
		}

		private void ChangeCurrentLoad(string load)
		{
			// Any running animation is stopped before the load changes.
			m_view.View3D.StopAnimation_Proc();
			m_load = load;
			this.ShowModel();
		}

		private void ChangeCurrentLoadType(string newType)
		{
			m_view.View3D.StopAnimation_Proc();
			// The label must be one of the keys added in InitializeLists; the stored boxed value
			// is unboxed back to RESLOAD_TYPE.
			this.InitLoadList(
				(RESLOAD_TYPE)hash_loadTypes[newType]);
		}

		private void InitLoadList(RESLOAD_TYPE type)
		{
			IList<string> myList = new List<string>();
			// A null list from the analysis leaves the view's list and the current load unchanged,
			// and nothing is redrawn.
			if ((myList = m_anal.GetLoadList(type)) == null) { return; }
			m_view.LoadList = myList;
			// Selects the first load, or the empty name when the type has none, and ShowModel runs
			// in both cases. For example, an empty ULS list sets the active load to an empty
			// string and redraws with that.
			if (myList.Count > 0)
			{
				m_view.ActiveLoad = myList[0];
				m_load = myList[0];
			}
			else
			{
				m_view.ActiveLoad = "";
				m_load = "";
			}
			this.ShowModel();
		}


	}
}
