/*
 * Opens the filer dialog and returns the path the user chose, or an empty string when the filer
 * does not report success. Every OpenFiler overload follows the same steps. It creates a
 * FilerViewManager for the program key and attaches it to a new Filer with SetFilerManager, then
 * fills a FilerInfo with title, project, area path and extensions normalized by pNormalizeExt.
 * Finally it calls Filer.OpenFiler, disposes the filer and checks its Ok flag. The overloads
 * differ in whether they take an actions object, a single FilerAction or option flags, or read
 * every value from the current application's properties.
 */
using System;



namespace PriveVex.Framework.ApplicationSystem
{
    /// <summary>
    /// Holds only static helpers; the public constructor creates an instance with no state.
    /// </summary>
    public class FilerUtils
    {

        public FilerUtils()
        {
        }


        /// <summary>
        /// Variant that passes a FilerActionsInfo to the filer. The filer's AllowNewArea,
        /// AllowAction, DeleteOn and DemoMode are not set here, so they keep the Filer defaults.
        /// </summary>
        public static string OpenFiler(string title, string areaPath, string progExt, string progInfoExt,
                                        string progKey, string projectItemName, string projectName, string iniFiler,
                                        string extDelFile, PriveVex.Polis.FilerManager.FilerActionsInfo actionsInfo)
        {
             PriveVex.Windows.Forms.Tools.FilerViewManager filerViewMgr;
            PriveVex.Polis.FilerManager.Filer filer;
            PriveVex.Polis.FilerManager.FilerInfo filerInfo;
            string path;
            filerViewMgr = new PriveVex.Windows.Forms.Tools.FilerViewManager(progKey);
            filer = new PriveVex.Polis.FilerManager.Filer();
            filer.SetFilerManager(filerViewMgr);

            filerInfo = new PriveVex.Polis.FilerManager.FilerInfo();
            filerInfo.Title = title;
            // ConfigId, IniFiler and ExtDelIni are set to empty strings in every overload.
            filerInfo.ConfigId = "";
            // Extensions are normalized so that "abc" and ".abc" reach the filer in the same form.
            filerInfo.ProgExt = pNormalizeExt(progExt);
            filerInfo.ProgKey = progKey;
            filerInfo.ProjectName = projectName;
            filerInfo.AreaPath = areaPath;
            filerInfo.ProjectItemName = projectItemName;
            filerInfo.ProgInfoExt = pNormalizeExt(progInfoExt);
            filerInfo.IniFiler = "";
            filerInfo.ExtDelIni = "";
          

            // The returned path is used only when filer.Ok is true. Callers must treat an empty
            // string as no selection.
            path = filer.OpenFiler(filerInfo, actionsInfo);
            filer.Dispose(); 
            if (filer.Ok == true)
            {
                return path;
            }
            else
            {
                return string.Empty;
            }
           
        }

        /// <summary>
        /// Variant without actions that sets the four filer flags before opening.
        /// </summary>
        public static string OpenFiler(string title, string areaPath, string progExt, string progInfoExt,
                                       string progKey, string projectItemName, string projectName, string iniFiler,
                                       string extDelFile, bool fDeleteOn, bool fAllowAction, bool fAllowNewArea, bool fDemoMode)
        {

            PriveVex.Windows.Forms.Tools.FilerViewManager filerViewMgr;
            PriveVex.Polis.FilerManager.Filer filer;
            PriveVex.Polis.FilerManager.FilerInfo filerInfo;
            string path;
            filerViewMgr = new PriveVex.Windows.Forms.Tools.FilerViewManager(progKey);
            filer = new PriveVex.Polis.FilerManager.Filer();
            filer.SetFilerManager(filerViewMgr);


            // The flags are set on the Filer itself, not on FilerInfo, before OpenFiler runs.
            filer.AllowNewArea = fAllowNewArea;
            filer.AllowAction = fAllowAction;
            filer.DeleteOn = fDeleteOn;
            filer.DemoMode = fDemoMode;


            filerInfo = new PriveVex.Polis.FilerManager.FilerInfo();
            filerInfo.Title = title;
            filerInfo.ConfigId = "";
            filerInfo.ProgExt = pNormalizeExt(progExt);
            filerInfo.ProgKey = progKey;
            filerInfo.ProjectName = projectName;
            filerInfo.AreaPath = areaPath;
            filerInfo.ProjectItemName = projectItemName;
            filerInfo.ProgInfoExt = pNormalizeExt(progInfoExt);
            filerInfo.IniFiler = "";
            filerInfo.ExtDelIni = "";
         

            path = filer.OpenFiler(filerInfo);
            filer.Dispose(); 
            if (filer.Ok == true)
            {
                return path;
            }
            else
            {
                return string.Empty;
            }
           
        }

