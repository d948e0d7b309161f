using System;
using System.Data;
using System.Runtime.CompilerServices;
using System.Collections.Generic;

using BasicEnums;
using BasicOperations;

using BuildingStruct;
using BuildingStruct.Section;
using BuildingApp;
using BuildingKernel;
using BuildingMath;

using SupervisingController;
using SupervisingController.ApplicationManagement.Structural;

using PassiveView;
using PassiveView.StructuralForms;
using PassiveView.ApplicationManagement.Structural;
using static PassiveView.ApplicationManagement.Structural.SurfaceDataSet;

using BuildingShell.Classes.Elements;
using DERIVATIVE_PHYSICAL_UNITS = Global_Classes.DERIVATIVE_PHYSICAL_UNITS;

namespace PresentationLayer.Presenter
{
    /// <summary>
    /// Presenter for building Slabs. Supports simple Slabs and CompositeSlabs.
    /// </summary>
    public class SlabPresenter : ISlabPresenter, IStructuralPresenter, IModelPresenter, IObserver
    {
        #region MODEL AND VIEW RELATED OBJECTS

        private string NAME_ROOF_TYPE_H;
        private string NAME_ROOF_TYPE_I;

        /// <summary>
        /// Slab belonging to the model.
        /// </summary>
        private BuildingStruct.Slab m_elem;

        /// <summary>
        /// RequestManager communicating changes to elements in the model.
        /// </summary>
        private IRequestManager m_Man;

        /// <summary>
        /// View that shows the data and receives the modifications of the user.
        /// </summary>
        private ISlabVco m_view;

        /// <summary>
        /// Provider of material information.
        /// </summary>
        private ISectionInfoProvider m_sectionInfoProvider;

        /// <summary>
        /// Provider of materials information.
        /// </summary>
        private IMaterialInfoProvider m_materialInfoProvider;

        #endregion

        #region ATTRIB

        private string NAME_BUILDING_TYPE_A1;
        private string NAME_BUILDING_TYPE_A2;
        private string NAME_BUILDING_TYPE_A3;
        private string NAME_BUILDING_TYPE_B;
        private string NAME_BUILDING_TYPE_C1;
        private string NAME_BUILDING_TYPE_C2;
        private string NAME_BUILDING_TYPE_C3;
        private string NAME_BUILDING_TYPE_C4;
        private string NAME_BUILDING_TYPE_C5;
        private string NAME_BUILDING_TYPE_D1;
        private string NAME_BUILDING_TYPE_D2;
        private string NAME_BUILDING_TYPE_E;
        private string NAME_BUILDING_TYPE_F;
        private string NAME_BUILDING_TYPE_G;

        private bool responsible;

        #endregion

        #region UNITS RELATED

        private Unit_Table table;

        private Global_Classes.CCS_Number or_x;
        private Global_Classes.CCS_Number or_y;
        private Global_Classes.CCS_Number or_z;
        private Global_Classes.CCS_Number dir;


        private Global_Classes.CCS_Number load_g;
        private Global_Classes.CCS_Number load_q;
        private Global_Classes.CCS_Number load_sn;
        private Global_Classes.CCS_Number lx;
        private Global_Classes.CCS_Number ly;
        private Global_Classes.CCS_Number massRot;


        private Global_Classes.CCS_Number reg_g;
        private Global_Classes.CCS_Number reg_q;
        private Global_Classes.CCS_Number reg_sn;

        #endregion

        #region IModelPresenter Members

        public object Source
        {
            get { return m_elem; }
        }

        public IRequestManager RequestManager
        {
            get { return m_Man; }
        }

        public IModelVco View
        {
            get { return m_view; }
        }
        #endregion

        #region Constructores

        public SlabPresenter(BuildingStruct.Slab inData, IRequestManager rm, ISlabVco view,
                             ISectionInfoProvider si, IMaterialInfoProvider mi)
        {
            InitUnits();

            m_elem = inData;
            m_Man = rm;
            m_view = view;
            MaterialInfoProvider = mi;
            SectionInfoProvider = si;

            #region Basics
            bool is_composite = m_elem is BuildingStruct.CompositeSlab;
            IList<string> types_list = MakeTypeList();
            IList<string> m_roof_types_list = new List<string>();

            BasicOperations.Resourcer resourcer = m_elem.Mediator.ResourcesAccess;
            this.NAME_ROOF_TYPE_H = resourcer.GetResourceString("NAME_ROOF_TYPE_H");
            this.NAME_ROOF_TYPE_I = resourcer.GetResourceString("NAME_ROOF_TYPE_I");

            m_roof_types_list.Add(NAME_ROOF_TYPE_H);
            m_roof_types_list.Add(NAME_ROOF_TYPE_I);
            m_view.RoofTypes_list = m_roof_types_list;
            #endregion

            m_view.Slab_Types_list = types_list;
            m_view.OrientationEnabled = is_composite;
            m_view.ReinforcementsMaterialEnabled = is_composite;
            m_view.SheetMaterialEnabled = IsIronSheetContainer();

            InitViewBindings();
        }
        #endregion

