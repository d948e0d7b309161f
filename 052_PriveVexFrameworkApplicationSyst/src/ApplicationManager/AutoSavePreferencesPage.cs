/*
 * Lets the user view and change whether solutions auto-save, keeping a shared flag, a hosted page
 * control and a preference file in step. The constructor opens the preference file.
 * ApplyCurrentValues loads the stored flag into the shared SolutionConstants field and, once
 * CreateControl has built the control, into its AutoSave box. PerformOk, which OkToLeave also
 * runs, copies the box back into the shared field and stores it. ApplyDefaultValues resets both
 * the field and the file to true.
 */
using PriveVex.UIToolkit.UICommon;
using Microsoft.VisualBasic;
using System;
using System.Windows.Forms;
using System.Text;

using CTCI = PriveVex.Common.IO;
using CTCODEACCESS = PriveVex.Framework.ApplicationSystem.ApplicationManager.Solution;
using ST = PriveVex.Common.Settings;

namespace PriveVex.Framework.ApplicationSystem.ApplicationManager
{			
	public class AutoSavePreferencesPage : PreferencesPage {		
     		
        #region Constructors

        public AutoSavePreferencesPage(string name, string title, string description, string category) : base(name, title, description, category) {
			string preferenceFile;

            // The path is the user folder, then "Solution", then ".preferences.settings", joined
            // with no separator added; ApplyDefaultValues builds the same path.
            System.Text.StringBuilder tempLoc = new System.Text.StringBuilder();
            tempLoc.Append(CTCI.PathResolver.ApplicationUserPath);
            tempLoc.Append(PriveVex.Framework.ApplicationSystem.ApplicationManager.WorkspaceBase.PREFERENCE_FILE);
            tempLoc.Append(PriveVex.Framework.ApplicationSystem.ApplicationManager.WorkspaceBase.PREFERENCE_EXTENSION);

            preferenceFile = tempLoc.ToString();

            m_prefSettings = new PriveVex.Common.Settings.NodeSettings(preferenceFile);
        }

        #endregion

        #region Methods

        public override void CreateControl(Control parent) {

            m_pageControl = new PriveVex.Windows.Forms.Tools.uclAutoSavePreferencesPage();
            m_pageControl.Dock = System.Windows.Forms.DockStyle.Fill;

            // Layout is suspended while the docked control is added, so the parent lays out only
            // once, on resume.
            parent.SuspendLayout();
            parent.Controls.Add(m_pageControl);
            parent.ResumeLayout();
        }

        /// <summary>
        /// Expects CreateControl to have run and the control to still sit in a parent; otherwise
        /// the Parent access throws NullReferenceException. After this, GetControl returns null.
        /// </summary>
        public override void Dispose() {
            m_pageControl.Parent.Controls.Remove(m_pageControl);
            m_pageControl.Dispose();

            m_pageControl = null;
        }

        public override System.Windows.Forms.Control  GetControl() {
			return m_pageControl;
		}

        public override void PerformHelp() {
		}

		public override void SetVisible(bool visible) {
		}

		public override bool IsValid() {
			return false;
		}

		public override bool OkToLeave() {
			PerformOk();
			return  false;
		}

		public override bool PerformCancel() {
			return false;
		}

		public override bool PerformOk() {
            // Without a control the shared flag keeps its current value, and that value is still
            // written below.
            if ((m_pageControl != null)) {
                CTCODEACCESS.SolutionConstants.SOLUTION_AUTOSAVE_ENABLED =Convert.ToBoolean(m_pageControl.AutoSave);
			}

			m_prefSettings.SetValue(WorkspaceBase.PREFERENCE_SOLUTION_NODE, WorkspaceBase.PREFERENCE_SOLUTION_AUTOSAVE_NODE, CTCODEACCESS.SolutionConstants.SOLUTION_AUTOSAVE_ENABLED);
			return false;
		}

		public override void ApplyCurrentValues() {

			// A missing entry yields null and falls back to true, so autosave is on until a value
			// is stored.
			object value = m_prefSettings.GetValue(WorkspaceBase.PREFERENCE_SOLUTION_NODE, WorkspaceBase.PREFERENCE_SOLUTION_AUTOSAVE_NODE);

			if (value != null) {
				CTCODEACCESS.SolutionConstants.SOLUTION_AUTOSAVE_ENABLED = Convert.ToBoolean(value);
			} else {
				CTCODEACCESS.SolutionConstants.SOLUTION_AUTOSAVE_ENABLED = true;
			}

			// Before CreateControl the value only reaches the shared field; the box is filled on a
			// later call once the control exists.
			if ((m_pageControl != null)) {
				m_pageControl.AutoSave = CTCODEACCESS.SolutionConstants.SOLUTION_AUTOSAVE_ENABLED;
			}
		}

		public override void ApplyDefaultValues() {
			
			string preferenceFile;

            System.Text.StringBuilder tempLoc = new System.Text.StringBuilder();
            tempLoc.Append(CTCI.PathResolver.ApplicationUserPath);
            tempLoc.Append(PriveVex.Framework.ApplicationSystem.ApplicationManager.WorkspaceBase.PREFERENCE_FILE);
            tempLoc.Append(PriveVex.Framework.ApplicationSystem.ApplicationManager.WorkspaceBase.PREFERENCE_EXTENSION);

            preferenceFile = tempLoc.ToString();

            // Writes through a new settings object at the same path rather than m_prefSettings,
            // and leaves the page control's box as it is.
            ST.NodeSettings prefSettings = new ST.NodeSettings(preferenceFile);

            CTCODEACCESS.SolutionConstants.SOLUTION_AUTOSAVE_ENABLED = true;

            prefSettings.SetValue(PriveVex.Framework.ApplicationSystem.ApplicationManager.WorkspaceBase.PREFERENCE_SOLUTION_NODE,
                                    PriveVex.Framework.ApplicationSystem.ApplicationManager.WorkspaceBase.PREFERENCE_SOLUTION_AUTOSAVE_NODE,
                                    CTCODEACCESS.SolutionConstants.SOLUTION_AUTOSAVE_ENABLED);
		}

        #endregion

        #region Data Members

        private PriveVex.Windows.Forms.Tools.uclAutoSavePreferencesPage m_pageControl;
		private PriveVex.Common.Settings.NodeSettings m_prefSettings;
		#endregion

	}
 }
