/*
 * Presents a set of Cartesian building grids for editing in a passive view and sends the user's
 * changes to a request manager. The three unit tables (X, Y, Z coordinates) are the editable
 * working state. Most edits go through BuildShow: gridDs sorts the tables and copies them into a
 * dataset, BuildGridFromDataSet turns coordinates into spacings and rebuilds m_grid, and ShowModel
 * rewrites the tables, view and workplane from m_grid. Add, rename, modify and remove go to the
 * request manager. While they run, m_iam_responsible is set so that the observer callbacks ignore
 * them.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Data;
using PassiveView.ApplicationManagement.Grid;
using BasicOperations;
using BuildingApp;
using BuildingGrid;
using BuildingMath;
using Orchestrator;
using PassiveView;
using BuildingKernel;
using PassiveView.Workplane;
using CCS_Number = Global_Classes.CCS_Number;
using DERIVATIVE_PHYSICAL_UNITS = Global_Classes.DERIVATIVE_PHYSICAL_UNITS;

namespace PresentationLayer.Presenter.Grid
{
    public class GridPresenter : SupervisingController.ApplicationManagement.Grid.IGridPresenter, IObserver
    {
        /// <summary>
        /// Resource lookup for instruction texts and broadcast messages. The constructor reads it
        /// at once and it can be replaced through ResourceMan.
        /// </summary>
        Resourcer m_RM;

        // table for X
        Unit_Table tblX;

        // table for Y
        Unit_Table tblY;

        // table for Z
        Unit_Table tblZ;

        // rotation angle
        CCS_Number rotation;

        /// <summary>
        /// Source of grid names and grid objects. Replacing it through GridInfoProvider reruns
        /// Initialize.
        /// </summary>
        IGridInfoProvider m_gridInfoProvider;
        IRequestManager m_requestManager;
        IGridVCO m_view;
        /// <summary>
        /// Set by BuildGridFromDataSet when two neighbouring lines on any axis are closer than the
        /// comparison tolerance. While set, switching to another grid or adding a new one is
        /// refused.
        /// </summary>
        bool m_invalid_grid = false;


        /// <summary>
        /// Working grid shown in the view. It is a clone taken from the provider, or a grid built
        /// locally. Edits change only this object until a request is sent.
        /// </summary>
        CartesianGrid m_grid;

        /// <summary>
        /// ctor
        /// </summary>
        /// <param name="man"></param>
        /// <param name="view"></param>
        /// <param name="provider"></param>
        public GridPresenter(IGridVCO view, IGridInfoProvider provider, IRequestManager man, Resourcer res)
        {
            // The tables and rotation number must exist before anything else in the constructor,
            // because Initialize and later event handlers write into them.
            InitUnits();

            // Assigned before the view strings are set, since those lines read resources through
            // it.
            m_RM = res;

            m_view = view;

            // Set instructions once
            m_view.Dirty_String = m_RM.GetResourceString("IDS_DIRTY_GRID");
            m_view.NonDirty_String = m_RM.GetResourceString("IDS_NONDIRTY_GRID");

            m_requestManager = man;
            m_gridInfoProvider = provider;


            // Handlers are attached before Initialize, so events raised from then on reach this
            // presenter.
            InitializeViewBindings();

            Initialize();
        }

        /// <summary>
        /// Wires each view request to its handler. The Loaded handler does the first grid
        /// activation and the Disposed handler removes the units subscription.
        /// </summary>
        private void InitializeViewBindings()
        {
            /* Subscribe for all events */
            m_view.Disposed += new EventHandler(m_view_Disposed);
            m_view.Loaded += new EventHandler(m_view_Loaded);

            m_view.RequestChangeActiveGrid += new EventHandler(m_view_RequestChangeActiveGrid);
            m_view.RequestChangeBasic += new EventHandler(m_view_RequestChangeBasic);
            m_view.RequestChangeRotation += new EventHandler(m_view_RequestChangeRotation);
            m_view.RequestChangeValue += new RequestGridRowChangedHandler(m_view_RequestChangeValue);

            m_view.RequestedAddition += new EventHandler(m_view_RequestedAddition);
            m_view.RequestedGridUtil1 += new EventHandler(m_view_RequestedGridUtil1);
            m_view.RequestedGridUtil2 += new EventHandler(m_view_RequestedGridUtil2);
            m_view.RequestedRemoval += new EventHandler(m_view_RequestedRemoval);
            m_view.RequestedRename += new EventHandler(m_view_RequestedRename);
            m_view.RequestedRowAddition += new RequestGridRowAdditionHandler(m_view_RequestedRowAddition);
            m_view.RequestedRowRemoval += new RequestGridRowsRemovalHandler(m_view_RequestedRowRemoval);
            m_view.RequestedUpdate += new EventHandler(m_view_RequestedUpdate);
            m_view.RequestLoadGrid += new RequestGridLoadSaveHandler(m_view_RequestLoadGrid);
            m_view.RequestSaveGrid += new RequestGridLoadSaveHandler(m_view_RequestSaveGrid);
            m_view.Closing += new EventHandler(m_view_Closing);
        }

        void m_view_Closing(object sender, EventArgs e)
        {
            // Closing is allowed only when every grid known to the provider passes its validity
            // check. The first invalid one is reported.
            m_view.Can_close = _allGridsValid ();
        }

        #region - Subscriptions -
        /// <summary>
        /// Generates a grid whose X and Y lines start at 0. Z starts at util2_minZ, and the second
        /// Z level depends on util2_ground. Lengths are converted from external to internal units;
        /// counts are numbers of intervals.
        /// </summary>
        void m_view_RequestedGridUtil2(object sender, EventArgs e)
        {
            double ox = 0;
            double oy = 0;
            double oz = CCS_UNITS.U_E2I(DERIVATIVE_PHYSICAL_UNITS.ULENGTH, m_view.util2_minZ);
            double stepx = CCS_UNITS.U_E2I(DERIVATIVE_PHYSICAL_UNITS.ULENGTH, m_view.util2_stepX);
            double stepy = CCS_UNITS.U_E2I(DERIVATIVE_PHYSICAL_UNITS.ULENGTH, m_view.util2_stepY);
            double stepz = CCS_UNITS.U_E2I(DERIVATIVE_PHYSICAL_UNITS.ULENGTH, m_view.util2_stepZ);
            double minz = CCS_UNITS.U_E2I(DERIVATIVE_PHYSICAL_UNITS.ULENGTH, m_view.util2_ground);

            int cx = m_view.util2_countX;
            int cy = m_view.util2_countY;
            // One extra Z interval is taken, so Z gets countZ + 2 levels. The first level is
            // written before the loop and the loop adds countZ + 1 more.
            int cz = m_view.util2_countZ + 1;

            tblX.Clear();
            tblY.Clear();
            tblZ.Clear();

            int i = 0, j = 0, k = 0;
            // With countX = 2 and stepX = 5 the loop runs for i = 0, 1, 2 and writes coordinates
            // 0, 5, 10 with IDs 0, 1, 2.
            for (i = 0; i <= cx; i++)
            {
                tblX.AddRow(new object[] { ox , i });
                ox += stepx;
            }
            for (j = 0; j <= cy; j++)
            {
                tblY.AddRow(new object[] { oy, j });
                oy += stepy;
            }
            tblZ.AddRow(new object[] { oz, 0 });
            // The level after the first is the ground value when the first level lies below
            // ground; otherwise it is the first level plus one step. Example: minZ -3000, ground
            // 0, stepZ 3000, countZ 1 gives -3000, 0, 3000. With minZ 0 it gives 0, 3000, 6000.
            if (oz < minz)
            {
                oz = minz;// makes sense - either or both
            }
            else
                if (oz >= minz)
                {
                    oz += stepz;
                }
            for (k = 1; k <= cz; k++)
            {
                tblZ.AddRow(new object[] { oz, k });
                oz += stepz;
            }

            BuildShow();
            m_view.Dirty = true;

            // Reapplies the basic flag from the view. For a non-basic grid this trims Z to a
            // single level and rebuilds.
            m_view_RequestChangeBasic(this, new EventArgs());
        }

        /// <summary>
        /// Serialises the sorted table contents, not m_grid, into the XML target supplied with the
        /// event.
        /// </summary>
        void m_view_RequestSaveGrid(object obj, GridLoadSaveEventArgs args)
        {
            // we gave no data to args earlier
            GridDataSet griddata = gridDs();
            griddata.WriteXml(args.Xml);
        }

        void m_view_RequestLoadGrid(object obj, GridLoadSaveEventArgs args)
        {
            // we gave no data to the args earlier
            string s = m_gridInfoProvider.GetNextAvailableGridName();

            GridDataSet griddata = new GridDataSet();
            griddata.ReadXml(args.Xml);
            // Replaces all three tables with the file's rows, converted to external units.
            UpdateUnitTables(griddata);

            // BuildShow reads m_grid.Name, so the name is set first so that the rebuilt grid
            // carries it. The result is only local until an update request is sent.
            m_grid.Name = s;
            this.BuildShow();

            m_view.Dirty = true;
        }

        void m_view_RequestedUpdate(object sender, EventArgs e)
        {
            _requestModification();
        }


        /// <summary>
        /// Deletes the rows whose IDs are listed in the event from the chosen axis table. Rows are
        /// found through the table's primary key.
        /// </summary>
        void m_view_RequestedRowRemoval(object obj, GridRowRemovalEventArgs args)
        {
            Unit_Table tb = tblX;
            if (args.Table == Tbl_Kind.y)
            {
                tb = tblY;
            }
            else
                if (args.Table == Tbl_Kind.z)
                {
                    tb = tblZ;
                }

            for (int j = 0; j < args.Indexes.Length; j++)
            {
                DataRow row = tb.Table.Rows.Find(args.Indexes[j]);
                tb.Table.Rows.Remove(row);
            }

            // Fix table indices
            for (int k = 0; k < tb.Table.Rows.Count; k++)
            {
                DataRow row = tb.Table.Rows[k];
                row[1] = k;
            }

            BuildShow();
            m_view.Dirty = true;
        }

        /// <summary>
        /// Appends a row with coordinate 0 and the next ID. BuildShow then sorts it into place
        /// among the other coordinates.
        /// </summary>
        void m_view_RequestedRowAddition(object obj, GridRowAdditionEventArgs args)
        {
            Unit_Table tb = tblX;
            if (args.Table == Tbl_Kind.y)
            {
                tb = tblY;
            }
            else
                if (args.Table == Tbl_Kind.z)
                {
                    tb = tblZ;
                }
            // A non-basic grid keeps exactly one Z level, so Z rows cannot be added to it once one
            // exists.
            if( args.Table == Tbl_Kind.z && ! ( m_grid.IsBasicGrid) &&  ( tblZ.Table.Rows.Count > 0 )) 
            {
                return ;
            }

            tb.Table.Rows.Add(new object[] { 0, tb.Table.Rows.Count });

            BuildShow();
        }

        /// <summary>
        /// Asks the request manager to rename the working grid. On success the name list is
        /// refreshed and the grid under its new name is activated.
        /// </summary>
        void m_view_RequestedRename(object sender, EventArgs e)
        {
            // Set for the duration of the request, so that observer notifications arriving during
            // it are ignored.
            m_iam_responsible = true;
            bool ok = m_requestManager.RequestRename(m_grid.Name, m_view.NewName);
            if (ok)
            {
                m_view.GridList = m_gridInfoProvider.GetGridNameList();
                ActivateItem(m_view.NewName);
            }
            m_iam_responsible = false;
        }

        /// <summary>
        /// Submits a clone of the working grid under its current name as the replacement for the
        /// stored grid, and reports success.
        /// </summary>
        void _requestModification()
        {
            m_iam_responsible = true;
            bool ok = m_requestManager.RequestModify(m_grid.Name, m_grid.Clone());
            // Dirty is cleared only when the request succeeds; a refused change stays to be applied.
            m_view.Dirty = !ok;

            if (ok)
            {
                MessageBroadcaster.AddMessage(m_RM.GetResourceString("MSG_GRIDCHANGE_SUCCEEDED"), MESSAGE_TYPE.INFORMATION);
            }
            m_iam_responsible = false;

        }

        /// <summary>
        /// Removes the active grid unless it is the only one left. On success the first remaining
        /// grid becomes active.
        /// </summary>
        void m_view_RequestedRemoval(object sender, EventArgs e)
        {
            // if there is only 1 grid left we are not allowed to delete it
            IList<string> list = (IList<string>)m_gridInfoProvider.GetGridNameList();
            if (list.Count == 1)
            {
                MessageBroadcaster.AddMessage(m_RM.GetResourceString("MSG_GRIDREMOVAL_INVALID"), MESSAGE_TYPE.ERROR);
                return;
            }

            m_iam_responsible = true;
            bool ok = m_requestManager.RequestRemove(m_grid.Name);
            if (ok)
            {
                MessageBroadcaster.AddMessage(m_RM.GetResourceString("MSG_GRIDREMOVAL_SUCCEEDED"), MESSAGE_TYPE.INFORMATION);
                m_view.GridList = m_gridInfoProvider.GetGridNameList();
                _activateDefaultItem(false);
            }
            m_iam_responsible = false;
        }

        /// <summary>
        /// Activates the first name in the provider's list. With an empty list it either creates
        /// the initial grid (when create_new is true) or clears the editor.
        /// </summary>
        void _activateDefaultItem(bool create_new)
        {
            IList<string> list = (IList<string>)m_gridInfoProvider.GetGridNameList();
            if (list.Count > 0)
            {
                string name = list[0];
                ActivateItem(name);
            }
            else
                if (create_new)
                {
                    _addFirstGrid();
                }
                else
                {
                    Reset();
                }
        }

        /// <summary>
        /// Empties the tables and the view, and detaches the workplane geometry. m_grid itself is
        /// left unchanged.
        /// </summary>
        void Reset()
        {
            tblX.Table.Rows.Clear();
            tblY.Table.Rows.Clear();
            tblZ.Table.Rows.Clear();
            GridDataSet griddata = new GridDataSet();
            m_view.CoordinateDataSet = griddata;
            m_view.ActiveName = "";
            IModelWorkplane dc = m_view.WorkPlane;
            if (dc != null)
            {
                dc.SetNewGeometrySource(null);
                VisitorBase visitor_4_drawing = VisitorFactory.GenerateDrawVisitor (dc);
                dc.ModelVisitor= visitor_4_drawing;
                dc.Refresh_Now();
                dc.RescaleModel();
            }
            // Nothing is shown, so nothing is left to save.
            m_view.Dirty = false;
        }

        /// <summary>
        /// Generates a regular grid from the first utility panel: origin, step and interval count
        /// per axis, with lengths converted to internal units. Each axis gets count + 1 lines.
        /// </summary>
        void m_view_RequestedGridUtil1(object sender, EventArgs e)
        {
            double ox = 0;
            double oy = 0;
            double oz = 0;
            double stepx = 0;
            double stepy = 0;
            double stepz = 0;

            int cx = 0;
            int cy = 0;
            int cz = 0;

            ox = CCS_UNITS.U_E2I(DERIVATIVE_PHYSICAL_UNITS.ULENGTH, m_view.util1_originX);
            oy = CCS_UNITS.U_E2I(DERIVATIVE_PHYSICAL_UNITS.ULENGTH, m_view.util1_originY);
            oz = CCS_UNITS.U_E2I(DERIVATIVE_PHYSICAL_UNITS.ULENGTH, m_view.util1_originZ);
            stepx = CCS_UNITS.U_E2I(DERIVATIVE_PHYSICAL_UNITS.ULENGTH, m_view.util1_stepX);
            stepy = CCS_UNITS.U_E2I(DERIVATIVE_PHYSICAL_UNITS.ULENGTH, m_view.util1_stepY);
            stepz = CCS_UNITS.U_E2I(DERIVATIVE_PHYSICAL_UNITS.ULENGTH, m_view.util1_stepZ);
            cx = m_view.util1_countX;
            cy = m_view.util1_countY;
            cz = m_view.util1_countZ;

            tblX.Clear();
            tblY.Clear();
            tblZ.Clear();

            int i, j, k;
            for (i = 0; i <= cx; i++)
            {
                tblX.AddRow(new object[] { ox, i });
                ox += stepx;
            }
            for (j = 0; j <= cy; j++)
            {
                tblY.AddRow(new object[] { oy, j });
                oy += stepy;
            }
            // Unlike the second utility, Z here starts at the given origin and advances by a
            // constant step.
            for (k = 0; k <= cz; k++)
            {
                tblZ.AddRow(new object[] { oz, k });
                oz += stepz;
            }

            BuildShow();
            m_view.Dirty = true;

            // Reapplies the basic flag. A non-basic grid keeps only the first generated Z level.
            m_view_RequestChangeBasic(this, new EventArgs());
        }

        /// <summary>
        /// Refused while the working grid has coincident lines. The view's selection is set back to
        /// the current grid.
        /// </summary>
        void m_view_RequestedAddition(object sender, EventArgs e)
        {
            if (m_invalid_grid)
            {
                MessageBroadcaster.AddMessage(m_RM.GetResourceString("IDS_CORRECT_GRID_DUPS_FIRST"), MESSAGE_TYPE.ERROR);
                m_view.ActiveName = m_grid.Name;
                return;
            }
            _addNewGrid();
        }

        /// <summary>
        /// Writes the new coordinate into the row at the given index. BuildShow then sorts the
        /// values, so an edited value may move to another row position.
        /// </summary>
        void m_view_RequestChangeValue(object obj, GridRowChangeEventArgs args)
        {
            if (args.Table == Tbl_Kind.x)
            {
                tblX.Table.Rows[args.Index][0] = args.Val;
            }
            else
                if (args.Table == Tbl_Kind.y)
                {
                    tblY.Table.Rows[args.Index][0] = args.Val;
                }
                else
                {
                    tblZ.Table.Rows[args.Index][0] = args.Val;
                }

            BuildShow();
            m_view.Dirty = true;
        }

        /// <summary>
        /// The view gives the angle in external units. BuildShow uses rotation.InternalValue, which
        /// ShowModel fills in radians.
        /// </summary>
        void m_view_RequestChangeRotation(object sender, EventArgs e)
        {
            rotation.ExternalValue = m_view.RotationAngle;

            BuildShow();
            m_view.Dirty = true;
        }

        /// <summary>
        /// Copies the basic flag into m_grid. For a non-basic grid, every Z row after the first is
        /// dropped and the grid is rebuilt. For a basic grid only the display is refreshed.
        /// </summary>
        void m_view_RequestChangeBasic(object sender, EventArgs e)
        {
            m_grid.IsBasicGrid = m_view.isBasic;

            if (!(m_grid.IsBasicGrid))
            {
                while (tblZ.Table.Rows.Count > 1)
                {
                    tblZ.Table.Rows.RemoveAt(tblZ.Table.Rows.Count - 1);
                }
                // Z has one row here, so the Z spacing array is empty. BuildGrid checks only the X
                // and Y arrays, so the build still goes ahead.
                BuildGridFromDataSet(m_grid.Name, m_grid.IsBasicGrid, rotation.InternalValue, gridDs());
            }
            ShowModel();
            m_view.Dirty = true;
        }

        /// <summary>
        /// Switching is blocked while the current grid has coincident lines, because leaving would
        /// discard the state that needs correcting.
        /// </summary>
        void m_view_RequestChangeActiveGrid(object sender, EventArgs e)
        {
            if (m_invalid_grid)
            {
                MessageBroadcaster.AddMessage(m_RM.GetResourceString("IDS_CORRECT_GRID_DUPS_FIRST"), MESSAGE_TYPE.ERROR);
                m_view.ActiveName = m_grid.Name;
                return;
            }
            ActivateItem(m_view.ActiveName);
        }

        /// <summary>
        /// Listens for unit changes for as long as the view lives and shows the first grid. If no
        /// grid exists yet, a starting grid is created.
        /// </summary>
        void m_view_Loaded(object sender, EventArgs e)
        {
            CCS_UNITS.OnUnitsChanged += new UnitsChangedEventHandler(OnUnitsChanged);
            _activateDefaultItem(true);
        }

        /// <summary>
        /// Creates a minimal basic grid: lines at 0 and 1000 on each axis, the current rotation and
        /// the next free name. It is then submitted as a new grid.
        /// </summary>
        void _addNewGrid()
        {
            tblX.Table.Rows.Clear();
            tblY.Table.Rows.Clear();
            tblZ.Table.Rows.Clear();

            this.tblX.AddRow(new object[] { 0d, 0 });
            this.tblX.AddRow(new object[] { 1000d, 1 });
            this.tblY.AddRow(new object[] { 0d, 0 });
            this.tblY.AddRow(new object[] { 1000d, 1 });
            this.tblZ.AddRow(new object[] { 0d, 0 });
            this.tblZ.AddRow(new object[] { 1000d, 1 });

            BuildGridFromDataSet(m_gridInfoProvider.GetNextAvailableGridName(), true, rotation.InternalValue, gridDs());

            // The earlier flag value is restored rather than cleared, so a caller that already set
            // it keeps it.
            bool was_responsible = m_iam_responsible;
            m_iam_responsible = true;
            bool ok = m_requestManager.RequestGridAddition(m_grid.Clone());
            m_iam_responsible = was_responsible;
            if (ok)
            {
                m_view.GridList = m_gridInfoProvider.GetGridNameList();
                ActivateItem(m_grid.Name);
            }
            if (ok)
            {
                MessageBroadcaster.AddMessage(m_RM.GetResourceString("MSG_GRIDADDITION_SUCCEEDED"), MESSAGE_TYPE.INFORMATION);
            }
            else
            {
                MessageBroadcaster.AddMessage(m_RM.GetResourceString("MSG_GRIDADDITION_FAILED"), MESSAGE_TYPE.WARNING);
            }
        }

        void _addFirstGrid()
        {
            double ox = 0;
            double oy = 0;
            double oz = 0;
            double stepx = 0;
            double stepy = 0;
            double stepz = 0;
            int cx = 0;
            int cy = 0;

            ox = 0;
            oy = 0;
            oz = 0; // assume ground
            stepx = 1000;
            stepy = 1000;
            stepz = 2000;
            cx = 10;
            cy = 3; // Constant
            tblX.Clear();
            tblY.Clear();
            tblZ.Clear();

            int i, j;
            // cx drives both the X and the Y loops, so Y gets the same 11 lines as X.
            for (i = 0; i <= cx; i++)
            {
                tblX.AddRow(new object[] { ox, i });
                tblY.AddRow(new object[] { oy, i });
                ox += stepx;
                oy += stepy;
            }

            // cy bounds the Z loop: j = 0..3 gives four levels.
            for (j = 0; j <= cy; j++)
            {
                tblZ.AddRow(new object[] { oz, j });
                oz += stepz;
            }

            BuildGridFromDataSet(m_gridInfoProvider.GetNextAvailableGridName(), true, 0, gridDs());

            bool was_responsible = m_iam_responsible;
            m_iam_responsible = true;
            bool ok = m_requestManager.RequestGridAddition(m_grid.Clone());
            m_iam_responsible = was_responsible;


            if (ok)
            {
                m_view.GridList = m_gridInfoProvider.GetGridNameList();
                ActivateItem(m_grid.Name);
                MessageBroadcaster.AddMessage(m_RM.GetResourceString("IDS_MSG_FirstGridAdded"), MESSAGE_TYPE.INFORMATION);
            }
        }

        /// <summary>
        /// Removes the units handler and passes disposal on to this presenter's own subscribers.
        /// Removing works with a new delegate because delegates compare equal by target and method.
        /// </summary>
        void m_view_Disposed(object sender, EventArgs e)
        {
            CCS_UNITS.OnUnitsChanged -= new UnitsChangedEventHandler(OnUnitsChanged);
            if (Disposed != null)
            {
                Disposed(this, new EventArgs());
            }
        }
        #endregion

        /// <summary>
        /// Initializes the grid presenter.
        /// </summary>
        void Initialize()
        {
            // Fills the name list, clears the utility inputs and prepares the workplane. It runs
            // from the constructor and each time the provider is replaced.
            m_view.GridList = m_gridInfoProvider.GetGridNameList();
            _zeroUtil();
            InitViewer();
        }

        void _zeroUtil()
        {
            m_view.util1_countX = 0;
            m_view.util1_countY = 0;
            m_view.util1_countZ = 0;
            m_view.util1_originX = 0;
            m_view.util1_originY = 0;
            m_view.util1_originZ = 0;
            m_view.util1_stepX = 0;
            m_view.util1_stepY = 0;
            m_view.util1_stepZ = 0;
            m_view.util2_countX = 0;
            m_view.util2_countY = 0;
            m_view.util2_countZ = 0;
            m_view.util2_minZ = 0;
            m_view.util2_stepX = 0;
            m_view.util2_stepY = 0;
            m_view.util2_stepZ = 0;
            m_view.util2_ground = 0;

        }

        /// <summary>
        /// Each axis table has a length-typed Coordinate column and an ID column, with the ID
        /// column as primary key. Row removal finds rows by that key, and gridDs reads rows back by
        /// position written as text.
        /// </summary>
        void InitUnits()
        {
            rotation = new CCS_Number(DERIVATIVE_PHYSICAL_UNITS.UANGLE);
            tblX = new Unit_Table();
            tblX.AddColumn("Coordinate", typeof(double), DERIVATIVE_PHYSICAL_UNITS.ULENGTH);
            tblX.AddColumn("ID", typeof(string), DERIVATIVE_PHYSICAL_UNITS.UNDEFINED);
            tblX.PrimaryKey = new DataColumn[] { this.tblX.Table.Columns[1] };

            tblY = new Unit_Table();
            tblY.AddColumn("Coordinate", typeof(double), DERIVATIVE_PHYSICAL_UNITS.ULENGTH);
            tblY.AddColumn("ID", typeof(string), DERIVATIVE_PHYSICAL_UNITS.UNDEFINED);
            tblY.PrimaryKey = new DataColumn[] { this.tblY.Table.Columns[1] };

            tblZ = new Unit_Table();
            tblZ.AddColumn("Coordinate", typeof(double), DERIVATIVE_PHYSICAL_UNITS.ULENGTH);
            tblZ.AddColumn("ID", typeof(string), DERIVATIVE_PHYSICAL_UNITS.UNDEFINED);
            tblZ.PrimaryKey = new DataColumn[] { this.tblZ.Table.Columns[1] };
        }

        /// <summary>
        /// Redisplays the grid in the new units and resets both utility panels to zero.
        /// </summary>
        public void OnUnitsChanged(object anObj, EventArgs args)
        {
            ShowModel();
            _zeroUtil();
        }

        #region - View interaction -
        /// <summary>
        /// Initializes the viewer.
        /// </summary>
        void InitViewer()
        {
            // The workplane may be absent, and then all drawing is skipped.
            IModelWorkplane dc = m_view.WorkPlane;
            if (dc != null)
            {
                dc.InitializeWorkplane(null,null,null);
                dc.MVP_DrawNames = false;
                dc.MVP_Mode = MVP_MODE.MODE_NONE;
            }
        }

        /// <summary>
        /// Shows m_grid on the workplane with a fresh draw visitor. The refresh comes before the
        /// rescale so the new geometry is drawn and then fitted.
        /// </summary>
        void DrawModel()
        {
            IModelWorkplane dc = m_view.WorkPlane;
            if (dc != null)
            {
                dc.SetNewGeometrySource(m_grid);
                VisitorBase visitor_4_drawing = VisitorFactory.GenerateDrawVisitor ( dc );
                dc.ModelVisitor= visitor_4_drawing;
                dc.Refresh_Now();
                dc.RescaleModel();
            }
        }
        #endregion


        #region IGridPresenter Members

        /// <summary>
        /// Setting a new provider rereads the grid list and reinitialises the viewer.
        /// </summary>
        public IGridInfoProvider GridInfoProvider
        {
            get { return m_gridInfoProvider; }
            set
            {
                m_gridInfoProvider = value;
                Initialize();
            }
        }

        public IRequestManager RequestManager
        {
            get { return m_requestManager; }
        }

        #endregion

        #region IVcoPresenter Members

        public IGridVCO View
        {
            get { return m_view; }
        }
        #endregion

        /// <summary>
        /// Replaces the working grid with a clone of the named stored grid. If the name is not
        /// found, the current m_grid is kept and shown again. Dirty is cleared in both cases, and
        /// false is returned only when the clone comes back null.
        /// </summary>
        private bool ActivateItem(string name)
        {
            BuildingGrid.Grid grid = m_gridInfoProvider.GetGrid(name);

            if ((grid != null))
            {
                m_grid = (CartesianGrid) m_gridInfoProvider.GetGrid(name).Clone();
                if (m_grid == null) return false;
            }
            this.ShowModel();

            m_view.Dirty = false;
            return true;
        }


        /// <summary>
        /// Rounds fragments smaller than max_small off 
        /// so that they appear as the real numbers
        /// </summary>
        /// <param name="d"></param>
        /// <returns></returns>
        private double _rounded(double d)
        {
            // Rounds to two more decimals than the length display format uses. For example, a
            // format value of 1 rounds to 3 places.
            int n = BasicOperations.CCS_UNITS.U_Format(DERIVATIVE_PHYSICAL_UNITS.ULENGTH) + 2;
            double rd = System.Math.Round(d, n);
            return rd;
        }
        /// <summary>
        /// Updates the view
        /// </summary>
        void ShowModel()
        {
            // Stores the grid's Z rotation in radians, so the view can be given the angle in
            // external units.
            rotation.InternalValue = Geometry.DegToRad(m_grid.GetRotationAngleZ());
            tblX.Table.Rows.Clear();
            tblY.Table.Rows.Clear();
            tblZ.Table.Rows.Clear();
            int i = 0;

            double val = m_grid.GetOrigin().X;
            i = 0;
            while (i < m_grid.DistancesX_get.Length)
            {
                this.tblX.AddRow(new object[] { _rounded(val), i });
                val += m_grid.DistancesX_get[i];
                i++;
            }
            // The last coordinate is added after the loop. This is why there is one more row than
            // there are spacings.
            tblX.AddRow(new object[] { _rounded(val), i });

            val = m_grid.GetOrigin().Y;
            i = 0;
            while (i < m_grid.DistancesY_get.Length)
            {
                this.tblY.AddRow(new object[] { _rounded(val), i });
                val += m_grid.DistancesY_get[i];
                i++;
            }
            tblY.AddRow(new object[] { _rounded(val), i });

            val = m_grid.GetOrigin().Z;
            i = 0;
            while (i < m_grid.DistancesZ_get.Length)
            {
                this.tblZ.AddRow(new object[] { _rounded(val), i });
                val += m_grid.DistancesZ_get[i];
                i++;
            }
            tblZ.AddRow(new object[] { _rounded(val), i });

            // The view gets copies of the rows in a separate dataset, not the working tables
            // themselves.
            GridDataSet gridDataSet = new GridDataSet();
            i = 0;
            while (i < tblX.Table.Rows.Count)
            {
                gridDataSet.Xdata.Rows.Add((object[])tblX.Table.Rows[i++].ItemArray.Clone());
            }
            i = 0;
            while (i < tblY.Table.Rows.Count)
            {
                gridDataSet.Ydata.Rows.Add((object[])tblY.Table.Rows[i++].ItemArray.Clone());
            }
            i = 0;
            while (i < tblZ.Table.Rows.Count)
            {
                gridDataSet.Zdata.Rows.Add((object[])tblZ.Table.Rows[i++].ItemArray.Clone());
            }
            m_view.CoordinateDataSet = gridDataSet;
            m_view.RotationAngle = rotation.ExternalValue;
            m_view.isBasic = m_grid.IsBasicGrid;

            m_view.ActiveName = m_grid.Name;
            DrawModel();
        }

        /// <summary>
        /// Turns sorted coordinates into origin and spacings and builds a grid. Nothing is done if
        /// any axis has no rows, and then m_invalid_grid keeps its previous value.
        /// </summary>
        void BuildGridFromDataSet(string name, bool basic, double angle, GridDataSet gridDataSet)
        {
            if (gridDataSet.Zdata.Count == 0 || gridDataSet.Ydata.Count == 0 || gridDataSet.Xdata.Count == 0)
                return;

            Vector vec_origin = new Vector(); // vector has numbers not units
            Vector vec_angles = new Vector();

            // Each spacing array has one entry fewer than its row count. An axis with one row
            // gives an empty array.
            double[] distancesx = new double[gridDataSet.Xdata.Count - 1];
            double[] distancesy = new double[gridDataSet.Ydata.Count - 1];
            double[] distancesz = new double[gridDataSet.Zdata.Count - 1];

            vec_origin.X = (double)gridDataSet.Xdata[0].Dx;
            vec_origin.Y = (double)gridDataSet.Ydata[0].Dy;
            vec_origin.Z = (double)gridDataSet.Zdata[0].Dz;

            GridPoint pt = new GridPoint(vec_origin.X, vec_origin.Y, vec_origin.Z);
            // The origin is rotated about the world origin around Z by the angle in radians. The
            // angle vector carries the same rotation in degrees.
            pt.RotateToPoint(new BuildingGeometry.Point(0d, 0d, 0d), new BuildingMath.Math.Vector3D(0d, 0d, angle));
            vec_origin.X = pt.X;
            vec_origin.Y = pt.Y;
            vec_origin.Z = pt.Z;
            vec_angles.Z = Geometry.RadToDeg(angle);

            bool bad_grid_data = FillDistancesFromDataset(gridDataSet, distancesx, distancesy, distancesz);

            // The coincident-lines flag is stored even though the grid is still built, so the add
            // and switch handlers can refuse to leave it.
            m_invalid_grid = bad_grid_data;
            BuildGrid(name, basic, vec_origin, vec_angles, distancesx, distancesy, distancesz);
        }

        /// <summary>
        /// Fill in the distances based on the given dataset
        /// </summary>
        /// <param name="gridDataSet">input parameters</param>
        /// <param name="DistancesX">These parameters should have already been allocated</param>
        /// <param name="DistancesY"></param>
        /// <param name="DistancesZ"></param>
        /// <returns>flag if there are 2 grid lines close together</returns>
        Boolean FillDistancesFromDataset(GridDataSet gridDataSet, double[] DistancesX, double[] DistancesY, double[] DistancesZ)
        {
            bool todenser = false;
            for (int i = 0; i < gridDataSet.Xdata.Count - 1; i++)
            {
                DistancesX[i] = (double)gridDataSet.Xdata[i + 1].Dx - (double)gridDataSet.Xdata[i].Dx;
                if (DistancesX[i] < Geometry._Comparison_Len_Tolerance)
                {
                    todenser = true;
                }
            }
            for (int i = 0; i < gridDataSet.Ydata.Count - 1; i++)
            {
                DistancesY[i] = (double)gridDataSet.Ydata[i + 1].Dy - (double)gridDataSet.Ydata[i].Dy;
                if (DistancesY[i] < Geometry._Comparison_Len_Tolerance)
                {
                    todenser = true;
                }
            }
            for (int i = 0; i < gridDataSet.Zdata.Count - 1; i++)
            {
                DistancesZ[i] = (double)gridDataSet.Zdata[i + 1].Dz - (double)gridDataSet.Zdata[i].Dz;
                if (DistancesZ[i] < Geometry._Comparison_Len_Tolerance)
                {
                    todenser = true;
                }
            }

            return todenser;
        }

        /// <summary>
        /// Creates a grid with given name from given parameters
        /// </summary>
        /// <param name="name">input parameters</param>
        /// <param name="v"></param>
        /// <param name="a"></param>
        /// <param name="DistancesX"></param>
        /// <param name="DistancesY"></param>
        /// <param name="DistancesZ"></param>
        void BuildGrid(string name, bool basic, Vector v, Vector a, double[] DistancesX, double[] DistancesY, double[] DistancesZ)
        {
            // In case there are no gridlines left
            if (DistancesX.Length * DistancesY.Length == 0)
                return;
            // Create new grid

            MediatorBase mediator = null;
            if (m_grid != null)
            {
                mediator = m_grid.Mediator;
            }

            CartesianGridBuilder b = new CartesianGridBuilder(name, mediator, DistancesX, DistancesY, DistancesZ, basic);
            b.BuildGrid(v, a);
            m_grid = (CartesianGrid) b.GetGrid ();
        }
        // numbers will need to be transformed to conform with the current units of measurement
        private void TransformToCurrentUnits(GridDataSet ds)
        {
            TransformToCurrentUnits(ds.Xdata);
            TransformToCurrentUnits(ds.Ydata);
            TransformToCurrentUnits(ds.Zdata);
        }

        /// <summary>
        /// Assumes column 0 holds double values. Each row is converted by itself.
        /// </summary>
        private void TransformToCurrentUnits(DataTable dt)
        {
            int rows = dt.Rows.Count;
            for (int i = 0; i < rows; i++)
            {
                double t = (double)dt.Rows[i][0];
                dt.Rows[i][0] = BasicOperations.CCS_UNITS.U_I2E(DERIVATIVE_PHYSICAL_UNITS.ULENGTH, t);
            }
        }

        /// <summary>
        /// Replaces all three working tables with copies of the dataset rows after unit conversion.
        /// The dataset passed in is modified too.
        /// </summary>
        private void UpdateUnitTables(GridDataSet ds)
        {
            TransformToCurrentUnits(ds);

            int i = 0;
            tblX.Table.Rows.Clear();
            i = 0;
            while (i < ds.Xdata.Rows.Count)
            {
                this.tblX.Table.Rows.Add((object[])ds.Xdata.Rows[i++].ItemArray.Clone());
            }

            tblY.Table.Rows.Clear();
            i = 0;
            while (i < ds.Ydata.Rows.Count)
            {
                this.tblY.Table.Rows.Add((object[])ds.Ydata.Rows[i++].ItemArray.Clone());
            }

            tblZ.Table.Rows.Clear();
            i = 0;
            while (i < ds.Zdata.Rows.Count)
            {
                this.tblZ.Table.Rows.Add((object[])ds.Zdata.Rows[i++].ItemArray.Clone());
            }

        }

        /// <summary>
        /// Sorts each table's coordinates, then copies rows in ID order 0..n-1 into a new dataset.
        /// Callers therefore always get ascending coordinates, and the working tables stay sorted
        /// afterwards.
        /// </summary>
        private GridDataSet gridDs()
        {
            GridDataSet gridDataSet = new GridDataSet();
            int i = 0;
            _sort(tblX);
            _sort(tblY);
            _sort(tblZ);
            i = 0;
            while (i < tblX.Table.Rows.Count)
            {
                gridDataSet.Xdata.Rows.Add((object[])tblX.GetRowInternal(i.ToString()).ItemArray.Clone());
                i++;
            }

            i = 0;
            while (i < tblY.Table.Rows.Count)
            {
                gridDataSet.Ydata.Rows.Add((object[])tblY.GetRowInternal(i.ToString()).ItemArray.Clone());
                i++;
            }
            i = 0;
            while (i < tblZ.Table.Rows.Count)
            {
                gridDataSet.Zdata.Rows.Add((object[])tblZ.GetRowInternal(i.ToString()).ItemArray.Clone());
                i++;
            }

            return gridDataSet;
        }

        /// <summary>
        /// Sorts only the coordinate values and writes them back row by row. IDs keep their
        /// positions, so after the call ID 0 holds the smallest value. Example: 3000, 0, 1000
        /// becomes 0, 1000, 3000.
        /// </summary>
        void _sort(Unit_Table tbl)
        {
            ArrayList list = new ArrayList();
            for (int i = 0; i < tbl.Table.Rows.Count; i++)
            {
                list.Add((double)tbl.Table.Rows[i][0]);
            }
            list.Sort();
            for (int i = 0; i < tbl.Table.Rows.Count; i++)
            {
                tbl.Table.Rows[i][0] = (double)list[i];
            }
        }

        /// <summary>
        /// Applies table edits: snapshot the sorted tables, rebuild m_grid under its current name,
        /// basic flag and rotation, then regenerate tables and view from the rebuilt grid.
        /// </summary>
        void BuildShow()
        {
            GridDataSet gridDataSet = gridDs();
            BuildGridFromDataSet(m_grid.Name, m_grid.IsBasicGrid, rotation.InternalValue, gridDataSet);
            ShowModel();
        }

        #region IObservable Members
        public event EventHandler Disposed;

        public Resourcer ResourceMan
        {
            set
            {
                m_RM = value;
            }
        }

        /// <summary>
        /// Each Notify handler returns at once while this presenter has a request running.
        /// Otherwise it refreshes the name list and activates the first grid, which replaces any
        /// unsaved edits in the tables.
        /// </summary>
        public void NotifyAdded(object component)
        {
            if (m_iam_responsible) return;

            if (component is CartesianGrid)
            {
                m_view.GridList = m_gridInfoProvider.GetGridNameList();
                this._activateDefaultItem(false);

            }
        }

        public void NotifyRemoved(object component)
        {
            if (m_iam_responsible) return;

            if (component is CartesianGrid)
            {
                m_view.GridList = m_gridInfoProvider.GetGridNameList();
                _activateDefaultItem(false);
            }
        }

        public void NotifyModified(object obj)
        {
            if (m_iam_responsible) return;

            if (obj is CartesianGrid)
            {
                m_view.GridList = m_gridInfoProvider.GetGridNameList();
                _activateDefaultItem(false);
            }
        }


        /// <summary>
        /// Moves and selections need no response here.
        /// </summary>
        public void NotifyMove(object component)
        {
        }


        public void NotifySelected(object selected, bool redraw)
        {
        }

        public void NotifyOpen()
        {
            if (m_iam_responsible) return;
            m_view.GridList = m_gridInfoProvider.GetGridNameList();
            _activateDefaultItem(false);
        }

        public void NotifyRename(string oldName, string newName, Type typeOfObject)
        {
            if (m_iam_responsible) return;
            // Handled when the renamed type is CartesianGrid or one of its base types or
            // interfaces.
            if (typeOfObject.IsAssignableFrom(typeof(CartesianGrid)))
            {
                IList<string> list = (IList<string>)m_gridInfoProvider.GetGridNameList();
                m_view.GridList = list;
                _activateDefaultItem(false);
            }
        }
        #endregion
        bool _allGridsValid()
        {
            // Checks each grid from the provider's copy and stops at the first one that fails,
            // naming it in a warning.
            ArrayList grids = m_gridInfoProvider.GetGridListCopy();
            foreach (BuildingGrid.Grid g in grids)
            {
                if (!(g.CheckValidity()))
                {
                    MessageBroadcaster.AddMessage(m_RM.GetResourceString("IDS_INVALID_GRID") + " (" + g.Name + ")", MESSAGE_TYPE.WARNING);
                    return false;
                }
            }
            return true;
        }
        /// <summary>
        /// True while this presenter is sending a request. It lets the Notify handlers tell the
        /// presenter's own changes from changes made elsewhere.
        /// </summary>
        bool m_iam_responsible = false;
    }
}
