/*
 * Groups several IState objects under one named block and forwards selected state changes to each
 * of them, while also keeping its own copy of every value. The block holds an error message list
 * seeded with one empty entry per ErrorMessageType name and can join the non-empty texts for
 * display. ViewStateProcessorExecutor applies one changed view state property to a Windows Forms
 * control. It uses Control members directly or reflection on properties named CheckState,
 * MaxLength, ReadOnly and MainView, so any control exposing those names is handled.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Reflection;
using System.Windows.Forms;
using PriveVex.Common;

namespace PriveVex.UIToolkit.UICommon.States {
    #region IState Impelementation

    public class ViewBlock : IState {
        private string m_name;
        private bool m_disabled;
        private bool m_locked;
        private bool m_hidden;
        private CheckState m_check;
        private Object m_style;
        private bool m_required;
        private double m_fromRange;
        private double m_toRange;
        private double m_fromEqualsRange;
        private double m_toEqualsRange;
        private int m_length;
        private int m_maxLength;
        private bool m_nullable;
        private bool m_causesValidation;
        /// <summary>
        /// Holds one ErrorMessageInfo per ErrorMessageType name, created by each constructor; the
        /// error message accessors look entries up by their type.
        /// </summary>
        private ArrayList m_errorMessages;
        /// <summary>
        /// Child states that receive forwarded changes; AddItem skips an item already in the list.
        /// </summary>
        private ArrayList m_viewStates;
        private ViewBlockState m_state;

        public ViewBlock(string name) {
            m_errorMessages = new ArrayList();
            m_viewStates = new ArrayList();
            m_name = name;

            // Seeds an entry with empty text for every name in ErrorMessageType, so each named
            // type already has an entry to read or write.
            foreach (String s in Enum.GetNames(typeof (ErrorMessageType))) {
                m_errorMessages.Add(new ErrorMessageInfo(string.Empty, (ErrorMessageType) Enum.Parse(typeof (ErrorMessageType) ,s)));
            }
        }

        public ViewBlock(string name, string state) {
            m_errorMessages = new ArrayList();
            m_viewStates = new ArrayList();
            m_name = name;
            // The match is exact and case-sensitive: only "disabled" selects
            // ViewBlockState.Disabled, and any other string, including null, gives Default. This
            // sets only State; the Disabled property and the children are left untouched.
            switch (state) {
                case "disabled":
                    m_state = ViewBlockState.Disabled;
                    break;
                default:
                    m_state = ViewBlockState.Default;
                    break;
            }
            foreach (String s in Enum.GetNames(typeof (ErrorMessageType))) {
                m_errorMessages.Add(new ErrorMessageInfo(string.Empty, (ErrorMessageType) Enum.Parse(typeof (ErrorMessageType), s)));
            }
        }

        public ViewBlock(string name, ArrayList viewStates) {
            m_errorMessages = new ArrayList();
            m_viewStates = new ArrayList();
            // The block keeps the caller's list object itself, so later AddItem calls add to that
            // list and the caller's own changes to it show up here. The list must not be null,
            // because forwarding iterates over it.
            m_viewStates = viewStates;
            m_name = name;
            foreach (String s in Enum.GetNames(typeof (ErrorMessageType))) {
                m_errorMessages.Add(new ErrorMessageInfo(string.Empty, (ErrorMessageType)Enum.Parse(typeof (ErrorMessageType), s)));
            }
        }

        /// <summary>
        /// Applies one named change to every child state in list order. Names other than the six
        /// listed do nothing. A bool property needs a boxed bool value, or the cast throws.
        /// Example: setting Disabled to true calls state.Disabled = true on each child.
        /// </summary>
        private void pSetStateValue(string propertyName, Object value) {
            foreach (IState state in m_viewStates) {
                switch (propertyName) {
                    case "Disabled":
                        state.Disabled = (bool) value;
                        break;
                    case "Hidden":
                        state.Hidden = (bool) value;
                        break;
                    case "Locked":
                        state.Locked = (bool) value;
                        break;
                    case "Style": //Set the style
                        state.Style = value;
                        break;
                    case "Refresh":
                        state.Refresh();
                        break;
                    case "CausesValidation":
                        state.CausesValidation = (Boolean) value;
                        break;
                }
            }
        }

        public string Name {
            get {
                return m_name;
            }
            set {
                m_name = value;
            }
        }

        public bool Disabled {
            get {
                return m_disabled;
            }
            set {
                m_disabled = value;
                pSetStateValue("Disabled", value);
            }
        }

        public bool Hidden {
            get {
                return m_hidden;
            }
            set {
                m_hidden = value;
                pSetStateValue("Hidden", value);
            }
        }

        public bool Locked {
            get {
                return m_locked;
            }
            set {
                m_locked = value;
                pSetStateValue("Locked", value);
            }
        }

        /// <summary>
        /// CheckState, the ranges, MaxLength and Required are only stored on the block; unlike
        /// Disabled, Hidden, Locked, Style and CausesValidation, they are not forwarded to the
        /// children.
        /// </summary>
        public CheckState CheckState {
            get {
                return m_check;
            }
            set {
                m_check = value;
            }
        }

        public object Style {
            get {
                return m_style;
            }
            set {
                m_style = value;
                pSetStateValue("Style", value);
            }
        }

        public double FromRange {
            get {
                return m_fromRange;
            }
            set {
                m_fromRange = value;
            }
        }

        public int MaxLength {
            get {
                return m_maxLength;
            }
            set {
                m_maxLength = value;
            }
        }

        public bool Required {
            get {
                return m_required;
            }
            set {
                m_required = value;
            }
        }

        public double ToRange {
            get {
                return m_toRange;
            }
            set {
                m_toRange = value;
            }
        }

        /// <summary>
        /// Returns the text of the first CustomError entry, or the empty string when no such entry
        /// exists.
        /// </summary>
        public string get_ErrorMessage() {
            foreach (ErrorMessageInfo info in m_errorMessages)
                if (info.MessageType == ErrorMessageType.CustomError)
                    return info.MessageText;

            return string.Empty;
        }


        /// <summary>
        /// Writes the text to every CustomError entry; if none exists, nothing is stored.
        /// </summary>
        public void set_ErrorMessage(string Value) {
            foreach (ErrorMessageInfo info in m_errorMessages)
                if (info.MessageType == ErrorMessageType.CustomError)
                    info.MessageText = Value;
        }


        /// <summary>
        /// Unlike the parameterless overload, this returns null, not the empty string, when no
        /// entry has the given type.
        /// </summary>
        public string get_ErrorMessage(ErrorMessageType type) {
            foreach (ErrorMessageInfo info in m_errorMessages)
                if (info.MessageType == type)
                    return info.MessageText;

            return null;
        }


        public void set_ErrorMessage(ErrorMessageType type, string Value) {
            foreach (ErrorMessageInfo info in m_errorMessages)
                if (info.MessageType == type)
                    info.MessageText = Value;
        }

        /// <summary>
        /// Replacing the list through this setter discards the seeded entries, so the accessors
        /// then see only the entries in the new list.
        /// </summary>
        public ArrayList ErrorMessages {
            get {
                return m_errorMessages;
            }
            set {
                m_errorMessages = value;
            }
        }

        /// <summary>
        /// Joins the non-empty message texts in list order with CRLF between them. Example: texts
        /// "", "A", "B" give "A\r\nB". When every text is null or empty the result is null, not the
        /// empty string.
        /// </summary>
        public string GetErrorMessages() {
            ErrorMessageInfo info;
            String output = null;

            for (int i = 0; i <= m_errorMessages.Count - 1; i++) {
                info = (ErrorMessageInfo) m_errorMessages[i];
                if (!String.IsNullOrEmpty(info.MessageText)) {
                    if (!String.IsNullOrEmpty(output))
                        output += "\r\n";

                    output += info.MessageText;
                }
            }
            return output;
        }

        public void SetFocus() {
        }

        /// <summary>
        /// Forwards Refresh to every child; the null value is ignored for this name.
        /// </summary>
        public void Refresh() {
            pSetStateValue("Refresh", null);
        }

        public bool CausesValidation {
            get {
                return m_causesValidation;
            }
            set {
                m_causesValidation = value;
                pSetStateValue("CausesValidation", value);
            }
        }

        /// <summary>
        /// Contains compares with Equals, so a state equal to one already present is not added
        /// twice.
        /// </summary>
        public void AddItem(IState state) {
            if (!m_viewStates.Contains(state)) {
                m_viewStates.Add(state);
            }
        }

        public ViewBlockState State {
            get {
                return m_state;
            }
            set {
                m_state = value;
            }
        }

        public void Restore() {
        }

        public void Restore(string stateName) {
        }

        public void Save() {
        }

        public void Save(string stateName) {
        }

        /// <summary>
        /// Both equals-range properties always read as 0 and ignore any assigned value.
        /// </summary>
        public double FromEqualsRange {
            get {
                return default(double);
            }
            set {
            }
        }

        public double ToEqualsRange {
            get {
                return default(double);
            }
            set {
            }
        }
    }
    #endregion

    /// <summary>
    /// ViewStateProcessorExecutor accepts the various view states,
    /// such as hidden, locked, etc. And Execute the appropriate
    /// call on the control it is modifying the state of.
    /// </summary>
    public class ViewStateProcessorExecutor {
        internal ViewStateProcessorExecutor() {
        } //end

        /// <summary>
        /// Dispatches on args.PropertyName to one handler that changes the sender; the handler's
        /// result is discarded and this method always returns null. A property with no case leaves
        /// the sender unchanged, and so do Required, Nullable and ErrorMessage, whose handlers do
        /// nothing.
        /// </summary>
        internal ViewState Execute(Object sender, ViewStateChangedEventArgs args) {
            switch (args.PropertyName) {
                case ViewStateProperty.CheckState:
                    pCheckStateChanged(sender, args);
                    break;
                case ViewStateProperty.Disabled:
                    pDisabledChanged(sender, args);
                    break;
                case ViewStateProperty.Hidden:
                    pHiddenChanged(sender, args);
                    break;
                case ViewStateProperty.MaxLength:
                    pMaxLengthChanged(sender, args);
                    break;
                case ViewStateProperty.Locked:
                    pLockedChanged(sender, args);
                    break;
                case ViewStateProperty.Style:
                    pStyleChanged(sender, args);
                    break;
                case ViewStateProperty.Nullable:
                    pNullableChanged(sender, args);
                    break;
                case ViewStateProperty.Required:
                    pRequiredChanged(sender, args);
                    break;
                case ViewStateProperty.ErrorMessage:
                    pErrorMessageChanged(sender, args);
                    break;
                case ViewStateProperty.SetFocus:
                    pSetFocus(sender, args);
                    break;
                case ViewStateProperty.Refresh:
                    pRefresh(sender, args);
                    break;
                case ViewStateProperty.CausesValidation:
                    pCausesValidationChanged(sender, args);
                    break;
            }
            return null;
        }

        private ViewState pCheckStateChanged(Object sender, ViewStateChangedEventArgs args) {
            // The property is found by name through reflection, so any sender type with a public
            // CheckState property is handled; if there is no such property, nothing happens.
            PropertyInfo pi = sender.GetType().GetProperty("CheckState");

            if (pi != null) {
                pi.SetValue(sender, args.ViewState.CheckState, null);
            }
            return null;
        }

        /// <summary>
        /// Disabled is the inverse of Control.Enabled; the sender must be a Control, or the cast
        /// throws.
        /// </summary>
        private ViewState pDisabledChanged(Object sender, ViewStateChangedEventArgs args) {
            ((Control) sender).Enabled = !args.ViewState.Disabled;
            return null;
        }

        private ViewState pHiddenChanged(Object sender, ViewStateChangedEventArgs args) {
            ((Control) sender).Visible = !args.ViewState.Hidden;
            return null;
        }

        private ViewState pMaxLengthChanged(Object sender, ViewStateChangedEventArgs args) {
            // A MaxLength of -1 leaves the control unchanged.
            if (args.ViewState.MaxLength != -1) {
                MemberInfo[] mi = new MemberInfo[0];
                PropertyInfo pi = sender.GetType().GetProperty("MaxLength");

                if (pi != null) {
                    pi.SetValue(sender, args.ViewState.MaxLength, null);
                }
                else {
                    // Falls back to a "Properties" member whose object carries MaxLength; the code
                    // takes the last match.
                    mi = sender.GetType().GetMember("Properties");

                    if (mi.Length != 0) {
                        // The member must be a property, or this cast throws; a null value, or a
                        // value without its own MaxLength property, is skipped.
                        Object obj = ((PropertyInfo) mi[mi.Length - 1]).GetValue(sender, null);

                        if ((obj != null) && (obj.GetType().GetProperty("MaxLength") != null))
                            obj.GetType().GetProperty("MaxLength").SetValue(obj, args.ViewState.MaxLength, null);
                    }
                }
            }
            return null;
        }

        private ViewState pLockedChanged(Object sender, ViewStateChangedEventArgs args) {
            MemberInfo[] mi = new MemberInfo[0];
            // Locked maps to ReadOnly, first on the sender itself and otherwise on the object held
            // by its last "Properties" member. If neither has a ReadOnly property, nothing
            // changes.
            PropertyInfo pi = sender.GetType().GetProperty("ReadOnly");

            if (pi != null) {
                pi.SetValue(sender, args.ViewState.Locked, null);
                return null;
            }
            mi = sender.GetType().GetMember("Properties");

            if (mi.Length != 0) {
                Object obj = ((PropertyInfo) mi[mi.Length - 1]).GetValue(sender, null);
                if ((obj != null) && (obj.GetType().GetProperty("ReadOnly") != null)) {
                    obj.GetType().GetProperty("ReadOnly").SetValue(obj, args.ViewState.Locked, null);
                    return null;
                }
            }
            return null;
        }

        private ViewState pRequiredChanged(Object sender, ViewStateChangedEventArgs args) {
            return null;
        }

        private ViewState pNullableChanged(Object sender, ViewStateChangedEventArgs args) {
            return null;
        }

        private ViewState pStyleChanged(Object sender, ViewStateChangedEventArgs args) {
            // Calls Debugger.Break and makes no change to the control.
            System.Diagnostics.Debugger.Break();
            return null;
        }

        private ViewState pErrorMessageChanged(Object sender, ViewStateChangedEventArgs args) {
            return null;
        }

        /// <summary>
        /// Select moves focus to the control; nothing in the args is used here.
        /// </summary>
        private ViewState pSetFocus(Object sender, ViewStateChangedEventArgs args) {
            ((Control) sender).Select();
            return null;
        }

        private ViewState pRefresh(Object sender, ViewStateChangedEventArgs args) {
            ((Control) sender).Refresh();
            // After repainting, a control that exposes a MainView property also gets that value's
            // LayoutChanged method invoked by reflection with no arguments; the MainView value
            // must not be null.
            PropertyInfo pi = sender.GetType().GetProperty("MainView");

            if (pi != null) {
                pi.GetValue(sender, null).GetType().GetMethod("LayoutChanged").Invoke(pi.GetValue(sender, null), new Object[0]);
            }
            return null;
        }

        private ViewState pCausesValidationChanged(Object sender, ViewStateChangedEventArgs args) {
            ((Control) sender).CausesValidation = args.ViewState.CausesValidation;
            return null;
        }
    }
}
