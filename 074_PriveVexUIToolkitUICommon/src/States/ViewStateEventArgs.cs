/*
 * Two event argument types for view state changes. ViewStateEventArgs is a snapshot: its ViewState
 * constructor copies the state's name, flags, style, check state, required flag and two range
 * bounds, so later changes to the state do not show in it. ViewStateChangedEventArgs instead keeps
 * a reference to the IState that changed, plus its name and the changed property; this is the type
 * ViewState passes to its handler.
 */
namespace PriveVex.UIToolkit.UICommon.States
{
    public class ViewStateEventArgs : System.EventArgs
    {
        private string m_name;
        private bool m_disabled;
        private bool m_locked;
        private bool m_hidden;
        private object m_style;
        private System.Windows.Forms.CheckState m_checkState;
        private bool m_required;
        private double m_fromRange;
        private double m_toRange;
        private int m_length;
        private int m_maxLength;
        private bool m_nullable;
        private bool m_causesValidation;
        private ViewState m_viewState;
        private ViewStateProperty m_propertyChanged;
        private string m_errorMessage;
        #region Constructors
        public ViewStateEventArgs()
        {
        }

        /// <summary>
        /// Records only the name and the changed property; every other value stays at its default.
        /// </summary>
        public ViewStateEventArgs(string name, ViewStateProperty propertyName)
        {
            m_name = name;
            m_propertyChanged = propertyName;
        }

        /// <summary>
        /// Copies values once at construction; the equals-range bounds, enabled flags, MaxLength,
        /// CausesValidation and error texts are not copied, so Length, MaxLength, Nullable,
        /// CausesValidation and ErrorMessage keep defaults until their setters run. viewState must
        /// not be null.
        /// </summary>
        public ViewStateEventArgs(ViewState viewState, ViewStateProperty propertyName)
        {
            m_name = viewState.Name;
            m_disabled = viewState.Disabled;
            m_locked = viewState.Locked;
            m_hidden = viewState.Hidden;
            m_style = viewState.Style;
            m_checkState = viewState.CheckState;
            m_required = viewState.Required;
            m_fromRange = viewState.FromRange;
            m_toRange = viewState.ToRange;
            m_propertyChanged = propertyName;
        }
        #endregion

        #region Properties
        public string Name
        {
            get
            {
                return m_name;
            }
        }

        /// <summary>
        /// Converts the stored enum to its name with Enum.GetName, which returns null for a value
        /// that is not a defined member.
        /// </summary>
        public string PropertyName
        {
            get
            {
                return System.Enum.GetName(typeof(ViewStateProperty), m_propertyChanged);
            }
        }

        public bool IsDisabled
        {
            get
            {
                return m_disabled;
            }
            set
            {
                m_disabled = value;
            }
        }

        public bool IsLocked
        {
            get
            {
                return m_locked;
            }
            set
            {
                m_locked = value;
            }
        }

        public bool IsHidden
        {
            get
            {
                return m_hidden;
            }
            set
            {
                m_hidden = value;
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
            }
        }

        public System.Windows.Forms.CheckState CheckState
        {
            get
            {
                return m_checkState;
            }
            set
            {
                m_checkState = value;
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
                m_fromRange = value;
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
                m_toRange = value;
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
            }
        }

        public int Length
        {
            get
            {
                return m_length;
            }
            set
            {
                m_length = value;
            }
        }

        public bool Nullable
        {
            get
            {
                return m_nullable;
            }
            set
            {
                m_nullable = value;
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
            }
        }

        public string ErrorMessage
        {
            get
            {
                return m_errorMessage;
            }
            set
            {
                m_errorMessage = value;
            }
        }
        #endregion
    }

    public class ViewStateChangedEventArgs : System.EventArgs
    {
        private string m_name;
        private IState m_viewState;
        /// <summary>
        /// The changed property is kept as its name string and parsed back when read.
        /// </summary>
        private string m_propertyChanged;
        #region Constructors
        /// <summary>
        /// The property string stays null here, so PropertyName must not be read on an instance
        /// built this way: Enum.Parse throws ArgumentNullException on null.
        /// </summary>
        public ViewStateChangedEventArgs()
        {
        }

        public ViewStateChangedEventArgs(string name, ViewStateProperty propertyName)
        {
            m_name = name;
            m_propertyChanged = propertyName.ToString();
        }

        /// <summary>
        /// Name is copied once, but ViewState is the live object, so a handler reading through
        /// ViewState sees current values while Name keeps the value from construction.
        /// </summary>
        public ViewStateChangedEventArgs(IState viewState, ViewStateProperty propertyName)
        {
            m_name = viewState.Name;
            m_viewState = viewState;
            m_propertyChanged = propertyName.ToString();
        }
        #endregion

        #region Properties
        public string Name
        {
            get
            {
                return m_name;
            }
        }

        public ViewStateProperty PropertyName
        {
            get
            {
                // Round trip through ToString and Enum.Parse: ViewStateProperty.Hidden is stored
                // as "Hidden" and read back as ViewStateProperty.Hidden.
                return (ViewStateProperty)System.Enum.Parse(typeof(ViewStateProperty), m_propertyChanged);
            }
        }

        public IState ViewState
        {
            get
            {
                return m_viewState;
            }
            // Replacing ViewState does not update Name.
            set
            {
                m_viewState = value;
            }
        }
        #endregion
    }
}
