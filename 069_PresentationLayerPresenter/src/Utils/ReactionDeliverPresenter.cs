#region

using System.Collections.Generic;
using BasicOperations;
using BuildingKernel;
using BuildingShell.RunAnalysis.LoadGeneration;

using BuildingStruct;
using PassiveView;
using PassiveView.Utilities;
using SupervisingController.Utilities;

#endregion

namespace PresentationLayer.Presenter.Utils
{
    /// <summary>
    /// This presenter holds one table where each beam row is followed by its start ("L") and end
    /// ("R") neighbour rows. The table is built from the source list and written back to it.
    /// </summary>
    public class ReactionDeliverPresenter : IReactionDeliverPresenter
    {
        #region Attributes

        /// <summary>
        ///     view of the dialog
        /// </summary>
        private IReactionDeliverVco m_View;

        /// <summary>
        ///     ItemInfo list used as inputparameter in application
        /// </summary>
        private IList<SecondaryBeamReactionsDeliverers> m_source;

        /// <summary>
        ///     manager object to manage the interaction with the model component and the visualization
        /// </summary>
        private IRequestManager m_manager;

        /// <summary>
        ///     dataset for the view
        /// </summary>
        private BeamsNeighboursDataSet m_dataSet;
        private Resourcer m_resourcer;
        #endregion

        #region Interface implementation

        /// <summary>
        ///     Return view
        /// </summary>
        public IReactionDeliverVco View
        {
            get { return m_View; }
        }

        /// <summary>
        ///     return source associated with the presenter
        /// </summary>
        public object Source
        {
            get
            {
                // Edits are copied back to the source list only when the last check allowed
                // closing, so coefficients that failed the sum check do not reach the model.
                if (m_View.CannotClose == false)
                {
                    DataSetToList();
                }

                return m_source;
            }
        }

        /// <summary>
        ///     Request a RequestManager
        /// </summary>
        public IRequestManager RequestManager
        {
            get { return m_manager; }
        }

        #endregion

        #region Constructor - Destructor

        /// <summary>
        ///     construct a new presenter with the view passed and with datatable build
        ///     from an input parameter
        /// </summary>
        /// <param name="view"></param>
        /// <param name="input">the input parameter is a list of items relations</param>
        /// <param name="rm"></param>
        public ReactionDeliverPresenter(IReactionDeliverVco view, IList<SecondaryBeamReactionsDeliverers> input, IRequestManager rm, Resourcer res)
        {
            // Fields are assigned before ListToDataSet runs, because it reads m_source to fill the
            // table.
            m_resourcer = res;
            m_source = input;
            m_View = view;
            m_manager = rm;

            m_dataSet = new BeamsNeighboursDataSet();
            ListToDataSet();

            // Events are bound only after the table is filled, so a Loaded event shows the
            // complete dataset.
            InitViewBindings();
        }

        #endregion

        #region Private interface

        /// <summary>
        ///     Init the binding with the correct events
        /// </summary>
        private void InitViewBindings()
        {
            m_View.CheckValidity_Requested += m_View_CheckValidity_Requested;

            m_View.Loaded += m_View_Loaded;

            m_View.SelectedItemChange_Requested += m_View_SelectedItemChange_Requested;
        }

        /// <summary>
        ///     select the parent or child displayed in the list
        /// </summary>
        /// <param name="obj"></param>
        /// <param name="args"></param>
        private void m_View_SelectedItemChange_Requested(object obj, SelectionByNameEventArgs args)
        {
            SelectElement(args.name);
        }

        /// <summary>
        ///     View loaded event implementation
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">event param</param>
        private void m_View_Loaded(object sender, System.EventArgs e)
        {
            ShowModel();
        }

        /// <summary>
        ///     CheckValidity_Requested event implementation
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">event param</param>
        private void m_View_CheckValidity_Requested(object sender, System.EventArgs e)
        {
            CheckData();
        }

        /// <summary>
        ///     get the section for an item
        /// </summary>
        /// <param name="info">item for wich we want the section</param>
        /// <returns>item section</returns>
        private static string getSection(ReactionDelivererInfo info)
        {
            // Elements that are neither linear nor surface keep an empty section.
            var section = "";
            if ((info.element is LinearElement))
                section = (info.element as LinearElement).Section_ID;
            else if (info.element is SurfaceElement)
            {
                section = (info.element as SurfaceElement).Section_ID;
            }
            return section;
        }

