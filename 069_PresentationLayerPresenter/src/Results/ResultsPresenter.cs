/*
 * Drives a structural results screen. It builds a tree of building elements grouped by level and
 * category, fills the load-type, load and result lists, and plots one result of one element along
 * its length in a chart and a table. The constructor fills the tree and lists before it attaches
 * to the view's events. The selection handlers only record the choice in m_beam, m_load and m_res,
 * or reload a dependent list. Results are fetched only by ShowResults, on Loaded and on
 * ResultsDisplay_Requested; it caches them in internal units, and _showRes converts them to
 * display units at every draw, so a unit change only renames level rows and redraws from that
 * cache.
 */
using System;
using System.Drawing;
using System.Collections.Generic;
using System.Collections;
using System.Data;

using BasicOperations;
using PassiveView;
using PassiveView.Controls;
using static PassiveView.Controls.ResDataSet;
using AnalysisManagement;
using AnalysisManagementKernel;
using BuildingKernel;
using BuildingMath;
using BuildingShell.Selection;
using BuildingStaticAnalysis.Static_Analysis;
using Point2D = BasicOperations.Point2D;
using BuildingApp;
using BuildingApp.BuildingStruct;
using BuildingStruct;
using DERIVATIVE_PHYSICAL_UNITS = Global_Classes.DERIVATIVE_PHYSICAL_UNITS;

namespace PresentationLayer.Presenter.Results
{
    public class ResultsPresenter : SupervisingController.Controls.IResultsPresenter 
    {
        /// <summary>
        /// Supplies the load lists and the result points, and its Results_are_current flag decides
        /// whether ShowResults fetches anything at all.
        /// </summary>
        IAnalysisResultsProvider m_provider;
        Resourcer m_RM;

        /// <summary>
        /// Name of the element whose results are shown; an empty string means no element, and both
        /// ShowResults and _showRes then skip drawing. m_load follows the same rule for the load.
        /// </summary>
        string m_beam;
        string m_load;
        /// <summary>
        /// Active result component; it is set only from hash_res lookups, so it always matches one
        /// of the labels currently in hash_res.
        /// </summary>
        RESULT_TYPE m_res;

        FilterManager filter;

        /// <summary>
        /// Keyed by element name; a key's presence sets the results flag of a tree row and lets
        /// ShowResults fetch that element.
        /// </summary>
        IDictionary<string, MeshedModel> m_dictionary;
        BuildingApp.Informer m_informer;
        IRequestManager m_rMan;

        /// <summary>
        /// Axis labels handed to the chart controller on every draw.
        /// </summary>
        string node_str = "";
        string supp_str = "";

        protected tblResultNodeDataTable tree;

        List<double> m_levels;
        /// <summary>
        /// Maps a level's displayed text, in the current length unit, back to its internal value;
        /// FixTreeUnits rebuilds it after a unit change.
        /// </summary>
        Dictionary<string, double> E2I_Level;
        
        /// <summary>
        /// Each table maps a displayed label to its enum value: load types to RESLOAD_TYPE, result
        /// categories to ResultsType, and hash_res holds only the six components of the current
        /// category.
        /// </summary>
        Hashtable hash_loadTypes;
        Hashtable hash_resTypes;
        Hashtable hash_res;

        IChartControler m_ctrl;
        IResultsVco m_view;

        /// <summary>
        /// Positions of the fetched points in internal units; null means nothing has been fetched,
        /// which _showRes checks before drawing.
        /// </summary>
        double[] ar_result_nodes;
        double[] ar_result_supports;

        /// <summary>
        /// The fetched points, whose X is a position and Y a value, both internal; built from the
        /// same list as ar_result_nodes, so both are null together or have equal length.
        /// </summary>
        Point2D.Point2D[] ar_results;

        /// <summary>
        /// The hashtables must exist before InitializeLists fills them, and InitViewBindings runs
        /// last, so the view setters in InitializeTree and InitializeLists cannot reach the Change
        /// methods during construction.
        /// </summary>
        public ResultsPresenter(IResultsVco view, 
                                IChartControler ctrl,
                                IAnalysisResultsProvider provider,
                                IDictionary<string, MeshedModel> dictionary,
                                BuildingApp.Informer informer,
                                IRequestManager rMan,
                                Resourcer res)
        {

            m_RM = res;

            m_informer = informer;
            // The filter is bound to the building that is active now, so the tree lists that
            // building's elements only.
            filter = new FilterManager(m_informer.Construction.ActiveBuilding);

            m_rMan = rMan;

            m_view = view;
            m_ctrl = ctrl;
            // Hands the view's chart viewer to the controller before anything can be drawn on it.
            ctrl.ChartViewer = m_view.ChartViewer;

            m_provider = provider;
            m_dictionary = dictionary;

            hash_loadTypes = new Hashtable();
            hash_resTypes = new Hashtable();
            hash_res = new Hashtable();
            
            InitializeTree();
            InitializeLists();
 
            InitStringLabels();
            InitViewBindings();
        }

