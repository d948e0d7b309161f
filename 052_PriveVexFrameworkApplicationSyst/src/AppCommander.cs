using System;
using System.Text;

using SystemIO = System.IO;


using PriveVex.Common;
using PriveVex.Common.IO;
using PriveVex.UIToolkit.UICommon;
using PriveVex.UIToolkit.UICommon.Actions;
using PriveVex.UIToolkit.UIProcess;

namespace PriveVex.Framework.ApplicationSystem
{
    /// <summary>
    /// Most commands are public virtual, so a derived commander can override them one at a time.
    /// AboutWindowsBox is the exception: it is not virtual.
    /// </summary>
    public class AppCommander : UIToolkit.UICommon.CommanderBase
    {
        /// <summary>
        /// Keys looked up in CommandsResource.ResourceManager. The three page keys hold the
        /// addresses opened by the Web commands and linked in the About box.
        /// </summary>
        private const string RES_HOMEPAGE = "Res_HomePage";
        private const string RES_FORUMSPAGE = "Res_ForumsPage";
        private const string RES_SHOPPAGE = "Res_ShopPage";
        private const string RES_COPYRIGHT = "Res_Copyright";
        /// <summary>
        /// The support info text is used as a format string whose {0} becomes a line break.
        /// </summary>
        private const string RES_SUPPORTINFO = "Res_SupportInfo";
        /// <summary>
        /// Property name looked up by reflection on the focused control. Any control type with a
        /// public SelectedText property gets selection-based editing without being listed anywhere.
        /// </summary>
        private const string SELECTED_TEXT_PROPERTY_NAME = "SelectedText";

        #region Constructor
        public AppCommander()
        {
        }

        #endregion

        public virtual void FAQ()
        { 
        }

        /// <summary>
        /// Shows the help contents only when a help file path is set and the file exists on disk;
        /// otherwise the command does nothing. A new HelpHelper is created on each call and
        /// parented to the main view.
        /// </summary>
        public virtual void HelpContents()
        {
            if (HelpHelper.ApplicationHelpFile != string.Empty && SystemIO.File.Exists(HelpHelper.ApplicationHelpFile))
            {
                HelpHelper helper = new HelpHelper(HelpHelper.ApplicationHelpFile);
                helper.ShowHelp(TaskManager.MainView);
            }

        }

        /// <summary>
        /// Same guard as HelpContents, but opens the help index.
        /// </summary>
        public virtual void HelpIndex()
        {
            if (HelpHelper.ApplicationHelpFile != string.Empty && SystemIO.File.Exists(HelpHelper.ApplicationHelpFile))
            {
                HelpHelper helper = new HelpHelper(HelpHelper.ApplicationHelpFile);
                helper.ShowHelpIndex(TaskManager.MainView);
            }

        }

        /// <summary>
        /// Same guard as HelpContents, but opens help search.
        /// </summary>
        public virtual void HelpSearch()
        {
            if (HelpHelper.ApplicationHelpFile != string.Empty && SystemIO.File.Exists(HelpHelper.ApplicationHelpFile))
            {
                HelpHelper helper = new HelpHelper(HelpHelper.ApplicationHelpFile);
                helper.ShowHelpSearch(TaskManager.MainView);
            }

        }

        /// <summary>
        /// Passes the customer name, serial number, email and question address from the application
        /// properties to a new ServiceAgent. Once StartSubmitQuestion returns, it calls ReadEmail
        /// on the same ApplicationInfo.
        /// </summary>
        public virtual void SendQuestion()
        {
            ServiceAgent serviceAgent = new ServiceAgent();
            serviceAgent.StartSubmitQuestion(MyApplicationContext.Instance.ApplicationInfo.Properties.CustomerName,
                                             MyApplicationContext.Instance.ApplicationInfo.Properties.SerialNumber,
                                             MyApplicationContext.Instance.ApplicationInfo.Properties.Email,
                                             MyApplicationContext.Instance.ApplicationInfo.Properties.EmailQuestions);
            MyApplicationContext.Instance.ApplicationInfo.ReadEmail();
        }