        /// <summary>
        /// Same as the flag variant, but passes one FilerAction to OpenFiler.
        /// </summary>
        public static string OpenFiler(PriveVex.Polis.FilerManager.FilerAction action, string title, string areaPath, string progExt, string progInfoExt,
                                       string progKey, string projectItemName, string projectName, string iniFiler,
                                       string extDelFile, bool deleteOn, bool allowAction, bool allowNewArea, bool demoMode)
        {
            
            PriveVex.Windows.Forms.Tools.FilerViewManager filerViewMgr;
            PriveVex.Polis.FilerManager.Filer filer;
            PriveVex.Polis.FilerManager.FilerInfo filerInfo;
            string path;
            filerViewMgr = new PriveVex.Windows.Forms.Tools.FilerViewManager(progKey);
            filer = new PriveVex.Polis.FilerManager.Filer();
            filer.SetFilerManager(filerViewMgr);


            filer.AllowNewArea = allowNewArea;
            filer.AllowAction = allowAction;
            filer.DeleteOn = deleteOn;
            filer.DemoMode = demoMode;


            filerInfo = new PriveVex.Polis.FilerManager.FilerInfo();
            filerInfo.Title = title;
            filerInfo.ConfigId = "";
            filerInfo.ProgExt = pNormalizeExt(progExt);
            filerInfo.ProgKey = progKey;
            filerInfo.ProjectName = projectName;
            filerInfo.AreaPath = areaPath;
            filerInfo.ProjectItemName = projectItemName;
            filerInfo.ProgInfoExt = pNormalizeExt(progInfoExt);
            filerInfo.IniFiler = "";
            filerInfo.ExtDelIni = "";


            path = filer.OpenFiler(filerInfo, action);
            filer.Dispose(); 
            if (filer.Ok == true)
            {
                return path;
            }
            else
            {
                return string.Empty;
            }
            
        }

        /// <summary>
        /// Needs only the action and the demo flag. Title, project name, key and extensions come
        /// from the current ApplicationInfo properties, and the area path comes from
        /// PolisInfo.GetDataPath(). The view manager gets an empty key, and the other flags keep
        /// their defaults.
        /// </summary>
        public static string OpenFiler(PriveVex.Polis.FilerManager.FilerAction action, bool demoMode)
        {

            PriveVex.Common.ApplicationInfo appInfo;

            // MyApplicationContext.Instance and its ApplicationInfo must be set before this call,
            // because their properties are read without null checks.
            appInfo = MyApplicationContext.Instance.ApplicationInfo;


            PriveVex.Windows.Forms.Tools.FilerViewManager filerViewMgr;
            PriveVex.Polis.FilerManager.Filer filer;
            PriveVex.Polis.FilerManager.FilerInfo filerInfo;
            string path;
            filerViewMgr = new PriveVex.Windows.Forms.Tools.FilerViewManager(string.Empty);
            filer = new PriveVex.Polis.FilerManager.Filer();
            filer.SetFilerManager(filerViewMgr);


           
            filer.DemoMode = demoMode;
            


            filerInfo = new PriveVex.Polis.FilerManager.FilerInfo();
            filerInfo.Title = appInfo.Properties.ProgDisplayName;
            filerInfo.ConfigId = "";
            filerInfo.ProgExt = pNormalizeExt(appInfo.Properties.ProgMainExtension);
            filerInfo.ProgKey = appInfo.Properties.ProgKeyName;
            // The display name serves as both title and project name, and the project item name is
            // left empty.
            filerInfo.ProjectName = appInfo.Properties.ProgDisplayName;
            filerInfo.AreaPath = PriveVex.Polis.PolisManager.PolisInfo.GetDataPath();
            filerInfo.ProjectItemName = string.Empty;
            filerInfo.ProgInfoExt = pNormalizeExt(appInfo.Properties.ProgInfoExtension);
            filerInfo.IniFiler = "";
            filerInfo.ExtDelIni = "";
            

            path = filer.OpenFiler(filerInfo, action);
            filer.Dispose(); 
            if (filer.Ok == true)
            {
                return path;
            }
            else
            {
                return string.Empty;
            }
          
        }



        #region Private Methods

        /// <summary>
        /// Adds a leading dot when it is missing: "txt" becomes ".txt", ".txt" is unchanged, and
        /// null or empty is returned as is.
        /// </summary>
        private static string pNormalizeExt(string ext)
        {
            if (!string.IsNullOrEmpty(ext) && !ext.StartsWith("."))
            {
                ext = "." + ext;
            }

            return ext;

        }

        #endregion

    }
}