        #region Init

        private void InitViewBindings()
        {
            m_view.Dir_Changed += new EventHandler(m_view_Dir_Changed);
            m_view.Disposed += new EventHandler(m_view_Disposed);
            m_view.DirectionUtilityAngle_Changed += 
                new EventHandler(m_view_DirectionUtilityAngle_Changed);
            m_view.ElementName_Changed += new EventHandler(m_view_ElementName_Changed);
            m_view.Loaded += new EventHandler(m_view_Loaded);
            m_view.Lx_Changed += new EventHandler(m_view_Lx_Changed);
            m_view.Ly_Changed += new EventHandler(m_view_Ly_Changed);
            m_view.Material_Changed += new EventHandler(m_view_Material_Changed);
            m_view.Orientation_Changed += new EventHandler(m_view_Orientation_Changed);
            m_view.ReinforcementsMaterial_Changed += 
                new EventHandler(m_view_ReinforcementsMaterial_Changed);
            m_view.Roof_or_floor_Changed += new EventHandler(m_view_Roof_or_floor_Changed);
            m_view.RoofType_Changed += new EventHandler(m_view_RoofType_Changed);
            m_view.Section_Changed += new EventHandler(m_view_Section_Changed);
            m_view.SheetMaterial_Changed += new EventHandler(m_view_SheetMaterial_Changed);
            m_view.SlabType_Changed += new EventHandler(m_view_SlabType_Changed);
            m_view.xtraG_Changed += new EventHandler(m_view_xtraG_Changed);
            m_view.xtraQ_Changed += new EventHandler(m_view_xtraQ_Changed);
            m_view.xtraSn_Changed += new EventHandler(m_view_xtraSn_Changed);

            m_view.RequestChangeValue 
                += new RequestTempSuppRowChangedHandler(m_view_RequestChangeValue);
            m_view.RequestedRowAddition 
                += new RequestTempSuppRowAdditionHandler(m_view_RequestedRowAddition);
            m_view.RequestedRowRemoval 
                += new RequestTempSuppRowsRemovalHandler(m_view_RequestedRowRemoval);               

            m_view.Activated += new EventHandler(m_view_Activated);
            m_view.MassRot_Changed+= new EventHandler(m_view_MassRot_Changed);
        }
        #endregion  

        #region View Event Handling

        void m_view_MassRot_Changed(object sender, EventArgs e)
        {
            RequestMassRotChange(m_view.MassRot);
        }

        void m_view_Activated(object sender, EventArgs e)
        {
            m_Man.RequestSelection(m_elem.Name);
        }      

        /// <summary>
        /// Unsuscribes from events and calls event handlers outside this classes
        /// who subscribed to this event.
        /// </summary>
        void m_view_Disposed(object sender, EventArgs e)
        {
            BasicOperations.CCS_UNITS.OnUnitsChanged -= new UnitsChangedEventHandler(OnUnitsChanged);
            if (this.Disposed != null)
            {
                this.Disposed(this, new EventArgs() );
            }
        }

        void m_view_RequestedRowRemoval(object obj, TempSuppRowRemovalEventArgs args)
        {
            responsible = true;

            int index = args.Index;
            CompositeSlab s = m_elem as CompositeSlab;

            TemporarySupport temp = (TemporarySupport)s.TemporarySupports[index];
            m_Man.RequestRemove(temp);

            ShowModel();
    
            responsible = false;
        }

        void m_view_RequestedRowAddition(object obj, EventArgs args)
        {
            responsible = true;
            m_Man.RequestTemporarySupportsAddition(m_elem);

            ShowModel();
            responsible = false;
        }

        void m_view_RequestChangeValue(object obj, TempSuppRowChangeEventArgs args)
        {
            responsible = true;
            double val = CCS_UNITS.U_E2I(DERIVATIVE_PHYSICAL_UNITS.ULENGTH, args.Val);
            int row_index = args.Index;
            CompositeSlab s = m_elem as CompositeSlab;
            (s.TemporarySupports[row_index] as TemporarySupport).Position = new BuildingMath.Vector(val, 0, 0);
            m_elem.Mediator.NotifyModification(m_elem);
            
            ShowModel();
            responsible = false;
        }

        void m_view_xtraSn_Changed(object sender, EventArgs e)
        {
            RequestSnChange(m_view.xtraSn);
        }

        void m_view_xtraQ_Changed(object sender, EventArgs e)
        {
            RequestQChange(m_view.xtraQ);
        }