        /// <summary>
        /// Runs from Loaded until Disposed, and passes every broadcast message to the view with its
        /// text and type unchanged.
        /// </summary>
        public void OnMessageBroadCasted(object anObj, MessageBroadCastedEventArgs args)
        {
            string msg = args.msg;
            MESSAGE_TYPE type = args.type;

            m_view.SendMessage(new PassiveView.Message(msg, type));
        }

        private void InitViewBindings()
        {
            // Only Loaded and Disposed manage subscriptions; the selection events merely update
            // state, and only ResultsDisplay_Requested fetches and draws.
            m_view.Loaded += new System.EventHandler(m_view_Loaded);
            m_view.Disposed += new System.EventHandler(m_view_Disposed);

            m_view.ActiveElement_Changed += new System.EventHandler(m_view_ActiveElement_Changed);

            m_view.ActiveLoad_Changed += new System.EventHandler(m_view_ActiveLoad_Changed);
            m_view.ActiveLoadType_Changed += new System.EventHandler(m_view_ActiveLoadType_Changed);

            m_view.ActiveResult_Changed += new System.EventHandler(m_view_ActiveResult_Changed);
            m_view.ActiveResultType_Changed += new System.EventHandler(m_view_ActiveResultType_Changed);

            m_view.ResultsDisplay_Requested += new System.EventHandler(m_view_ResultsDisplay_Requested);
        }

        void m_view_Disposed(object sender, EventArgs e)
        {
            // A new delegate removes the earlier one because delegates compare equal on target and
            // method; without this the static events would keep calling this presenter after its
            // view is gone.
            MessageBroadcaster.OnMessageBroadcasted -= new MessageBroadCastedEventHandler(OnMessageBroadCasted);
            CCS_UNITS.OnUnitsChanged -= new UnitsChangedEventHandler(OnUnitsChanged);
        }

        void m_view_Loaded(object sender, EventArgs e)
        {
            // This runs before the subscriptions below and before the initial model's element is
            // applied.
            ShowResults();

            MessageBroadcaster.OnMessageBroadcasted +=new MessageBroadCastedEventHandler(OnMessageBroadCasted);
            CCS_UNITS.OnUnitsChanged += new UnitsChangedEventHandler(OnUnitsChanged);

            // A warning added by ShowResults above was added while OnMessageBroadCasted was not
            // yet attached, so it is added again now that it is.
            if (!m_provider.Results_are_current)
            {
                MessageBroadcaster.AddMessage(m_RM.GetResourceString("MSG_NORES"),
                    MESSAGE_TYPE.WARNING);
            }

            // Selects the element of the model passed through InitialModel, but draws nothing; its
            // results appear on the next display request.
            if (m_model != null && m_model is ModelComponent)
            {
                m_view.ActiveElement = (m_model as ModelComponent).Name;
                ChangeCurrentElement(m_view.ActiveElement);
            }
        }

        void m_view_ResultsDisplay_Requested(object sender, EventArgs e)
        {
            ShowResults();
        }

        /// <summary>
        /// Each change handler reads the view's current value and passes it on; none of them
        /// fetches or draws.
        /// </summary>
        void m_view_ActiveResultType_Changed(object sender, EventArgs e)
        {
            ChangeCurrentResType(m_view.ActiveResultType);
        }

        void m_view_ActiveResult_Changed(object sender, EventArgs e)
        {
            ChangeCurrentResult(m_view.ActiveResult);
        }

        void m_view_ActiveLoadType_Changed(object sender, EventArgs e)
        {
            ChangeCurrentLoadType(m_view.ActiveLoadType);
        }

        void m_view_ActiveLoad_Changed(object sender, EventArgs e)
        {
            ChangeCurrentLoad(m_view.ActiveLoad);
        }

        void m_view_ActiveElement_Changed(object sender, EventArgs e)
        {
            ChangeCurrentElement(m_view.ActiveElement);
        }

