/*
 * Holds the display and validation state of one view control and reports changes to a single
 * ViewStateChangedEventHandler passed in at construction. Most setters store the value and then
 * invoke the handler with a ViewStateChangedEventArgs naming the changed property, so the handler
 * reads the new value from the state it receives. The range setters instead only store the bound
 * and turn on its enabled flag, without notifying. Error texts are kept as a list of
 * ErrorMessageInfo entries, one per ErrorMessageType when the handler constructor is used, and are
 * read or written by type. SetFocus and Refresh carry no data and only raise a notification.
 */
using System.Collections;

namespace PriveVex.UIToolkit.UICommon.States
{
    public class ViewState : IState
    {

        #region Fields
        private string m_name;
        private bool m_disabled;
        private bool m_locked;
        private bool m_hidden;
        private System.Windows.Forms.CheckState m_check;
        private object m_style;
        private bool m_required;
        /// <summary>
        /// Each of the four range bounds pairs with an enabled flag that starts false and turns
        /// true on the first set; no member turns a flag off again.
        /// </summary>
        private double m_fromRange;
        private double m_toRange;
        private double m_fromEqualsRange;
        private double m_toEqualsRange;
        private bool m_fromRangeEnabled;
        private bool m_toRangeEnabled;
        private bool m_fromRangeEqualsEnabled;
        private bool m_toRangeEqualsEnabled;
        private int m_maxLength;
        private bool m_causesValidation;
        /// <summary>
        /// Entries are ErrorMessageInfo objects; the getters below cast each one, so the list must
        /// hold nothing else.
        /// </summary>
        private ArrayList m_errorMessages;
        private ViewControlFamily m_family;
        private ViewControlClass m_class;
        private ViewStateChangedEventHandler m_viewStateChangedEventHandler;
        #endregion

        #region Constructors/Destructors
        /// <summary>
        /// Leaves the handler null, so setters change fields without notifying, and the error list
        /// starts empty, so ErrorMessage and the type indexer read null and their setters find
        /// nothing to write.
        /// </summary>
        public ViewState()
        {
            m_fromRangeEnabled = false;
            m_toRangeEnabled = false;
            m_fromRangeEqualsEnabled = false;
            m_toRangeEqualsEnabled = false;
            // -1 is the MaxLength value until one is assigned.
            m_maxLength = -1;
            m_errorMessages = new ArrayList();
        }

        /// <summary>
        /// A null handler throws ApplicationException, so a state built this way always has a
        /// handler to notify.
        /// </summary>
        public ViewState(ViewStateChangedEventHandler viewStateChangedEventHandler)
            : this()
        {
            if (viewStateChangedEventHandler == null)
            {
                throw new System.ApplicationException("ViewState (Contructor) : ViewStateEventHandler is nothing.");
            }
            else
            {
                m_viewStateChangedEventHandler = viewStateChangedEventHandler;
            }
            // Seeds one entry with empty text per name from Enum.GetNames, parsing each name back
            // to its value, so each named ErrorMessageType has a slot before any text is set.
            foreach (string strMessageType in System.Enum.GetNames(typeof(ErrorMessageType)))
            {
                m_errorMessages.Add(new ErrorMessageInfo(string.Empty, (ErrorMessageType)System.Enum.Parse(typeof(ErrorMessageType), strMessageType)));
            }
        }
        #endregion

        #region Properties
        //-- Read-Only properties
        public bool ToRangeEnabled
        {
            // These four read-only flags report whether the matching range bound has been
            // assigned; a bound of 0 with its flag false means unset, not zero.
            get
            {
                return m_toRangeEnabled;
            }
        }

        public bool FromRangeEnabled
        {
            get
            {
                return m_fromRangeEnabled;
            }
        }

        public bool ToRangeEqualsEnabled
        {
            get
            {
                return m_toRangeEqualsEnabled;
            }
        }

        public bool FromRangeEqualsEnabled
        {
            get
            {
                return m_fromRangeEqualsEnabled;
            }
        }

        //-- Read/Write Properties
        public string Name
        {
            get
            {
                return m_name;
            }
            // Name changes raise no notification.
            set
            {
                m_name = value;
            }
        }