        void m_view_xtraG_Changed(object sender, EventArgs e)
        {
            RequestGChange(m_view.xtraG);
        }

        void m_view_SlabType_Changed(object sender, EventArgs e)
        {
            RequestTypeChange(m_view.SlabType);
        }

        void m_view_SheetMaterial_Changed(object sender, EventArgs e)
        {
            RequestSheetMaterialChange(m_view.SheetMaterial);
        }

        void m_view_Section_Changed(object sender, EventArgs e)
        {
            RequestSectChange(m_view.Section);
        }

        void m_view_RoofType_Changed(object sender, EventArgs e)
        {
            ChangeRoofType(m_view.RoofType);
        }

        void m_view_Roof_or_floor_Changed(object sender, EventArgs e)
        {
            RequestRoofOrFloorChange(m_view.Roof_or_floor);
        }

        void m_view_ReinforcementsMaterial_Changed(object sender, EventArgs e)
        {
            RequestReinfMaterialChange(m_view.ReinforcementsMaterial);
        }

        void m_view_Dir_Changed(object sender, EventArgs e)
        {
            RequestDirChange(m_view.Orientation);
        }

        void m_view_Orientation_Changed(object sender, EventArgs e)
        {
            RequestOrientationChange(m_view.DirectionUtilityAngle);
        }

        void m_view_Material_Changed(object sender, EventArgs e)
        {
            RequestMaterialChange(m_view.Material);
        }

        void m_view_Ly_Changed(object sender, EventArgs e)
        {
            RequestLyChange(m_view.Ly);
        }

        void m_view_Lx_Changed(object sender, EventArgs e)
        {
            RequestLxChange(m_view.Lx);
        }

        void m_view_Loaded(object sender, EventArgs e)
        {           
            CCS_UNITS.OnUnitsChanged += new UnitsChangedEventHandler(OnUnitsChanged);
            ShowModel();

            if (! m_elem.Area.isHorizontal())
            {
                m_view.WarnAboutSlide = true;
            }
        }

        void m_view_ElementName_Changed(object sender, EventArgs e)
        {
            RequestRename(m_view.ElementName);
        }       

        void m_view_DirectionUtilityAngle_Changed(object sender, EventArgs e)
        {
            RequestDirectionUtilityAngleChange(m_view.DirectionUtilityAngle);
        }

        private bool IsIronSheetContainer()
        {
            bool response = false;

            if (m_elem is CompositeSlab)
            {
                CompositeSlabSectionType section = (CompositeSlabSectionType)
                    (((Construction)m_elem.Mediator.ConstructionReference).Informer.GetComponentSection(m_elem));
                if (section.ConcreteConstructionMethod == CONSTRUCTION_METHOD.IRON_SHEET)
                {
                    response = true;
                }
            }

            return response;
        }

        #endregion

        #region Help Methods

        private IList<string> MakeTypeList()
        {
            List<string> list = new List<string>();

            BasicOperations.Resourcer resourcer = m_elem.Mediator.ResourcesAccess;
            this.NAME_BUILDING_TYPE_A1 = resourcer.GetResourceString("NAME_BUILDING_TYPE_A1");
            this.NAME_BUILDING_TYPE_A2 = resourcer.GetResourceString("NAME_BUILDING_TYPE_A2");
            this.NAME_BUILDING_TYPE_A3 = resourcer.GetResourceString("NAME_BUILDING_TYPE_A3");
            this.NAME_BUILDING_TYPE_B = resourcer.GetResourceString("NAME_BUILDING_TYPE_B");
            this.NAME_BUILDING_TYPE_C1 = resourcer.GetResourceString("NAME_BUILDING_TYPE_C1");
            this.NAME_BUILDING_TYPE_C2 = resourcer.GetResourceString("NAME_BUILDING_TYPE_C2");
            this.NAME_BUILDING_TYPE_C3 = resourcer.GetResourceString("NAME_BUILDING_TYPE_C3");
            this.NAME_BUILDING_TYPE_C4 = resourcer.GetResourceString("NAME_BUILDING_TYPE_C4");
            this.NAME_BUILDING_TYPE_C5 = resourcer.GetResourceString("NAME_BUILDING_TYPE_C5");
            this.NAME_BUILDING_TYPE_D1 = resourcer.GetResourceString("NAME_BUILDING_TYPE_D1");
            this.NAME_BUILDING_TYPE_D2 = resourcer.GetResourceString("NAME_BUILDING_TYPE_D2");
            this.NAME_BUILDING_TYPE_E = resourcer.GetResourceString("NAME_BUILDING_TYPE_E");
            this.NAME_BUILDING_TYPE_F = resourcer.GetResourceString("NAME_BUILDING_TYPE_F");
            this.NAME_BUILDING_TYPE_G = resourcer.GetResourceString("NAME_BUILDING_TYPE_G");

            list.Add(NAME_BUILDING_TYPE_A1);
            list.Add(NAME_BUILDING_TYPE_A2);
            list.Add(NAME_BUILDING_TYPE_A3);
            list.Add(NAME_BUILDING_TYPE_B);
            list.Add(NAME_BUILDING_TYPE_C1);
            list.Add(NAME_BUILDING_TYPE_C2);
            list.Add(NAME_BUILDING_TYPE_C3);
            list.Add(NAME_BUILDING_TYPE_C4);
            list.Add(NAME_BUILDING_TYPE_C5);
            list.Add(NAME_BUILDING_TYPE_D1);
            list.Add(NAME_BUILDING_TYPE_D2);
            list.Add(NAME_BUILDING_TYPE_E);
            list.Add(NAME_BUILDING_TYPE_F);
            list.Add(NAME_BUILDING_TYPE_G);

            return list;
        }