        /// <summary>
        /// Rows hold id, parent id, name, a flag and a results flag. Ids come from a single
        /// counter, so for the first level the level row gets id 1 with parent -1, the steel-beam
        /// category row gets 2 with parent 1, and that category's first beam gets 3 with parent 2.
        /// </summary>
        private void InitializeTree()
        {
            E2I_Level = new Dictionary<string, double>();

            tree = new tblResultNodeDataTable();

            //strings
            string strBeamRoot = m_RM.GetResourceString("IDS_BEAMROOT");
            string strCompositeBeamRoot = m_RM.GetResourceString("IDS_COMPOSITEBEAMROOT");
            string strConcreteBeamsRoot = m_RM.GetResourceString("IDS_CONCRETEBEAMSROOT");
            string strSteelColumnRoot = m_RM.GetResourceString("IDS_STEELCOLUMNROOT");
            string strConcreteColumnRoot = m_RM.GetResourceString("IDS_CONCRETECOLUMNROOT");
            string strBracingRoot = m_RM.GetResourceString("IDS_BRACINGROOT");
            string strShearWallRoot = m_RM.GetResourceString("IDS_SHEARWALLROOT");

            LinearElementComparer lec = new LinearElementComparer(m_informer);
            // Sorted ascending so the lowest level comes first; the sort reorders the list
            // returned by the informer.
            m_levels = (List<double>) m_informer.GetBuildingLevels();
            m_levels.Sort();
            
            int id = 0;
            string levelStr = "";
            foreach (double level in m_levels)
            {
                double value = (double) level;
              
                // The key is the level as displayed in the current length unit; two levels giving
                // the same text would make Add throw.
                levelStr = CCS_UNITS.U_I2E(DERIVATIVE_PHYSICAL_UNITS.ULENGTH, value).ToString();
                E2I_Level.Add(levelStr, value);
                
                // Level rows are the only rows with parent -1, which FixTreeUnits relies on to
                // find them.
                tree.Rows.Add(++id, -1, levelStr, false);

                //Beams----------------------------------------------
                //Steel Beams
                int row1 = id;
                // Category rows pass false as the fourth value, and element rows pass true.
                tree.Rows.Add(++id,row1,strBeamRoot,false);

                int row2 = id;
                List<ModelComponent> list = (List<ModelComponent>)filter.GetSteelBeamsPassingFrom(value);
                // _sort reorders the list in place, so the loop below adds rows in comparer order.
                _sort(list, lec);
                foreach (ModelComponent mc in list)
                {
                    tree.Rows.Add(++id, row2, mc.Name, true, hasResults(mc));
                }
               
                tree.Rows.Add(++id, row1, strCompositeBeamRoot, false);
                //CompositeBeams
                row2 = id;
                List<ModelComponent> list_c = (List<ModelComponent>)filter.GetCompositeBeamsPassingFrom(value);
                _sort(list_c, lec);
                foreach (ModelComponent mc in list_c)
                {
                    tree.Rows.Add(++id, row2, mc.Name, true, hasResults(mc));
                }

                 //ConcreteBeams
                tree.Rows.Add(++id, row1, strConcreteBeamsRoot, false);
                row2 = id;
                List<ModelComponent> list_cc = (List<ModelComponent>)filter.GetConcreteBeamsPassingFrom(value);
                _sort(list_cc, lec);

                // Strips go under the concrete-beam category row, after the concrete beams.
                List<ModelComponent> slabs = (List<ModelComponent>)filter.GetStripsPassingFrom(value);
                _sort(slabs, lec);

                foreach (ModelComponent mc in list_cc)
                {
                    tree.Rows.Add(++id, row2, mc.Name, true, hasResults(mc));
                }

                foreach (ModelComponent mc in slabs)
                {
                    tree.Rows.Add(++id, row2, mc.Name, true, hasResults(mc));
                }
                //Columns------------------------------------------
                tree.Rows.Add(++id, row1, strSteelColumnRoot, false);
                
                //Steel
                row2 = id;
                List<ModelComponent> list_d = (List<ModelComponent>)filter.GetSteelColumnsPassingFrom(value);
                _sort(list_d, lec);
                foreach (ModelComponent mc in list_d)
                {
                    tree.Rows.Add(++id, row2, mc.Name, true,hasResults(mc));
                }
                //Concrete
                tree.Rows.Add(++id, row1,strConcreteColumnRoot, false);
                row2 = id;
                List<ModelComponent> list_cd = (List<ModelComponent>)filter.GetConcreteColumnsPassingFrom(value);
                _sort(list_cd, lec);
                foreach (ModelComponent mc in list_cd)
                {
                    tree.Rows.Add(++id, row2, mc.Name, true, hasResults(mc));
                }
                //Bracing
                tree.Rows.Add(++id, row1, strBracingRoot, false);
                row2 = id;
                // Braces are added in the filter's order, not sorted. Each brace row passes false
                // like a category, and its results flag comes from its first bracing element.
                list = (List<ModelComponent>)filter.GetBracesPassingFrom(value, true, false);
                foreach (ModelComponent mc in list)
                {                  
                    Bracing b = mc as Bracing;
                    // Index 0 is read without a check, so each brace must have at least one
                    // element, and the filter must return Bracing objects or b is null.
                    BracingElement be = (BracingElement)b.BracingElements[0];

                    tree.Rows.Add(++id, row2, mc.Name,false, hasResults(be));

                    int row3 = id;
                    for(int i= 0; i < b.BracingElements.NumberOfChildren; i++)
                    {
                        BracingElement be_c = (BracingElement)b.BracingElements[i];
                        // Child rows get true for both flags without a dictionary lookup.
                        tree.Rows.Add(++id, row3, be_c.Name, true, true);
                    }
                }
                //Wall
                tree.Rows.Add(++id, row1, strShearWallRoot, false);
                row2 = id;
                list = (List<ModelComponent>)filter.GetWallsPassingFrom(value, true, false);
                _sort(list, lec);
                foreach (ModelComponent mc in list)
                {
                    // The filter must return ShearWall objects here, or sw is null on the next
                    // line.
                    ShearWall sw = mc as ShearWall;
                    // Base walls are left out of the tree.
                    if(sw.Wall_type != PLACEMENT_TYPE.BASE)
                    tree.Rows.Add(++id, row2, mc.Name, true, hasResults(mc));
                }
            }

            m_view.ElementTable = tree;
        }

