/*
 * Keeps a name-keyed table of ViewState objects and routes state changes to a processor executor.
 * A state is built either from a name alone or from an XML node whose attributes fill in the check
 * state, flags, maximum length and range limits. Each new state receives the change handler that
 * was passed to the constructor. ChangeState looks a state up by the name in the event arguments,
 * runs the executor against the given control and returns the stored state. A state must therefore
 * be in the table before changes to it have any effect.
 */
using System;
using System.Diagnostics;
using System.Collections;
using System.Windows.Forms;
using System.Xml;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace PriveVex.UIToolkit.UICommon.States
{
	public class ViewStateManager
	{
		/// <summary>
		/// Maps a state name to its ViewState. Entries are added by the XML overload of
		/// CreateViewState and dropped by RemoveViewState or ClearAll.
		/// </summary>
		Hashtable           m_states;
		ViewStateChangedEventHandler  m_viewStateChangedEventHandler;
        ViewStateProcessorExecutor m_viewStateExecutor = null;

        /// <summary>
        /// Returns null for an unknown name rather than throwing.
        /// </summary>
        public ViewState this[string name]
        {
            get
            {
                if (m_states.ContainsKey(name))
                    return (ViewState) m_states[name];
                else
                    return null;
            }
        }
		public ViewStateManager(ViewStateChangedEventHandler viewStateChangedEventHandler)
		{
			m_states = new Hashtable();
            m_viewStateExecutor = new ViewStateProcessorExecutor();
			m_viewStateChangedEventHandler = viewStateChangedEventHandler;
		}

        /// <summary>
        /// Returns null when the name is already in the table, so callers must check the result.
        /// </summary>
        public ViewState CreateViewState(string name)
        {
            ViewState state = null;
            if (!m_states.ContainsKey(name))
            {
                state = new ViewState(m_viewStateChangedEventHandler);
                state.Name = name;
                return state;
            }

            return state;
        }
 
        /// <summary>
        /// Also returns null for a name already in the table. Each attribute is optional, and an
        /// absent one leaves the ViewState default. The node must not be null, since its Attributes
        /// are read directly. The checkState attribute must spell a CheckState member exactly, or
        /// Enum.Parse throws. Boolean attributes go through Conversions.ToBoolean, which accepts
        /// True/False text and numeric text.
        /// </summary>
        public ViewState CreateViewState(string name, XmlNode node)
        {
            ViewState state = null;
            if (!m_states.ContainsKey(name))
            {
                state = new ViewState(m_viewStateChangedEventHandler);
                state.Name = name;

                if (node.Attributes["checkState"] != null)
                    state.CheckState = (CheckState) System.Enum.Parse(typeof(CheckState), node.Attributes["checkState"].Value);
                if (node.Attributes["disabled"] != null)
                    state.Disabled = Conversions.ToBoolean(node.Attributes["disabled"].Value);
                if (node.Attributes["hidden"] != null)
                    state.Hidden = Conversions.ToBoolean(node.Attributes["hidden"].Value);
                if (node.Attributes["locked"] != null)
                    state.Locked = Conversions.ToBoolean(node.Attributes["locked"].Value);
                if (node.Attributes["readOnly"] != null)
                    state.Locked = Conversions.ToBoolean(node.Attributes["readOnly"].Value);
                // Conversion.Val reads the leading number and ignores the rest: "40px" gives 40,
                // and text with no leading digits gives 0. Convert.ToInt32 then rounds that double
                // to the nearest integer.
                if (node.Attributes["maxLength"] != null)
                    state.MaxLength = Convert.ToInt32(Conversion.Val(node.Attributes["maxLength"].Value));
                if (node.Attributes["required"] != null)
                    state.Required = Conversions.ToBoolean(node.Attributes["required"].Value);
                // Range bounds stay doubles from Conversion.Val, so "10.5" keeps its fraction.
                if (node.Attributes["rangeFrom"] != null)
                    state.FromRange = Conversion.Val(node.Attributes["rangeFrom"].Value);
                if (node.Attributes["rangeTo"] != null)
                    state.ToRange = Conversion.Val(node.Attributes["rangeTo"].Value);
                if (node.Attributes["rangeEqualsFrom"] != null)
                    state.FromEqualsRange = Conversion.Val(node.Attributes["rangeEqualsFrom"].Value);
                if (node.Attributes["rangeEqualsTo"] != null)
                    state.ToEqualsRange = Conversion.Val(node.Attributes["rangeEqualsTo"].Value);

                m_states.Add(name, state);

                return state;
            }

            return state;
        }
        
        /// <summary>
        /// Names not in the table are ignored.
        /// </summary>
        public void RemoveViewState(string name)
        {
            if (m_states.ContainsKey(name))
            {
                m_states[name] = null;
                m_states.Remove(name);
            }
        }

        public void UpdateState(object sender, ViewStateEventArgs args)
        {
        }

        public bool IsValid(object sender, ViewStateEventArgs args)
        {
            Debugger.Break();
            return true;
        }

        /// <summary>
        /// A name not in the table returns null without touching the control. The three listed
        /// families all go to the same executor. Any other Family value skips execution but still
        /// returns the stored state. args.ViewState must be a ViewState, or the cast throws.
        /// </summary>
        public ViewState ChangeState(object control, ViewStateChangedEventArgs args)
        {
            if (m_states.ContainsKey(args.Name))
            {
                switch (((ViewState) args.ViewState).Family)
                {
                    case ViewControlFamily.PriveVex:
                        m_viewStateExecutor.Execute(control, args);
                        break;
                    case ViewControlFamily.DevExpress:
                        m_viewStateExecutor.Execute(control, args);
                        break;
                    case ViewControlFamily.NET:
                        m_viewStateExecutor.Execute(control, args);
                        break;
                }
                
                return (ViewState) m_states[args.Name];
            }

            return null;
        }
        
		public void ClearAll()
        {
            m_states.Clear();
        }

	}
}