        private void InitUnits()
        {
            this.table = new Unit_Table();
            this.table.AddColumn("x", typeof(double), DERIVATIVE_PHYSICAL_UNITS.ULENGTH);
            this.table.AddColumn("y", typeof(double), DERIVATIVE_PHYSICAL_UNITS.ULENGTH);
            this.table.AddColumn("z", typeof(double), DERIVATIVE_PHYSICAL_UNITS.ULENGTH);
            this.table.AddColumn("ID", typeof(string), DERIVATIVE_PHYSICAL_UNITS.UNDEFINED);
            this.table.PrimaryKey = new DataColumn[] { table.Table.Columns[3] };

            or_x = new Global_Classes.CCS_Number(DERIVATIVE_PHYSICAL_UNITS.ULENGTH);
            or_y = new Global_Classes.CCS_Number(DERIVATIVE_PHYSICAL_UNITS.ULENGTH);
            or_z = new Global_Classes.CCS_Number(DERIVATIVE_PHYSICAL_UNITS.ULENGTH);
            dir = new Global_Classes.CCS_Number(DERIVATIVE_PHYSICAL_UNITS.UANGLE); dir.InternalValue = 0;
            load_g = new Global_Classes.CCS_Number(DERIVATIVE_PHYSICAL_UNITS.UPRESSURE);
            load_q = new Global_Classes.CCS_Number(DERIVATIVE_PHYSICAL_UNITS.UPRESSURE);
            load_sn = new Global_Classes.CCS_Number(DERIVATIVE_PHYSICAL_UNITS.UPRESSURE);
            reg_g = new Global_Classes.CCS_Number(DERIVATIVE_PHYSICAL_UNITS.UPRESSURE);
            reg_q = new Global_Classes.CCS_Number(DERIVATIVE_PHYSICAL_UNITS.UPRESSURE);
            reg_sn = new Global_Classes.CCS_Number(DERIVATIVE_PHYSICAL_UNITS.UPRESSURE);
            lx = new Global_Classes.CCS_Number(DERIVATIVE_PHYSICAL_UNITS.ULENGTH);
            ly = new Global_Classes.CCS_Number(DERIVATIVE_PHYSICAL_UNITS.ULENGTH);
            massRot=new Global_Classes.CCS_Number(DERIVATIVE_PHYSICAL_UNITS.UMOMENT);
        }

        /// <summary>
        /// Callback function to catch changes done in unit settings.
        /// Observers can be notified this way.
        /// </summary>
        public void OnUnitsChanged(object anObj, EventArgs args)
        {
            ShowModel();
        }

        #endregion

        #region Requests

        /// <summary>
        /// Request an slab name change.
        /// </summary>
        /// <param name="newName">New name.</param>
        private bool RequestRename(string newName)
        {
            responsible = true;

            BuildingKernel.ModelComponent elem = m_elem as BuildingKernel.ModelComponent;
            bool ok = m_Man.RequestRename(elem, newName);
            if (!ok)
                ShowModel();

            responsible = false;

            return ok;
        }

        /// <summary>
        /// Request an slab section change.
        /// </summary>
        /// <param name="newName">New section name.</param>
        private bool RequestSectChange(string newName)
        {
            responsible = true;

            m_elem.Section_ID = newName;
            m_elem.Mediator.NotifyModification(m_elem);
            m_view.SheetMaterialEnabled = this.IsIronSheetContainer();

            responsible = false;

            return true;
        }

        /// <summary>
        /// Request an slab material change.
        /// </summary>
        /// <param name="newName">New material name.</param>
        private bool RequestMaterialChange(string newName)
        {
            responsible = true;

            m_elem.Material_ID = newName;      
            
            responsible = false;

            return true;
        }