        /// <summary>
        /// Looks up the home page address in resources. A missing or empty entry makes the command
        /// a no-op, so Process.Start is never called without a file name. A non-empty value is
        /// handed to the shell, which opens a URL in the default browser.
        /// </summary>
        public virtual void WebHome()
        {
            string fileName;
            fileName = CommandsResource.ResourceManager[RES_HOMEPAGE];
            if (string.IsNullOrEmpty(fileName))
            {
                return;
            }
            System.Diagnostics.Process.Start(fileName);

        }


        /// <summary>
        /// Same pattern as WebHome, using the shop page resource.
        /// </summary>
        public virtual void WebShop()
        {
            string fileName;
            fileName = CommandsResource.ResourceManager[RES_SHOPPAGE];
            if (string.IsNullOrEmpty(fileName))
            {
                return;
            }
            System.Diagnostics.Process.Start(fileName);

        }

        /// <summary>
        /// Same pattern as WebHome, using the forums page resource.
        /// </summary>
        public virtual void WebForums()
        {
            string fileName;
            fileName = CommandsResource.ResourceManager[RES_FORUMSPAGE];
            if (string.IsNullOrEmpty(fileName))
            {
                return;
            }
            System.Diagnostics.Process.Start(fileName);
        }


        /// <summary>
        /// Unlike the other Web commands, the address comes from the application properties rather
        /// than from resources.
        /// </summary>
        public virtual void WebNewVersions()
        {
            string fileName;

            fileName = MyApplicationContext.Instance.ApplicationInfo.Properties.WebNewVersions;
            if (string.IsNullOrEmpty(fileName))
            {
                return;
            }
            System.Diagnostics.Process.Start(fileName);

        }


        /// <summary>
        /// Hands the whole ApplicationProperties object to the service agent for the version check,
        /// not selected fields.
        /// </summary>
        public virtual void LiveUpdate()
        {
            ApplicationProperties props;
            ServiceAgent serviceAgent = new ServiceAgent();

            props = MyApplicationContext.Instance.ApplicationInfo.Properties;

            serviceAgent.StartCheckVersion(props);
            
        }

        public virtual void Maintenance()
        {
        }

        
        /// <summary>
        /// Shows the About box modally over the main view and not topmost. TaskManager.MainView
        /// must implement IWin32Window, or the cast throws.
        /// </summary>
        public virtual void AboutBox()
        {
            ShowAboutBox((System.Windows.Forms.IWin32Window)TaskManager.MainView, false);
        }