        /// <summary>
        ///     transform the itemInfo list to a DataTable
        ///     using the BeamsNeighboursDataSet
        /// </summary>
        private void ListToDataSet()
        {
            double coeff;
            var counter = 0;
            object[] row;

            foreach (var beamDef in m_source)
            {
                // A beam's own row has no parent, coefficient or position. The direct cast
                // requires every source beam to be a LinearElement, or an InvalidCastException is
                // thrown.
                row = new object[]
                          {beamDef.beam.Name, null, beamDef.beam.Name, ((LinearElement) (beamDef.beam)).Section_ID, null, null};
                m_dataSet.BeamsRelations.Rows.Add(row);
                // Child rows get the beam's running index as their name, while their parent name
                // links them back to the beam row.
                var beamId = (counter++).ToString();
                foreach (var rdi_start in beamDef.list_start)
                {
                    // An element equal to the beam itself is not listed, so it never enters the
                    // sums or the write-back.
                    if (beamDef.beam.Name != rdi_start.element.Name)
                    {
                        coeff = rdi_start.coefficient;
                        row = new object[]
                                  {
                                      beamId, beamDef.beam.Name, rdi_start.element.Name, getSection(rdi_start), coeff, "L"
                                  };
                        m_dataSet.BeamsRelations.Rows.Add(row);
                    }
                }
                foreach (var rdi_end in beamDef.list_end)
                {
                    if (beamDef.beam.Name != rdi_end.element.Name)
                    {
                        coeff = rdi_end.coefficient;
                        row = new object[]
                                  {beamId, beamDef.beam.Name, rdi_end.element.Name, getSection(rdi_end), coeff, "R"};
                        m_dataSet.BeamsRelations.Rows.Add(row);
                    }
                }
            }
        }


        /// <summary>
        ///     check correction of the model
        /// </summary>
        private void CheckData()
        {
            var lastName = "";
            var relationTable = m_dataSet.BeamsRelations;

            decimal rightCoefficient = 1;
            decimal leftCoefficient = 1;

            var cont = 0;
            var rows = relationTable.Rows.Count;

            var isCorrect = true;
            foreach (BeamsNeighboursDataSet.BeamsRelationsRow beamRelRow in relationTable.Rows)
            {
                cont++;
                if (!beamRelRow.IsPositionNull())
                {
                    if (beamRelRow.Position == "R")
                    {
                        rightCoefficient += (decimal) beamRelRow.Coeff;
                    }
                    else if (beamRelRow.Position == "L")
                    {
                        leftCoefficient += (decimal) beamRelRow.Coeff;
                    }
                }

                //Ultima linea del padre o ultima linea
                if (beamRelRow.IsParentNameNull() || (cont == rows))
                {
                    // A side is accepted only when its sum is exactly 1 or exactly 0, with no
                    // tolerance. For example, 0.5 + 0.5 passes, while a side whose shares add to
                    // 0.9 is rejected.
                    if (
                        !(((rightCoefficient == 1) || (rightCoefficient == 0)) &&
                          ((leftCoefficient == 1) || (leftCoefficient == 0))))
                    {
                        isCorrect = false;
                        // Checking stops at the first failing group, so the message names only
                        // that one.
                        break;
                    }
                    // El siguiente principio de linea
                    lastName = beamRelRow.Name;
                    // Both sums restart at zero after each group is tested, so the next group is
                    // summed on its own.
                    rightCoefficient = leftCoefficient = 0;
                }
            }

            if (!isCorrect)
            {
                    m_View.ShowMessage(m_resourcer.GetResourceString("IDS_THE_SUM_OF_COEFF_IN_REACTIONS_PROBLEM") + lastName);
            }
            // While this flag is set, Source leaves the model untouched.
            m_View.CannotClose = !isCorrect;
        }

        /// <summary>
        ///     transform the DataTable to an itemInfo list
        ///     using the BeamsNeighboursDataSet
        /// </summary>
        private void DataSetToList()
        {
            var dtItemsRelations = m_dataSet.BeamsRelations;

            foreach (BeamsNeighboursDataSet.BeamsRelationsRow dr in dtItemsRelations.Rows)
            {
                if (!(dr.IsParentNameNull()))
                {
                    foreach (var rel_beam in m_source)
                    {
                        if (rel_beam.beam.Name == dr.ParentName)
                        {
                            // Rows are matched to the model by parent beam name and displayed
                            // element name. Duplicate names would therefore resolve to the first
                            // match on that side.
                            IList<ReactionDelivererInfo> relations = dr.Position == "L" ? rel_beam.list_start : rel_beam.list_end;
                            for (var index = 0; index < relations.Count; index++)
                            {
                                var rel = relations[index];
                                if (dr.Displ_Name == rel.element.Name)
                                {
                                    // The entry is replaced with a new ReactionDelivererInfo that
                                    // keeps the same element, instead of being changed in place.
                                    relations[index] = new ReactionDelivererInfo(dr.Coeff, rel.element);
                                    // Only the first matching element on the side is updated.
                                    break;
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        ///     show the model details
        /// </summary>
        private void ShowModel()
        {
            m_View.DataSet = m_dataSet;
        }

        /// <summary>
        ///     as request a selection on the interface level
        /// </summary>
        /// <param name="id">id item to select</param>
        private void SelectElement(string id)
        {
            // Selection is passed on to the request manager by name. The presenter does not change
            // the table here.
            m_manager.RequestSelection(id);
        }

        #endregion
    }
}
