/*
 * Answers result queries over a finished analysis by delegating to a ResultsAdapter and adding
 * searches on top of it. Construction fixes, once, the SLS, ULS and ULA combination lists and a
 * map from internal load or combination names to display names; later calls translate between the
 * two. Extreme-value queries pick a combination list by filter, rebuild a beam-and-node analysis
 * model from a MeshedModel for each combination, read the points along it and keep the best one
 * under a comparison delegate. Diaphragm deformation queries instead scan the node displacements
 * of every diaphragm at a level.
 */
using System;
using System.Collections.Generic;

using AnalysisManagementKernel;
using BasicOperations;
using Global_Classes;
using BuildingApp.BuildingStruct;
using BuildingBasicStructuralElements;
using BuildingStaticAnalysis;


namespace AnalysisManagement
{
   
    public class AnalysisResultsProvider : IAnalysisResultsProvider
    {
        /// <summary>
        /// Maps each internal name of a loading case or combination to its display name; filled
        /// once in the constructor and searched in reverse by _findLoad.
        /// </summary>
        private IDictionary<string, string> m_load_name_dictionary;

        /// <summary>
        /// Combination lists per limit state, fetched once at construction; full_combin_list holds
        /// them concatenated as SLS, ULS, ULA, and _decide_according_to_filter hands out these same
        /// list instances.
        /// </summary>
        private IList<Instant_Combination> combin_uls_list = null;
        private IList<Instant_Combination> combin_ula_list = null;
        private IList<Instant_Combination> combin_sls_list = null;
        private List<Instant_Combination> full_combin_list = null;

        private ResultsAdapter m_adapter;
        
        #region Constructors
        /// <summary>
        /// m_adapter must be stored first because both setup calls read through it; the lists and
        /// the name map are not refreshed afterwards, so a provider reflects the run as it was when
        /// it was built.
        /// </summary>
        public AnalysisResultsProvider(ResultsAdapter adapter)
        {
            m_adapter = adapter;
            makeCombinationsList();
            InitDictionary();
        }

        #endregion

        #region members
        /// <summary>
        /// Builds the name map from the loading cases and the three combination lists of the
        /// adapter's run.
        /// </summary>
        private void InitDictionary()
        {
            IList<Instant_LoadingCase> list_case = m_adapter.GetRunLoadingCaseList();
            IList<Instant_Combination> list_sls = m_adapter.GetRunCombinationList(AnalysisManagementKernel.INSTANT_LIMIT_STATE.SLS);
            IList<Instant_Combination> list_uls = m_adapter.GetRunCombinationList(AnalysisManagementKernel.INSTANT_LIMIT_STATE.ULS);
            IList<Instant_Combination> list_ula = m_adapter.GetRunCombinationList(AnalysisManagementKernel.INSTANT_LIMIT_STATE.ULA);

            m_load_name_dictionary = new Dictionary<string, string>();

            for (int i = 0; i < list_case.Count; i++)
            {
                // Dictionary.Add throws ArgumentException if the same internal name occurs twice
                // across the cases and the three combination lists, which aborts construction.
                m_load_name_dictionary.Add(list_case[i].Name, list_case[i].DisplayName);
            }
            for (int i = 0; i < list_sls.Count; i++)
            {
                m_load_name_dictionary.Add(list_sls[i].Name, list_sls[i].DisplayName);
            }
            for (int i = 0; i < list_uls.Count; i++)
            {
                m_load_name_dictionary.Add(list_uls[i].Name, list_uls[i].DisplayName);
            }
            for (int i = 0; i < list_ula.Count; i++)
            {
                m_load_name_dictionary.Add(list_ula[i].Name, list_ula[i].DisplayName);
            }
        }
        
        #endregion

        #region IAnalysisResultsAdapter Members

        /// <summary>
        /// Returns display names for the internal load names the adapter lists for the given type,
        /// in the adapter's order; a null adapter list gives an empty list.
        /// </summary>
        public IList<string> GetLoadDescriptionList( RESLOAD_TYPE type)
        {

            IList<string> list = m_adapter.GetLoadList(type);
            if (list == null)
            {
                return new List<string>();
            }
            IList<string> returning_list = new List<string>();
            for (int i = 0; i < list.Count; i++)
            {
                // The indexer throws KeyNotFoundException for a name that was not in the run lists
                // when the map was built.
                returning_list.Add(m_load_name_dictionary[list[i]]);
            }

            return returning_list;
        }


