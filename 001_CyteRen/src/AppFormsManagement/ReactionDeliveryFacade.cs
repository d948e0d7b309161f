using System.Collections;
using System.Collections.Generic;

using BuildingShell;
using BuildingShell.RunAnalysis.LoadGeneration;

using BasicOperations;

using ApplicationGUI;
using ApplicationGUI.Factories;

using SupervisingController;
using SupervisingController.Utilities;


using PresentationLayer;
using PresentationLayer.Presenter;
using PresentationLayer.Presenter.Utils;

namespace CyteRen.AppFormsManagement
{
	/// <summary>
	/// Opens the beam reaction delivery dialog over a list of deliverers and keeps whatever list
	/// the presenter ends up with.
	/// </summary>
	internal class ReactionDeliveryFacade
	{
		private IList<SecondaryBeamReactionsDeliverers> m_data;
		private IRequestManager m_man;
		private Resourcer m_rm;
		private IReactionDeliverPresenter m_presenter = null;

		#region constructors

		public ReactionDeliveryFacade(IList<BuildingShell.RunAnalysis.LoadGeneration.SecondaryBeamReactionsDeliverers> input,
			                           IRequestManager rm, Resourcer resourcer)
		{
			m_data = input;
			m_man = rm;
			m_rm = resourcer;

		}

		#endregion

		#region properties

		public IList<SecondaryBeamReactionsDeliverers> Data
		{
			get { return m_data; }
		}

		#endregion

		#region methods

		public void Generate()
		{
			// An empty list opens no dialog, and Data stays as it was passed in.
			if (m_data.Count == 0) return;

			
			IReactionDeliverForm vco = ViewFactory.GenerateReactionDeliverForm();
	
    		m_presenter = new ReactionDeliverPresenter(vco, m_data, m_man, m_rm);

			((IApplicationForm)vco).ShowDialog();

			// Read back after the modal dialog closes, so Data holds the presenter's source and
			// may no longer be the list given to the constructor.
			m_data = (IList<SecondaryBeamReactionsDeliverers>)(m_presenter as ReactionDeliverPresenter).Source;
		
		}
        

		#endregion

        

	}
}
