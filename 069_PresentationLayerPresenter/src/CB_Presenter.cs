/*
 * Keeps one composite beam and its editor view in step in both directions. The constructor wires
 * view events to handlers that read the edited value off the view, convert lengths and angles from
 * display to internal units through reusable CCS_Number fields, and then either set the beam
 * directly or ask the request manager to do it. ShowModel goes the other way: it refills the
 * view's fields, the stud connector grid and the temporary-support list from the beam. The
 * i_am_responsible flag is raised around each edit so that modification and rename notifications
 * caused by the presenter's own change are ignored. The units-changed subscription is taken when
 * the view loads and dropped when it is disposed.
 */
using System;
using System.Collections.Generic;
using System.Data;
using BasicEnums;
using BasicOperations;
using BuildingApp;
using BuildingBasicStructuralElements;
using BuildingKernel;
using BuildingKernel.Database_Access;
using BuildingMath;
using BuildingShell;
using BuildingStruct;
using BuildingStruct.Section;
using PassiveView;
using PassiveView.ApplicationManagement.Structural;
using PassiveView.StructuralForms;
using SupervisingController.ApplicationManagement.Structural;
using CCS_Number = Global_Classes.CCS_Number;
using DERIVATIVE_PHYSICAL_UNITS = Global_Classes.DERIVATIVE_PHYSICAL_UNITS;
using CCS_Units = BasicOperations.CCS_UNITS;
using Geometry = BuildingMath.Geometry;

namespace PresentationLayer.Presenter
{
    public class CB_Presenter : ICompositeBeamPresenter
    {
        /// <summary>
        /// The beam being edited; it is exposed as Source and is the target of every request below.
        /// </summary>
        CompositeBeam			m_elem;
        /// <summary>
        /// Geometry, rename, beam-type and temporary-support changes go through this manager, and
        /// the bool it returns decides whether a handler redraws to undo a rejected entry.
        /// </summary>
        IXtraRequestManager 	m_Man;
        ICompositeBeamVco		m_view;
        ISectionInfoProvider 	m_sectionInfoProvider;
        IMaterialInfoProvider 	m_materialInfoProvider;

        /// <summary>
        /// Converters reused by every edit: a handler sets ExternalValue from the view and reads
        /// InternalValue for the model, and ShowModel does the reverse. The coordinates and
        /// connector spacings are lengths, and angle is an angle.
        /// </summary>
        CCS_Number x1, y1, z1, x2, y2, z2, angle, longDist, transDist;
        /// <summary>
        /// Staging table that holds the connector catalogue between the database read and the typed
        /// table handed to the view.
        /// </summary>
        Unit_Table tableStud;

        public object Source { get { return m_elem; } }
        public IRequestManager RequestManager { get { return m_Man; } }
        public IModelVco View { get { return m_view; } }

        /// <summary>
        /// m_view must be assigned before the two provider setters run, because each setter pushes
        /// its lists into the view straight away.
        /// </summary>
        public CB_Presenter(CompositeBeam inData, IXtraRequestManager rm, ICompositeBeamVco view, ISectionInfoProvider si, IMaterialInfoProvider mi)
        {
            // The converters and the stud table are built first, so they already exist before any
            // view event can be handled.
            InitUnits();
            m_elem = inData;
            m_Man = rm;
            m_view = view;
            MaterialInfoProvider = mi;
            SectionInfoProvider = si;
            InitViewBindings();
        }