        public virtual void ShowAboutBox(System.Windows.Forms.IWin32Window parentForm, bool topMost)
        {
            PriveVex.Windows.Forms.frmAboutBox aboutBox = new PriveVex.Windows.Forms.frmAboutBox();
            string linkText, extraText;
            SystemIO.StreamReader fileReader;
            string appSupportInfo;
            SystemIO.StreamReader fileReader2;
            // Both checks are needed, because reading Properties through a null context or a null
            // ApplicationInfo would throw.
            if (MyApplicationContext.Instance != null && MyApplicationContext.Instance.ApplicationInfo != null)
            {
                aboutBox.AppVersion = MyApplicationContext.Instance.ApplicationInfo.Properties.Version; 
                      
                aboutBox.AppMoreInfo = MyApplicationContext.Instance.ApplicationInfo.RegistrationText;
                
                aboutBox.NetVersion = MyApplicationContext.Instance.ApplicationInfo.NetVersion.ToString();

                aboutBox.CNAFVersion = MyApplicationContext.Instance.ApplicationInfo.CNAFVersion;
            }
            else
            {
                aboutBox.AppVersion = System.Windows.Forms.Application.ProductVersion;
                aboutBox.NetVersion = new NetVersionInfo("1.1").ToString();
                aboutBox.NetVersion = System.Configuration.ConfigurationSettings.AppSettings.Get("framework");
            }


            aboutBox.TopMost = topMost;

            aboutBox.AppDetailsButton = true;

            if (SystemIO.File.Exists(PathResolver.ApplicationOptionsPath + "extra.opt"))
            {
                fileReader = new SystemIO.StreamReader(PathResolver.ApplicationOptionsPath + "extra.opt", System.Text.Encoding.Default);
                extraText = fileReader.ReadToEnd();
                fileReader.Close();
                aboutBox.AppCopyright = CommandsResource.ResourceManager[RES_COPYRIGHT] + "\r\n" + extraText;
            }
            else
            {
                aboutBox.AppCopyright = CommandsResource.ResourceManager[RES_COPYRIGHT];
            }

            // A service.opt file replaces the resource support text entirely. Its content is a
            // format string in which each {0} becomes CRLF, so "Phone{0}Mail" shows on two lines.
            // Literal braces must be doubled, or string.Format throws a FormatException.
            if (SystemIO.File.Exists(PathResolver.ApplicationOptionsPath + "service.opt"))
            {
                fileReader2 = new SystemIO.StreamReader(PathResolver.ApplicationOptionsPath + "service.opt", System.Text.Encoding.Default);
                appSupportInfo = fileReader2.ReadToEnd();
                fileReader2.Close();
                aboutBox.AppSupportInfo = string.Format(appSupportInfo, "\r\n");

            }
            else
            {
                aboutBox.AppSupportInfo = string.Format(CommandsResource.ResourceManager[RES_SUPPORTINFO], "\r\n");
            }

            // The link ranges below are (start, length) character offsets into this exact text.
            // Any change to the wording must move them too, or the wrong characters become
            // clickable.
            linkText = "Η PriveVex στο Internet: Κεντρική σελίδα  shop.firm.example  forums.firm.example";
            aboutBox.lnkWeb.Text = linkText;

            // Each range carries the matching resource address as its link data, so the targets
            // follow the resources while the visible text stays fixed.
            aboutBox.lnkWeb.Links.Add(26, 15, CommandsResource.ResourceManager[RES_HOMEPAGE]);
            aboutBox.lnkWeb.Links.Add(43, 17, CommandsResource.ResourceManager[RES_SHOPPAGE]);
            aboutBox.lnkWeb.Links.Add(62, 20, CommandsResource.ResourceManager[RES_FORUMSPAGE]);

            // ShowDialog blocks until the user closes the box.
            aboutBox.ShowDialog(parentForm);

            aboutBox = null;
        }


        /// <summary>
        /// Starts the Windows winver tool, which shows the operating system's own version dialog.
        /// </summary>
        public void AboutWindowsBox()
        {
            System.Diagnostics.Process.Start("winver");
        }


        /// <summary>
        /// Exiting means closing the main view. Closing handlers on that form can still cancel it.
        /// </summary>
        public virtual void ExitApplication()
        {
            TaskManager.MainView.Close();
        }



        /// <summary>
        /// Pumps pending window messages before switching tasks, so the UI is up to date when the
        /// home task starts.
        /// </summary>
        public virtual void GoHome()
        {
            System.Windows.Forms.Application.DoEvents();
            TaskManager.ExecuteHomeTask();
        }

        /// <summary>
        /// Back and Forward move through TaskManager's navigation relative to the main view, also
        /// after pumping messages.
        /// </summary>
        public virtual void GoBack()
        {
            System.Windows.Forms.Application.DoEvents();
            TaskManager.ExecuteBack((IView)TaskManager.MainView);
        }

        public virtual void GoForward()
        {
            System.Windows.Forms.Application.DoEvents();
            TaskManager.ExecuteForward((IView)TaskManager.MainView);
        }

        /// <summary>
        /// Re-executes the active task against the main view. With no active view there is nothing
        /// to refresh, and the call is skipped.
        /// </summary>
        public virtual void Refresh()
        {
            if (TaskManager.GetActiveView() != null)
            {
                TaskManager.ExecuteActiveTask((IView)TaskManager.MainView);
            }
        }


        /// <summary>
        /// Takes the same inputs in the same order as SendQuestion, minus the question address:
        /// customer name, serial number, email, then ReadEmail.
        /// </summary>
        public virtual void Subscription()
        {
            ServiceAgent serviceAgent = new ServiceAgent();
           

            serviceAgent.StartSubscriptionServices(MyApplicationContext.Instance.ApplicationInfo.Properties.CustomerName,
                                             MyApplicationContext.Instance.ApplicationInfo.Properties.SerialNumber,
                                             MyApplicationContext.Instance.ApplicationInfo.Properties.Email);
            MyApplicationContext.Instance.ApplicationInfo.ReadEmail();
                       
        }