        private bool RequestSheetMaterialChange(string p)
        {
            this.responsible = true;

            ((CompositeSlab)m_elem).SteelSheetMaterial_ID = p;            

            this.responsible = false;

            return true;
        }

        private bool RequestReinfMaterialChange(string p)
        {
            this.responsible = true;

            ((CompositeSlab)m_elem).ReinfocementsMaterial_ID = p;

            this.responsible = false;

            return true;
        }

        /// <summary>
        /// Request a slab orientation change.
        /// </summary>
        /// <param name="orientation">New orientation as BuildingMath.Vector.</param>
        private bool RequestDirChange(BuildingMath.Vector orientation)
        {
            responsible = true;

            or_x.ExternalValue = orientation.X;
            or_y.ExternalValue = orientation.Y;
            or_z.ExternalValue = orientation.Z;
            
            (m_elem as BuildingStruct.CompositeSlab).Direction
                = new BuildingMath.Vector(or_x.InternalValue,
                    or_y.InternalValue, or_z.InternalValue);
            m_elem.Mediator.NotifyModification(m_elem);

            responsible = false;

            return true;
        }

        /// <summary>
        /// Request a slab orientation change.
        /// </summary>
        /// <param name="angle">New orientation as external value.</param>
        private bool RequestOrientationChange(double angle)
        {
            responsible = true;

            dir.ExternalValue = angle;

            if (m_elem is BuildingStruct.CompositeSlab)
            {
                BuildingStruct.CompositeSlab slab = (m_elem as BuildingStruct.CompositeSlab);

                slab.RotateDirection(BuildingMath.Geometry.RadToDeg(dir.InternalValue));
                m_elem.Mediator.NotifyModification(m_elem);

                dir.InternalValue = 0;
                ShowModel();

                responsible = false;

                return true;
            }
            else
            {
                responsible = false;
                return false;
            }
        }

        /// <summary>
        /// Request a slab orientation change.
        /// </summary>
        /// <param name="angle">New orientation as external value.</param>
        private bool RequestDirectionUtilityAngleChange(double angle)
        {
            dir.ExternalValue = angle;
            return true;
        }

        #region Slab type
        private SLAB_TYPE TypeFromString(string str)
        {
            SLAB_TYPE ret = SLAB_TYPE.A1;

            if (str == this.NAME_BUILDING_TYPE_A1)
            {
                ret = SLAB_TYPE.A1;
            }
            else if (str == this.NAME_BUILDING_TYPE_A2)
            {
                ret = SLAB_TYPE.A2;
            }
            else if (str == this.NAME_BUILDING_TYPE_A3)
            {
                ret = SLAB_TYPE.A3;
            }
            else if (str == this.NAME_BUILDING_TYPE_B)
            {
                ret = SLAB_TYPE.B;
            }
            else if (str == this.NAME_BUILDING_TYPE_C1)
            {
                ret = SLAB_TYPE.C1;
            }
            else if (str == this.NAME_BUILDING_TYPE_C2)
            {
                ret = SLAB_TYPE.C2;
            }
            else if (str == this.NAME_BUILDING_TYPE_C3)
            {
                ret = SLAB_TYPE.C3;
            }
            else if (str == this.NAME_BUILDING_TYPE_C4)
            {
                ret = SLAB_TYPE.C4;
            }
            else if (str == this.NAME_BUILDING_TYPE_C5)
            {
                ret = SLAB_TYPE.C5;
            }
            else if (str == this.NAME_BUILDING_TYPE_D1)
            {
                ret = SLAB_TYPE.D1;
            }
            else if (str == this.NAME_BUILDING_TYPE_D2)
            {
                ret = SLAB_TYPE.D2;
            }
            else if (str == this.NAME_BUILDING_TYPE_E)
            {
                ret = SLAB_TYPE.E;
            }
            else if (str == this.NAME_BUILDING_TYPE_F)
            {
                ret = SLAB_TYPE.F;
            }
            else if (str == this.NAME_BUILDING_TYPE_G)
            {
                ret = SLAB_TYPE.G;
            }

            return ret;
        }