        void InitViewBindings()
        {
            // Disposed and Loaded bound the lifetime of the units-changed subscription, and the
            // remaining handlers each forward one edit.
            m_view.Disposed += m_view_Disposed;

            m_view.Angle_Changed += m_view_Angle_Changed;
            m_view.BeamType_Changed += m_view_BeamType_Changed;
            m_view.ConnectorLongDist_Changed += m_view_ConnectorLongDist_Changed;
            m_view.ConnectorNSer_Changed += m_view_ConnectorNSer_Changed;
            m_view.ConnectorTransDist_Changed += m_view_ConnectorTransDist_Changed;
            m_view.ConnectorType_Changed += m_view_ConnectorType_Changed;
            m_view.ElementName_Changed += m_view_ElementName_Changed;
            m_view.EndConstraint_Changed += m_view_EndConstraint_Changed;
            m_view.Loaded += m_view_Loaded;
            m_view.LoadsView_Requested += m_view_LoadsView_Requested;
            m_view.Material_Changed += m_view_Material_Changed;
            m_view.Section_Changed += m_view_Section_Changed;
            m_view.StartConstraint_Changed += m_view_StartConstraint_Changed;
            m_view.StudInfoUpdate_Requested += m_view_StudInfoUpdate_Requested;
            m_view.StudMaterial_Changed += m_view_StudMaterial_Changed;
            m_view.X1_Changed += m_view_X1_Changed;
            m_view.X2_Changed += m_view_X2_Changed;
            m_view.Y1_Changed += m_view_Y1_Changed;
            m_view.Y2_Changed += m_view_Y2_Changed;
            m_view.Z1_Changed += m_view_Z1_Changed;
            m_view.Z2_Changed += m_view_Z2_Changed;

            // These three events come from the temporary-supports grid and carry a row index into
            // m_elem.TemporarySupports.
            m_view.RequestChangeValue += m_view_RequestChangeValue;
            m_view.RequestedRowAddition += m_view_RequestedRowAddition;
            m_view.RequestedRowRemoval += m_view_RequestedRowRemoval;

            m_view.Activated += m_view_Activated;
        }

        void m_view_Activated(object sender, EventArgs e)
        {
            // Activating the window selects this beam in the model by its current name.
            m_Man.RequestSelection(m_elem.Name);
        }

        void m_view_Disposed(object sender, EventArgs e)
        {
            // This undoes the subscription made in m_view_Loaded, and then the disposal is passed
            // on to whoever listens to this presenter's Disposed event.
            CCS_Units.OnUnitsChanged -= OnUnitsChanged;
            if (Disposed != null)
                Disposed(this, new EventArgs());
        }

        void m_view_RequestedRowRemoval(object obj, TempSuppRowRemovalEventArgs args)
        {
            i_am_responsible = true;

            // The grid row index is used directly as the child index, so grid order must match the
            // order of TemporarySupports.
            int index = args.Index;
            TemporarySupport ts = (TemporarySupport)m_elem.TemporarySupports[index];
            RequestManager.RequestRemove(ts);
            // The redraw rebuilds the support list, so the remaining rows are renumbered to match
            // the children again.
            ShowModel();

            i_am_responsible = false;
        }

        void m_view_RequestedRowAddition(object obj, EventArgs args)
        {
            i_am_responsible = true;

            // The manager decides what support to add. The model notification that follows is
            // ignored under the flag, which is why ShowModel runs explicitly.
            RequestManager.RequestTemporarySupportsAddition(m_elem);
            ShowModel();

            i_am_responsible = false;
        }

        void m_view_RequestChangeValue(object obj, TempSuppRowChangeEventArgs args)
        {
            i_am_responsible = true;


            // The grid value is in display length units. Only the X component of the new position
            // is set, and that is the same component ShowModel reads back for the list.
            double val = CCS_Units.U_E2I(DERIVATIVE_PHYSICAL_UNITS.ULENGTH, args.Val);
            int index = args.Index;
            (m_elem.TemporarySupports[index] as TemporarySupport).Position = new Vector(val, 0, 0);
            // This notification is raised while the flag is up, so this presenter's own
            // NotifyModified skips it and the redraw below does the refresh.
            m_elem.Mediator.NotifyModification(m_elem);

            ShowModel();
            i_am_responsible = false;
        }

        void m_view_Z2_Changed(object sender, EventArgs e)
        {
            RequestChangeZ2(m_view.Z2);
        }

        void m_view_Z1_Changed(object sender, EventArgs e)
        {
            RequestChangeZ1(m_view.Z1);
        }

        void m_view_Y2_Changed(object sender, EventArgs e)
        {
            RequestChangeY2(m_view.Y2);
        }

        void m_view_Y1_Changed(object sender, EventArgs e)
        {
            RequestChangeY1(m_view.Y1);
        }

        void m_view_X2_Changed(object sender, EventArgs e)
        {
            RequestChangeX2(m_view.X2);
        }