        /// <summary>
        /// Same sequence again for the email checker service.
        /// </summary>
        public virtual void UpdateEmail()
        {
            ServiceAgent serviceAgent = new ServiceAgent();

            serviceAgent.StartEmailCheckerServices(MyApplicationContext.Instance.ApplicationInfo.Properties.CustomerName,
                                             MyApplicationContext.Instance.ApplicationInfo.Properties.SerialNumber,
                                             MyApplicationContext.Instance.ApplicationInfo.Properties.Email);
            MyApplicationContext.Instance.ApplicationInfo.ReadEmail();
        }

        public virtual void Undo()
        { 
        }

        public virtual void Redo()
        {
        }

        /// <summary>
        /// Copies the focused control's selection, or its whole Text when the control has no
        /// SelectedText property. For a TextBox holding "hello" with "ell" selected, the clipboard
        /// gets "ell". The active view must be both a Form and a WinFormView for the casts to
        /// succeed.
        /// </summary>
        public virtual void Copy()
        {
            string strText;
            System.Windows.Forms.Form activeChild;
            try
            {
               activeChild = (System.Windows.Forms.Form)TaskManager.GetActiveView();
                System.Windows.Forms.Control theControl;
                theControl =  ((WinFormView)activeChild).GetActiveControl();

                if (theControl == null)
                {
                    return;
                }

                // Reflection decides the mode per control type: no SelectedText property means the
                // whole Text is copied.
                if (theControl.GetType().GetProperty(SELECTED_TEXT_PROPERTY_NAME) == null)
                {
                    strText = theControl.Text;
                    System.Windows.Forms.Clipboard.SetDataObject(strText);
                    return;
                }

                strText = theControl.GetType().GetProperty(SELECTED_TEXT_PROPERTY_NAME).GetValue(theControl, null).ToString();
                System.Windows.Forms.Clipboard.SetDataObject(strText);

            }
            catch (System.Exception theException)
            {
                // Exceptions end the command quietly. The message is only stored in a local; it is
                // not shown or rethrown.
                string message;

                message = theException.Message;
            }
           

        }

        /// <summary>
        /// Replaces the selection with the clipboard text when SelectedText exists, and otherwise
        /// overwrites the whole Text. The clipboard data is fetched once, before the property
        /// check, and read in the Text format.
        /// </summary>
        public virtual void Paste()
        {
            System.Windows.Forms.Form activeChild;
            try
            {
                activeChild = (System.Windows.Forms.Form)TaskManager.GetActiveView();
                System.Windows.Forms.Control theControl;
                theControl = ((WinFormView)activeChild).GetActiveControl();

                if (theControl == null)
                {
                    return;
                }
                System.Windows.Forms.IDataObject data = System.Windows.Forms.Clipboard.GetDataObject();

                if (theControl.GetType().GetProperty(SELECTED_TEXT_PROPERTY_NAME) == null)
                {
                    theControl.Text = (string)(data.GetData(System.Windows.Forms.DataFormats.Text));
                    return;
                }
                theControl.GetType().GetProperty(SELECTED_TEXT_PROPERTY_NAME).SetValue(theControl, (string)(data.GetData(System.Windows.Forms.DataFormats.Text)), null);
                   

            }
            catch (System.Exception theException)
            {
                string message;

                message = theException.Message;
            }
        }

        /// <summary>
        /// Copies, then clears. The selection, or the whole Text, goes to the clipboard first and
        /// is emptied only after SetDataObject returns, so a clipboard failure leaves the control
        /// untouched. With "hello" and "ell" selected, the control ends as "ho".
        /// </summary>
        public virtual void Cut()
        {
            string strText;
            System.Windows.Forms.Form activeChild;
            try
            {
                activeChild = (System.Windows.Forms.Form)TaskManager.GetActiveView();
                System.Windows.Forms.Control theControl;
                theControl = ((WinFormView)activeChild).GetActiveControl();

                if (theControl == null)
                {
                    return;
                }

                if (theControl.GetType().GetProperty(SELECTED_TEXT_PROPERTY_NAME) == null)
                {
                    strText = theControl.Text;
                    System.Windows.Forms.Clipboard.SetDataObject(strText);
                    theControl.Text = string.Empty;
                    return;
                }

                strText = theControl.GetType().GetProperty(SELECTED_TEXT_PROPERTY_NAME).GetValue(theControl, null).ToString();
                System.Windows.Forms.Clipboard.SetDataObject(strText);

                theControl.GetType().GetProperty(SELECTED_TEXT_PROPERTY_NAME).SetValue(theControl, string.Empty, null);
                

            }
            catch (System.Exception theException)
            {
                string message;

                message = theException.Message;
            }
           
        }