        public bool Disabled
        {
            get
            {
                return m_disabled;
            }
            set
            {
                // The field is stored before the handler runs, so the handler sees the new value
                // through the state it is given; every notifying setter below keeps this order.
                m_disabled = value;
                if (m_viewStateChangedEventHandler != null)
                {
                    m_viewStateChangedEventHandler.Invoke(this, new ViewStateChangedEventArgs(this, ViewStateProperty.Disabled));
                }
            }
        }

        public bool Hidden
        {
            get
            {
                return m_hidden;
            }
            set
            {
                m_hidden = value;
                if (m_viewStateChangedEventHandler != null)
                {
                    m_viewStateChangedEventHandler.Invoke(this, new ViewStateChangedEventArgs(this, ViewStateProperty.Hidden));
                }
            }
        }

        public bool Locked
        {
            get
            {
                return m_locked;
            }
            set
            {
                m_locked = value;
                if (m_viewStateChangedEventHandler != null)
                {
                    m_viewStateChangedEventHandler.Invoke(this, new ViewStateChangedEventArgs(this, ViewStateProperty.Locked));
                }
            }
        }

        public System.Windows.Forms.CheckState CheckState
        {
            get
            {
                return m_check;
            }
            set
            {
                m_check = value;
                if (m_viewStateChangedEventHandler != null)
                {
                    m_viewStateChangedEventHandler.Invoke(this, new ViewStateChangedEventArgs(this, ViewStateProperty.CheckState));
                }
            }
        }

        public object Style
        {
            get
            {
                return m_style;
            }
            set
            {
                m_style = value;
                if (m_viewStateChangedEventHandler != null)
                {
                    m_viewStateChangedEventHandler.Invoke(this, new ViewStateChangedEventArgs(this, ViewStateProperty.Style));
                }
            }
        }

        public double FromRange
        {
            get
            {
                return m_fromRange;
            }
            set
            {
                // Setting a bound enables it and raises no notification, unlike most setters here;
                // ToRange and the two equals bounds behave the same way.
                m_fromRangeEnabled = true;
                m_fromRange = value;
            }
        }

        public int MaxLength
        {
            get
            {
                return m_maxLength;
            }
            set
            {
                m_maxLength = value;
                if (m_viewStateChangedEventHandler != null)
                {
                    m_viewStateChangedEventHandler.Invoke(this, new ViewStateChangedEventArgs(this, ViewStateProperty.MaxLength));
                }
            }
        }

        public bool Required
        {
            get
            {
                return m_required;
            }
            set
            {
                m_required = value;
                if (m_viewStateChangedEventHandler != null)
                {
                    m_viewStateChangedEventHandler.Invoke(this, new ViewStateChangedEventArgs(this, ViewStateProperty.Required));
                }
            }
        }

        public double ToRange
        {
            get
            {
                return m_toRange;
            }
            set
            {
                m_toRangeEnabled = true;
                m_toRange = value;
            }
        }

        public double FromEqualsRange
        {
            get
            {
                return m_fromEqualsRange;
            }
            set
            {
                m_fromRangeEqualsEnabled = true;
                m_fromEqualsRange = value;
            }
        }

        public double ToEqualsRange
        {
            get
            {
                return m_toEqualsRange;
            }
            set
            {
                m_toRangeEqualsEnabled = true;
                m_toEqualsRange = value;
            }
        }

        public ViewControlFamily Family
        {
            get
            {
                return m_family;
            }
            // Family changes are stored without notification.
            set
            {
                m_family = value;
            }
        }