        private string StringFromType(SLAB_TYPE t)
        {
            string ret = "";

            if (m_elem.SlabType == SLAB_TYPE.A1)
            {
                ret = NAME_BUILDING_TYPE_A1;
            }
            else if (m_elem.SlabType == SLAB_TYPE.A2)
            {
                ret = NAME_BUILDING_TYPE_A2;
            }
            else if (m_elem.SlabType == SLAB_TYPE.A3)
            {
                ret = NAME_BUILDING_TYPE_A3;
            }
            else if (m_elem.SlabType == SLAB_TYPE.B)
            {
                ret = NAME_BUILDING_TYPE_B;
            }
            else if (m_elem.SlabType == SLAB_TYPE.C1)
            {
                ret = NAME_BUILDING_TYPE_C1;
            }
            else if (m_elem.SlabType == SLAB_TYPE.C2)
            {
                ret = NAME_BUILDING_TYPE_C2;
            }
            else if (m_elem.SlabType == SLAB_TYPE.C3)
            {
                ret = NAME_BUILDING_TYPE_C3;
            }
            else if (m_elem.SlabType == SLAB_TYPE.C4)
            {
                ret = NAME_BUILDING_TYPE_C4;
            }
            else if (m_elem.SlabType == SLAB_TYPE.C5)
            {
                ret = NAME_BUILDING_TYPE_C5;
            }
            else if (m_elem.SlabType == SLAB_TYPE.D1)
            {
                ret = NAME_BUILDING_TYPE_D1;
            }
            else if (m_elem.SlabType == SLAB_TYPE.D2)
            {
                ret = NAME_BUILDING_TYPE_D2;
            }
            else if (m_elem.SlabType == SLAB_TYPE.E)
            {
                ret = NAME_BUILDING_TYPE_E;
            }
            else if (m_elem.SlabType == SLAB_TYPE.F)
            {
                ret = NAME_BUILDING_TYPE_F;
            }
            else if (m_elem.SlabType == SLAB_TYPE.G)
            {
                ret = NAME_BUILDING_TYPE_G;
            }

            return ret;
        }
        #endregion

        private bool RequestTypeChange(string type)
        {
            responsible = true;

            // 1) Tipology
            SLAB_TYPE slType = TypeFromString(type);

            // 2) Special cases
            if ((int)slType > 10 &&
                m_elem.RoofType == ROOF_TYPE.I)
            {                
                m_view.SlabType = StringFromType(m_elem.SlabType);
                responsible = false;

                return false;
            }

            // 3) Default
            m_elem.SlabType = slType;
           
            responsible = false;

            this._updateRegulationLoads();

            return true;
        }

        private bool RequestRoofOrFloorChange(ROOF_OR_FLOOR rof)
        {
            responsible = true;
            
            m_elem.Roof_Or_Floor = rof;

            if(rof == ROOF_OR_FLOOR.ROOF)
            {
                this.RequestSnChange(0.0);
                m_view.xtraSn = 0.0;
            }

            m_view.xtraSn_Enabled = (rof == ROOF_OR_FLOOR.FLOOR);
            m_view.RoofType_Enabled = (rof == ROOF_OR_FLOOR.FLOOR);   
            m_view.SlabType_Enabled = (rof == ROOF_OR_FLOOR.ROOF);
            m_elem.Mediator.NotifyModification(m_elem);
            responsible = false;

            this._updateRegulationLoads();

            return true;
        }
        
        #endregion

        #region Presentation Logic

        private void ShowModel()
        {
            #region COMPOSITE SLAB - ATTRIBS
            if (m_elem is CompositeSlab)
            {
                CompositeSlab s = m_elem as CompositeSlab;

                or_x.InternalValue = s.Direction.X;
                or_y.InternalValue = s.Direction.Y;
                or_z.InternalValue = s.Direction.Z;
                
                m_view.Orientation = new BuildingMath.Vector(or_x.ExternalValue,
                                        or_y.ExternalValue, or_z.ExternalValue);
                m_view.DirectionUtilityAngle = dir.ExternalValue;

                m_view.ReinforcementsMaterial = s.ReinfocementsMaterial_ID;
                m_view.SheetMaterial = s.SteelSheetMaterial_ID;

                int temp_count = s.TemporarySupports.NumberOfChildren;
                IDictionary<string, double> temps = new Dictionary<string, double>();
                for (int i = 0; i < temp_count; i++)
                {
                    TemporarySupport temp = (TemporarySupport)s.TemporarySupports[i];
                    double distUtil = BasicOperations.CCS_UNITS.U_I2E(
                            DERIVATIVE_PHYSICAL_UNITS.ULENGTH, temp.Position.X);
                    temps.Add(temp.Name, distUtil);
                }
                m_view.TempSupportsList = temps;
            }
            #endregion

            #region GENERAL ATTRIBS
            load_g.InternalValue = m_elem.XtraG;
            load_q.InternalValue = m_elem.XtraQ;
            load_sn.InternalValue = m_elem.XtraSn;
            m_view.xtraG = load_g.ExternalValue;
            m_view.xtraQ = load_q.ExternalValue;
            m_view.xtraSn = load_sn.ExternalValue;

            lx.InternalValue = m_elem.Lx;
            ly.InternalValue = m_elem.Ly;
            massRot.InternalValue=m_elem.MassRotation;
            m_view.Lx = lx.ExternalValue;
            m_view.Ly = ly.ExternalValue;
            m_view.MassRot = massRot.ExternalValue;

            m_view.ElementName = m_elem.Name;
            m_view.Material = m_elem.Material_ID;
            m_view.Section = m_elem.Section_ID;
            m_view.Roof_or_floor = m_elem.Roof_Or_Floor;
            m_view.xtraSn_Enabled = (m_elem.Roof_Or_Floor == ROOF_OR_FLOOR.FLOOR);
            m_view.RoofType_Enabled = (m_elem.Roof_Or_Floor == ROOF_OR_FLOOR.FLOOR);
            m_view.SlabType_Enabled = (m_elem.Roof_Or_Floor == ROOF_OR_FLOOR.ROOF);
            #endregion

            #region SLAB SPECIFIC ATTRIBS
            m_view.SlabType = StringFromType(m_elem.SlabType);

            this.table.Table.Rows.Clear();            
            for (int i = 0; i < m_elem._area.Count; i++)
            {
                table.AddRow(new object[] { m_elem._area[i].X, m_elem._area[i].Y,
                        m_elem._area[i].Z, (i + 1) });
            }

            XYZdataDataTable xyz_data_table = new XYZdataDataTable();
            for (int i = 0; i < m_elem._area.Count; i++)
            {
                xyz_data_table.Rows.Add(
                    (object[])table.Table.Rows[i].ItemArray.Clone());
            }
            m_view.SlabDataTable = xyz_data_table;
            #endregion

            #region ROOF TYPE
            this.PresentRoofType();
            #endregion

            this._updateRegulationLoads();
        }

