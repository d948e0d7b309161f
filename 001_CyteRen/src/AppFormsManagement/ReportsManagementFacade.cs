/*
 * Drives report output in three steps that must run in order. Process shows the report options
 * dialog with a ReportsPresenter and records the chosen culture. Generate asks for a destination
 * file, writes a data XML into the reports directory and builds the report from it with CreateXML.
 * Launch then opens the finished file. Generate reads the options form that only Process creates,
 * so calling Generate without a prior Process fails on a null form.
 */
using System;
using System.Windows.Forms;
using System.Diagnostics;

using BasicOperations;

using CyteRen.Classes;

using BuildingApp;
using BuildingKernel;

using ApplicationGUI.Factories;
using ApplicationGUI;

using PassiveView.Reports;
using PresentationLayer.Presenter.Printings;
using SupervisingController;

using ReportsGeneration;
using GenerateReportXml;




namespace CyteRen.AppFormsManagement
{
    class ReportsManagementFacade
    {
        /// <summary>
        /// Static, so every instance shares it: Launch opens whatever path the most recent Generate
        /// stored, from any instance.
        /// </summary>
        static string m_file_name = "";
        IRequestManager m_requestManager;
        BuildingDocument m_doc;
        IReportsOptionsForm frm;
        /// <summary>
        /// Replaced with the configured culture as soon as Process runs, and with the user's choice
        /// if the dialog is confirmed.
        /// </summary>
        string m_culture = "en";

        public ReportsManagementFacade(BuildingDocument doc, IRequestManager rm)
        {

            m_doc = doc;
            m_requestManager = rm;
        }

        public bool Process()
        {

            frm = ViewFactory.GenerateReportsOptionsView();
            m_culture = ConfigurationAdapter.Culture;
            IReportsOptionsPresenter presenter = new ReportsPresenter
            (
              (IReportsOptionsVco)frm, m_doc.Construction as Construction, m_doc.Construction.Mediator.ResourcesAccess, m_culture
            );

            DialogResult res = frm.ShowDialog();
            // A cancelled dialog still leaves m_culture set to the configured culture from the
            // line above, because that assignment happens before the dialog is shown.
            if (res != DialogResult.OK) return false;

            m_culture = presenter.Culture;

            
            return true;
        }
        internal void Launch()
        {
            try
            {
                // Starting a file path opens it in the application associated with it. Any
                // exception here is turned into an error message through the message broadcaster,
                // so the caller never sees it.
                System.Diagnostics.Process.Start(m_file_name);
            }
            catch (Exception)
            {
                Resourcer resourcer = m_doc.Construction.Mediator.ResourcesAccess;
                MessageBroadcaster.AddMessage(resourcer.GetResourceString("MSG_FileNF"), MESSAGE_TYPE.ERROR);
            }
        }
        internal void Generate()
        {
            Resourcer resourcer = m_doc.Construction.Mediator.ResourcesAccess;
            SaveFileDialog saveDlg = new SaveFileDialog();
            saveDlg.Filter = resourcer.GetResourceString("IDS_RepFilter");
            saveDlg.Title = resourcer.GetResourceString("IDS_RepDestination");

            // File dialogs need a single-threaded apartment, so the dialog runs on its own STA
            // thread and this call blocks until it closes.
            DialogResult dlgRes = DialogState.STAShowDialog(saveDlg);
            if (dlgRes != DialogResult.OK) return;
            // An empty file name is treated like a cancel, and m_file_name keeps its previous
            // value.
            if (saveDlg.FileName == "") return;

            m_file_name = saveDlg.FileName;

            //report generation started
            MessageBroadcaster.AddMessage(resourcer.GetResourceString("IDS_RepGenStarted"), MESSAGE_TYPE.INFORMATION);

            //Generate the data XML in the reports folder
            bool includeAppendices = frm.IncludeAppendeces;
            string xmlName = DirectoriesManager.Instance.GetReportsDir() + "\\repdata.xml";

            ReportsDataGenerator rdg = new ReportsDataGenerator( xmlName, m_doc,
                m_requestManager, includeAppendices,m_culture);


            CreateXML CrXml = new CreateXML(m_culture, m_file_name, DirectoriesManager.Instance.GetReportsDir());
            // Receives the same xmlName given to ReportsDataGenerator, along with the destination
            // chosen in the save dialog.
            CrXml.Generate_RTF_XML_DATA(xmlName, includeAppendices);
            //success!!
            MessageBroadcaster.AddMessage(resourcer.GetResourceString("IDS_RepGenEnded"), MESSAGE_TYPE.INFORMATION);

            //launch...
            Launch();
        }


    }
}