        #region makeCombinationsList
        /// <summary>
        /// Fills the per-limit-state lists through GetRunCombinationList, so each one is whatever
        /// the adapter returns for that state.
        /// </summary>
        private void makeCombinationsList()
        {
            combin_uls_list = this.GetRunCombinationList(INSTANT_LIMIT_STATE.ULS);
            combin_ula_list = this.GetRunCombinationList(INSTANT_LIMIT_STATE.ULA);
            combin_sls_list = this.GetRunCombinationList(INSTANT_LIMIT_STATE.SLS);
            full_combin_list = new List<Instant_Combination>( );
            // The concatenation order matters for ties: _getRes keeps the first point it meets, so
            // under RES_ALL an SLS combination wins over a ULS or ULA one with an equal value.
            full_combin_list.AddRange(combin_sls_list);
            full_combin_list.AddRange(combin_uls_list);
            full_combin_list.AddRange(combin_ula_list);
        }
        #endregion

        public IList<Instant_LoadingCase> GetRunLoadingCaseList()
        {
            return m_adapter.GetRunLoadingCaseList();
        }

        public IList<Instant_Combination> GetRunCombinationList(INSTANT_LIMIT_STATE type)
        {
            return m_adapter.GetRunCombinationList(type);
        }

        /// <summary>
        /// Comparison used by _getRes: returns true when the first value should replace the current
        /// best.
        /// </summary>
        private delegate bool compFun<T1,T2>( double p0 , double p1 );

        /// <summary>
        /// Finds the largest result over the combinations chosen by fltr; for displacement types
        /// (see _needAbs) values are compared by magnitude, so -8 beats 5 and the signed -8 is
        /// returned, otherwise plain signed order is used, so 5 beats -8.
        /// </summary>
        public Instant_Result GetMaxResult(MeshedModel linear_model, RESULT_TYPE res , RES_FILTER fltr)
        {
            bool need_abs = this._needAbs(res);
            if (!need_abs)
            {
                return _getRes(fltr, linear_model, res, delegate(double a, double b)
                {
                    if (a > b)
                    {
                        return true;
                    }
                    return false;
                });
            }
            return _getRes(fltr, linear_model, res, delegate(double a, double b)
            {
                if (Math.Abs(a) > Math.Abs(b) )
                {
                    return true;
                }
                return false;
            });
            
        }

        /// <summary>
        /// Same search as the three-argument overload, but the caller decides whether magnitudes or
        /// signed values are compared, whatever the result type.
        /// </summary>
        public Instant_Result GetMaxResult( MeshedModel linear_model, RESULT_TYPE res, RES_FILTER fltr, bool need_abs)
        {
            if (!need_abs)
            {
                return _getRes(fltr, linear_model, res, delegate(double a, double b)
                {
                    if (a > b)
                    {
                        return true;
                    }
                    return false;
                });
            }
            return _getRes(fltr, linear_model, res, delegate(double a, double b)
            {
                if (Math.Abs(a) > Math.Abs(b))
                {
                    return true;
                }
                return false;
            });
        }

        /// <summary>
        /// Reverse lookup from display name to internal name by a linear scan of the map; if
        /// several keys share the display name, the first one the enumeration meets is returned,
        /// and with no match the result is an empty string.
        /// </summary>
        private string _findLoad(string _load)
        {
            foreach (string key in m_load_name_dictionary.Keys)
            {
                if (m_load_name_dictionary[key] == _load)
                {
                    return key;
                }
            }
            return "";
        }

        /// <summary>
        /// Accepts a display name as shown to the user, converts it with _findLoad and reads the
        /// results for the matching internal name.
        /// </summary>
        public IList<BasicOperations.Point2D.Point2D> GetMeshedModelResultsByLoadDescription(MeshedModel model, string _load, RESULT_TYPE m_res)
        {
            string _real_load = this._findLoad(_load);
            return this.GetMeshedModelResults(model, _real_load, m_res);
        }