        /// <summary>
        /// Clears the selection without touching the clipboard. A control without SelectedText
        /// loses its whole Text.
        /// </summary>
        public virtual void Delete()
        {

            System.Windows.Forms.Form activeChild;
            try
            {
                System.Windows.Forms.Control theControl;
                activeChild = (System.Windows.Forms.Form)TaskManager.GetActiveView();
                theControl = ((WinFormView)activeChild).GetActiveControl();
                if (theControl == null)
                {
                    return;
                }

                if (theControl.GetType().GetProperty(SELECTED_TEXT_PROPERTY_NAME) == null)
                {
                    theControl.Text = string.Empty;
                    return;
                }

                theControl.GetType().GetProperty(SELECTED_TEXT_PROPERTY_NAME).SetValue(theControl, string.Empty, null);


            }
            catch (System.Exception theException)
            {
                string message;

                message = theException.Message;
            }
        }

        public virtual void Select()
        {


            System.Windows.Forms.Form activeChild;
            try
            {
                
                activeChild = (System.Windows.Forms.Form)TaskManager.GetActiveView();
                System.Windows.Forms.Control theControl;
                theControl = ((WinFormView)activeChild).GetActiveControl();

                if (theControl == null)
                {
                    return;
                }

            }
            catch (System.Exception theException)
            {
                string message;

                message = theException.Message;
            }
        }

