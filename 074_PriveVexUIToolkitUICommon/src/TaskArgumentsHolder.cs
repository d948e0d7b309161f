/*
 * Carries data from one task to the next. This covers the previous task's name and navigation
 * graph, and references to the in- and out-parameter dictionaries of the previous and next views.
 * It also holds display options, query viewer actions, a default action and a free-form value. The
 * Set methods store a holder's dictionaries. The Configure methods copy parameter values across by
 * matching listener and caller names, skipping null and DBNull values.
 * ConfigurePreviousViewParamsHolder ends by recording the given holder as the next view's
 * parameters, so the next-view lookups work only after that call or SetNextViewParamsHolder.
 */
using System;
using System.Collections.Specialized;
using PriveVex.Common.Parameters;
using PriveVex.UIToolkit.UICommon.Params;

namespace PriveVex.UIToolkit.UICommon
{
	/// <summary>
	/// Контейнер для параметров задачи 
	/// (передачи параметров от задачи к задаче).
	/// </summary>
	public class TaskArgumentsHolder
	{
		private string               m_previousNavigationGraph = null;
		private string               m_previousTaskName      = null;
		private HybridDictionary     m_previousViewParamsIn  = null;
        private HybridDictionary     m_previousViewParamsOut= null;
        private HybridDictionary     m_nextViewParamsIn     = null;
		private HybridDictionary     m_nextViewParamsOut    = null;

        /// <summary>
        /// Both constructors create this, so OptionsView is non-null unless a caller assigns null.
        /// </summary>
        private OptionsView          m_optionsView = null;
        private QueryViewerActions   m_queryViewerActions = QueryViewerActions.None;
        private string               m_defaultAction = null;
        

		private object m_value = null;

		public TaskArgumentsHolder()
            
        {
            m_optionsView   = new OptionsView();
        }

				
		public TaskArgumentsHolder(string previousTaskName, string previousNavigationGraph)
            
        {
			m_previousNavigationGraph = previousNavigationGraph;
			m_previousTaskName        = previousTaskName;
            m_optionsView             = new OptionsView();
        }

		public String PreviousNavigationGraph
		{
			get {return m_previousNavigationGraph;}
			set {m_previousNavigationGraph = value;}
		}
        public string PreviousTaskName
        {
            get {return m_previousTaskName;}
        }

		/// <summary>
		/// Stores the holder's own dictionaries, so values written to them later are visible here.
		/// A null holder leaves the earlier references in place.
		/// </summary>
		public void SetNextViewParamsHolder(IParamsHolder viewParamsHolder)
		{	
			if (viewParamsHolder != null)
			{
                m_nextViewParamsOut   = viewParamsHolder.ViewParamsOut;
                m_nextViewParamsIn    = viewParamsHolder.ViewParamsIn;
            }
		}

		/// <summary>
		/// Follows the same sharing and null rule as SetNextViewParamsHolder, for the previous
		/// view.
		/// </summary>
		public void SetPreviousViewParamsHolder(IParamsHolder viewParamsHolder)
		{
			if (viewParamsHolder != null)
			{
                m_previousViewParamsIn  = viewParamsHolder.ViewParamsIn;				
				m_previousViewParamsOut = viewParamsHolder.ViewParamsOut;				

			}
		}

        /// <summary>
        /// For each previous out-parameter, finds the holder's in-parameter named after that
        /// out-parameter's listener and copies the value into it. A missing match, or a null or
        /// DBNull value, leaves the target untouched. For example, an out-parameter whose listener
        /// is named Id with value 5 sets ParamIn("Id") to 5. Nothing happens if no previous holder
        /// was set; otherwise viewParamsHolder must not be null.
        /// </summary>
        public void ConfigureNextViewParamsHolder(IParamsHolder viewParamsHolder)
        {
            if (m_previousViewParamsOut != null)
            {
                foreach (ViewParam pin in m_previousViewParamsOut.Values)
                {
                    if (viewParamsHolder.ParamIn(pin.Listener.Name) != null)
                    {
                        if ((pin.Value != null) && (!(pin.Value is System.DBNull)))
                        {
                            viewParamsHolder.ParamIn(pin.Listener.Name).Value = pin.Value;
                        }
                    }
                }
            }
		}

		/// <summary>
		/// Copies values back into the previous in-parameters. Each one takes the value of any
		/// out-parameter of the given holder whose listener name equals its caller name. If several
		/// match, the last non-null one in enumeration order wins.
		/// </summary>
		public void ConfigurePreviousViewParamsHolder(IParamsHolder viewParamsHolder)
		{
            if (m_previousViewParamsOut != null)
            {
                foreach (ViewParam pin in m_previousViewParamsIn.Values)
                {
                    foreach (ViewParam pout in viewParamsHolder.ViewParamsOut.Values)
                        if (
                            (pin.Caller.Name == pout.Listener.Name) &&
                            (pout.Value != null) &&  
                            (!(pout.Value is System.DBNull))
                            )
                            pin.Value = pout.Value;
                }
            }

			// После заностью параметров сохраним ссылку на них в виде следующих 
			// донор-параметров.
			SetNextViewParamsHolder(viewParamsHolder);
		}

		/// <summary>
		/// These lookups return null for an unknown name but throw if the matching dictionary was
		/// never set.
		/// </summary>
		public ViewParam  GetNextViewParamIn(string name)
		{
			return (ViewParam) m_nextViewParamsIn[name];
		}

		public ViewParam  GetPreviousViewParamsIn(string name)
		{
			return (ViewParam) m_previousViewParamsIn[name];
		}

		public ViewParam  GetNextViewParamsOut(string name)
		{
			return (ViewParam) m_nextViewParamsOut[name];
		}

		public ViewParam  GetPreviousViewParamsOut(string name)
		{
			return (ViewParam) m_previousViewParamsOut[name];
		}

        public HybridDictionary  NextViewParamsOut
        {
            get {return m_nextViewParamsOut;}  
        }

        /// <summary>
        /// Scans the next view's out-parameters one by one, comparing listener names. Returns false
        /// when none have been set.
        /// </summary>
        public bool NextViewContainsParam(string listenerName)
        {
            bool retval = false;

            if (m_nextViewParamsOut != null)
            {
                foreach (ViewParam item in m_nextViewParamsOut.Values)
                {
                    if (item.Listener.Name == listenerName)
                    {
                        retval = true;
                        break;
                    }
                }
            }
            return retval;
        }

        public OptionsView OptionsView
        {
            get {return m_optionsView;}
            set {m_optionsView = value;}
        }

        /// <summary>
        /// Доп. подсказки движку приложения по взаимодействию с выбранной QueryView.
        /// Служит для установки режимов работы с QueryView, наборов доступных действий
        /// и индикаторов.
        /// 
        /// Используется только в задачах, имеющими QueryView
        /// </summary>
        public QueryViewerActions QueryViewerActions
        {
            get {return m_queryViewerActions;}
            set {m_queryViewerActions = value;}
        }
        
        /// <summary>
        /// Действие, выполняемое по нажатию кнопок типа DefaultAction.
        /// </summary>
        public string DefaultAction
        {
            get {return m_defaultAction;}
            set {m_defaultAction = value;}
        }

		/// <summary>
		/// Holds an untyped payload for the tasks; this class itself never reads or sets it.
		/// </summary>
		public object Value
		{
			get {return m_value;}
			set {m_value = value;}
		}
		
	}
}
