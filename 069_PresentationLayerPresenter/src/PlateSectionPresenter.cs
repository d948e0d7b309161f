/*
 * Keeps a plate section's thickness in step between its view and the section object, converting
 * between display and internal length units through one CCS_Number. InitUnits creates that number,
 * so it has to run before ShowModel or a thickness edit, because both use it.
 */
using System;
using PassiveView.ApplicationManagement.Section;
using SupervisingController.ApplicationManagement.Section;
using BuildingStruct.Section;
using BasicOperations;
using CCS_Number = Global_Classes.CCS_Number;
using DERIVATIVE_PHYSICAL_UNITS = Global_Classes.DERIVATIVE_PHYSICAL_UNITS;

namespace PresentationLayer.Presenter
{
	public class PlateSectionPresenter: SectionPresenterBase, IPlateSectionPresenter
	{
		CCS_Number thickness;

		public PlateSectionPresenter(IPlateSectionVco inView, PlateSectionType inData)
			:
			base(inView, inData)
		{
		}

		protected override void InitializeBindings()
		{
			base.InitializeBindings();
			this.myView.Thickness_Changed += new EventHandler(myView_Thickness_Changed);
		}

		private void myView_Thickness_Changed(object sender, EventArgs e)
		{
			// The view's value is taken as display units, and the converter's internal value is
			// what gets stored on the section.
			thickness.ExternalValue = this.myView.Thickness;
			this.mySource.Thickness = thickness.InternalValue;
		}

		private IPlateSectionVco myView
		{
			get { return this.m_view as IPlateSectionVco; }
		}

		private PlateSectionType mySource
		{
			get
			{
				PlateSectionType plat = this.m_sect as PlateSectionType;
				return plat;
			}
		}

		protected override void InitUnits()
		{
			base.InitUnits();
			this.thickness = new CCS_Number(DERIVATIVE_PHYSICAL_UNITS.ULENGTH);
		}

		protected override void ShowModel()
		{
			PlateSectionType aux;
			aux = this.mySource;
			this.thickness.InternalValue = aux.Thickness;
			this.myView.Thickness = this.thickness.ExternalValue;
		}
	}
}