        void m_view_X1_Changed(object sender, EventArgs e)
        {
            RequestChangeX1(m_view.X1);
        }

        void m_view_StudMaterial_Changed(object sender, EventArgs e)
        {
            RequestStudMaterialChange(m_view.StudMaterial);
        }

        void m_view_StudInfoUpdate_Requested(object sender, EventArgs e)
        {
            // The update request and all four connector handlers send the full set of four
            // connector values, so changing one field also re-applies the other three as the view
            // currently shows them.
            RequestStudInfoChanged(m_view.ConnectorType, m_view.ConnectorNSer,
                m_view.ConnectorLongDist, m_view.ConnectorTransDist);
        }

        void m_view_StartConstraint_Changed(object sender, EventArgs e)
        {
            RequestStartConstraintChange(m_view.StartConstraint);
        }

        void m_view_Section_Changed(object sender, EventArgs e)
        {
            RequestSectChange(m_view.Section);
        }

        void m_view_Material_Changed(object sender, EventArgs e)
        {
            RequestMaterialChange(m_view.Material);
        }

        void m_view_LoadsView_Requested(object sender, EventArgs e)
        {
            RequestLoadsForm();
        }

        void m_view_Loaded(object sender, EventArgs e)
        {
            // After subscribing, the first ShowModel fills every view field from the beam.
            CCS_Units.OnUnitsChanged += OnUnitsChanged;
            ShowModel();
        }

        void m_view_EndConstraint_Changed(object sender, EventArgs e)
        {
            RequestEndConstraintChange(m_view.EndConstraint);
        }

        void m_view_ElementName_Changed(object sender, EventArgs e)
        {
            RequestRename(m_view.ElementName);
        }

        void m_view_ConnectorType_Changed(object sender, EventArgs e)
        {
            RequestStudInfoChanged(m_view.ConnectorType, m_view.ConnectorNSer,
                m_view.ConnectorLongDist, m_view.ConnectorTransDist);
        }

        void m_view_ConnectorTransDist_Changed(object sender, EventArgs e)
        {
            RequestStudInfoChanged(m_view.ConnectorType, m_view.ConnectorNSer,
                m_view.ConnectorLongDist, m_view.ConnectorTransDist);
        }

        void m_view_ConnectorNSer_Changed(object sender, EventArgs e)
        {
            RequestStudInfoChanged(m_view.ConnectorType, m_view.ConnectorNSer,
                m_view.ConnectorLongDist, m_view.ConnectorTransDist);
        }

        void m_view_ConnectorLongDist_Changed(object sender, EventArgs e)
        {
            RequestStudInfoChanged(m_view.ConnectorType, m_view.ConnectorNSer,
                m_view.ConnectorLongDist, m_view.ConnectorTransDist);
        }

        void m_view_BeamType_Changed(object sender, EventArgs e)
        {
            RequestChangePriority(m_view.BeamType);
        }

        void m_view_Angle_Changed(object sender, EventArgs e)
        {
            RequestChangeAngle(m_view.Angle);
        }

        void InitUnits()
        {
            x1 = new CCS_Number(DERIVATIVE_PHYSICAL_UNITS.ULENGTH);
            y1 = new CCS_Number(DERIVATIVE_PHYSICAL_UNITS.ULENGTH);
            z1 = new CCS_Number(DERIVATIVE_PHYSICAL_UNITS.ULENGTH);
            x2 = new CCS_Number(DERIVATIVE_PHYSICAL_UNITS.ULENGTH);
            y2 = new CCS_Number(DERIVATIVE_PHYSICAL_UNITS.ULENGTH);
            z2 = new CCS_Number(DERIVATIVE_PHYSICAL_UNITS.ULENGTH);
            longDist = new CCS_Number(DERIVATIVE_PHYSICAL_UNITS.ULENGTH);
            transDist = new CCS_Number(DERIVATIVE_PHYSICAL_UNITS.ULENGTH);
            angle = new CCS_Number(DERIVATIVE_PHYSICAL_UNITS.UANGLE);

            // An ID text column followed by six length columns. ID is made the primary key of the
            // underlying DataTable, so catalogue IDs must be unique.
            tableStud = new Unit_Table();
            tableStud.AddColumn("ID", typeof(string), DERIVATIVE_PHYSICAL_UNITS.UNDEFINED);
            tableStud.AddColumn("a1", typeof(Double), DERIVATIVE_PHYSICAL_UNITS.ULENGTH);
            tableStud.AddColumn("a2", typeof(Double), DERIVATIVE_PHYSICAL_UNITS.ULENGTH);
            tableStud.AddColumn("a3", typeof(Double), DERIVATIVE_PHYSICAL_UNITS.ULENGTH);
            tableStud.AddColumn("a4", typeof(Double), DERIVATIVE_PHYSICAL_UNITS.ULENGTH);
            tableStud.AddColumn("a5", typeof(Double), DERIVATIVE_PHYSICAL_UNITS.ULENGTH);
            tableStud.AddColumn("a6", typeof(Double), DERIVATIVE_PHYSICAL_UNITS.ULENGTH);
            tableStud.PrimaryKey = new DataColumn[] { tableStud.Table.Columns[0] };
        }

