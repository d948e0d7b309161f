/*
 * Common base for the region grid adapters. It owns the CCS_Table, tracks the selected row,
 * exposes the active beam and the resources, and sends every column edit of the table to the
 * derived adapter's ColumnChanging override. Derived constructors add their columns after this
 * constructor has created the table and attached the handler.
 */
using System.Data;
using PriveVex.UIToolkit.UICommon;
using Global_Classes;
using EC4_Beam;
using EC4_Beam.EC4BeamApp;
using EC4_Beam.Construction_Data_Structure.Composite_Children;

namespace EC4_Beam_UI.Views.Adapters
{
	public abstract class StructuralDataAdapterBase
	{
		// Variables
		protected EC4BeamApplication r_BeamApp;
		protected CCS_Table m_Table;
		protected DataRow r_SelectedRow;

		// Properties (public)
		public DataRow SelectedRow
		{
			get { return r_SelectedRow; }
			set { r_SelectedRow = value; }
		}
		public virtual DataTable Table
		{
			get { return m_Table.Table; }
		}


		// Properties (protected)
		protected EC4.BaseTypes.Resourcer Res
		{
			get { return r_BeamApp.Document.Construction.Mediator.Resources; }
		}

		protected Beam Beam
		{
			// The construction's active sub-root is cast to Beam, so a sub-root of another type
			// makes this property throw.
			get { return (Beam) r_BeamApp.Document.Construction.ActiveSubRoot; }
		}

		
		// Constructors
		public StructuralDataAdapterBase(EC4BeamApplication beamApp)
		{
			r_BeamApp = beamApp;
			m_Table = new CCS_Table();
			m_Table.ColumnChanging += new CCS_TableChangeEventHandler(ColumnChanging);
		}

		// Methods
		
		public abstract void Add();

		public abstract void Remove();
		
		public virtual void InitTable()
		{
		}
		
		protected virtual void SelectFirstRow()
		{
			// Leaves no row selected when the table is empty.
			if (m_Table.Table.Rows.Count > 0)
			{
				r_SelectedRow = m_Table.Table.Rows[0];
			}
			else
			{
				r_SelectedRow = null;
			}
		}

		protected virtual void ColumnChanging(object sender, CCS_TableChangeEventArgs args)
		{
		}
	}
}
