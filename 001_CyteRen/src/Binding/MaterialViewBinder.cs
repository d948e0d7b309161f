/*
 * Creates an editing view and presenter for one material and tracks whether it was changed.
 * DataSource sets the material and clears the cached dirty flag. GenerateView then picks a view
 * and presenter by the material's type, replacing any earlier presenter. Dirty reads through to
 * the current presenter when there is one. The Res setter updates the resource access used for
 * soil views and passes it on to a live soil presenter.
 */
using ApplicationGUI.Factories;
using BasicOperations;
using BuildingKernel;
using BuildingStruct.Material;
using PassiveView.ApplicationManagement.Material;
using PresentationLayer.Presenter.Materials;
using SupervisingController.ApplicationManagement.Material;
using SupervisingController.WorkSpace;
using System;
using BuildingApp.BuildingStruct;

namespace CyteRen.Binding
{
    class MaterialViewBinder : IMaterialViewManager
    {
		private BuildingKernel.MaterialBase m_Mat;
        private Object matView;
        private IMaterialPresenter presenter;
		/// <summary>
		/// Cached flag, refreshed from the presenter only when Dirty is read.
		/// </summary>
		private bool m_dirty = false;
		private Resourcer m_resourcer;

		public MaterialViewBinder(Resourcer res)
		{
			m_resourcer = res;
		}

		public Boolean Dirty
        {
            get
            {
            	// With no presenter yet, the cached value is returned, which is false after
            	// construction or a new DataSource.
            	if (presenter != null)
            	{
					m_dirty = presenter.Dirty;
				}
				
                return m_dirty;
            }
        }

        public BuildingKernel.MaterialBase DataSource
        { 
            get
            {
                return m_Mat;
            }
            set
            {
				// Resets only the cached flag; an existing presenter stays until GenerateView
				// replaces it, so Dirty can still report that presenter's state.
				m_dirty = false;
                m_Mat = value;
            }
        }

        public Object GenerateView()
        {
            // With no material, null is returned and the current presenter is left as it is.
            if (m_Mat == null)
                return null;
    
            matView = null;

            // The first matching type wins, so a material that is a subtype of an earlier entry
            // gets that entry's view.
            if (m_Mat is MaterialSteel)
            {
                matView = GetMSteelView();
            }
            else if (m_Mat is MaterialConcrete)
            {
                matView = GetMConcreteView();
            }
            else if (m_Mat is MaterialSteelSheet)
            {
                matView = GetMSteelSheetView();
            }
			else if (m_Mat is MaterialStud)
			{
				matView = GetMStudView();
			}
			else if (m_Mat is MaterialReinforcement)
			{
				matView = GetMReinfView();
			}
			else if (m_Mat is MaterialUser)
			{
				matView = GetMUserView();
			}
			else if (m_Mat is MaterialSoil)
			{
				matView = GetMSoilView();
			}
			else
			{
				// The presenter is not replaced on this path, so the previous one stays current.
				matView = null;	//this others for now do nothing
			}

            return matView;
        }


        IMaterialVCO GetMConcreteView()
        {
			IMaterialConcreteVCO vco = ViewFactory.GenerateMaterialConcreteView();
            presenter = new MaterialConcretePresenter(vco, m_Mat as MaterialConcrete);
            return vco;
        }

        IMaterialVCO GetMSteelView()
        {
			IMaterialSteelVCO vco = ViewFactory.GenerateMaterialSteelView();
			presenter = new MaterialSteelPresenter(vco, m_Mat as MaterialSteel);
            return vco;
        }

        IMaterialVCO GetMSteelSheetView()
        {
			IMaterialSheetVCO vco = ViewFactory.GenerateMaterialSteelSheetView();
			presenter = new MaterialSteelSheetPresenter(vco, m_Mat as MaterialSteelSheet);
			return vco;
        }

		IMaterialVCO GetMStudView()
		{
			IMaterialStudVCO vco = ViewFactory.GenerateMaterialStudView();
			presenter = new MaterialStudPresenter(vco, m_Mat as MaterialStud);
			return vco;
		}

		IMaterialVCO GetMReinfView()
		{
			IMaterialReinforcementVCO vco = ViewFactory.GenerateMaterialReinforcementView();
			presenter = new MaterialReinforcementPresenter(vco, m_Mat as MaterialReinforcement);
			return vco;
		}

		IMaterialVCO GetMUserView()
		{
			IMaterialUserVCO vco = ViewFactory.GenerateMaterialUserView();
			presenter = new MaterialUserPresenter(vco, m_Mat as MaterialUser);
			return vco;
		}

		IMaterialSoilVCO GetMSoilView()
		{
			IMaterialSoilVCO vco = ViewFactory.GenerateMaterialSoilView();
			// Only the soil presenter takes the resourcer, which is why Res pushes later changes
			// into it.
			presenter = new MaterialSoilPresenter(vco, m_Mat as MaterialSoil, m_resourcer);
			return vco;
		}

		#region IMaterialViewManager Members


		public event EventHandler Disposed;

		public Resourcer Res
		{
			set
			{
				m_resourcer = value;
				if (presenter is MaterialSoilPresenter)
				{
					(presenter as MaterialSoilPresenter).Resourcer = value;
				}
			}
		}

		#endregion
	}
}