        /// <summary>
        /// A redraw is enough, because every value passes through a CCS_Number or U_I2E with the
        /// current units.
        /// </summary>
        public void OnUnitsChanged(object anObj, EventArgs args)
        {
            ShowModel();
        }

        /// <summary>
        /// Only the two distances pass through the converters, while the type and row count are
        /// stored as given. For example, if the display unit is 1000 times finer than the internal
        /// one, entering 150 stores 0.15. No notification or redraw is made here, and the method
        /// always returns true.
        /// </summary>
        bool RequestStudInfoChanged(String type, int nser, double longit_dist, double trans_dist)
        {
            i_am_responsible = true;

            longDist.ExternalValue = longit_dist;
            transDist.ExternalValue = trans_dist;

            m_elem.ConnectorID = type;
            m_elem.NumberOfRows = nser;
            m_elem.ConnectorDistanceAlongBeam = longDist.InternalValue;
            m_elem.ConnectorDistanceTransversal = transDist.InternalValue;

            i_am_responsible = false;
            return true;
        }

        /// <summary>
        /// Both nodes are copied into new vectors, and only the start X is replaced before the
        /// whole line is handed to the manager, so the beam itself changes only if the manager
        /// accepts. On rejection ShowModel puts the old value back in the view. On success the view
        /// already shows the typed value, and the manager's notifications are skipped under the
        /// flag.
        /// </summary>
        bool RequestChangeX1(double val)
        {
            i_am_responsible = true;

            Vector start = new Vector(m_elem.Line.SNode.V.XYZ);
            Vector end = new Vector(m_elem.Line.ENode.V.XYZ);
            
            x1.ExternalValue = val;
            start.X = x1.InternalValue;

            bool b = m_Man.RequestLinearChange(m_elem, start, end);
            if (!b) ShowModel();

            i_am_responsible = false;
            return b;
        }

        /// <summary>
        /// Same as RequestChangeX1, but it replaces the X of the end node.
        /// </summary>
        bool RequestChangeX2(double val)
        {
            i_am_responsible = true;

            Vector start = new Vector(m_elem.Line.SNode.V.XYZ);
            Vector end = new Vector(m_elem.Line.ENode.V.XYZ);
            
            x2.ExternalValue = val;
            end.X = x2.InternalValue;

            bool b = m_Man.RequestLinearChange(m_elem, start, end);
            if (!b) ShowModel();

            i_am_responsible = false;
            return b;
        }

        /// <summary>
        /// Same pattern, replacing the Y of the start node.
        /// </summary>
        bool RequestChangeY1(double val)
        {
            i_am_responsible = true;

            Vector start = new Vector(m_elem.Line.SNode.V.XYZ);
            Vector end = new Vector(m_elem.Line.ENode.V.XYZ);
            
            y1.ExternalValue = val;
            start.Y = y1.InternalValue;

            bool b = m_Man.RequestLinearChange(m_elem, start, end);
            if (!b) ShowModel();

            i_am_responsible = false;
            return b;
        }