        /// <summary>
        /// Reads the result diagram of one load or combination along a meshed model. It rebuilds an
        /// analysis ModelData on each call: every member's end nodes are added once, a beam is
        /// added only where the results reader finds a beam with the same end coordinates, and
        /// nodes not on any member are added afterwards. Member end nodes must be
        /// BuildingBasicStructuralElements.Node, otherwise the as-casts yield null and the Id
        /// access throws.
        /// </summary>
        public IList<BasicOperations.Point2D.Point2D> GetMeshedModelResults(MeshedModel model, string _load, RESULT_TYPE m_res)
        {
            BuildingStaticAnalysis.Static_Analysis.ResultsReader reader = m_adapter.ResReader;
            BuildingStaticAnalysis.Static_Analysis.ModelData analysisModel = new BuildingStaticAnalysis.Static_Analysis.ModelData();
            #region old
            for (int i = 0; i < model.Members.Count; i++)
            {
                BuildingBasicStructuralElements.Node snode = model.Members[i].SNode as BuildingBasicStructuralElements.Node;
                BuildingBasicStructuralElements.Node enode = model.Members[i].ENode as BuildingBasicStructuralElements.Node;
                BuildingStaticAnalysis.Static_Analysis.ModelNode sanode = null;
                // FindNodeByIndex returns -1 when no node with that Id is present yet; otherwise
                // its value is used as a position in Nodes, so a node shared by two members is
                // reused and both beams point at the same ModelNode.
                int snodeId = analysisModel.FindNodeByIndex(snode.Id);
                if (snodeId == -1)
                {
                    sanode = new BuildingStaticAnalysis.Static_Analysis.ModelNode(snode.Id, snode.X, snode.Y, snode.Z);
                    analysisModel.Nodes.Add(sanode);
                    snodeId = snode.Id;
                }
                else
                {
                    sanode = analysisModel.Nodes[snodeId];
                }
                BuildingStaticAnalysis.Static_Analysis.ModelNode eanode = null;
                int enodeId = analysisModel.FindNodeByIndex(enode.Id);
                if (enodeId == -1)
                {
                    eanode = new BuildingStaticAnalysis.Static_Analysis.ModelNode(enode.Id, enode.X, enode.Y, enode.Z);
                    analysisModel.Nodes.Add(eanode);
                    enodeId = enode.Id;
                }
                else
                {
                    eanode = analysisModel.Nodes[enodeId];
                }
                // The beam is matched by its six end coordinates; a member with no match (-1)
                // contributes its nodes but no beam.
                int member_index = reader.FindBeam(snode.X, snode.Y, snode.Z, enode.X, enode.Y, enode.Z);
                if (member_index > -1)
                {
                    BuildingStaticAnalysis.Static_Analysis.ModelBeam bm = new BuildingStaticAnalysis.Static_Analysis.ModelBeam(member_index, sanode, eanode);
                    analysisModel.Beams.Add(bm);
                }
            }
            #endregion
            // Adds the nodes of the model that no member referenced, keeping each Id once.
            for (int i = 0; i < model.NodeList.Count; i++)
            {
                BuildingBasicStructuralElements.Node node = model.NodeList[i];
                int nodeId = analysisModel.FindNodeByIndex(node.Id);
                if (nodeId == -1)
                {
                    BuildingStaticAnalysis.Static_Analysis.ModelNode n = new BuildingStaticAnalysis.Static_Analysis.ModelNode(node.Id, node.X, node.Y, node.Z);
                    analysisModel.Nodes.Add(n);
                }
            }

            IList<BasicOperations.Point2D.Point2D> returning_list = new List<BasicOperations.Point2D.Point2D>();

            // The adapter translates the result type into the reader's own enumeration before the
            // query.
            IList<BuildingStaticAnalysis.Static_Analysis.DataPoint> returned_points = reader.GetResults(analysisModel, _load, m_adapter.ConvertResultType(m_res) );
            if (returned_points != null)
            {
                foreach (BuildingStaticAnalysis.Static_Analysis.DataPoint p in returned_points)
                {
                    // Each data point becomes X = distance along the model and Y = value; a null
                    // reply from the reader yields an empty list.
                    returning_list.Add(new BasicOperations.Point2D.Point2D(p.dist, p.value));
                }	
            }
            return returning_list;
        }

        public IAnalysisResultsAdapter Adapter
        {
            get { return m_adapter; }
        }
        #region Private method to get results

