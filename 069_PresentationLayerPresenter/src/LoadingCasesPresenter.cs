/*
 * Presents the loading cases of one structural element and their concentrated forces and moments,
 * distributed loads and temperature loads as rows of an LCDataSet that the view displays. Values
 * are converted between internal and external units on the way in and out. Each view request goes
 * to a handler that asks the request manager, or sometimes the model directly, to make the change.
 * On success the dataset row is updated; on refusal the edited cell is set back. While a request
 * is running, the i_am_responsible flag makes the Notify callbacks ignore the echoes of that
 * change. Other changes that reach this element rebuild the whole dataset through ShowModel. The
 * view's Loaded event subscribes to unit changes and fills the data for the first time, and its
 * Disposed event undoes that subscription.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Data;
using BuildingApp;
using BuildingKernel;
using BasicOperations;
using BuildingMath;
using BasicEnums;
using SupervisingController.ApplicationManagement.Structural;
using BuildingApp.BuildingStruct.Creature.Loadings;
using PassiveView.ApplicationManagement.Structural;
using PassiveView.StructuralForms;
using BuildingStruct;
using PassiveView;
using DERIVATIVE_PHYSICAL_UNITS = Global_Classes.DERIVATIVE_PHYSICAL_UNITS;

namespace PresentationLayer.Presenter
{
    /// <summary>
    /// Besides handling view events, receives model change callbacks through the Notify methods,
    /// which decide whether a change belongs to this element before refreshing.
    /// </summary>
    public class LoadingCasesPresenter : ILoadsPresenter
    {
        /// <summary>
        /// The same instance is handed to the view, so rows added, deleted or edited here show up
        /// there; ShowModel clears and refills it.
        /// </summary>
        private LCDataSet ds = new LCDataSet();
        /// <summary>
        /// The element whose loads are shown; its LoadingCases.FindChild is used to resolve cases
        /// and also individual loads by name.
        /// </summary>
        private ILoadingCaseContainer m_elem;
        private ILoadsVco m_view;
        /// <summary>
        /// Performs additions, removals and renames in the model; a false result means the change
        /// was refused and the dataset is left alone or rolled back.
        /// </summary>
        private IRequestManager m_Man;
        /// <summary>
        /// Maps LOAD_TYPE to its display text; read forward when writing rows and searched
        /// backwards by strToLoadType.
        /// </summary>
        private Hashtable hashTypes;
        /// <summary>
        /// Maps DIRECTION to the texts "X", "Y" and "Z"; GetDirFromValue does the reverse lookup.
        /// </summary>
        private Hashtable hashDirs;
        private Resourcer m_RM;
        /// <summary>
        /// Set through SelectedCase; RequestDistrChange reads its load type to apply the wind
        /// rules, so a case must have been selected before a distributed cell is edited.
        /// </summary>
        private LinearLoadingCase selected_loading_case;
        /// <summary>
        /// Rounding digits for forces, moments and force-per-length values in displayed rows.
        /// </summary>
        private int m_digits = Geometry._Decimals_Gen_Output_Tolerance;
        /// <summary>
        /// Rounding digits for displayed lengths, taken from the current length unit format and
        /// refreshed in OnUnitsChanged.
        /// </summary>
        private int m_xdigits = (int)CCS_UNITS.U_Format(DERIVATIVE_PHYSICAL_UNITS.ULENGTH);

        /// <summary>
        /// The order of steps matters: m_RM must be set before FillHashData reads resource strings,
        /// and both tables must be filled before the direction and type lists are built from them.
        /// The dataset stays empty until the view raises Loaded.
        /// </summary>
        public LoadingCasesPresenter(ILoadingCaseContainer inData, ILoadsVco view, IRequestManager man, Resourcer ResourcesAccess)
        {
            m_RM = ResourcesAccess;
            InitUnits();
            m_Man = man;
            m_elem = inData;
            m_view = view;
            m_view.dataSet = ds;
            // Wind load types are offered only when the element is a Column.
            FillHashData(m_elem is Column);
            m_view.Dirs_list = getDirsList(true, true, true);
            // Moment directions leave X out: getDirsList(false, true, true) yields "Y" and "Z".
            m_view.DirsM_list = getDirsList(false, true, true);
            m_view.Types_list = getTypesList();
            InitViewBindings();
        }

        /// <summary>
        /// Connects each view request to its handler. Only the loading-case rename delegate returns
        /// the handler's result to the view; the other handlers drop the boolean from the Request
        /// methods.
        /// </summary>
        private void InitViewBindings()
        {
            m_view.Disposed += new EventHandler(m_view_Disposed);
            m_view.AddConcentratedForce_Request += new LoadingCaseNameContainmentHandler(m_view_AddConcentratedForce_Request);
            m_view.AddConcentratedMoment_Request += new LoadingCaseNameContainmentHandler(m_view_AddConcentratedMoment_Request);
            m_view.AddDistributed_Request += new LoadingCaseNameContainmentHandler(m_view_AddDistributed_Request);
            m_view.AddLoadingCase_Request += new EventHandler(m_view_AddLoadingCase_Request);
            m_view.AddTemperature_Request += new LoadingCaseNameContainmentHandler(m_view_AddTemperature_Request);
            m_view.ChangeConcentratedForce_Request += new ChangeLoadAtrributeHandler(m_view_ChangeConcentratedForce_Request);
            m_view.ChangeConcentratedMoment_Request += new ChangeLoadAtrributeHandler(m_view_ChangeConcentratedMoment_Request);
            m_view.ChangeDistributed_Request += new ChangeLoadAtrributeHandler(m_view_ChangeDistributed_Request);
            m_view.ChangeLoadingCaseType_Request += new ChangeLoadingCaseTypeHandler(m_view_ChangeLoadingCaseType_Request);
            m_view.ChangeTemperature_Request += new ChangeLoadAtrributeHandler(m_view_ChangeTemperature_Request);
            m_view.Loaded += new EventHandler(m_view_Loaded);
            m_view.RemoveConcentratedForce_Request += new LoadingCaseNameContainmentHandler(m_view_RemoveConcentratedForce_Request);
            m_view.RemoveConcentratedMoment_Request += new LoadingCaseNameContainmentHandler(m_view_RemoveConcentratedMoment_Request);
            m_view.RemoveDistributed_Request += new LoadingCaseNameContainmentHandler(m_view_RemoveDistributed_Request);
            m_view.RemoveLoadingCase_Request += new RemoveElementHandler(m_view_RemoveLoadingCase_Request);
            m_view.RemoveTemperature_Request += new LoadingCaseNameContainmentHandler(m_view_RemoveTemperature_Request);
            m_view.RenameConcentratedForce_Request += new RenameLoadHandler(m_view_RenameConcentratedForce_Request);
            m_view.RenameConcentratedMoment_Request += new RenameLoadHandler(m_view_RenameConcentratedMoment_Request);
            m_view.RenameDistributed_Request += new RenameLoadHandler(m_view_RenameDistributed_Request);
            m_view.RenameLoadingCase_Request += new RenameElementHandler(m_view_RenameLoadingCase_Request);
            m_view.RenameTemperature_Request += new RenameLoadHandler(m_view_RenameTemperature_Request);
            m_view.SelectedCaseChange_Request += new SelectedCaseChangeHandler(m_view_SelectedCaseChange_Request);
            m_view.Activated += new EventHandler(m_view_Activated);
        }

        private void m_view_Activated(object sender, EventArgs e)
        {
            // Bringing the view to the front asks the request manager to select this element by
            // its name.
            m_Man.RequestSelection(m_elem.Name);
        }

        private void m_view_Disposed(object sender, EventArgs e)
        {
            // Undoes the subscription made in m_view_Loaded, then raises this presenter's own
            // Disposed event for whoever registered through the accessor below.
            CCS_UNITS.OnUnitsChanged -= OnUnitsChanged;
            if (r != null)
                r(this, new EventArgs());
        }

        private void m_view_SelectedCaseChange_Request(object obj, SelectionByNameEventArgs args)
        {
            // Stores the selection and refreshes which actions the view allows.
            SelectedCase = args.name;
        }

        private void m_view_RenameTemperature_Request(object obj, ElementNameChangeEventArgs args)
        {
            RequestTempRename(args.New_name, args.Old_name);
        }

        private bool m_view_RenameLoadingCase_Request(object obj, ElementNameChangeEventArgs args)
        {
            // The only rename handler whose outcome reaches the view.
            return RequestLCRename(args.New_name, args.Old_name);
        }

        private void m_view_RenameDistributed_Request(object obj, ElementNameChangeEventArgs args)
        {
            RequestDistrRename(args.New_name, args.Old_name);
        }

        private void m_view_RenameConcentratedMoment_Request(object obj, ElementNameChangeEventArgs args)
        {
            RequestConcMomentRename(args.New_name, args.Old_name);
        }

        private void m_view_RenameConcentratedForce_Request(object obj, ElementNameChangeEventArgs args)
        {
            RequestConcForceRename(args.New_name, args.Old_name);
        }

        private void m_view_RemoveTemperature_Request(object obj, SelectionByNameEventArgs args)
        {
            RequestTemperatureRemoval(args.name);
        }

        private void m_view_RemoveLoadingCase_Request(object obj, SelectionByNameEventArgs args)
        {
            RequestLCRemoval(args.name);
        }

        private void m_view_RemoveDistributed_Request(object obj, SelectionByNameEventArgs args)
        {
            RequestDistrRemoval(args.name);
        }

        private void m_view_RemoveConcentratedMoment_Request(object obj, SelectionByNameEventArgs args)
        {
            RequestConcMomentRemoval(args.name);
        }

        private void m_view_RemoveConcentratedForce_Request(object obj, SelectionByNameEventArgs args)
        {
            RequestConcRemoval(args.name);
        }

        private void m_view_Loaded(object sender, EventArgs e)
        {
            // Subscribes to unit changes here rather than in the constructor, so the subscription
            // lasts from the view's load to its disposal.
            CCS_UNITS.OnUnitsChanged += OnUnitsChanged;
            ShowModel();
        }

        private void m_view_ChangeTemperature_Request(object obj, ChangeLoadAttributeEventArgs args)
        {
            RequestTempChange(args.Load, args.Col, args.Attrib);
        }

        private void m_view_ChangeLoadingCaseType_Request(object obj, LoadTypeChangeEventArgs args)
        {
            RequestLCTypeChange(args.Loading_case, args.New_name, args.Old_name);
        }

        private void m_view_ChangeDistributed_Request(object obj, ChangeLoadAttributeEventArgs args)
        {
            RequestDistrChange(args.Load, args.Col, args.Attrib);
        }

        private void m_view_ChangeConcentratedMoment_Request(object obj, ChangeLoadAttributeEventArgs args)
        {
            RequestConcMomentChange(args.Load, args.Col, args.Attrib);
        }

        private void m_view_ChangeConcentratedForce_Request(object obj, ChangeLoadAttributeEventArgs args)
        {
            RequestConcForceChange(args.Load, args.Col, args.Attrib);
        }

        private void m_view_AddTemperature_Request(object obj, SelectionByNameEventArgs args)
        {
            RequestTemperatureAddition(args.name);
        }

        private void m_view_AddLoadingCase_Request(object sender, EventArgs e)
        {
            RequestLCAddition();
        }

        private void m_view_AddDistributed_Request(object obj, SelectionByNameEventArgs args)
        {
            RequestDistrAddition(args.name);
        }

        private void m_view_AddConcentratedMoment_Request(object obj, SelectionByNameEventArgs args)
        {
            RequestConcMomentAddition(args.name);
        }

        private void m_view_AddConcentratedForce_Request(object obj, SelectionByNameEventArgs args)
        {
            RequestConcForceAddition(args.name);
        }

        /// <summary>
        /// Returns the display texts of all load types except the one equal to the
        /// NAME_LOAD_TYPE_SN resource, so that type cannot be chosen in the view, although existing
        /// rows can still show it. Hashtable enumeration order is unspecified, so the order of the
        /// list is not fixed.
        /// </summary>
        private IEnumerable<string> getTypesList()
        {
            string[] list = new string[hashTypes.Values.Count];
            hashTypes.Values.CopyTo(list, 0);
            IList<string> ret = new List<string>();
            for (int i = 0; i < list.Length; i++)
            {
                if (list[i] != m_RM.GetResourceString("NAME_LOAD_TYPE_SN"))
                {
                    ret.Add(list[i]);
                }
            }
            return ret;
        }

        /// <summary>
        /// Each flag keeps one axis, in X, Y, Z order; for example (true, true, false) returns "X",
        /// "Y", which is the list used for wind cases.
        /// </summary>
        private IEnumerable<string> getDirsList(bool addx, bool addy, bool addz)
        {
            string[] list = new string[3];
            list[0] = (String)hashDirs[DIRECTION.X];
            list[1] = (String)hashDirs[DIRECTION.Y];
            list[2] = (String)hashDirs[DIRECTION.Z];
            IList<string> ret = new List<string>();
            for (int i = 0; i < list.Length; i++)
            {
                if ((i != 0 || addx) && (i != 1 || addy) && (i != 2 || addz))
                {
                    ret.Add(list[i]);
                }
            }
            return ret;
        }

        /// <summary>
        /// Rebuilds both lookup tables from scratch, so calling it again cannot fail on duplicate
        /// keys. Four load types are always present, and Wx and Wy are added only when wind is
        /// requested.
        /// </summary>
        private void FillHashData(bool wind)
        {
            hashTypes = new Hashtable();
            hashTypes.Add(LOAD_TYPE.G, m_RM.GetResourceString("NAME_LOAD_TYPE_G"));
            hashTypes.Add(LOAD_TYPE.Q, m_RM.GetResourceString("NAME_LOAD_TYPE_Q"));
            hashTypes.Add(LOAD_TYPE.Sn, m_RM.GetResourceString("NAME_LOAD_TYPE_SN"));
            hashTypes.Add(LOAD_TYPE.T, m_RM.GetResourceString("NAME_LOAD_TYPE_T"));
            if (wind)
            {
                hashTypes.Add(LOAD_TYPE.Wx, m_RM.GetResourceString("NAME_LOAD_TYPE_Wx"));
                hashTypes.Add(LOAD_TYPE.Wy, m_RM.GetResourceString("NAME_LOAD_TYPE_Wy"));
            }
            hashDirs = new Hashtable();
            hashDirs.Add(DIRECTION.X, "X");
            hashDirs.Add(DIRECTION.Y, "Y");
            hashDirs.Add(DIRECTION.Z, "Z");
        }

        private void InitUnits()
        {
            /* Not needed here */
        }

        public void OnUnitsChanged(object anObj, EventArgs args)
        {
            // Only the length digits depend on the unit format; the full rebuild then shows every
            // value converted into the new units.
            m_xdigits = (int)CCS_UNITS.U_Format(DERIVATIVE_PHYSICAL_UNITS.ULENGTH);
            ShowModel();
        }

        /// <summary>
        /// Clears all tables and rebuilds them from the model in two passes, so automatic cases are
        /// listed before user cases. A case that is neither type is skipped, and each child must
        /// cast to LinearLoadingCase or the cast throws.
        /// </summary>
        private void ShowModel()
        {
            ds.Clear();
            int lc_cant = m_elem.LoadingCases.NumberOfChildren;
            for (int i = 0; i < lc_cant; i++)
            {
                LinearLoadingCase lc = (LinearLoadingCase)m_elem.LoadingCases[i];
                if (lc is AutomaticLinearLoadingCase)
                {
                    //fill data
                    AddLoadingCase(lc, true);
                }
            }
            for (int i = 0; i < lc_cant; i++)
            {
                LinearLoadingCase lc = (LinearLoadingCase)m_elem.LoadingCases[i];
                if (lc is UserLinearLoadingCase)
                {
                    //fill data
                    AddLoadingCase(lc, false);
                }
            }
            // The refilled dataset is handed to the view again after the rows have been rebuilt.
            m_view.dataSet = ds;
        }

        private void AddLoadingCase(LinearLoadingCase lc, bool automatic)
        {
            // The third column is true for user cases and false for automatic ones;
            // RequestLCAddition writes true because new cases are user cases.
            ds.tblLC.Rows.Add(lc.Name, hashTypes[lc.LoadType], !automatic);
            generateChildList(lc);
        }

        /// <summary>
        /// Adds one row per child load of the case, tagged with the case name so
        /// regenerateChildList can find the rows again. Internal values go through U_I2E and are
        /// then rounded. Any concentrated child that is not a ConcentratedForce is treated as a
        /// moment.
        /// </summary>
        private void generateChildList(LinearLoadingCase lc)
        {
            int cant = lc.Concentrated.NumberOfChildren;
            for (int k = 0; k < cant; k++)
            {
                ConcentratedLoadBase tmp = (ConcentratedLoadBase)lc.Concentrated[k];
                // The position is rounded to the length format digits after conversion, as force
                // and moment values are rounded after conversion to the general output digits.
                double pos = Math.Round(CCS_UNITS.U_I2E(DERIVATIVE_PHYSICAL_UNITS.ULENGTH, tmp.Position.X), m_xdigits);
                if (tmp is ConcentratedForce)
                {
                    double val = Math.Round(CCS_UNITS.U_I2E(DERIVATIVE_PHYSICAL_UNITS.UFORCE, tmp.Intensity), m_digits);
                    ds.tblConcentratedForce.Rows.Add(tmp.Name, pos, val, lc.Name, hashDirs[tmp.Direction],
                        (tmp as ConcentratedForce).Description);

                }
                else
                {
                    double val = Math.Round(CCS_UNITS.U_I2E(DERIVATIVE_PHYSICAL_UNITS.UMOMENT, tmp.Intensity), m_digits);
                    ds.tblConcentratedMoment.Rows.Add(tmp.Name, pos, val, lc.Name, hashDirs[tmp.Direction],
                        (tmp as ConcentratedMoment).Description);
                }
            }
            // Distributed rows store start and end instead of start and length; for example, a
            // position of 1.0 and a length of 2.5 give an end of 3.5 before conversion.
            cant = lc.Distributed.NumberOfChildren;
            for (int k = 0; k < cant; k++)
            {
                DistributedLoad tmp = (DistributedLoad)lc.Distributed[k];
                double pos = Math.Round(CCS_UNITS.U_I2E(DERIVATIVE_PHYSICAL_UNITS.ULENGTH, tmp.Position.X), m_xdigits);
                double pos2 = Math.Round(CCS_UNITS.U_I2E(DERIVATIVE_PHYSICAL_UNITS.ULENGTH, tmp.Position.X + tmp.Length), m_xdigits);
                double height1 = Math.Round(CCS_UNITS.U_I2E(DERIVATIVE_PHYSICAL_UNITS.UFORLEN, tmp.Height1), m_digits);
                double height2 = Math.Round(CCS_UNITS.U_I2E(DERIVATIVE_PHYSICAL_UNITS.UFORLEN, tmp.Height2), m_digits);

                ds.tblDistributed.Rows.Add(tmp.Name, pos, pos2, height1, height2, lc.Name, hashDirs[tmp.Direction],
                    tmp.Description);
            }
            // A temperature row holds only the name, the temperature value without unit
            // conversion, and the case name.
            cant = lc.Temperature.NumberOfChildren;
            for (int k = 0; k < cant; k++)
            {
                TemperatureLoad tmp = (TemperatureLoad)lc.Temperature[k];
                double pos = Math.Round(CCS_UNITS.U_I2E(DERIVATIVE_PHYSICAL_UNITS.ULENGTH, tmp.Position.X), m_xdigits);
                double pos2 = Math.Round(CCS_UNITS.U_I2E(DERIVATIVE_PHYSICAL_UNITS.ULENGTH, tmp.Position.X + tmp.Length), m_xdigits);

                ds.tblTemperature.Rows.Add(tmp.Name, tmp.TemperatureValue, lc.Name);
            }
        }

        /// <summary>
        /// The flag keeps the manager's resulting NotifyAdded from triggering a full rebuild, and
        /// it is cleared again on both the refusal path and the success path.
        /// </summary>
        private bool RequestLCAddition()
        {
            i_am_responsible = true;
            bool ret = m_Man.RequestLoadingCaseAddition(m_elem);
            if (!ret)
            {
                i_am_responsible = false;
                return ret;
            }
            int cant = m_elem.LoadingCases.NumberOfChildren;
            // Takes the new case to be the last child of LoadingCases.
            LinearLoadingCase lc = (LinearLoadingCase)m_elem.LoadingCases[cant - 1];
            ds.tblLC.Rows.Add(lc.Name, hashTypes[lc.LoadType], true);
            i_am_responsible = false;
            return true;
        }

        /// <summary>
        /// Rows.Find searches by the table's primary key, the name; Delete marks the row as deleted
        /// rather than removing it at once.
        /// </summary>
        private bool RequestLCRemoval(string name)
        {
            i_am_responsible = true;
            ModelComponent comp = m_elem.LoadingCases.FindChild(name);
            bool ret = m_Man.RequestRemove(comp);
            if (!ret)
            {
                i_am_responsible = false;
                return ret;
            }
            ds.tblLC.Rows.Find(name).Delete();
            i_am_responsible = false;
            return true;
        }

        /// <summary>
        /// Automatic cases can never be renamed. On success AcceptChanges commits every pending
        /// edit in the dataset; otherwise the first column of the row found under oldName is set
        /// back to oldName.
        /// </summary>
        private bool RequestLCRename(string name, string oldName)
        {
            i_am_responsible = true;
            bool accepted = true;
            DataRow dr = ds.tblLC.Rows.Find(oldName);
            ModelComponent comp = m_elem.LoadingCases.FindChild(oldName);
            if (comp is AutomaticLinearLoadingCase)
            {
                accepted = false;
            }
            if (accepted)
            {
                bool ret = m_Man.RequestRename(comp, name);
                if (ret)
                {
                    ds.AcceptChanges();
                    i_am_responsible = false;
                    return ret;
                }
            }
            dr[0] = oldName;
            i_am_responsible = false;
            return false;
        }

        /// <summary>
        /// Reverse lookup from display text to LOAD_TYPE; text that matches no entry, such as an
        /// empty string, gives LOAD_TYPE.G.
        /// </summary>
        private LOAD_TYPE strToLoadType(string type)
        {
            foreach (object key in hashTypes.Keys)
            {
                String value = (String)hashTypes[key];
                if (value == type)
                {
                    return (LOAD_TYPE)key;
                }
            }
            return LOAD_TYPE.G;
        }

        /// <summary>
        /// Automatic cases keep their type and the cell is set back to oldtype. For user cases the
        /// type is written straight to the model, not through the request manager. The child rows
        /// are then rebuilt, the cell is set to the new text, and the allowed actions are refreshed
        /// because they depend on the type.
        /// </summary>
        private bool RequestLCTypeChange(string name, string type, string oldtype)
        {
            i_am_responsible = true;
            DataRow dr = ds.tblLC.Rows.Find(name);
            bool accepted = true;
            LinearLoadingCase comp = (LinearLoadingCase)m_elem.LoadingCases.FindChild(name);
            if (comp is AutomaticLinearLoadingCase)
            {
                accepted = false;
            }
            if (accepted)
            {
                comp.LoadType = strToLoadType(type);
                regenerateChildList(comp);
                dr[1] = type;
                arrangeAvailableActions(comp);
                i_am_responsible = false;
                return true;
            }
            else
            {
                dr[1] = oldtype;
            }
            i_am_responsible = false;
            return false;
        }

        private void regenerateChildList(LinearLoadingCase comp)
        {
            // Single quotes are doubled for the DataTable filter syntax, so a case named A'B
            // becomes LCId = 'A''B'.
            string filter = "LCId = '" + comp.Name.Replace("'", "''") + "'";
            // Select returns an array first, so rows can be removed from the table while that
            // array is looped over. Rows.Remove drops each row at once instead of only marking it
            // deleted, which keeps the table free of duplicates when generateChildList adds the
            // rows again.
            DataRow[] drs = ds.tblConcentratedForce.Select(filter);
            foreach (DataRow dr in drs)
            {
                ds.tblConcentratedForce.Rows.Remove(dr);
            }
            drs = ds.tblConcentratedMoment.Select(filter);
            foreach (DataRow dr in drs)
            {
                ds.tblConcentratedMoment.Rows.Remove(dr);
            }
            drs = ds.tblTemperature.Select(filter);
            foreach (DataRow dr in drs)
            {
                ds.tblTemperature.Rows.Remove(dr);
            }
            drs = ds.tblDistributed.Select(filter);
            foreach (DataRow dr in drs)
            {
                ds.tblDistributed.Rows.Remove(dr);
            }
            generateChildList(comp);
        }

        /// <summary>
        /// The force direction defaults to Y, and is X for a Column or a ShearWall. The new load is
        /// taken to be the last Concentrated child. Its row values are converted but not rounded,
        /// unlike the rows built in generateChildList.
        /// </summary>
        private bool RequestConcForceAddition(string name)
        {
            i_am_responsible = true;
            LinearLoadingCase comp = (LinearLoadingCase)m_elem.LoadingCases.FindChild(name);
            DIRECTION dir = DIRECTION.Y;
            if (m_elem is Column || m_elem is ShearWall)
            {
                dir = DIRECTION.X;
            }
            bool ret = m_Man.RequestConcentratedForceAddition(comp, dir);
            if (!ret)
            {
                i_am_responsible = false;
                return ret;
            }
            int cant = comp.Concentrated.NumberOfChildren;
            ConcentratedLoadBase cfrc = (ConcentratedLoadBase)comp.Concentrated[cant - 1];
            ds.tblConcentratedForce.Rows.Add(cfrc.Name, CCS_UNITS.U_I2E(DERIVATIVE_PHYSICAL_UNITS.ULENGTH, cfrc.Position.X),
                CCS_UNITS.U_I2E(DERIVATIVE_PHYSICAL_UNITS.UFORCE, cfrc.Intensity), name, dir, cfrc.Description);
            i_am_responsible = false;
            return true;
        }

        /// <summary>
        /// New moments always point along Z.
        /// </summary>
        private bool RequestConcMomentAddition(string name)
        {
            i_am_responsible = true;
            LinearLoadingCase comp = (LinearLoadingCase)m_elem.LoadingCases.FindChild(name);
            DIRECTION dir = DIRECTION.Z;
            bool ret = m_Man.RequestConcentratedMomentAddition(comp, dir);
            if (!ret)
            {
                i_am_responsible = false;
                return ret;
            }
            int cant = comp.Concentrated.NumberOfChildren;
            ConcentratedLoadBase cfrc = (ConcentratedLoadBase)comp.Concentrated[cant - 1];
            ds.tblConcentratedMoment.Rows.Add(cfrc.Name, CCS_UNITS.U_I2E(DERIVATIVE_PHYSICAL_UNITS.ULENGTH, cfrc.Position.X),
                CCS_UNITS.U_I2E(DERIVATIVE_PHYSICAL_UNITS.UMOMENT, cfrc.Intensity), name, dir, cfrc.Description);
            i_am_responsible = false;
            return true;
        }

        /// <summary>
        /// The direction is Y by default and X for a Wx case. After the manager adds the load, it
        /// is stretched over the whole application line; for a line length of 6, start is 0 and end
        /// is 6.
        /// </summary>
        private bool RequestDistrAddition(string name)
        {
            i_am_responsible = true;
            LinearLoadingCase comp = (LinearLoadingCase)m_elem.LoadingCases.FindChild(name);
            DIRECTION dir = DIRECTION.Y;
            if (comp.LoadType == LOAD_TYPE.Wx)
            {
                dir = DIRECTION.X;
            }
            if (comp.LoadType == LOAD_TYPE.Wy)
            {
                dir = DIRECTION.Y;
            }
            bool ret = m_Man.RequestDistributedLoadAddition(comp, dir);
            if (!ret)
            {
                i_am_responsible = false;
                return ret;
            }
            int cant = comp.Distributed.NumberOfChildren;
            DistributedLoad tmp = (DistributedLoad)comp.Distributed[cant - 1];
            tmp.Position.X = 0;
            tmp.Length = m_elem.LoadApplicationLine.Length();
            ds.tblDistributed.Rows.Add(tmp.Name, CCS_UNITS.U_I2E(DERIVATIVE_PHYSICAL_UNITS.ULENGTH, tmp.Position.X),
                CCS_UNITS.U_I2E(DERIVATIVE_PHYSICAL_UNITS.ULENGTH, tmp.Position.X + tmp.Length),
                CCS_UNITS.U_I2E(DERIVATIVE_PHYSICAL_UNITS.UFORLEN, tmp.Height1),
                CCS_UNITS.U_I2E(DERIVATIVE_PHYSICAL_UNITS.UFORLEN, tmp.Height2), name, dir, tmp.Description);
            i_am_responsible = false;
            return true;
        }

        #region Conc. Remove
        /// <summary>
        /// Forces and moments share one removal path; the table is chosen by the runtime type of
        /// the found component.
        /// </summary>
        private bool RequestConcForceRemoval(string name)
        {
            return RequestConcRemoval(name);
        }

        private bool RequestConcMomentRemoval(string name)
        {
            return RequestConcRemoval(name);
        }

        /// <summary>
        /// If the component is neither a force nor a moment, no row is deleted, but true is still
        /// returned.
        /// </summary>
        private bool RequestConcRemoval(string name)
        {
            i_am_responsible = true;
            ModelComponent comp = m_elem.LoadingCases.FindChild(name);
            bool ret = m_Man.RequestRemove(comp);
            if (!ret)
            {
                i_am_responsible = false;
                return ret;
            }
            if (comp is ConcentratedForce)
            {
                ds.tblConcentratedForce.Rows.Find(name).Delete();
            }
            else if (comp is ConcentratedMoment)
            {
                ds.tblConcentratedMoment.Rows.Find(name).Delete();
            }
            i_am_responsible = false;
            return true;
        }
        #endregion

        #region Distr. Rem
        /// <summary>
        /// Same pattern as RequestLCRemoval, applied to the distributed table.
        /// </summary>
        private bool RequestDistrRemoval(string name)
        {
            i_am_responsible = true;
            ModelComponent comp = m_elem.LoadingCases.FindChild(name);
            bool ret = m_Man.RequestRemove(comp);
            if (!ret)
            {
                i_am_responsible = false;
                return ret;
            }
            ds.tblDistributed.Rows.Find(name).Delete();
            i_am_responsible = false;
            return true;
        }
        #endregion
        #region Distr. Ren
        /// <summary>
        /// On refusal the first column of the row found under oldName is restored; on success all
        /// dataset edits are committed.
        /// </summary>
        private bool RequestDistrRename(string name, string oldName)
        {
            i_am_responsible = true;
            DataRow dr = ds.tblDistributed.Rows.Find(oldName);
            ModelComponent comp = m_elem.LoadingCases.FindChild(oldName);
            bool ret = m_Man.RequestRename(comp, name);
            if (ret)
            {
                ds.AcceptChanges();
                i_am_responsible = false;
                return ret;
            }
            dr[0] = oldName;
            i_am_responsible = false;
            return false;
        }
        #endregion

        #region Conc. Ren
        private bool RequestConcForceRename(string name, string oldName)
        {
            return RequestConcRename(name, oldName);
        }

        private bool RequestConcMomentRename(string name, string oldName)
        {
            return RequestConcRename(name, oldName);
        }

        /// <summary>
        /// The row is looked up in the force or the moment table according to the component type,
        /// and it stays null if the type is neither.
        /// </summary>
        private bool RequestConcRename(string name, string oldName)
        {
            i_am_responsible = true;
            ModelComponent comp = m_elem.LoadingCases.FindChild(oldName);
            DataRow dr = null;
            if (comp is ConcentratedForce)
            {
                dr = ds.tblConcentratedForce.Rows.Find(oldName);
            }
            else if (comp is ConcentratedMoment)
            {
                dr = ds.tblConcentratedMoment.Rows.Find(oldName);
            }
            bool ret = m_Man.RequestRename(comp, name);
            if (ret)
            {
                ds.AcceptChanges();
                i_am_responsible = false;
                return ret;
            }
            dr[0] = oldName;
            i_am_responsible = false;
            return false;
        }
        #endregion


        /// <summary>
        /// Reverse lookup from "X", "Y" or "Z" to DIRECTION; any other text gives DIRECTION.Z.
        /// </summary>
        private DIRECTION GetDirFromValue(string val)
        {
            foreach (object key in hashDirs.Keys)
            {
                String value = (String)hashDirs[key];
                if (value == val)
                {
                    return (DIRECTION)key;
                }
            }
            return DIRECTION.Z;
        }

        #region Distr. Change

        /// <summary>
        /// Column numbers follow the distributed row: 1 start, 2 end, 3 first height, 4 second
        /// height, 5 direction text, 6 description. Incoming numbers are in external units and
        /// converted with U_E2I. Column 0 and unknown columns change nothing and return true.
        /// </summary>
        private bool RequestDistrChange(string name, int column, object value)
        {
            i_am_responsible = true;
            DistributedLoad load = (DistributedLoad)m_elem.LoadingCases.FindChild(name);
            DataRow dr = ds.tblDistributed.Rows.Find(name);
            if (column == 1)
            {
                double oldpos = load.Position.X;
                // Start and end cannot be edited in wind cases; the cell is refilled from the
                // model value and false is returned.
                if (selected_loading_case.LoadType == LOAD_TYPE.Wx ||
                    selected_loading_case.LoadType == LOAD_TYPE.Wy)
                {
                    load.Position.X = oldpos;
                    dr[1] = CCS_UNITS.U_I2E(DERIVATIVE_PHYSICAL_UNITS.ULENGTH, oldpos);
                    i_am_responsible = false;
                    return false;
                }
                // Moving the start keeps the end in place. Example: start 2 and length 3 give an
                // end of 5; a new start of 1 makes the length 3 + (2 - 1) = 4, so the end is still
                // 5.
                double differenceStart = CCS_UNITS.U_E2I(DERIVATIVE_PHYSICAL_UNITS.ULENGTH, (Double)value);
                load.Position.X = differenceStart;
                load.Length += oldpos - differenceStart;
                bool ret = assertValid(load);
                if (!ret)
                {
                    // Both position and length go back to their old values, and the cell is
                    // restored, when the new range falls off the line.
                    load.Position.X = oldpos;
                    load.Length -= oldpos - differenceStart;
                    dr[1] = CCS_UNITS.U_I2E(DERIVATIVE_PHYSICAL_UNITS.ULENGTH, oldpos);
                }
                i_am_responsible = false;
                return ret;
            }
            if (column == 2)
            {
                double oldlen = load.Length;
                if (selected_loading_case.LoadType == LOAD_TYPE.Wx ||
                    selected_loading_case.LoadType == LOAD_TYPE.Wy)
                {
                    load.Length = oldlen;
                    dr[2] = CCS_UNITS.U_I2E(DERIVATIVE_PHYSICAL_UNITS.ULENGTH, oldlen + load.Position.X);
                    i_am_responsible = false;
                    return false;
                }
                // The new end minus the current start becomes the length; for example, start 1 and
                // a new end of 4 give a length of 3.
                double differenceEnd = CCS_UNITS.U_E2I(DERIVATIVE_PHYSICAL_UNITS.ULENGTH, (Double)value) - load.Position.X;
                load.Length = differenceEnd;
                bool ret = assertValid(load);
                if (!ret)
                {
                    load.Length = oldlen;
                    dr[2] = CCS_UNITS.U_I2E(DERIVATIVE_PHYSICAL_UNITS.ULENGTH, oldlen + load.Position.X);
                }
                i_am_responsible = false;
                return ret;
            }
            if (column == 3)
            {
                load.Height1 = CCS_UNITS.U_E2I(DERIVATIVE_PHYSICAL_UNITS.UFORLEN, (Double)value);
                // In wind cases both heights are kept equal, in the model and in the row.
                if (selected_loading_case.LoadType == LOAD_TYPE.Wx || selected_loading_case.LoadType == LOAD_TYPE.Wy)
                {
                    load.Height2 = load.Height1;
                    dr[4] = dr[3];
                }
            }
            else if (column == 4)
            {
                load.Height2 = CCS_UNITS.U_E2I(DERIVATIVE_PHYSICAL_UNITS.UFORLEN, (Double)value);
                if (selected_loading_case.LoadType == LOAD_TYPE.Wx || selected_loading_case.LoadType == LOAD_TYPE.Wy)
                {
                    load.Height1 = load.Height2;
                    dr[3] = dr[4];
                }
            }
            else if (column == 5)
            {
                load.Direction = GetDirFromValue((String)value);
            }
            else if (column == 6)
            {
                load.Description = (String)value;
            }
            i_am_responsible = false;
            return true;
        }

        /// <summary>
        /// A distributed load must lie within [0, line length], and a zero length is allowed.
        /// Example: on a line of length 6, start 4 with length 3 ends at 7 and is rejected.
        /// </summary>
        private bool assertValid(DistributedLoad load)
        {
            double totalLen = m_elem.LoadApplicationLine.Length();
            if (load.Position.X < 0)
            {
                return false;
            }
            if (load.Length < 0)
            {
                return false;
            }
            if (load.Position.X > totalLen)
            {
                return false;
            }
            if (load.Position.X + load.Length > totalLen)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Applies the same range checks to a temperature load.
        /// </summary>
        private bool assertValid(TemperatureLoad load)
        {
            double totalLen = m_elem.LoadApplicationLine.Length();
            if (load.Position.X < 0)
            {
                return false;
            }
            if (load.Length < 0)
            {
                return false;
            }
            if (load.Position.X > totalLen)
            {
                return false;
            }
            if (load.Position.X + load.Length > totalLen)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Only the position is checked, and both ends of the line count as valid.
        /// </summary>
        private bool assertValid(ConcentratedLoadBase load)
        {
            double totalLen = m_elem.LoadApplicationLine.Length();
            if (load.Position.X < 0)
            {
                return false;
            }
            if (load.Position.X > totalLen)
            {
                return false;
            }
            return true;
        }
        #endregion

        #region Conc.Change
        /// <summary>
        /// Columns: 1 position, 2 intensity in force units, 3 direction text, 4 description. Only a
        /// position change is validated, and a rejected position is restored in both the model and
        /// the cell.
        /// </summary>
        private bool RequestConcForceChange(string name, int column, object value)
        {
            i_am_responsible = true;
            ConcentratedForce load = (ConcentratedForce)m_elem.LoadingCases.FindChild(name);
            DataRow dr = ds.tblConcentratedForce.Rows.Find(name);
            if (column == 1)
            {
                double newpos = CCS_UNITS.U_E2I(DERIVATIVE_PHYSICAL_UNITS.ULENGTH, (Double)value);

                double old_position = load.Position.X;
                load.Position.X = newpos;
                bool ret = assertValid(load);
                if (!ret)
                {
                    load.Position.X = old_position;
                    dr[1] = CCS_UNITS.U_I2E(DERIVATIVE_PHYSICAL_UNITS.ULENGTH, old_position);
                }
                i_am_responsible = false;
                return ret;
            }
            if (column == 2)
            {
                load.Intensity = CCS_UNITS.U_E2I(DERIVATIVE_PHYSICAL_UNITS.UFORCE, (Double)value);
            }
            else if (column == 3)
            {
                load.Direction = GetDirFromValue((String)value);
            }
            else if (column == 4)
            {
                load.Description = (String)value;
            }
            i_am_responsible = false;
            return true;
        }

        /// <summary>
        /// Mirrors RequestConcForceChange but converts the intensity in moment units.
        /// </summary>
        private bool RequestConcMomentChange(string name, int column, object value)
        {
            i_am_responsible = true;
            ConcentratedMoment load = (ConcentratedMoment)m_elem.LoadingCases.FindChild(name);
            DataRow dr = ds.tblConcentratedMoment.Rows.Find(name);
            if (column == 1)
            {
                double newpos = CCS_UNITS.U_E2I(DERIVATIVE_PHYSICAL_UNITS.ULENGTH, (Double)value);

                double old_position = load.Position.X;
                load.Position.X = newpos;
                bool ret = assertValid(load);
                if (!ret)
                {
                    load.Position.X = old_position;
                    dr[1] = CCS_UNITS.U_I2E(DERIVATIVE_PHYSICAL_UNITS.ULENGTH, old_position);
                }
                i_am_responsible = false;
                return ret;
            }
            if (column == 2)
            {
                load.Intensity = CCS_UNITS.U_E2I(DERIVATIVE_PHYSICAL_UNITS.UMOMENT, (Double)value);
            }
            else if (column == 3)
            {
                load.Direction = GetDirFromValue((String)value);
            }
            else if (column == 4)
            {
                load.Description = (String)value;
            }
            i_am_responsible = false;
            return true;
        }
        #endregion

        #region Temperature
        /// <summary>
        /// Temperature loads take no direction; the new load is taken to be the last Temperature
        /// child.
        /// </summary>
        private bool RequestTemperatureAddition(string name)
        {
            i_am_responsible = true;
            LinearLoadingCase comp = (LinearLoadingCase)m_elem.LoadingCases.FindChild(name);
            bool ret = m_Man.RequestTemperatureLoadAddition(comp);
            if (!ret)
            {
                i_am_responsible = false;
                return ret;
            }
            int cant = comp.Temperature.NumberOfChildren;
            TemperatureLoad tld = (TemperatureLoad)comp.Temperature[cant - 1];
            ds.tblTemperature.Rows.Add(tld.Name, tld.TemperatureValue, name);
            i_am_responsible = false;
            return true;
        }

        /// <summary>
        /// Same pattern as the other removals, applied to the temperature table.
        /// </summary>
        private bool RequestTemperatureRemoval(string name)
        {
            i_am_responsible = true;
            ModelComponent comp = m_elem.LoadingCases.FindChild(name);
            bool ret = m_Man.RequestRemove(comp);
            if (!ret)
            {
                i_am_responsible = false;
                return ret;
            }
            ds.tblTemperature.Rows.Find(name).Delete();
            i_am_responsible = false;
            return true;
        }

        /// <summary>
        /// Same rollback rule as the other renames: the first column goes back to oldName when the
        /// manager refuses.
        /// </summary>
        private bool RequestTempRename(string name, string oldName)
        {
            i_am_responsible = true;
            DataRow dr = ds.tblTemperature.Rows.Find(oldName);
            ModelComponent comp = m_elem.LoadingCases.FindChild(oldName);
            bool ret = m_Man.RequestRename(comp, name);
            if (ret)
            {
                i_am_responsible = false;
                ds.AcceptChanges();
                return ret;
            }
            dr[0] = oldName;
            i_am_responsible = false;
            return false;
        }

        /// <summary>
        /// Only column 1 is handled; the value is stored without unit conversion, matching how the
        /// row shows it. Other columns are ignored and the method still returns true.
        /// </summary>
        private bool RequestTempChange(string name, int column, object value)
        {
            i_am_responsible = true;
            TemperatureLoad load = (TemperatureLoad)m_elem.LoadingCases.FindChild(name);
            if (column == 1)
            {
                load.TemperatureValue = (double)value;
            }
            i_am_responsible = false;
            return true;
        }
        #endregion

        /// <summary>
        /// Write-only. An unknown name clears the selection but leaves the view's action flags as
        /// they were.
        /// </summary>
        private string SelectedCase
        {
            set
            {
                object o = m_elem.LoadingCases.FindChild(value);
                if (o == null)
                {
                    selected_loading_case = null;
                    return;
                }
                selected_loading_case = (LinearLoadingCase)o;
                arrangeAvailableActions(selected_loading_case);
            }
        }

        /// <summary>
        /// Automatic cases are read-only. Wind cases allow only distributed loads, with directions
        /// X and Y, and temperature loads can be added only in T cases. Example: a user Wx case
        /// allows distributed loads, removal and change, but no concentrated loads or temperatures.
        /// </summary>
        private void arrangeAvailableActions(LinearLoadingCase lc)
        {
            bool auto = lc is AutomaticLinearLoadingCase;
            bool isWind = (lc.LoadType == LOAD_TYPE.Wy) || (lc.LoadType == LOAD_TYPE.Wx);
            bool isTemp = lc.LoadType == LOAD_TYPE.T;
            m_view.CanAddConcentratedForce = !isWind && !auto;
            m_view.CanAddTemperature = isTemp && !auto;
            m_view.CanAddConcentratedMoment = !isWind && !auto;
            m_view.CanAddDistributed = !auto;
            m_view.CanRemove = !auto;
            m_view.CanChange = !auto;
            if (isWind)
            {
                m_view.Dirs_list = getDirsList(true, true, false);
            }
            else
            {
                m_view.Dirs_list = getDirsList(true, true, true);
            }
        }

        #region IDisposable Members

        /// <summary>
        /// Backing delegate for the Disposed event, raised from m_view_Disposed.
        /// </summary>
        private event EventHandler r;
        public event EventHandler Disposed
        {
            add
            {
                r += value;
            }
            remove
            {
                r -= value;
            }
        }
        #endregion

        #region ILoadsPresenter Members

        public object Source
        {
            get { return m_elem; }
        }

        public PassiveView.IModelVco View
        {
            get { return m_view; }
        }

        public IRequestManager RequestManager
        {
            get { return m_Man; }
        }

        #endregion

        #region IObserver Members
        // Si responsable de una accion se ataja entonces no debe responder

        private bool i_am_responsible = false;

        /// <summary>
        /// Ignored while this presenter is running its own request. Otherwise the Parent chain is
        /// walked up for at most 19 steps, looking for this element. Ancestry is used here instead
        /// of a dataset name lookup because a component added elsewhere has no row yet.
        /// </summary>
        public void NotifyAdded(object component)
        {
            if (component is ILoadFamily && (!i_am_responsible))
            {
                bool me_importa = false;
                ModelComponent tmp = (component as ModelComponent);
                int cnt = 0;
                while (((cnt = cnt + 1) < 20))
                {
                    ModelComponent parent = tmp.Parent;
                    if (parent == null)
                        break;
                    if (object.ReferenceEquals(parent, m_elem))
                    {
                        me_importa = true;
                        break;
                    }
                    tmp = parent;
                }
                if (me_importa)
                {
                    ShowModel();
                }
            }
        }

        /// <summary>
        /// A removed load is relevant only if a row carries its name. When the element itself is
        /// removed, the view is closed.
        /// </summary>
        public void NotifyRemoved(object component)
        {
            if (component is ILoadFamily && (!i_am_responsible))
            {
                string name = (component as ModelComponent).Name;
                if (_isMyBussiness(name))
                {
                    ShowModel();
                }
            }
            else if (object.ReferenceEquals(m_elem, component))
            {
                m_view.Close();
            }
        }

        /// <summary>
        /// A change to the element itself also triggers a full rebuild.
        /// </summary>
        public void NotifyModified(object obj)
        {
            if (obj is ILoadFamily && (!i_am_responsible))
            {
                string name = (obj as ModelComponent).Name;
                if (_isMyBussiness(name))
                {
                    ShowModel();
                }
            }
            else if (object.ReferenceEquals(m_elem, obj))
            {
                ShowModel();
            }
        }

        /// <summary>
        /// The interface is checked by name through reflection. The old name is used because the
        /// rows still carry it until ShowModel refills them.
        /// </summary>
        public void NotifyRename(string oldName, string newName, Type typeOfObject)
        {
            if ((typeOfObject.GetInterface("ILoadFamily") != null) && (!i_am_responsible))
            {
                if (_isMyBussiness(oldName))
                {
                    ShowModel();
                }
            }
            else if (m_elem.Name == newName)
            {
                ShowModel();
            }
        }

        /// <summary>
        /// True when any of the five tables has a row with this name.
        /// </summary>
        private bool _isMyBussiness(String name)
        {
            if (ds.tblTemperature.FindByname(name) != null) return true;
            if (ds.tblLC.FindByname(name) != null) return true;
            if (ds.tblDistributed.FindByname(name) != null) return true;
            if (ds.tblConcentratedForce.FindByname(name) != null) return true;
            if (ds.tblConcentratedMoment.FindByname(name) != null) return true;
            return false;
        }

        public void NotifyMove(object component)
        {
        }


        public void NotifySelected(object selected, bool redraw)
        {
        }

        public void NotifyOpen()
        {
            // Opening and closing a model both close this view.
            m_view.Close();
        }

        public void NotifyClose()
        {
            m_view.Close();
        }
        #endregion
    }
}