        /// <summary>
        /// Same pattern, replacing the Y of the end node.
        /// </summary>
        bool RequestChangeY2(double val)
        {
            i_am_responsible = true;

            Vector start = new Vector(m_elem.Line.SNode.V.XYZ);
            Vector end = new Vector(m_elem.Line.ENode.V.XYZ);
            
            y2.ExternalValue = val;
            end.Y = y2.InternalValue;

            bool b = m_Man.RequestLinearChange(m_elem, start, end);
            if (!b) ShowModel();

            i_am_responsible = false;
            return b;
        }

        /// <summary>
        /// Same pattern, replacing the Z of the start node.
        /// </summary>
        bool RequestChangeZ1(double val)
        {
            i_am_responsible = true;

            Vector start = new Vector(m_elem.Line.SNode.V.XYZ);
            Vector end = new Vector(m_elem.Line.ENode.V.XYZ);
            
            z1.ExternalValue = val;
            start.Z = z1.InternalValue;

            bool b = m_Man.RequestLinearChange(m_elem, start, end);
            if (!b) ShowModel();

            i_am_responsible = false;
            return b;
        }

        /// <summary>
        /// Same pattern, replacing the Z of the end node.
        /// </summary>
        bool RequestChangeZ2(double val)
        {
            i_am_responsible = true;

            Vector start = new Vector(m_elem.Line.SNode.V.XYZ);
            Vector end = new Vector(m_elem.Line.ENode.V.XYZ);
            
            z2.ExternalValue = val;
            end.Z = z2.InternalValue;

            bool b = m_Man.RequestLinearChange(m_elem, start, end);
            if (!b) ShowModel();

            i_am_responsible = false;
            return b;
        }

        bool RequestChangeAngle(double val)
        {
            i_am_responsible = true;

            angle.ExternalValue = val;
            // The CCS_Number holds radians internally, but the beam stores its rotation in
            // degrees. For example, 90 entered in degree units becomes about 1.5708 rad internally
            // and is stored as 90. ShowModel does the reverse with DegToRad.
            m_elem.RotationAngle = Geometry.RadToDeg(angle.InternalValue);
            // The flag is still up, so no redraw follows, and the view keeps the angle as typed.
            m_elem.Mediator.NotifyModification(m_elem);

            i_am_responsible = false;
            return true;
        }

        bool RequestRename(String newName)
        {
            i_am_responsible = true;

            // If the manager refuses the name, the redraw puts the beam's current name back into
            // the view.
            bool b = m_Man.RequestRename(m_elem, newName);
            if (!b) ShowModel();

            i_am_responsible = false;
            return b;
        }

        bool RequestSectChange(String newName)
        {
            i_am_responsible = true;

            m_elem.Section_ID = newName;
            m_elem.Mediator.NotifyModification(m_elem);
            // The description is refreshed here directly, because the NotifyModified call caused
            // by this change is suppressed by the flag.
            m_view.SectionDescription = m_sectionInfoProvider.GetSectionDescription(m_elem.Section_ID);

            i_am_responsible = false;
            return true;
        }

        bool RequestMaterialChange(String newName)
        {
            i_am_responsible = true;

            // The ID is stored on the beam, and no notification or redraw follows.
            m_elem.Material_ID = newName;

            i_am_responsible = false;
            return true;
        }

        bool RequestStudMaterialChange(String p)
        {
            i_am_responsible = true;

            m_elem.StudMaterial_ID = p;

            i_am_responsible = false;
            return true;
        }

        bool RequestEndConstraintChange(CONSTRAINT_TYPE type)
        {
            i_am_responsible = true;

            // GenerateConstraint builds the constraint from the chosen type. ShowModel maps it
            // back only as FIXED or PINNED through isFixed, so any type that is not fixed will
            // redisplay as PINNED.
            m_elem.SetConstraintOnEndNode(BuildingBasicStructuralElements.Constraint.GenerateConstraint(type));

            i_am_responsible = false;
            return true;
        }

        bool RequestStartConstraintChange(CONSTRAINT_TYPE type)
        {
            i_am_responsible = true;

            m_elem.SetConstraintOnStartNode(BuildingBasicStructuralElements.Constraint.GenerateConstraint(type));

            i_am_responsible = false;
            return true;
        }

