using System.Data;
using EC3.BaseTypes;

namespace EC4.Tools.Tool_Column_Creep_Coefficient
{
	/// <summary>
	/// Sample processor implementation.
	/// </summary>
	public class Processor_Column_Creep_Coefficient : Processor
	{
		protected Design m_design;
		protected DataSet m_data;

		/// <summary>
		/// Processor constructor
		/// </summary>
		/// <param name="data">DataSet object containing the data.</param>
		public Processor_Column_Creep_Coefficient(DataSet data) {
			m_data = data;
			pCreate();
		}

		/// <summary>
		/// Get processor's internal data.
		/// </summary>
		/// <returns>Processor's data (DataSet)</returns>
		public override DataSet GetData() {
			return m_data;
		}

		/// <summary>
		/// Executes calculation on itself.
		/// </summary>
		public override void Process() {
			// pre-calculation
			switch(m_data.GetType().Name) {
				// Matched by type name, so only this exact dataset type has its earlier outputs,
				// errors and messages cleared; any other DataSet goes to the calculation as it
				// stands.
				case "Column_Creep_Coefficient":
					((Objects_Column_Creep_Coefficient.Column_Creep_Coefficient)m_data).Output.InitVars();
					((Objects_Column_Creep_Coefficient.Column_Creep_Coefficient)m_data).Error.InitVars();
					((Objects_Column_Creep_Coefficient.Column_Creep_Coefficient)m_data).PrettyOutput.InitVars();
					((Objects_Column_Creep_Coefficient.Column_Creep_Coefficient)m_data).Messages.InitVars();
					break;
			}

			// calculation
			m_design.Calculate(m_data);
		}

		/// <summary>
		/// Creates design instance.
		/// </summary>
		protected void pCreate() {
			// The design object is created once per processor and is reused on every call to
			// Process.
			m_design = new Designers_Column_Creep_Coefficient.Design_Column_Creep_Coefficient();
		}
	}
}