        /// <summary>
        /// Only the name is looked up, so an element counts as having results whenever its name is
        /// a key, even if the stored model is null.
        /// </summary>
        bool hasResults(ModelComponent mc)
        {
            bool exists = m_dictionary.ContainsKey(mc.Name);
            return exists;
        }

        /// <summary>
        /// Sorts the names with the comparer, then replaces each item by the informer's item of
        /// that name. The caller's list is changed in place, and the lookup must give a
        /// ModelComponent for every name.
        /// </summary>
        void _sort(List<ModelComponent> list_b, LinearElementComparer comparer)
        {
            List<string> list_a = new List<string>();
            foreach (ModelComponent mc in list_b)
            {
                list_a.Add(mc.Name);
            }

            list_a.Sort(comparer);
            list_b.Clear();

            foreach (string s in list_a)
            {
                list_b.Add(m_informer.GetConstructionItem(s));
            }
        }

        private void InitStringLabels()
        {
            node_str = m_RM.GetResourceString("IDS_NodesLabel");
            supp_str = m_RM.GetResourceString("IDS_SupportsLabel");
        }

        /// <summary>
        /// The cached arrays stay in internal units, so renaming level rows and redrawing is
        /// enough; the provider is not asked again.
        /// </summary>
        public void OnUnitsChanged(Object anObj, EventArgs args)
        {
            FixTreeUnits();
            Redraw();
        }

        /// <summary>
        /// Level rows are the only rows added with parent id -1, and their name is the level shown
        /// in the current length unit. E2I_Level is keyed by that same text, so the old key must be
        /// read before the row is renamed. The new keys go into a new table that replaces the old
        /// one at the end, as a level's new text may be another level's old one. For example, if a
        /// level of 3 is shown as "3000" after a unit change, the key "3" is replaced by "3000".
        /// Both keys still map to the internal value 3.
        /// </summary>
        private void FixTreeUnits()
        {
            Dictionary<string, double> newLevels = new Dictionary<string, double>();
            for (int i = 0; i < tree.Rows.Count; i++)
            {
                tblResultNodeRow row = (tblResultNodeRow)tree.Rows[i];
                // The parent id is compared as text, while it was added as the number -1.
                if (row.parentId == "-1")
                {
                    string leveloldKey = row.name;
                    double level = E2I_Level[leveloldKey];
                    string newkey = CCS_UNITS.U_I2E(DERIVATIVE_PHYSICAL_UNITS.ULENGTH,level).ToString();
                    row.name = newkey;
                    newLevels.Add(newkey, level);
                }

            }
            E2I_Level = newLevels;

            m_view.ElementTable = tree;
        }

        /// <summary>
        /// Redraws only from the cached arrays; it fetches nothing.
        /// </summary>
        private void Redraw()
        {
            _showRes();
        }

