/*
 * Describes one control in a view layout together with its data bindings, row binding, event
 * names, view state and help and state provider flags, building on ViewItemBase for the control,
 * its container and layout. The attributes group the properties in a property grid and hide some
 * flag properties from it. Both constructors start with an empty binding array, key list and event
 * collection, so those read as empty rather than null. Dispose releases the caption and postfix
 * labels, clears collections and the control's data bindings, detaches the control from its parent
 * and disposes it.
 */
using System;
using System.Collections;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Resources;
using System.Windows.Forms;
using PriveVex.Xml.Converters;

namespace PriveVex.UIToolkit.UICommon.ViewInfos
{
    [TypeConverter(typeof(ExpandableObjectDescriptorConverter))]
    public class ViewItemInfo : ViewItemBase, IDisposable
    {
        #region fields

        /// <summary>
        /// Handed in and out as the same list object; GetBindingInfoKeys returns it, not a copy.
        /// </summary>
        private ArrayList m_bindingInfoKeys;
        private string m_rowBindingInfoKey;

        private ViewControlClass m_class;
        private bool m_hasBinding;
        private BindingInfo[] m_bindings;
        private bool m_hasRowBinding;
        private bool m_hasHelpProvider;
        private bool m_hasStateProvider;
        private bool m_disableFormatter;
        private bool m_providersDisabled;
        private RowBindingInfo m_rowBinding;
        private StringCollection m_events;
        private States.ViewState m_state;
        private BindingInfo m_captionBinding;
        private BindingInfo m_postFixBinding;
        #endregion

        #region Properties

        /// <summary>
        /// Browsable(false) hides the flag from a property grid, and Category sets its group there.
        /// </summary>
        [Category("DataBindings"), Browsable(false)]
        public bool HasBinding
        {
            get
            {
                return m_hasBinding;
            }
            set
            {
                m_hasBinding = value;
            }
        }

        [Category("DataBindings"), Browsable(false)]
        public bool DisableFormatter
        {
            get
            {
                return m_disableFormatter;
            }
            set
            {
                m_disableFormatter = value;
            }
        }

        [Category("DataBindings")]
        public BindingInfo[] DataBindingsCollection
        {
            get
            {
                return m_bindings;
            }
            set
            {
                m_bindings = value;
            }
        }

        public BindingInfo CaptionBinding
        {
            get
            {
                return m_captionBinding;
            }
            set
            {
                m_captionBinding = value;
            }
        }

        public BindingInfo PostFixBinding
        {
            get
            {
                return m_postFixBinding;
            }
            set
            {
                m_postFixBinding = value;
            }
        }

        [Category("DataBindings"), Browsable(false)]
        public bool HasRowBinding
        {
            get
            {
                return m_hasRowBinding;
            }
            set
            {
                m_hasRowBinding = value;
            }
        }

        [Category("DataBindings"), AmbientValue("")]
        public RowBindingInfo RowBinding
        {
            get
            {
                return m_rowBinding;
            }
            // The value must not be null, since the setter stamps OwnerName with this item's Name
            // at once; renaming the item later does not update OwnerName.
            set
            {
                m_rowBinding = value;
                m_rowBinding.OwnerName = this.Name;
            }
        }

        [Category("Appearance")]
        public StringCollection Events
        {
            get
            {
                return m_events;
            }
            set
            {
                m_events = value;
            }
        }

        [Category("Appearance")]
        public ViewControlClass Class
        {
            get
            {
                return m_class;
            }
            set
            {
                m_class = value;
            }
        }

        [Category("Appearance")]
        public States.ViewState State
        {
            get
            {
                return m_state;
            }
            set
            {
                m_state = value;
            }
        }

        [Category("Providers")]
        public bool ProvidersDisabled
        {
            get
            {
                return m_providersDisabled;
            }
            set
            {
                m_providersDisabled = value;
            }
        }

        [Category("Providers")]
        public bool HasHelpProvider
        {
            get
            {
                return m_hasHelpProvider;
            }
            set
            {
                m_hasHelpProvider = value;
            }
        }

        /// <summary>
        /// Read-only; only MarkHasStateProvider sets it, and nothing clears it.
        /// </summary>
        [Category("Providers")]
        public bool HasStateProvider
        {
            get
            {
                return m_hasStateProvider;
            }
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// Does nothing while providers are disabled. Otherwise it marks the provider and raises
        /// Paddings.Left by 10 only when it is below 10: 0 becomes 10, 4 becomes 14, and 12 stays
        /// 12, so repeated calls do not keep padding.
        /// </summary>
        public void MarkHasStateProvider()
        {
            if (!m_providersDisabled)
            {
                m_hasStateProvider = true;
                if (Paddings.Left < 10) Paddings.Left += 10;
            }
        }

        public ArrayList GetBindingInfoKeys()
        {
            return m_bindingInfoKeys;
        }

        public string GetRowBindingInfoKey()
        {
            return m_rowBindingInfoKey;
        }

        public void SetBindingInfoKeys(ArrayList array)
        {
            m_bindingInfoKeys = array;
        }

        public void SetRowBindingInfoKey(string key)
        {
            m_rowBindingInfoKey = key;
        }

        #endregion

        /// <summary>
        /// Arguments go to ViewItemBase unchanged; the collections are created here just as in the
        /// parameterless constructor.
        /// </summary>
        public ViewItemInfo(Control control, ViewItemBase container, bool isContainer, ViewLayout viewLayout)
            : base(control, container, isContainer, viewLayout)
        {
            m_bindings = new BindingInfo[0];
            m_bindingInfoKeys = new ArrayList();
            m_events = new StringCollection();
        }

        public ViewItemInfo()
        {
            m_bindings = new BindingInfo[0];
            m_bindingInfoKeys = new ArrayList();
            m_events = new StringCollection();
        }

        public void Dispose()
        {
            // Errors while disposing either label are caught and ignored so that cleanup continues
            // with the next step.
            try
            {
                if (Caption != null && Caption.Label != null)
                {
                    Caption.Label.Dispose();
                }
            }
            catch
            {
            }
            try
            {
                if (PostFix != null && PostFix.Label != null)
                {
                    PostFix.Label.Dispose();
                }
            }
            catch
            {
            }
            // The collections are emptied in place, so a caller still holding the list from
            // GetBindingInfoKeys sees it cleared.
            if (m_bindingInfoKeys != null)
            {
                m_bindingInfoKeys.Clear();
            }
            if (m_events != null)
            {
                m_events.Clear();
            }
            _margins = null;
            // Control is used outside any try block here, so it must be non-null when Dispose
            // runs; its bindings are cleared before it is detached and disposed.
            if (Control.DataBindings.Count > 0)
            {
                Control.DataBindings.Clear();
            }
            // Layout is suspended and validation turned off before the control leaves its parent
            // and is disposed; any exception from these steps is swallowed.
            try
            {
                Control.SuspendLayout();
                Control.CausesValidation = false;
                if (Control.Parent != null)
                {
                    Control.Parent.Controls.Remove(Control);
                }
                Control.Dispose();
            }
            catch
            {
            }
        }
    }
}
