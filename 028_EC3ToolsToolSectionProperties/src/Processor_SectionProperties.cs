/*
 * Runs a calculation over a DataSet. The constructor picks a design object from the DataSet's
 * runtime type name. Process then clears that type's result tables and hands the DataSet to the
 * design's Calculate. For unrecognised types the plain Design created at field initialisation
 * stays in use.
 */
using System.Data;
namespace EC3.Tools.Tool_SectionProperties {
	using EC3.BaseTypes;
	using Designers_SectionProperties;
	using Objects_SectionProperties;

	public class Processor_SectionProperties : Processor {
		protected Design m_design = new Design();
		protected DataSet m_data = new DataSet();

		public Processor_SectionProperties(DataSet data) : base() {
			m_data = data;
			// m_data must be assigned before this call, since pCreate chooses the design from its
			// type name.
			pCreate();
		}
		public override DataSet GetData() {
			return m_data;
		}
		public override void Process() {
			switch (m_data.GetType().Name) {
			case "Steel_Properties_WICS":
				((Steel_Properties_WICS)m_data).Output.InitVars();
				((Steel_Properties_WICS)m_data).Error.InitVars();
				((Steel_Properties_WICS)m_data).PrettyOutput.InitVars();
				((Steel_Properties_WICS)m_data).Messages.InitVars();
				break;
			}
			m_design.Calculate(m_data);
		}
		protected void pCreate() {
			switch (m_data.GetType().Name) {
			case "Steel_Properties_WICS":
				m_design = new Design_Properties_WICS();
				break;
			default:
				return;
			}
		}
	}
}