        public string ErrorMessage
        {
            // Reads the first CustomError entry; null when none exists, as with the parameterless
            // constructor.
            get
            {
                int i;
                for (i = 0; i <= m_errorMessages.Count - 1; i++)
                {
                    if (((ErrorMessageInfo)m_errorMessages[i]).MessageType == ErrorMessageType.CustomError)
                    {
                        return ((ErrorMessageInfo)m_errorMessages[i]).MessageText;
                    }
                }
                return null;
            }
            set
            {
                int i;
                // Writes every CustomError entry, then notifies with ErrorMessage as the changed
                // property even when no entry matched.
                for (i = 0; i <= m_errorMessages.Count - 1; i++)
                {
                    if (((ErrorMessageInfo)m_errorMessages[i]).MessageType == ErrorMessageType.CustomError)
                    {
                        ((ErrorMessageInfo)m_errorMessages[i]).MessageText = value;
                    }
                }
                if (m_viewStateChangedEventHandler != null)
                {
                    m_viewStateChangedEventHandler.Invoke(this, new ViewStateChangedEventArgs(this, ViewStateProperty.ErrorMessage));
                }
            }
        }

        /// <summary>
        /// Same lookup as ErrorMessage for any type: the getter returns the first matching entry,
        /// the setter writes all matching entries and then notifies with ErrorMessage as the
        /// changed property.
        /// </summary>
        public string this[ErrorMessageType type]
        {
            get
            {
                int i;
                for (i = 0; i <= m_errorMessages.Count - 1; i++)
                {
                    if (((ErrorMessageInfo)m_errorMessages[i]).MessageType == type)
                    {
                        return ((ErrorMessageInfo)m_errorMessages[i]).MessageText;
                    }
                }
                return null;
            }
            set
            {
                int i;
                for (i = 0; i <= m_errorMessages.Count - 1; i++)
                {
                    if (((ErrorMessageInfo)m_errorMessages[i]).MessageType == type)
                    {
                        ((ErrorMessageInfo)m_errorMessages[i]).MessageText = value;
                    }
                }
                if (m_viewStateChangedEventHandler != null)
                {
                    m_viewStateChangedEventHandler.Invoke(this, new ViewStateChangedEventArgs(this, ViewStateProperty.ErrorMessage));
                }
            }
        }

        public ArrayList ErrorMessages
        {
            get
            {
                return m_errorMessages;
            }
            set
            {
                // Replaces the list without notifying; the new list must hold only
                // ErrorMessageInfo items, and it brings no per-type slots unless it already
                // contains them.
                m_errorMessages = value;
            }
        }

        public string GetErrorMessages()
        {
            ErrorMessageInfo objError;
            // Starts null, so when no entry has text the result is null rather than an empty
            // string.
            string errMsgs = null;
            int i;
            for (i = 0; i <= m_errorMessages.Count - 1; i++)
            {
                objError = (ErrorMessageInfo)m_errorMessages[i];
                if (!string.IsNullOrEmpty(objError.MessageText))
                {
                    // Texts are joined in list order with CRLF and empty ones are skipped.
                    // Example: entries "", "Too long", "Required" give "Too long" CRLF "Required".
                    if (!string.IsNullOrEmpty(errMsgs)) errMsgs += "\r\n";
                    errMsgs += objError.MessageText;
                }
            }
            return errMsgs;
        }

        /// <summary>
        /// Carries no state; SetFocus and Refresh only tell the handler which request was made, and
        /// do nothing without a handler.
        /// </summary>
        public void SetFocus()
        {
            if (m_viewStateChangedEventHandler != null)
            {
                m_viewStateChangedEventHandler.Invoke(this, new ViewStateChangedEventArgs(this, ViewStateProperty.SetFocus));
            }
        }

        public void Refresh()
        {
            if (m_viewStateChangedEventHandler != null)
            {
                m_viewStateChangedEventHandler.Invoke(this, new ViewStateChangedEventArgs(this, ViewStateProperty.Refresh));
            }
        }

        public bool CausesValidation
        {
            get
            {
                return m_causesValidation;
            }
            set
            {
                m_causesValidation = value;
                if (m_viewStateChangedEventHandler != null)
                {
                    m_viewStateChangedEventHandler.Invoke(this, new ViewStateChangedEventArgs(this, ViewStateProperty.CausesValidation));
                }
            }
        }

        #endregion

        #region IState Methods

        public void Restore()
        {
        }

        public void Restore(string stateName)
        {
        }

        public void Save()
        {
        }

        public void Save(string stateName)
        {
        }
        #endregion

    }
}