        /// <summary>
        /// Restituisce il risultato maggiore o minore che sia tenendo conto o meno del fatto che la variabile vada presa in valore assoluto nel confronto . Restituisce anche la posizione e la combinazione che lo hanno determinato
        /// </summary>
        private Instant_Result _getRes(RES_FILTER fltr, MeshedModel linear_model, RESULT_TYPE res, compFun<double,double> compare )
        {
            // flag becomes true once the first point of the first non-empty combination seeds the
            // best value, so the comparison never runs against the default point.
            bool flag = false;
            BasicOperations.Point2D.Point2D the_res = new BasicOperations.Point2D.Point2D( );
            int  the_pos = -1;
            Instant_Combination comb = null;

            IList<Instant_Combination> lista_da_considerare = this._decide_according_to_filter(fltr);
            // scorro tutte le combinazioni --> per ogni combinazione prendo la lista dei punti e la elaboro

            foreach (Instant_Combination c in lista_da_considerare)
            {
                IList<BasicOperations.Point2D.Point2D> list = this.GetMeshedModelResults(linear_model, c.Name, res);
                if (list == null || list.Count == 0)
                {
                    // An empty result for a combination is skipped and the search goes on; with
                    // none found the result has a null combination, position -1
                    // and the default point.
                    continue;
                }
                if (!flag)
                {
                    the_res = list[0];
                    comb = c;
                    the_pos = 0;
                    flag = true;
                }
                // The scan restarts at index 0 even after seeding; list[0] does not replace itself
                // because compare is strict. Example with magnitude comparison and values 3, -5,
                // 2: -5 replaces 3 at i = 1 and 2 does not, giving value -5 at position 1.
                for (int i = 0; i < list.Count; i++)
                {
                    double val = list[i].Y;
                    if (compare(val, the_res.Y))
                    {
                        comb = c;
                        the_res = list[i];
                        the_pos = i;
                    }
                }
            }
            // Instant_Result receives the combination, the value (Y), the distance along the model
            // (X) and the point's index in that combination's list.
            return new Instant_Result(comb, the_res.Y, the_res.X, the_pos);
        }

        /// <summary>
        /// Finds the combination giving the largest absolute displacement in the given global
        /// direction, over all nodes of all diaphragms at the given level; the signed value is
        /// returned.
        /// </summary>
        public Instant_Deformation_Result GetMaxDiaphragmDeformation(double level, DIRECTION global_direction, RES_FILTER fltr)
        {
            RESULT_TYPE m_res = RESULT_TYPE.Dx;

            // Any direction other than X, Y or Z falls back to Dx.
            switch (global_direction)
            {
                case DIRECTION.X:
                    m_res = RESULT_TYPE.Dx;
                    break;
                case DIRECTION.Y:
                    m_res = RESULT_TYPE.Dy;
                    break;
                case DIRECTION.Z:
                    m_res = RESULT_TYPE.Dz;
                    break;
                default:
                    m_res = RESULT_TYPE.Dx; 
                    break;
            }

            // Diaphragms and their nodes come from the construction dataset, not from a meshed
            // model.
            BuildingStaticAnalysis.T3L.ConstructionDataSetAdaptor ada = new BuildingStaticAnalysis.T3L.ConstructionDataSetAdaptor(this.m_adapter.ConstructionDataset);
            List<string> the_diaph = ada.FindDiaphragmsAtLevel( level );
            Instant_Combination combToReturn = null;
            Double resFirst = 0;
            IList<Instant_Combination> lista_da_considerare = this._decide_according_to_filter(fltr);
            foreach (Instant_Combination c in lista_da_considerare)
            {
                // Largest-magnitude node displacement for this combination, sign kept; for
                // example, nodes at 0.2 and -0.5 give -0.5.
                Double max_nodeTocheck = 0;
                foreach (string diaph in the_diaph)
                {
                    List<string> listNodes = ada.GetDiaphragmNodes(diaph);
                    foreach (string node in listNodes)
                    {
                        Double fResCurrent = m_adapter.GetNodeResult(node , c.Name , m_res);
                        // A node replaces the current value only when CCS_Math.CompareDouble
                        // reports its magnitude as larger, so ties keep the earlier node.
                        if (CCS_Math.CompareDouble(Math.Abs(fResCurrent), Math.Abs(max_nodeTocheck)) == COMPARISON.FIRST_IS_LARGER)
                        {
                            max_nodeTocheck = fResCurrent;
                        }
                    }
                }
                // The same rule applies across combinations: with combination A at -0.5 and B at
                // 0.4, A is kept. Both values start at 0, so when no magnitude compares larger
                // than zero, or there are no diaphragms, the result has a null combination and
                // value 0.
                if (CCS_Math.CompareDouble(Math.Abs(max_nodeTocheck), Math.Abs(resFirst) ) == COMPARISON.FIRST_IS_LARGER)
                {
                    resFirst = max_nodeTocheck;
                    combToReturn = c;
                }
            }
            return new Instant_Deformation_Result(combToReturn, resFirst);
        }
        /// <summary>
        /// Maps the filter to one of the lists built at construction; any value other than RES_SLS,
        /// RES_ULA or RES_ULS, RES_ALL included, yields the full SLS+ULS+ULA list.
        /// </summary>
        private IList<Instant_Combination> _decide_according_to_filter(RES_FILTER fltr)
        {
            IList<Instant_Combination> lista_da_considerare = null;
            if (fltr == RES_FILTER.RES_ALL)
            {
                lista_da_considerare = full_combin_list;
            }
            else if (fltr == RES_FILTER.RES_SLS)
            {
                lista_da_considerare = combin_sls_list;
            }
            else if (fltr == RES_FILTER.RES_ULA)
            {
                lista_da_considerare = combin_ula_list;
            }
            else if (fltr == RES_FILTER.RES_ULS)
            {
                lista_da_considerare = combin_uls_list;
            }
            else
            {
                lista_da_considerare = full_combin_list;
            }
            return lista_da_considerare;
        }