        bool RequestChangePriority(BEAM_TYPE b)
        {
            i_am_responsible = true;

            // The view is redrawn whatever the result, because the beam type also decides whether
            // the constraint selectors are enabled.
            bool o = m_Man.RequestBeamPriorityChange(m_elem, b);
            ShowModel();

            i_am_responsible = false;
            return o;
        }

        void RequestLoadsForm()
        {
            // The loads form is opened by whoever subscribes to OnLoadsViewRequested. With no
            // subscriber, nothing happens.
            if (OnLoadsViewRequested != null)
                OnLoadsViewRequested(this, new EventArgs());
        }

        public event EventHandler OnLoadsViewRequested;

        #region IPresenter Members


        void ShowModel()
        {
            // There are two phases: model values are loaded into the converters as internal
            // values, and then the view is fed their external values in the current units.
            x1.InternalValue = m_elem.Line.SNode.X;
            y1.InternalValue = m_elem.Line.SNode.Y;
            z1.InternalValue = m_elem.Line.SNode.Z;
            x2.InternalValue = m_elem.Line.ENode.X;
            y2.InternalValue = m_elem.Line.ENode.Y;
            z2.InternalValue = m_elem.Line.ENode.Z;
            // This is the inverse of RequestChangeAngle. The degrees stored on the beam become the
            // radians the CCS_Number expects, and the CCS_Number then converts them to the current
            // display unit.
            angle.InternalValue = Geometry.DegToRad(m_elem.RotationAngle);
            longDist.InternalValue = m_elem.ConnectorDistanceAlongBeam;
            transDist.InternalValue = m_elem.ConnectorDistanceTransversal;

            m_view.X1 = x1.ExternalValue;
            m_view.Y1 = y1.ExternalValue;
            m_view.Z1 = z1.ExternalValue;
            m_view.X2 = x2.ExternalValue;
            m_view.Y2 = y2.ExternalValue;
            m_view.Z2 = z2.ExternalValue;
            m_view.Angle = angle.ExternalValue;
            m_view.Material = m_elem.Material_ID;
            m_view.StudMaterial = m_elem.StudMaterial_ID;
            m_view.ElementName = m_elem.Name;
            m_view.Section = m_elem.Section_ID;
            m_view.SectionDescription = m_sectionInfoProvider.GetSectionDescription(m_elem.Section_ID);
            // Each end constraint is reduced to fixed or pinned.
            m_view.StartConstraint = m_elem.GetConstraintOnStartNode().isFixed() ? CONSTRAINT_TYPE.FIXED : CONSTRAINT_TYPE.PINNED;
            m_view.EndConstraint = m_elem.GetConstraintOnEndNode().isFixed() ? CONSTRAINT_TYPE.FIXED : CONSTRAINT_TYPE.PINNED;
            m_view.BeamType = m_elem.BeamType;
            m_view.ConnectorLongDist = longDist.ExternalValue;
            m_view.ConnectorTransDist = transDist.ExternalValue;
            m_view.ConnectorNSer = m_elem.NumberOfRows;
            m_view.ConnectorType = m_elem.ConnectorID;
            // Both end constraints can be edited only on a PRIMARY beam.
            m_view.StartConstraintEnabled = m_elem.BeamType == BEAM_TYPE.PRIMARY;
            m_view.EndConstraintEnabled = m_elem.BeamType == BEAM_TYPE.PRIMARY;

            // Clearing first keeps repeated redraws from piling up rows or clashing on the ID key.
            // The catalogue is copied twice, from the database into tableStud and then into the
            // typed table the view binds to, with each row getting its own cloned value array.
            tableStud.Table.Rows.Clear();
            DataTable dt = DatabaseFacade.Instance.GetConnectorsTable();
            foreach (DataRow dr in dt.Rows)
                tableStud.AddRow((Object[])dr.ItemArray.Clone());

            ConnectorComDataSet.tblStudDataTable db = new ConnectorComDataSet.tblStudDataTable();
            foreach (DataRow dr in tableStud.Table.Rows)
                db.Rows.Add((Object[])dr.ItemArray.Clone());
            m_view.ConnectorData = db;

            int num = m_elem.TemporarySupports.NumberOfChildren;
            // Support names are the keys here, so names must be unique among the beam's supports,
            // because Dictionary.Add throws on a repeated key.
            IDictionary<string, double> list = new Dictionary<string, double>();
            for (int i = 0; i < num; i++)
            {
                TemporarySupport ts = (TemporarySupport)m_elem.TemporarySupports[i];
                double pos = CCS_Units.U_I2E(DERIVATIVE_PHYSICAL_UNITS.ULENGTH, ts.Position.X);
                list.Add(ts.Name, pos);
            }
            m_view.TempSupportsList = list;
        }



