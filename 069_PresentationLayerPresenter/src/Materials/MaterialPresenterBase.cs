/*
 * Binds a material edit view to a Material model for four quantities: N, E, aT and ro. Each
 * quantity is converted through its own CCS_Number between the model's internal value and the
 * value the view displays. View change events push converted values into the model. ShowModel
 * pulls model values out to the view when the view loads and again after every global units
 * change. The constructor clones the model, and Dirty compares the live model with that clone.
 * Derived presenters extend InitUnits, InitViewBindings and ShowModel.
 */
using System;
using System.Collections;
using System.Collections.Generic;

using SupervisingController;
using SupervisingController.ApplicationManagement.Material;
using PassiveView;
using PassiveView.ApplicationManagement.Material;
using BuildingKernel;
using BasicOperations;

using BuildingStruct.Material;
using CCS_Number = Global_Classes.CCS_Number;
using DERIVATIVE_PHYSICAL_UNITS = Global_Classes.DERIVATIVE_PHYSICAL_UNITS;
namespace PresentationLayer.Presenter.Materials
{
    public abstract class MaterialPresenterBase : IMaterialPresenter, IModelPresenter
    {
        protected IMaterialVCO m_view;
		
		private CCS_Number N;
		private CCS_Number E;
		private CCS_Number aT;
		private CCS_Number ro;
		
		protected BuildingStruct.Material.Material m_mat;
 		private BuildingStruct.Material.Material m_InitMat;
		public MaterialPresenterBase(IMaterialVCO inView, BuildingStruct.Material.Material inData)
        {
			// InitUnits and InitViewBindings are virtual, so derived overrides run from here,
			// before the derived constructor body starts.
			InitUnits(); // first init units, else can happen that unitnumbers are not present while running show model

			m_view = inView;
			m_mat = inData;
   
            // Snapshot of the model as it was when this presenter was created; Dirty compares
            // m_mat with it.
            m_InitMat = (BuildingStruct.Material.Material)m_mat.Clone();

            InitViewBindings();
		}
		
		protected virtual void InitViewBindings()
		{
			// Each view edit goes through its CCS_Number: the display value is set as
			// ExternalValue and read back as InternalValue for the model.
			m_view.aT_Changed += new EventHandler(m_view_RequestChange_aT);
			m_view.E_Changed += new EventHandler(m_view_RequestChange_E);
			m_view.N_Changed += new EventHandler(m_view_RequestChange_N);
			m_view.ro_Changed += new EventHandler(m_view_RequestChange_ro);
			
            m_view.Loaded +=new EventHandler(m_view_Loaded);
            m_view.Disposed += new EventHandler(m_view_Disposed);
		}

	
		/// <summary>
		/// Removes the handler that m_view_Loaded added to the static CCS_UNITS event. A new
		/// delegate with the same target and method matches the one added, so the removal works.
		/// Without it, the static event would keep calling ShowModel on this presenter after the
		/// view is gone.
		/// </summary>
		private void m_view_Disposed(object sender, EventArgs e)
		{
            CCS_UNITS.OnUnitsChanged -= new UnitsChangedEventHandler(OnUnitsChanged);

		}
		private void m_view_Loaded(object sender, EventArgs e)
		{
            // The static subscription lasts from Loaded until Disposed; ShowModel then fills the
            // view for the first time.
            CCS_UNITS.OnUnitsChanged += new UnitsChangedEventHandler(OnUnitsChanged);
			ShowModel();
		}


		private void m_view_RequestChange_ro(object sender, EventArgs e)
		{
			ro.ExternalValue = m_view.ro;
			m_mat.ro = ro.InternalValue;
		}

		private void m_view_RequestChange_N(object sender, EventArgs e)
		{
			N.ExternalValue = m_view.N;
			m_mat.N = N.InternalValue;
		}

		private void m_view_RequestChange_E(object sender, EventArgs e)
		{
			E.ExternalValue = m_view.E;
			m_mat.E = E.InternalValue;
		}


		private void m_view_RequestChange_aT(object sender, EventArgs e)
		{
			aT.ExternalValue = m_view.aT;
			m_mat.aT = aT.InternalValue;
		}
		protected virtual void InitUnits()
		{
			N = new CCS_Number(DERIVATIVE_PHYSICAL_UNITS.UPRESSURE);
			E = new CCS_Number(DERIVATIVE_PHYSICAL_UNITS.UPRESSURE);
			aT = new CCS_Number(DERIVATIVE_PHYSICAL_UNITS.UPRESSURE);
			ro = new CCS_Number(DERIVATIVE_PHYSICAL_UNITS.UPRESSURE);
		}

        
		/// <summary>
		/// Runs for every units change while the view is loaded, so the displayed values are
		/// converted again.
		/// </summary>
		private void OnUnitsChanged(object anObj, EventArgs args)
		{
			ShowModel();
		}
		
		public bool Dirty
        {
			get
			{
				return (m_mat != m_InitMat);
			}
        }

        public IModelVco View
        {
            get { return m_view; }
        }

		/// <summary>
		/// Reverse of the change handlers: model values go in as InternalValue, and the view
		/// receives ExternalValue. Derived overrides call this first and then show their own
		/// fields.
		/// </summary>
		protected virtual void ShowModel()
		{
			N.InternalValue = m_mat.N;
			E.InternalValue = m_mat.E;
			aT.InternalValue = m_mat.aT;
			ro.InternalValue = m_mat.ro;
			
			m_view.aT = aT.ExternalValue;
			m_view.E = E.ExternalValue;
			m_view.N = N.ExternalValue;
			m_view.ro = ro.ExternalValue;
			m_view.Title = m_mat.ID;
		}

        public object Source
        {
            get { return m_mat; }
        }
		/// <summary>
		/// Each element must be a string, or the cast in the foreach throws InvalidCastException.
		/// </summary>
		protected IEnumerable<string> ArrayToList(ArrayList arL)
		{
			IList<string> list = new List<string>();
			foreach (string str in arL)
				list.Add(str);
			return list;
		}
	}
}
