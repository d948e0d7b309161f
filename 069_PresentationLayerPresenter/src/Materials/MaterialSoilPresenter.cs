/*
 * Binds a soil material editing view to a MaterialSoil object. The constructor creates one
 * unit-aware number per numeric field and keeps a clone of the material. It then maps the
 * resource-string soil type labels to Soil_Type values and attaches the view handlers. Each view
 * change converts the displayed value to internal units and writes it into the material. On Loaded
 * the presenter subscribes to global unit changes and fills the view. Disposed removes that
 * subscription, and Dirty compares the material with the clone.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using BasicOperations;
using BuildingKernel;
using BuildingApp;
using BuildingApp.BuildingStruct;
using SupervisingController;
using SupervisingController.ApplicationManagement.Material;
using PassiveView.ApplicationManagement.Material;
using CCS_Number = Global_Classes.CCS_Number;
using DERIVATIVE_PHYSICAL_UNITS = Global_Classes.DERIVATIVE_PHYSICAL_UNITS;

namespace PresentationLayer.Presenter.Materials
{
    public class MaterialSoilPresenter:IMaterialSoilPresenter    
    {
        #region private members

        private Resourcer m_resourcer;
        /// <summary>
        /// Maps each soil type label to its Soil_Type value. A change event looks up the value by
        /// label, and ShowModel searches the other way, from value to label.
        /// </summary>
        private Hashtable m_hash_Types;

        #endregion

        #region protected members

        protected IMaterialSoilVCO m_view;
        /// <summary>
        /// Each field keeps its unit kind for the presenter's lifetime. testVal, maxstress, c and
        /// esoil are UFORCE, phi is UANGLE and density is UDENSITY.
        /// </summary>
        private CCS_Number  testVal, phi, esoil, maxstress, density, c;
        protected MaterialSoil m_mat;
        /// <summary>
        /// Snapshot taken at construction. Dirty compares the edited material against it.
        /// </summary>
        private MaterialSoil m_InitMat;
        #endregion

        #region Constructor

        public MaterialSoilPresenter(IMaterialSoilVCO inView, MaterialSoil inData,Resourcer resourcer)
        {
            // Units are created before the bindings are attached, so no handler can run against a
            // null CCS_Number.
            InitUnits();
            m_view = inView;
            m_mat = inData;
            // The clone is made before any handler is attached, so it holds the material exactly
            // as it was passed in.
            m_InitMat = (MaterialSoil )m_mat.Clone();
            m_resourcer = resourcer;
            // Must follow the assignments of m_view and m_resourcer, because InitHash reads the
            // resourcer and writes to the view.
            InitHash();
            InitViewBindings();

        }

        #endregion
        private void InitHash()
        {
             m_hash_Types = new Hashtable();
             string A = m_resourcer.GetResourceString("Soil_Type_A");
             string B = m_resourcer.GetResourceString("Soil_Type_B");
             string C = m_resourcer.GetResourceString("Soil_Type_C");
             string D = m_resourcer.GetResourceString("Soil_Type_D");
             string X = m_resourcer.GetResourceString("Soil_Type_X");
             // Hashtable.Add throws ArgumentException if two resource strings are equal, since
             // labels must be unique keys.
             m_hash_Types.Add(A ,Soil_Type.A);
             m_hash_Types.Add(B ,Soil_Type.B);
             m_hash_Types.Add(C, Soil_Type.C);
             m_hash_Types.Add(D, Soil_Type.D);
             m_hash_Types.Add(X, Soil_Type.X);
             List<string> LT = new List<string>();
             // The list gives the view a fixed A, B, C, D, X order, which enumerating the
             // Hashtable keys would not guarantee.
             LT.Add(A);LT.Add(B);LT.Add(C);LT.Add(D);LT.Add(X);
             m_view.Soil_TypesList = LT;
        }
        #region constructor logic

        /// <summary>
        /// Initial view events bindings
        /// </summary>
        protected void InitViewBindings()
        {
            m_view.TestVal_Changed += new EventHandler(m_view_RequestChange_TestVal);
            m_view.Loaded += new EventHandler(m_view_Loaded);
            m_view.Disposed += new EventHandler(m_view_Disposed);
            m_view.Soil_Type_Changed +=new EventHandler(m_view_Soil_Type_Changed);
            m_view.phi_Changed +=new EventHandler(m_view_phi_Changed);
            m_view.esoil_Changed +=new EventHandler(m_view_esoil_Changed);
            m_view.maxStress_Changed +=new EventHandler(m_view_maxStress_Changed);
            m_view.c_Changed +=new EventHandler(m_view_c_Changed);
            m_view.density_Changed +=new EventHandler(m_view_density_Changed);
          
        }

        private void m_view_density_Changed(object sender, EventArgs e)
        {
            // Assigning ExternalValue and then reading InternalValue converts the shown number
            // from the current display unit to the model's unit. The other change handlers follow
            // the same pattern.
            density.ExternalValue = m_view.density;
            m_mat.Density_soil = density.InternalValue;
        }

        private void m_view_c_Changed(object sender, EventArgs e)
        {
            c.ExternalValue = m_view.c;
            m_mat.C = c.InternalValue;
        }

        private void m_view_maxStress_Changed(object sender, EventArgs e)
        {
            maxstress.ExternalValue = m_view.maxStress;
            m_mat.MaxStress = maxstress.InternalValue;
        }

        private void m_view_esoil_Changed(object sender, EventArgs e)
        {
            esoil.ExternalValue = m_view.esoil;
            m_mat.E_soil = esoil.InternalValue;
        }

        private void m_view_phi_Changed(object sender, EventArgs e)
        {
            phi.ExternalValue = m_view.phi;
            m_mat.Phi = phi.InternalValue;
        }

        private void m_view_Soil_Type_Changed(object sender, EventArgs e)
        {
            string S = m_view.Soil_Type;
            // If the label is not in the table, the indexer returns null and the unboxing cast
            // throws NullReferenceException.
            Soil_Type ST = (Soil_Type)m_hash_Types[S];
            m_mat.Soil_type = ST;
        }

        void m_view_Disposed(object sender, EventArgs e)
        {
            // Removing a freshly created delegate works because delegates compare equal by target
            // and method.
            CCS_UNITS.OnUnitsChanged -= new UnitsChangedEventHandler(OnUnitsChanged);
        }

        void m_view_Loaded(object sender, EventArgs e)
        {
            // The subscription is tied to Loaded and undone in Disposed, so a closed view stops
            // receiving unit changes.
            CCS_UNITS.OnUnitsChanged += new UnitsChangedEventHandler(OnUnitsChanged);
            ShowModel();
        }

        void m_view_RequestChange_TestVal(object sender, EventArgs e)
        {
            testVal.ExternalValue = m_view.TestVal;
            m_mat.Test_val = testVal.InternalValue;
        }
        #endregion

        private IMaterialSoilVCO myView
        {
            get { return m_view; }
        }


        private MaterialSoil mySource
        {
            get { return m_mat; }
        }

        protected void ShowModel()
        {
            // The reverse of the change handlers: the model value goes in as InternalValue, and
            // ExternalValue gives it in the current display unit.
            testVal.InternalValue = m_mat.Test_val; m_view.TestVal = testVal.ExternalValue;
            m_view.Title = m_mat.ID;
            Soil_Type ST = m_mat.Soil_type;
            // This is a linear search by value. If no label matches, the view's Soil_Type keeps
            // its previous text.
            foreach (string S in m_hash_Types.Keys)
            {
                if ((Soil_Type)m_hash_Types[S] == ST) { m_view.Soil_Type = S; break; }
            }
            phi.InternalValue = m_mat.Phi; maxstress.InternalValue = m_mat.MaxStress; 
            density.InternalValue = m_mat.Density_soil; esoil.InternalValue = m_mat.E_soil; 
            c.InternalValue = m_mat.C;
            m_view.phi = phi.ExternalValue; m_view.maxStress = maxstress.ExternalValue;
            m_view.density = density.ExternalValue; m_view.esoil = esoil.ExternalValue; m_view.c = c.ExternalValue;
            
        
        }

        protected void InitUnits()
        {
            testVal = new CCS_Number(DERIVATIVE_PHYSICAL_UNITS.UFORCE);
            maxstress = new CCS_Number(DERIVATIVE_PHYSICAL_UNITS.UFORCE);
            phi = new CCS_Number(DERIVATIVE_PHYSICAL_UNITS.UANGLE);
            density = new CCS_Number(DERIVATIVE_PHYSICAL_UNITS.UDENSITY);
            c = new CCS_Number(DERIVATIVE_PHYSICAL_UNITS.UFORCE);
            esoil = new CCS_Number(DERIVATIVE_PHYSICAL_UNITS.UFORCE);
        }

        /// <summary>
        /// Internal values are unchanged by a unit switch, so ShowModel only redisplays them in the
        /// new units.
        /// </summary>
        private void OnUnitsChanged(object anObj, EventArgs args)
        {
            ShowModel();
        }

        #region IModelPresenter Members

        public bool Dirty
        {
            // MaterialSoil.Equals compares the edited values with those of the clone taken at the start.
            get { return !m_mat.Equals(m_InitMat); }
        }

        public object Source
        {
            get { return m_mat; }
        }

        public PassiveView.IModelVco View
        {
            get { return m_view; }
        }

        #endregion

        # region IMaterialPresenter Members

        public BasicOperations.Resourcer Resourcer
        {
            // Labels already built in InitHash are not rebuilt when the resourcer is replaced.
            set { m_resourcer = value; }
        }

        #endregion
    }
}