        #endregion

        #region ICRCBeamPresenter Members

        public event EventHandler Disposed;

        #endregion

        #region IModelObserver Members

        /// <summary>
        /// Set while a request from this presenter is running, so that NotifyModified and
        /// NotifyRename skip the echoes of the presenter's own edits.
        /// </summary>
        bool i_am_responsible = false;

        /// <summary>
        /// Only newly added section types or materials matter, because they change the lists
        /// offered in the view.
        /// </summary>
        public void NotifyAdded(Object component)
        {
            if (component is CompositeBeamSectionType || component is MaterialBase)
            {
                _regenDBLists();
                ShowModel();
            }
        }

        public void NotifyRemoved(Object component)
        {
            // Removing the beam itself closes its editor through NotifyOpen. The list refresh
            // below still runs for section and material removals.
            if (component == m_elem)
                NotifyOpen();

            if (component is CompositeBeamSectionType || component is MaterialBase)
            {
                _regenDBLists();
                ShowModel();
            }
        }

        public void NotifyModified(object obj)
        {
            if (i_am_responsible) return;

            // A change to this beam, made elsewhere, causes a full redraw.
            if (obj == m_elem)
            {
                ShowModel();
                return;
            }

            // For a section type, only the description is refreshed, and only when its ID matches
            // the beam's current section.
            if (obj is SectionTypeBase && (obj as SectionTypeBase).ID == m_elem.Section_ID)
                m_view.SectionDescription = m_sectionInfoProvider.GetSectionDescription(m_elem.Section_ID);
        }

        /// <summary>
        /// Selection changes need no response from this editor.
        /// </summary>
        public void NotifySelected(Object selected, bool redraw) { }

        public void NotifyOpen()
        {
            m_view.Close();
        }

        public void NotifyRename(string oldName, string newName, Type typeOfObject)
        {
            if (i_am_responsible) return;

            // The old name is compared with the names the view shows. A match means one of the
            // view's lists or fields is stale, so the lists are rebuilt and the view redrawn.
            if (oldName == m_view.Material || oldName == m_view.StudMaterial
                || oldName == m_view.Section || oldName == m_view.ElementName)
            {
                _regenDBLists();
                ShowModel();
            }
        }

        #endregion

        #region IMember Presenter Members


        public ISectionInfoProvider SectionInfoProvider
        {
            get { return m_sectionInfoProvider; }
            // Assigning a provider immediately reloads the composite beam section list in the
            // view.
            set
            {
                m_sectionInfoProvider = value;
                m_view.Section_list = m_sectionInfoProvider.GetCompositeBeamSections();
            }
        }

        public IMaterialInfoProvider MaterialInfoProvider
        {
            get { return m_materialInfoProvider; }
            // Assigning a provider reloads both the steel and stud material lists.
            set
            {
                m_materialInfoProvider = value;
                m_view.Material_list = m_materialInfoProvider.GetMaterialsSteel();
                m_view.Stud_Material_list = m_materialInfoProvider.GetMaterialsSteelStud();
            }
        }

        /// <summary>
        /// Rebuilds all three choice lists from the current providers. It is used when sections or
        /// materials are added, removed or renamed.
        /// </summary>
        void _regenDBLists()
        {
            m_view.Material_list = m_materialInfoProvider.GetMaterialsSteel();
            m_view.Stud_Material_list = m_materialInfoProvider.GetMaterialsSteelStud();
            m_view.Section_list = m_sectionInfoProvider.GetCompositeBeamSections();
        }
        #endregion


        #region IModelPresenter Members


        public void NotifyClose()
        {
            m_view.Close();
        }

        public void NotifyMove(Object component)
        {
            // A move is handled like a modification, so it is subject to the same flag and
            // beam-identity checks.
            NotifyModified(component);
        }

        #endregion

    }
}
