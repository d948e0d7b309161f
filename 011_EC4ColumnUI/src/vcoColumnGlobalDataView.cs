/*
 * Column global-data view that exposes GlobalDataAdapter's dropdown tables and a sorted list of
 * section type names for binding. Load passes the view's undo state to the adapter and runs the
 * base load. The adapter then reloads from the active column, and the section type list is
 * rebuilt. When section types change, the list is rebuilt in place and the "dsrSectionTypeNames"
 * source is rebound. Completing the view calls the workspace's UpdateOGL for APP.COLUMN, and the
 * end-release factor calculations are passed on to the adapter.
 */
using System.Collections;
using System.Data;

using PriveVex.UIToolkit.UICommon;
using Global_Classes;

using EC4_Column_UI.Views.Adapters;
using EC4_UI;

namespace EC4_Column_UI
{
    public class vcoColumnGlobalDataView : vcoColumnViewBase
    {
        /// <summary>
        /// Cleared and refilled in place rather than replaced, so SectionTypeNames always returns
        /// the same instance.
        /// </summary>
        private ArrayList m_SectionTypeNames;
        private GlobalDataAdapter m_GlobalDataAdapter;

        public ArrayList SectionTypeNames
        {
            get { return m_SectionTypeNames; }
        }

        public DataTable SteelGradesList
        {
            get { return m_GlobalDataAdapter.SteelGradesList; }
        }

        public DataTable ConcreteReinfGradesList
        {
            get { return m_GlobalDataAdapter.ConcreteReinfGradesList; }
        }

        public DataTable ConcreteIronSheetGradesList
        {
            get { return m_GlobalDataAdapter.ConcreteIronSheetGradesList; }
        }

        public DataTable ConnectorSteelGradesList
        {
            get { return m_GlobalDataAdapter.ConnectorSteelGradesList; }
        }


        public DataTable ConcreteStrengthClassList
        {
            get { return m_GlobalDataAdapter.ConcreteStrengthClassList; }
        }

        public GlobalDataAdapter GlobalDataAdapter
        {
            get { return m_GlobalDataAdapter; }
        }

        // END RELEASE CONDITIONS TAB ///////////////////
        public DataTable EndReleaseConditionList
        {
            get { return m_GlobalDataAdapter.EndReleaseConditionList; }
        }

        public DataTable ConcreteHardeningList
        {
            get { return m_GlobalDataAdapter.ConcreteHardeningList; }
        }


        public vcoColumnGlobalDataView()
        {
            m_SectionTypeNames = new ArrayList();

            // r_App comes from the base class and must already be set here, because the adapter
            // constructor reads resources and database lists straight away.
            m_GlobalDataAdapter = new GlobalDataAdapter(r_App);
        }

        protected override void pNotifySectionTypesChanged(object sender, System.EventArgs args)
        {
            base.pNotifySectionTypesChanged(sender, args);

            PopulateSectionTypesArray();
            base.ViewManager().Rebind("dsrSectionTypeNames");
        }

        private void PopulateSectionTypesArray()
        {
            // Keys are copied, then sorted with the default comparer. Each key is cast to string,
            // so a key that is not a string throws InvalidCastException.
            ArrayList l_Keys = new ArrayList(Construction.Sections.Keys);
            m_SectionTypeNames.Clear();

            l_Keys.Sort();

            for (int i = 0; i < l_Keys.Count; i++)
            {
                m_SectionTypeNames.Add(new SectionTypeComboNode((string)l_Keys[i]));
            }
        }

        public override void Load()
        {
            // Set before Init runs, because Init reads InUndo to decide whether to raise
            // LengthChanged.
            m_GlobalDataAdapter.InUndo = this.inUndo;

            base.Load();

            m_GlobalDataAdapter.Init();
            PopulateSectionTypesArray();
        }

        /// <summary>
        /// Empty override: the base EditVMCalls is not run, so the call in OnViewCompleted does
        /// nothing.
        /// </summary>
        protected override void EditVMCalls()
        {
        }

        public override void OnViewCompleted(ViewCompletedEventArgs e)
        {
            base.OnViewCompleted(e);
            EditVMCalls();
            r_workspace.UpdateOGL(APP.COLUMN);
        }

        public void CalculateEndReleaseConditionFactorXY()
        {
            m_GlobalDataAdapter.CalculateEndReleaseConditionFactorXY();
        }

        public void CalculateEndReleaseConditionFactorXZ()
        {
            m_GlobalDataAdapter.CalculateEndReleaseConditionFactorXZ();
        }

        /// <summary>
        /// Empty override: the base handling of position changes is not run.
        /// </summary>
        protected override void OnPositionChanged( object sender, PriveVex.Framework.ViewProcess.EditViewNewRowEventArgs args )
        {
		}
    }
}
