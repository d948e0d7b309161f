/*
 * Wraps a data set and passes it to a connector designer for calculation. For a Connectors object,
 * Process first resets the result tables and then calls the designer.
 */
using System.Data;

namespace EC4.Tools.Tool_Connectors
{
	public class Processor_Connectors : EC3.BaseTypes.Processor
	{
		protected EC3.BaseTypes.Design m_design;
		protected DataSet m_data;

		public  Processor_Connectors( DataSet data )
		{
			m_data = data;
			this.pCreate();
		}

		public override DataSet GetData()
		{
			return m_data;
		}

		public override void Process()
		{
         // The switch matches the exact runtime class name. Any other data set type skips the
         // reset and goes straight to Calculate.
         string vObject = m_data.GetType().Name;
			switch( vObject )
			{
            case "Connectors":
               (m_data as Objects_Connectors.Connectors).Output.InitVars();
               (m_data as Objects_Connectors.Connectors).Error.InitVars();
               (m_data as Objects_Connectors.Connectors).PrettyOutput.InitVars();
               (m_data as Objects_Connectors.Connectors).Messages.InitVars();
               break;
			}
			m_design.Calculate( m_data );
		}

		/// <summary>
		/// The constructor calls this method, so m_design exists before Process uses it.
		/// </summary>
		protected void pCreate()
		{
         
         m_design = new Designers_Connectors.Design_Connectors();
		}

	}
   }