        private void InitializeLists()
        {
            // No element is active after the lists are built, so nothing is drawn until one is
            // chosen.
            m_beam = "";
         
            /* LOAD TYPE LIST */
            IList<string> result_name_list = new List<string>();

            result_name_list.Add(m_RM.GetResourceString("IDS_LoadingCases"));
            result_name_list.Add(m_RM.GetResourceString("IDS_CominationsSLS"));
            result_name_list.Add(m_RM.GetResourceString("IDS_CominationsULS"));
           
            // The ULA combination type is listed only when the provider has at least one such
            // combination; the same test guards the matching table entry below.
            int k = m_provider.GetLoadDescriptionList(RESLOAD_TYPE.CombinationULA).Count;
            if (k > 0)
            {
                result_name_list.Add(m_RM.GetResourceString("IDS_CominationsULA"));
            }

            // Hashtable.Add throws on a repeated key, so the resource labels in each list must be
            // distinct.
            hash_loadTypes.Add(result_name_list[0], RESLOAD_TYPE.LoadingCase);
            hash_loadTypes.Add(result_name_list[1], RESLOAD_TYPE.CombinationSLS);
            hash_loadTypes.Add(result_name_list[2], RESLOAD_TYPE.CombinationULS);
            if(k > 0)
            hash_loadTypes.Add(result_name_list[3], RESLOAD_TYPE.CombinationULA);
              
            
            /*Show load types list in the view*/
            m_view.LoadTypeList = result_name_list;
            /*By default active load type is the first one*/
            m_view.ActiveLoadType = result_name_list[0];
            /*Show load list depending on the active*/
            InitLoadList(RESLOAD_TYPE.LoadingCase);
            
            /* RESULT TYPE LIST */
            IList<string> result_tipe_list = new List<string>();

            // The defaults set below are Displacements and its first component, filled by
            // InitResultList.
            result_tipe_list.Add(m_RM.GetResourceString("IDS_Displacements"));
            result_tipe_list.Add(m_RM.GetResourceString("IDS_Reactions"));
            result_tipe_list.Add(m_RM.GetResourceString("IDS_Forces"));
            
            hash_resTypes.Add(result_tipe_list[0], ResultsType.DISPLACEMENT);
            hash_resTypes.Add(result_tipe_list[1], ResultsType.REACTION);
            hash_resTypes.Add(result_tipe_list[2], ResultsType.FORCE);

            /*Show result types list in the view*/
            m_view.ResultTypeList = result_tipe_list;
            /*By default active result type is the first one*/
            m_view.ActiveResultType = result_tipe_list[0];
            /*Show result list depending on the active*/
            InitResultList(ResultsType.DISPLACEMENT);

        }

        /// <summary>
        /// Shows the loads of one type and makes the first one active. A null list blanks the
        /// active load but leaves the view's previous list, and an empty list also blanks it; in
        /// both cases m_load is empty, which stops drawing.
        /// </summary>
        private void InitLoadList(RESLOAD_TYPE type)
        {
            IList<string> load_list = new List<string>();
            load_list = m_provider.GetLoadDescriptionList(type);
            if (load_list == null)
            {
                m_view.ActiveLoad = "";
                m_load = "";
                return;
            }
            //Show
            m_view.LoadList = load_list;
            //Set
            if (load_list.Count > 0)
            {
                // m_load is set here as well as in the view, because the view's change event may
                // not reach ChangeCurrentLoad.
                m_view.ActiveLoad = load_list[0];
                m_load = load_list[0];
            }
            else 
            {
                m_view.ActiveLoad = "";
                m_load = "";
            }
            
        }

        /// <summary>
        /// The type must be one of the three handled categories, or the list stays empty and
        /// list[0] throws.
        /// </summary>
        private void InitResultList(ResultsType type)
        {
            IList<string> list = new List<string>();
            // hash_res is cleared so it holds only the current category; ChangeCurrentResult and
            // ResTypeToStr look labels up only in it.
            hash_res.Clear();

            switch (type)
            {
                case ResultsType.DISPLACEMENT:
                     //Show
                    list.Add(m_RM.GetResourceString("IDS_Dx"));
                    list.Add(m_RM.GetResourceString("IDS_Dy"));
                    list.Add(m_RM.GetResourceString("IDS_Dz"));
                    list.Add(m_RM.GetResourceString("IDS_Rx"));
                    list.Add(m_RM.GetResourceString("IDS_Ry"));
                    list.Add(m_RM.GetResourceString("IDS_Rz"));
                    //Hash
                    hash_res.Add(list[0], RESULT_TYPE.Dx);
                    hash_res.Add(list[1], RESULT_TYPE.Dy);
                    hash_res.Add(list[2], RESULT_TYPE.Dz);
                    hash_res.Add(list[3], RESULT_TYPE.Rx);
                    hash_res.Add(list[4], RESULT_TYPE.Ry);
                    hash_res.Add(list[5], RESULT_TYPE.Rz);
                    break;

                case ResultsType.REACTION:
                      //Show
                    list.Add(m_RM.GetResourceString("IDS_RFx"));
                    list.Add(m_RM.GetResourceString("IDS_RFy"));
                    list.Add(m_RM.GetResourceString("IDS_RFz"));
                    list.Add(m_RM.GetResourceString("IDS_RMx"));
                    list.Add(m_RM.GetResourceString("IDS_RMy"));
                    list.Add(m_RM.GetResourceString("IDS_RMz"));
                    //Hash
                    hash_res.Add(list[0], RESULT_TYPE.RFx);
                    hash_res.Add(list[1], RESULT_TYPE.RFy);
                    hash_res.Add(list[2], RESULT_TYPE.RFz);
                    hash_res.Add(list[3], RESULT_TYPE.RMx);
                    hash_res.Add(list[4], RESULT_TYPE.RMy);
                    hash_res.Add(list[5], RESULT_TYPE.RMz);
                    break;

                case ResultsType.FORCE:
                     //Show
                    list.Add(m_RM.GetResourceString("IDS_Fx"));
                    list.Add(m_RM.GetResourceString("IDS_Fy"));
                    list.Add(m_RM.GetResourceString("IDS_Fz"));
                    list.Add(m_RM.GetResourceString("IDS_Mx"));
                    list.Add(m_RM.GetResourceString("IDS_My"));
                    list.Add(m_RM.GetResourceString("IDS_Mz"));
                    //Hash
                    hash_res.Add(list[0], RESULT_TYPE.Fx);
                    hash_res.Add(list[1], RESULT_TYPE.Fy);
                    hash_res.Add(list[2], RESULT_TYPE.Fz);
                    hash_res.Add(list[3], RESULT_TYPE.Mx);
                    hash_res.Add(list[4], RESULT_TYPE.My);
                    hash_res.Add(list[5], RESULT_TYPE.Mz);
                    break;

   
            }

            /*Show result list in the view*/
            m_view.ResultList = list;
            /*By default active result is the first one*/
            m_view.ActiveResult = list[0];
            // m_res becomes the first component of the new category, so it always stays inside
            // hash_res.
            m_res = (RESULT_TYPE)hash_res[list[0]];
        }