        private void PresentRoofType()
        {
            string roof_type = "";
            if (m_elem.RoofType == ROOF_TYPE.H)
            {
                roof_type = NAME_ROOF_TYPE_H;
            }
            else if (m_elem.RoofType == ROOF_TYPE.I)
            {
                roof_type = NAME_ROOF_TYPE_I;
            }

            m_view.RoofType = roof_type;
        }

        #region Loads

        private bool RequestGChange(double val)
        {
            responsible = true;

            load_g.ExternalValue = val;
            this.m_elem.XtraG = this.load_g.InternalValue;
            this.m_elem.Mediator.NotifyModification(m_elem);

            responsible = false;
            this._warnUser();
            
            return true;
        }

        private bool RequestQChange(double val)
        {
            responsible = true;

            load_q.ExternalValue = val;
            m_elem.XtraQ = load_q.InternalValue;
            m_elem.Mediator.NotifyModification(m_elem);

            responsible = false;
            this._warnUser();

            return true;
        }

        private void _warnUser()
        {
            BasicOperations.Resourcer r = m_elem.Mediator.ResourcesAccess;
            BasicOperations.MessageBroadcaster.AddMessage(
                r.GetResourceString("IDS_SLABLOADSCHANGE_ISTRICKY"), 
                MESSAGE_TYPE.INFORMATION);
        }

        private bool RequestSnChange(double val)
        {
            load_sn.ExternalValue = val;
            m_elem.XtraSn = load_sn.InternalValue;
            m_elem.Mediator.NotifyModification(m_elem);

            this._warnUser();

            return true;
        }
        #endregion dimensions and others

        private bool RequestLxChange(double val)
        {
            responsible = true;

            lx.ExternalValue = val;
            m_elem.Lx = lx.InternalValue;

            responsible = false;

            return true;
        }

        private bool RequestLyChange(double val)
        {
            responsible = true;

            ly.ExternalValue = val;
            m_elem.Ly = ly.InternalValue;

            responsible = false;

            return true;
        }
      
        private bool RequestMassRotChange(double val)
        {
            responsible = true;

            massRot.ExternalValue = val;
            m_elem.MassRotation = massRot.InternalValue;

            responsible = false;

            return true;
        }
        #endregion

        #region Roof Type
        public void ChangeRoofType(string str)
        {
            responsible = true;

            ROOF_TYPE rt = m_elem.RoofType;
            if (str == NAME_ROOF_TYPE_H)
            {
                rt = ROOF_TYPE.H;
            }
            else if (str == NAME_ROOF_TYPE_I)
            {
                rt = ROOF_TYPE.I;
            }

            // Verify con el tipo que tenía la losa...avisar. Son combinaciones incorrectas
            if (rt == ROOF_TYPE.I && (int)m_elem.SlabType > 10)
            {
                PresentRoofType();
                responsible = false;
                
                return;
            }

            responsible = false;

            m_elem.RoofType = rt;
            this._updateRegulationLoads();
        }
        #endregion Roof Type

        #region IObserver Members

        public void NotifyAdded(object component)
        {
            if(component is BuildingKernel.MaterialBase ||
                component is BuildingKernel.SectionTypeBase)
            {
                this._regenDBLists();
                this.ShowModel();
            }
        }

