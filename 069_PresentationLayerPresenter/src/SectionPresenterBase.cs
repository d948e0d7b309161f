/*
 * Binds a section view to a section object and keeps a clone of that section, taken at
 * construction, so edits can be rolled back. When the view loads, the presenter subscribes to unit
 * changes and asks the derived class to show the model. When the view is disposed without accepted
 * changes, the section is restored from the clone and the unit subscription is dropped. Dirty and
 * NeedsRedraw compare the live section with that clone.
 */
#region Using directives

using System;
using System.Collections.Generic;

using SupervisingController;
using SupervisingController.ApplicationManagement.Section;
using BasicOperations;

using BuildingKernel;
using PassiveView;

using PassiveView.ApplicationManagement.Section;
using System.Collections;

#endregion

namespace PresentationLayer.Presenter
{
	public abstract class SectionPresenterBase : ISectionPresenter, IModelPresenter
	{
		#region CONSTRUCTOR
		public SectionPresenterBase(ISectionVco inView, SectionTypeBase inData)
		{
			// Units first, as the derived InitUnits overrides build the fields that the bindings
			// and ShowModel read.
			InitUnits();
			m_view = inView;
			m_sect = inData;
			// The clone is the baseline for the rollback on dispose and for NeedsRedraw. It is
			// taken before InitializeBindings, so no view event can reach this presenter before
			// the baseline exists.
			m_InitSect = (SectionTypeBase)m_sect.Clone();
			InitializeBindings();
		}
		#endregion

		#region destructor
		~SectionPresenterBase()
		{
		}
		#endregion
		
		#region private members
		protected ISectionVco m_view;
		protected SectionTypeBase m_sect;
		SectionTypeBase m_InitSect;
		#endregion

		#region CLASS INTERFACE SECTION
		#endregion

		#region other private methods

		protected virtual void InitializeBindings()
		{
			((IModelVco)m_view).Loaded += new EventHandler(m_view_Loaded);
			((IModelVco)m_view).Disposed += new EventHandler(m_view_Disposed);
		}

		void m_view_Disposed(object sender, EventArgs e)
		{
			// CopyFrom writes the clone's values back into the same m_sect instance, so Source
			// keeps returning the object callers already hold.
			if (! m_view.AcceptChanges)
				m_sect.CopyFrom(m_InitSect);

			// Removing a newly created delegate still works, because delegate removal matches on
			// target and method.
			CCS_UNITS.OnUnitsChanged -= new UnitsChangedEventHandler(OnUnitsChanged);
		}

		void m_view_Loaded(object sender, EventArgs e)
		{
			CCS_UNITS.OnUnitsChanged += new UnitsChangedEventHandler(OnUnitsChanged);
			ShowModel();
		}

		protected abstract void ShowModel();


		// a special function which provide a better enumeration
		protected IEnumerable<string> ArrayToList(ArrayList arL)
		{
			// Each element is cast to string by the foreach, so an ArrayList holding a non-string
			// element throws InvalidCastException.
			IList<string> result = new List<string>();
			foreach (string s in arL) result.Add(s);
			return result;
		}

		#endregion

		#region ISectionPresenter Members

		protected virtual void InitUnits()
		{ }

		public void OnUnitsChanged(object anObj, EventArgs args)
		{
			ShowModel();
		}

		public bool Dirty { get { return (m_sect != m_InitSect); } }
		/// <summary>
		/// True when the section's dimensions differ from those it had when the presenter was
		/// created.
		/// </summary>
		public bool NeedsRedraw { get { return (! m_sect.DimEquals(m_InitSect)); } }

		#endregion

		#region IModelPresenter Members

		public IModelVco View
		{
			get { return m_view;}
		}

		public object Source
		{
			get { return m_sect; }
		}

		#endregion

	}
}
