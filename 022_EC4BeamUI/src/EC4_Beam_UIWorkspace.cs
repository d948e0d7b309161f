/*
 * Ties the beam application to the UI: the workspace builds the application with itself as the
 * only observer and passes reports on to the site's selection provider.
 */
using System;

namespace EC4_Beam_UI
{
    using Global_Classes;
    using PriveVex.Common.Listeners;

    using EC4_UI;
    using EC4_Beam.ReportTool;
    using EC4_Beam.EC4BeamApp;
    
    /// <summary>
    /// Конкретизация пространства пользовательского интерфейса по элементам балки.
    /// </summary>
    public class EC4_Beam_UIWorkspace : EC4_UIWorkspaceBase
    {
        #region Constructors

        public EC4_Beam_UIWorkspace (string id)
            : base(id)
        {
        }
        #endregion

        #region Implementation of EC4_UIWorkspaceBase

        /// <summary>
        /// Each call builds a new application with a new CommandHandler created from
        /// BEAM_APP_COMMAND_COUNT.
        /// </summary>
        public override Global_Classes.ApplicationBase GetApp()
        {
            Global_Classes.CommandHandler comHandler =
                new Global_Classes.CommandHandler(EC4_Beam.BeamAppInfo.BEAM_APP_COMMAND_COUNT);
            Global_Classes.IObserver[] obs = new Global_Classes.IObserver[] { this };

            return new EC4_Beam.EC4BeamApp.EC4BeamApplication(obs, comHandler);
        }

        /// <summary>
        /// Wraps the report in an EC4SelectionElement tagged "REPORTS" together with m_App and
        /// hands it to the site's selection provider.
        /// </summary>
        public void UpdateReport(EC4XtraReport report)
        {
            ISelectionProvider selm = this.Site.getSelectionProvider();
            selm.SetSelection(new EC4_UI.EC4SelectionElement(
                "REPORTS", this.m_App, false, "", report));
        }

        #endregion
    }
}