        public bool Results_are_current
        {
            get { return m_adapter.Results_are_current; }
        }

        public IList<Instant_EigenResult> GetEigenResults()
        {
            return m_adapter.GetEigenResults();
        }
        #endregion

       

        public Instant_AngularDeformation GetAngularDeformationResult(double level)
        {
            Random r = new Random();
            double rot = r.Next(-15,15)*level;
            r = new Random();
            bool isTrue = r.Next(0,1) == 0 ? false : true;
            return new Instant_AngularDeformation(rot, isTrue);
        }


        /// <summary>
        /// Mirror of GetMaxResult with the comparison reversed: for displacement types the value
        /// closest to zero wins (-1 beats 4), otherwise the most negative signed value wins (-8
        /// beats 1).
        /// </summary>
        public Instant_Result GetMinResult(MeshedModel linear_model, RESULT_TYPE res, RES_FILTER fltr)
        {
            bool need_abs = this._needAbs(res);

            if (! need_abs)
            {
                return _getRes(fltr, linear_model, res, delegate(double a, double b)
                {
                    if (a < b)
                    {
                        return true;
                    }
                    return false;
                });
            }
            return _getRes(fltr, linear_model, res, delegate(double a, double b)
            {
                if (Math.Abs(a) < Math.Abs(b))
                {
                    return true;
                }
                return false;
            });

        }

        /// <summary>
        /// Caller-chosen form of GetMinResult, as with the four-argument GetMaxResult.
        /// </summary>
        public Instant_Result GetMinResult(MeshedModel linear_model, RESULT_TYPE res, RES_FILTER fltr, bool need_abs)
        {
            if (!need_abs)
            {
                return _getRes(fltr, linear_model, res, delegate(double a, double b)
                {
                    if (a < b)
                    {
                        return true;
                    }
                    return false;
                });
            }
            return _getRes(fltr, linear_model, res, delegate(double a, double b)
            {
                if (Math.Abs(a) < Math.Abs(b))
                {
                    return true;
                }
                return false;
            });
        }
        #endregion
        /// <summary>
        /// Only the three displacement components are compared by magnitude; every other result
        /// type uses signed values.
        /// </summary>
        private bool _needAbs(RESULT_TYPE res)
        {
            if (res == RESULT_TYPE.Dx || res == RESULT_TYPE.Dy || res == RESULT_TYPE.Dz)
            {
                return true;
            }
            return false;
        }

         
    }
}
