/*
 * Base implementation of IPreferencePage that stores a page's name, title, description, category
 * and image, and supplies no-op defaults for the control, sizing and lifecycle members. Subclasses
 * override the virtual members such as CreateControl, GetControl and the Perform and Apply methods
 * to build real content. Without overrides the page has no control, reports itself valid and
 * accepts OK, Cancel and leaving.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace PriveVex.UIToolkit.UICommon {
    public class PreferencesPage : IPreferencePage {
        /// <summary>
        /// Custom extension of the settings.
        /// </summary>
        public const String PREFERENCE_SETTINGS_EXTENSION = ".preferences.settings";

        #region Members

        protected string _name;
        protected string _description;
        protected string _title;
        protected string _errorMessage;
        protected string _category;
        protected Image _image;

        #endregion

        #region Constructors

        /// <summary>
        /// Creates the preference page associated with the class
        /// </summary>
        /// <param name="name">Class identifier</param>
        /// <param name="title">Tab label</param>
        /// <param name="description">Description of the tab</param>
        /// <param name="category">Category the tab belongs to</param>
        public PreferencesPage(string name , string title ,string description, string category) {
            // The empty defaults are overwritten just below, so a null argument leaves that field
            // null rather than empty.
            _name = string.Empty;
            _description = string.Empty;
            _title = string.Empty;
            // _errorMessage keeps this empty default and _image stays null until a subclass or
            // SetImage changes them.
            _errorMessage = string.Empty;
            _category = string.Empty;
            _image = null;

            _name = name;
            _title = title;
            _description = description;
            _category = category;
        }
        #endregion

        #region IPreferencePage Members

        /// <summary>
        /// Function that will be utilized to create controls onto the control
        /// </summary>
        /// <param name="parent">parent control the preference will be attached to</param>
        public virtual void CreateControl(Control parent) {
        }

        public virtual void Dispose() {
        }

        public virtual Control GetControl() {
            // Returns null until a subclass builds and returns its own control.
            return null;
        }

        public String GetName() {
            return _name;
        }

        public void SetName(String name) {
            _name = name;
        }

        public String GetDescription() {
            return _description;
        }

        public String getErrorMessage() {
            return _errorMessage;
        }

        public Image GetImage() {
            return _image;
        }

        /// <summary>
        /// Always the empty string here; it does not read _errorMessage, which getErrorMessage
        /// returns instead.
        /// </summary>
        public String GetMessage() {
            return "";
        }

        public String GetTitle() {
            return _title;
        }

        public virtual void PerformHelp() {
        }

        public void SetDescription(String description) {
            _description = description;
        }

        public void SetImage(Image image) {
            _image = image;
        }

        public void SetTitle(String title) {
            _title = title;
        }

        public virtual void SetVisible(Boolean visible) {
        }

        public String GetCategory() {
            return _category;
        }

        /// <summary>
        /// This member and the next three return true unless overridden, so a plain page never
        /// blocks validation, leaving, Cancel or OK.
        /// </summary>
        public virtual Boolean IsValid() {
            return true;
        }

        public virtual Boolean OkToLeave() {
            return true;
        }

        public virtual Boolean PerformCancel() {
            return true;
        }

        public virtual Boolean PerformOk() {
            return true;
        }

        public void SetCategory(String category) {
            _category = category;
        }

        public virtual void SetSize(Size size) {
        }

        /// <summary>
        /// A new Point is (0, 0), so the base page reports no size.
        /// </summary>
        public virtual Point ComputeSize() {
            Point point = new Point();
            return point;
        }

        public virtual void ApplyCurrentValues() {
        }

        public virtual void ApplyDefaultValues() {
        }
        #endregion

    }
}
