/*
 * Builds a typed data set for the modular ratio tool and runs its calculation. The constructor
 * seeds each of its five tables with one row, with zeroed inputs and a cleared error flag. The
 * processor keeps that data set and creates the designer when it is constructed. Process then
 * calls InitVars on the result tables and passes the data set to the designer's Calculate.
 */
using System.Data;
using System.Data.SqlClient;
using System.Xml.Serialization;

namespace EC4.Tools.Tool_Modular_Ratio.Objects_Modular_Ratio
{
	public class Modular_Ratio : Modular_Ratio_Base
	{
		public Modular_Ratio() : base()
		{
			// New rows stay detached until the Add calls below, and are cast to the typed row
			// classes.
			Modular_Ratio_Base.InputRow oRowInput = (Modular_Ratio_Base.InputRow) Input.NewRow();
			Modular_Ratio_Base.OutputRow oRowOutput = (Modular_Ratio_Base.OutputRow) Output.NewRow();
			Modular_Ratio_Base.ErrorRow oRowError = (Modular_Ratio_Base.ErrorRow) Error.NewRow();
			Modular_Ratio_Base.PrettyOutputRow oRowPrettyOutput = (Modular_Ratio_Base.PrettyOutputRow) PrettyOutput.NewRow();
			Modular_Ratio_Base.MessagesRow oRowMessages = (Modular_Ratio_Base.MessagesRow) Messages.NewRow();
			
			// Input
			oRowInput.Ea = 0;
			oRowInput.Ecm = 0;
			oRowInput.Load_Application_Phase = 0;
			oRowInput.Load_Type = 0;
			
			
			// Error
			oRowError.flag = false;
	
			// add new row to table
			Input.AddInputRow(oRowInput);
			
			// Only Input and Error get field values; Output, PrettyOutput and Messages rows are
			// added with nothing set here.
			Output.AddOutputRow(oRowOutput);
			Error.AddErrorRow(oRowError);
			PrettyOutput.AddPrettyOutputRow(oRowPrettyOutput);
			Messages.AddMessagesRow(oRowMessages);
			return;
		}
	}
}
namespace EC4.Tools.Tool_Modular_Ratio
{
	public class Processor_Modular_Ratio : EC3.BaseTypes.Processor		// class block
	{
		protected EC3.BaseTypes.Design m_design;
		protected System.Data.DataSet m_data;
		
		public Processor_Modular_Ratio(System.Data.DataSet data) : base()
		{
			m_data = data; 
			// The designer is created at construction, so m_design is set before any call to
			// Process.
			pCreate();
		}
		public override System.Data.DataSet GetData()
		{
			return m_data;
		}

		public override void Process()
		{
			string tableName;
			// The switch matches the runtime class name. A derived type with another name skips
			// the InitVars calls but still reaches Calculate.
			tableName = m_data.GetType().Name;
			switch (tableName)
			{
				case "Modular_Ratio":
				{
					((EC4.Tools.Tool_Modular_Ratio.Objects_Modular_Ratio.Modular_Ratio) m_data).Output.InitVars();
					((EC4.Tools.Tool_Modular_Ratio.Objects_Modular_Ratio.Modular_Ratio) m_data).Error.InitVars();
					((EC4.Tools.Tool_Modular_Ratio.Objects_Modular_Ratio.Modular_Ratio) m_data).PrettyOutput.InitVars();
					((EC4.Tools.Tool_Modular_Ratio.Objects_Modular_Ratio.Modular_Ratio) m_data).Messages.InitVars();
					break;
				}
			}
			// Calculate runs whatever the data set's type.
			m_design.Calculate(m_data);
			return;
		}
		
		protected void pCreate()
		{
		    m_design = new EC4.Tools.Tool_Modular_Ratio.Designers_Modular_Ratio.Design_Modular_Ratio();
			return;
		}
	}
}