        public void NotifyRemoved(object component)
        {
            if (component == m_elem)
            {
                m_view.Close();
            }
            else if(component is BuildingKernel.MaterialBase ||
                component is BuildingKernel.SectionTypeBase)
            {
                this._regenDBLists();
                this.ShowModel();
            }
        }

        public void NotifyModified(object obj)
        {
            if (responsible)
                return;

            if (obj == m_elem)
            {
                ShowModel();
            }
            else if (obj is Building)
            {
                this._updateRegulationLoads();
            }
                // If the element that has been modified, is the section of this element,
                // maybe it had change from being a section compatible with HConstruction to 
                // has an incompatibility, and should be this case, the user has to be warned.
            else if (obj is CompositeSlabSectionType)
            {
                String modifiedSection =
                    (obj as CompositeSlabSectionType).ID;
                String curSection = m_elem.Section_ID;
                if (modifiedSection == curSection)
                {
                    m_view.SheetMaterialEnabled = this.IsIronSheetContainer();
                }
            }
        }

        /// <summary>
        /// If something that change the regulation load related factors change,
        /// this method will make them to be refreshed.
        /// </summary>
        private void _updateRegulationLoads()
        {
            double z1 = Operation_InternalRegulationLoads.GetSlabG();
            double z2 = Operation_InternalRegulationLoads.GetSlabQ(m_elem);
            double z3 = Operation_InternalRegulationLoads.GetSlabSnow(
                ((Construction)m_elem.Mediator.ConstructionReference), m_elem);

            this.reg_g.InternalValue = z1;
            this.reg_q.InternalValue = z2;
            this.reg_sn.InternalValue = z3;

            m_view.regG = this.reg_g.ExternalValue;
            m_view.regQ = this.reg_q.ExternalValue;
            m_view.regSn = this.reg_sn.ExternalValue;
        }       

        public void NotifySelected(object selected, bool redraw)
        {
            // do nothing
        }

        public void NotifyOpen()
        {
            m_view.Close();
        }

        public void NotifyRename(string oldName, string newName, Type typeOfObject)
        {
            if (responsible)
                return;

            if (oldName == this.m_view.Material || oldName == this.m_view.SheetMaterial ||
                oldName == this.m_view.ElementName || oldName == this.m_view.Section ||
                oldName == this.m_view.ReinforcementsMaterial)
            {
                this._regenDBLists();
                this.ShowModel();
            }
        }

        #endregion

        #region IStructuralPresenter Members

        public ISectionInfoProvider SectionInfoProvider
        {
            get
            {
                return this.m_sectionInfoProvider;
            }
            set
            {
                this.m_sectionInfoProvider = value;

                bool is_composite = m_elem is CompositeSlab;
                if (!is_composite)
                {
                    m_view.Section_list = this.m_sectionInfoProvider.GetSlabSections();
                }
                else
                {
                    m_view.Section_list = this.m_sectionInfoProvider.GetCompositeSlabSections();
                }
            }
        }

        public IMaterialInfoProvider MaterialInfoProvider
        {
            get
            {
                return this.m_materialInfoProvider;
            }
            set
            {
                this.m_materialInfoProvider = value;

                bool is_composite = m_elem is CompositeSlab;
                if (!is_composite)
                {
                    m_view.Material_list = this.m_materialInfoProvider.GetMaterialsSteel();
                }
                else
                {
                    m_view.Reinforcements_Material_list = this.m_materialInfoProvider.GetMaterialsSteelReinf();
                    m_view.Sheet_Material_list = this.m_materialInfoProvider.GetMaterialsSteelSheet();
                    m_view.Material_list = this.m_materialInfoProvider.GetMaterialsConcrete();
                }
            }
        }

        /// <summary>
        /// Regenerates DB related lists such section types, materials, etc
        /// </summary>
        private void _regenDBLists()
        {
            bool is_composite = m_elem is CompositeSlab;
            if (!is_composite)
            {
                m_view.Section_list = this.m_sectionInfoProvider.GetSlabSections();
                m_view.Material_list = this.m_materialInfoProvider.GetMaterialsSteel();
            }
            else
            {
                m_view.Section_list = this.m_sectionInfoProvider.GetCompositeSlabSections();
                m_view.Reinforcements_Material_list = this.m_materialInfoProvider.GetMaterialsSteelReinf();
                m_view.Sheet_Material_list = this.m_materialInfoProvider.GetMaterialsSteelSheet();
                m_view.Material_list = this.m_materialInfoProvider.GetMaterialsConcrete();
            }
        }

        #endregion
        #region INamedPresenter Members


        public void NotifyClose()
        {
            m_view.Close();
        }

        public void NotifyMove(object component)
        {
            NotifyModified(component);
        }
        #endregion

        #region ISlabPresenter Members

        public event EventHandler Disposed;

        #endregion
    }
}