        public IResultsVco View
        {
            get { return m_view; }
        }

        public IChartControler ChartControler
        {
            get { return m_ctrl; }
        }

        /// <summary>
        /// Builds converted copies on every call, so the cached internal arrays are never changed.
        /// The title and Y unit come from the current m_beam, m_load and m_res, while the arrays
        /// hold what the last ShowResults fetched.
        /// </summary>
        private void _showRes()
        {
            /*Always show when res is called*/
            if (m_beam != "" && m_load != "" &&
                ar_result_nodes != null)
            {
                string str = MakeResStr();

                double[] ar_nodes = new double[ar_result_nodes.Length];
                double[] ar_supports = null;
                if (ar_result_supports != null)
                {
                    ar_supports = new double[ar_result_supports.Length];
                }
                // ar_results cannot be null here, since it is non-null whenever ar_result_nodes
                // is.
                PointF[] ar_res = new PointF[ar_results.Length];

                // The arrays only need the right lengths; this call fills them in place.
                CreateUnitResults(ref ar_nodes, ref ar_supports, ref ar_res);

                // The chart is prepared with the title and positions, the blue curve is drawn, and
                // then drawing is closed, in that order.
                m_ctrl.DoBeforeDrawing(str, ar_nodes, ar_supports, node_str, supp_str);
		        m_ctrl.Draw(ar_res, Color.Blue, ResTypeToStr(m_res),PLOT_TYPE.NORMAL);
                m_ctrl.DoAfterDrawing();
                
                // The table gets the same converted values as the chart.
                SetResultsTable(ar_res);
            }
        }

        /// <summary>
        /// Positions and each point's X use the length unit, and Y uses the unit of the active
        /// component. For a rotation result, a point is converted with length for X and angle for
        /// Y. The results are narrowed to float for PointF.
        /// </summary>
        private void CreateUnitResults(ref double[] ar_nodes, ref double[] ar_supports, ref PointF[] ar_res)
        {
            //Coord
            for (int i = 0; i < ar_nodes.Length; i++)
            {
                ar_nodes[i] = CCS_UNITS.U_I2E(DERIVATIVE_PHYSICAL_UNITS.ULENGTH, ar_result_nodes[i]);
            }

            if (ar_supports != null)
            {
                for (int i = 0; i < ar_supports.Length; i++)
                {
                    ar_supports[i] = CCS_UNITS.U_I2E(DERIVATIVE_PHYSICAL_UNITS.ULENGTH, ar_result_supports[i]);
                }
            }

            DERIVATIVE_PHYSICAL_UNITS unit = DERIVATIVE_PHYSICAL_UNITS.UNDEFINED;

            unit = getResUnit();
            for (int i = 0; i < ar_res.Length; i++)
            {
                ar_res[i].X = (float)CCS_UNITS.U_I2E(DERIVATIVE_PHYSICAL_UNITS.ULENGTH, ar_results[i].X);
                ar_res[i].Y = (float)CCS_UNITS.U_I2E(unit, ar_results[i].Y);
            }
        }