        /// <summary>
        /// Opens a page setup dialog primed from the shared report settings. On OK it writes
        /// orientation, paper kind and margins back and raises the settings-changed event. Any
        /// other result returns Cancel and leaves the settings as they were, since nothing is
        /// written to them before that check.
        /// </summary>
        public virtual System.Windows.Forms.DialogResult PageSetupDialog()
        {
            PriveVex.Reports.Common.ReportSettingsInfo reportSettings;
            System.Windows.Forms.PageSetupDialog pageSetupDialog;
            System.Drawing.Printing.Margins newMargins;
            System.Globalization.RegionInfo regionInfo;
            System.Windows.Forms.DialogResult result;

            reportSettings = PriveVex.Reports.Common.ReportSettingsFactory.CreateReportSettings();

            pageSetupDialog = new System.Windows.Forms.PageSetupDialog();

            // Fresh printer and page settings start from the default printer; the stored paper
            // kind is then matched against that printer's paper sizes.
            pageSetupDialog.PrinterSettings = new System.Drawing.Printing.PrinterSettings();
            pageSetupDialog.PageSettings = new System.Drawing.Printing.PageSettings();
            
            pageSetupDialog.ShowNetwork = true;

            regionInfo = System.Globalization.RegionInfo.CurrentRegion;

            pageSetupDialog.PageSettings.Landscape = reportSettings.Landscape;
            pageSetupDialog.PageSettings.PaperSize = PriveVex.Reports.Common.ReportSettingsInfo.GetPageKind(reportSettings.PaperKind, pageSetupDialog.PrinterSettings.PaperSizes);

            // PageSettings margins are in hundredths of an inch. In metric regions the stored
            // value is multiplied by 10, so 25 becomes 250. It reads back unchanged and is divided
            // by 10 again below.
            if (regionInfo.IsMetric)
            {
                pageSetupDialog.PageSettings.Margins.Left = reportSettings.LeftMargin * 10;
                pageSetupDialog.PageSettings.Margins.Right = reportSettings.RightMargin * 10;
                pageSetupDialog.PageSettings.Margins.Bottom = reportSettings.BottomMargin * 10;
                pageSetupDialog.PageSettings.Margins.Top = reportSettings.TopMargin * 10;
            }
            else
            {
                // 3.937007874015748 is 100 / 25.4, which converts millimetres to hundredths of an
                // inch. A 25 mm margin becomes round(98.43) = 98.
                pageSetupDialog.PageSettings.Margins.Left = (int)System.Math.Round(reportSettings.LeftMargin * 3.937007874015748);
                pageSetupDialog.PageSettings.Margins.Right = (int)System.Math.Round(reportSettings.RightMargin * 3.937007874015748);
                pageSetupDialog.PageSettings.Margins.Bottom = (int)System.Math.Round(reportSettings.BottomMargin * 3.937007874015748);
                pageSetupDialog.PageSettings.Margins.Top = (int)System.Math.Round(reportSettings.TopMargin * 3.937007874015748);
            }
          

            result = pageSetupDialog.ShowDialog();

            System.Windows.Forms.Application.DoEvents();

            if (result != System.Windows.Forms.DialogResult.OK)
            {
                return System.Windows.Forms.DialogResult.Cancel;
            }


            // Title, date and page counter are switched on, and the row counter off, on every OK,
            // whatever they were before. Their positions keep their current values.
            reportSettings.ShowTitle = true;
            reportSettings.TitlePosition = reportSettings.TitlePosition;

            reportSettings.ShowDate = true;
            reportSettings.DatePosition = reportSettings.DatePosition;

            reportSettings.Landscape = pageSetupDialog.PageSettings.Landscape;

            reportSettings.ShowPageCounter = true;
            reportSettings.PageCounterPostion = reportSettings.PageCounterPostion;

            reportSettings.RowCounter = false;

            // The style name is cleared. The paper kind is stored as its PaperKind enum name,
            // which is the value GetPageKind receives the next time the dialog opens.
            reportSettings.StyleName = "";
            reportSettings.PaperKind = pageSetupDialog.PageSettings.PaperSize.Kind.ToString();



            // The dialog margins are read back with the same scale used above. Metric regions
            // divide them by 10; other regions convert them to tenths of a millimetre and divide
            // by 10, so 98 becomes 249 and then 25 again.
            newMargins = System.Drawing.Printing.PrinterUnitConvert.Convert(pageSetupDialog.PageSettings.Margins, System.Drawing.Printing.PrinterUnit.Display, regionInfo.IsMetric ? System.Drawing.Printing.PrinterUnit.Display : System.Drawing.Printing.PrinterUnit.TenthsOfAMillimeter);

            // Dividing by 10 with rounding undoes the scaling applied before the dialog.
            reportSettings.LeftMargin = (int)System.Math.Round(newMargins.Left / 10.0);
            reportSettings.RightMargin = (int) System.Math.Round(newMargins.Right / 10.0);
            reportSettings.TopMargin = (int) System.Math.Round(newMargins.Top / 10.0);
            reportSettings.BottomMargin = (int)System.Math.Round(newMargins.Bottom / 10.0);

            // Listeners are notified only after every field has been updated.
            reportSettings.RaiseEventReportSettingsChanged();
            return System.Windows.Forms.DialogResult.OK;
      

        }

        /// <summary>
        /// Print, Open and Save only forward to their command providers.
        /// </summary>
        public virtual void Print()
        {
            PrintCommandProvider.Print();
        }

        public virtual void Open()
        {
            OpenCommandProvider.Open();
        }

        public virtual void Save()
        {
            SaveCommandProvider.Save();

        }

        #region Base Overrides

        public override bool CommandExists(string command)
        {
            if (!string.IsNullOrEmpty(command))
            {
                if (command.ToLower().StartsWith("http://") || command.ToLower().StartsWith("file://"))
                {
                    return true;
                }

                return base.CommandExists(command);
            }
            return false;
        }

        /// <summary>
        /// URL-like commands go straight to Process.Start and are opened by the shell. Other
        /// non-empty commands are passed to the base class, and null or empty commands do nothing.
        /// </summary>
        public override bool Execute(string command)
        {
            if (!string.IsNullOrEmpty(command))
            {
                if (command.ToLower().StartsWith("http://") || command.ToLower().StartsWith("file://"))
                {
                    System.Diagnostics.Process.Start(command);
                }
                else
                {
                    base.Execute(command);
                }
            }
           
            return false;
        }
        #endregion

    }
}