        /// <summary>
        /// Chooses the unit from the component: displacement gives length, rotation gives angle,
        /// any force gives force, and any moment gives moment.
        /// </summary>
        private DERIVATIVE_PHYSICAL_UNITS getResUnit()
        {
            switch (m_res)
            {
                case RESULT_TYPE.Dx:
                case RESULT_TYPE.Dy:
                case RESULT_TYPE.Dz:
                    return DERIVATIVE_PHYSICAL_UNITS.ULENGTH;
                case RESULT_TYPE.Rx:
                case RESULT_TYPE.Ry:
                case RESULT_TYPE.Rz:
                    return DERIVATIVE_PHYSICAL_UNITS.UANGLE;
                case RESULT_TYPE.RFx:
                case RESULT_TYPE.RFy:
                case RESULT_TYPE.RFz:
                case RESULT_TYPE.Fx:
                case RESULT_TYPE.Fy:
                case RESULT_TYPE.Fz:
                    return DERIVATIVE_PHYSICAL_UNITS.UFORCE;
                case RESULT_TYPE.RMx:
                case RESULT_TYPE.RMy:
                case RESULT_TYPE.RMz:
                case RESULT_TYPE.Mx:
                case RESULT_TYPE.My:
                case RESULT_TYPE.Mz:
                    return DERIVATIVE_PHYSICAL_UNITS.UMOMENT;
                default:
                    return DERIVATIVE_PHYSICAL_UNITS.UNDEFINED;
            }
        }

        /// <summary>
        /// Fetches only with current results, a chosen element and load, a dictionary entry and a
        /// non-null model. Each failing case adds a message, except a missing element or load,
        /// which adds none.
        /// </summary>
        private void ShowResults()
        {
            if (!m_provider.Results_are_current)
            {
                MessageBroadcaster.AddMessage(m_RM.GetResourceString("MSG_NORES"), MESSAGE_TYPE.WARNING);
            }
            else
            {  
                if (m_beam != "" && m_load != "")
                {
                    if (m_dictionary.ContainsKey(m_beam))
                    {
                        /*Access and check meshedMemebr*/
                        MeshedModel mm = m_dictionary[m_beam];

                        if (mm != null)
                        {
                            // Supports are cleared before each fetch.
                            ar_result_supports = null;
                            // One list feeds both arrays below, keeping their lengths equal.
                            IList<Point2D.Point2D> il = m_provider.GetMeshedModelResultsByLoadDescription(mm,m_load, m_res);
                            ar_results = _makeResArray(il);
                            ar_result_nodes = _makeCoordinateArray(il);

                            // The provider gave no points or null, so both arrays are null.
                            if (ar_results != null)
                            {
                                _showRes();
                                return;
                            }
                            else
                            {
                                MessageBroadcaster.AddMessage(m_RM.GetResourceString("MSG_NOSUCHRES_FOR_ELEMENT") + m_beam, MESSAGE_TYPE.INFORMATION);
                            }
                        }
                        else 
                        {
                            MessageBroadcaster.AddMessage(m_RM.GetResourceString("MSG_NOTININSTANT") + m_beam, MESSAGE_TYPE.INFORMATION);
                        }
                    }
                    else
                    {
                        MessageBroadcaster.AddMessage(m_RM.GetResourceString("MSG_NOTININSTANT") + m_beam,  MESSAGE_TYPE.INFORMATION);
                    }
                }
            }
            // Every path except a successful draw ends here, clearing the chart and showing an
            // empty table.
            m_ctrl.Reset();
            m_view.ResultsTable = new DataTable();
        }

        
        /// <summary>
        /// Keeps only each point's X, the position along the element; a null or empty list gives
        /// null rather than an empty array.
        /// </summary>
        private double[] _makeCoordinateArray(IList<Point2D.Point2D> inList)
        {
            if (inList == null || inList.Count == 0)
                return null;
            double[] temp = new double[inList.Count];

            for (int i = 0; i < inList.Count; i++)
            {
                temp[i] = inList[i].X;
            }
            return temp;
        }

        /// <summary>
        /// Copies the points into an array; a null or empty list gives null, which ShowResults
        /// treats as no results.
        /// </summary>
        private Point2D.Point2D[] _makeResArray(IList<Point2D.Point2D> inList)
        {
            if (inList == null || inList.Count == 0)
                return null;
            Point2D.Point2D[] temp = new Point2D.Point2D[inList.Count];

            for (int i = 0; i < inList.Count; i++)
            {
                temp[i] = inList[i];
            }
            return temp;
        }

        /// <summary>
        /// Each row pairs a position with a value. Positions are rounded to the decimals of the
        /// current length format and values to the general output tolerance; with 2 length
        /// decimals, a position of 1.23456 is shown as 1.23.
        /// </summary>
        private void SetResultsTable(PointF[] ar_res)
        {
            tblMemberRes_SimpleDataTable table = null;

            int N = ar_res.Length;

            // getResType always returns one of the three cases below, so a table is always set.
            ResultsType type = getResType();
            
            int di = CCS_UNITS.U_Format(DERIVATIVE_PHYSICAL_UNITS.ULENGTH);
            int ti = Geometry._Decimals_Gen_Output_Tolerance;

            switch (type)
            {
                case ResultsType.DISPLACEMENT:
                    table = new tblMemberRes_SimpleDataTable();

                    for (int i = 0; i < N; i++)
                    {
                       table.Rows.Add(Math.Round(ar_res[i].X,di),Math.Round(ar_res[i].Y,ti));
                    }
                    m_view.ResultsTable = table;
                    break;

                case ResultsType.REACTION:
                    table = new tblMemberRes_SimpleDataTable();

                    for (int i = 0; i < N; i++)
                    {
                        table.Rows.Add(Math.Round(ar_res[i].X, di), Math.Round(ar_res[i].Y, ti));
                    }
                    m_view.ResultsTable = table;
                    break;

                case ResultsType.FORCE:
                    table = new tblMemberRes_SimpleDataTable();

                    for (int i = 0; i < N; i++)
                    {
                        table.Rows.Add(Math.Round(ar_res[i].X, di), Math.Round(ar_res[i].Y, ti));
                    }
                    m_view.ResultsTable = table;
                    break;
            }
        }

        /// <summary>
        /// Maps the active component to its category; unlisted values fall to REACTION.
        /// </summary>
        private ResultsType getResType()
        {
            switch (m_res)
            {
                case RESULT_TYPE.Dx:
                case RESULT_TYPE.Dy:
                case RESULT_TYPE.Dz:
                case RESULT_TYPE.Rx:
                case RESULT_TYPE.Ry:
                case RESULT_TYPE.Rz:
                    return ResultsType.DISPLACEMENT;

                case RESULT_TYPE.Fx:
                case RESULT_TYPE.Fy:
                case RESULT_TYPE.Fz:
                case RESULT_TYPE.Mx:
                case RESULT_TYPE.My:
                case RESULT_TYPE.Mz:
                    return ResultsType.FORCE;

                case RESULT_TYPE.RFx:
                case RESULT_TYPE.RFy:
                case RESULT_TYPE.RFz:
                case RESULT_TYPE.RMx:
                case RESULT_TYPE.RMy:
                case RESULT_TYPE.RMz:
                    return ResultsType.REACTION;
                default:
                    return ResultsType.REACTION;
            }
        }

        /// <summary>
        /// For element B1, load L1 and result label X, this gives "B1 - L1 - X".
        /// </summary>
        private string MakeResStr()
        {
            string res="";

            res += m_beam;
            res += " - ";
            res += m_load;
            res += " - ";
            res += ResTypeToStr(m_res);

            return res;
        }

        /// <summary>
        /// Reverse lookup over hash_res; labels map to distinct components, so key order does not
        /// matter, and a component outside the current category gives an empty string.
        /// </summary>
        private string ResTypeToStr(RESULT_TYPE res_type)
        {
            foreach (string str in hash_res.Keys)
            {
                if((RESULT_TYPE)hash_res[str] == res_type)
                    return str;
            }
            return "";
        }

        /// <summary>
        /// Only stores the load; the chart changes on the next display request.
        /// </summary>
        private void ChangeCurrentLoad(string newLoad)
        {
            m_load = newLoad;
        }

        /// <summary>
        /// The label must be a key of hash_resTypes, since unboxing the null from a missing key
        /// throws.
        /// </summary>
        private void ChangeCurrentResType(string newRes)
        {
            InitResultList((ResultsType)hash_resTypes[newRes]);
        }

        /// <summary>
        /// The label must be in the current hash_res; a missing key gives null, and unboxing it
        /// throws.
        /// </summary>
        private void ChangeCurrentResult(string newRes)
        {
            m_res = (RESULT_TYPE)hash_res[newRes];
        }

        /// <summary>
        /// Any name may be stored; one that is not a dictionary key makes ShowResults add a message
        /// instead of drawing.
        /// </summary>
        private void ChangeCurrentElement(string newBeam)
        {
            m_beam = newBeam; 
            // Asks the request manager to select the element of that name.
            m_rMan.RequestSelection(newBeam);
        }

        /// <summary>
        /// Reloads the loads for the new type and makes the first one active, or none if it has no
        /// loads.
        /// </summary>
        private void ChangeCurrentLoadType(string newType)
        {
            InitLoadList((RESLOAD_TYPE)hash_loadTypes[newType]);
        }

        /// <summary>
        /// Read only in the Loaded handler, so it takes effect only when set before the view loads.
        /// </summary>
        private object m_model;
        public object InitialModel
        {
            set { m_model = value; }
        }
    }
}
