/*
 * Builds a typed DataSet that starts with one row in each of its five tables, so callers can read
 * or write that row without adding one first; Accept hands the whole DataSet to a visitor.
 */
using EC3.BaseTypes;
namespace EC3.Tools.Tool_SectionProperties {
	namespace Objects_SectionProperties {
		
		public class Steel_Properties_WICS : Steel_Properties_WICS_Base {
			public Steel_Properties_WICS() : base() {
				Steel_Properties_WICS_Base.InputRow rowInput = (Steel_Properties_WICS_Base.InputRow)(Input.NewRow());
				Steel_Properties_WICS_Base.OutputRow rowOutput = (Steel_Properties_WICS_Base.OutputRow)(Output.NewRow());
				Steel_Properties_WICS_Base.ErrorRow rowError = (Steel_Properties_WICS_Base.ErrorRow)(Error.NewRow());
				Steel_Properties_WICS_Base.PrettyOutputRow rowPrettyOutput = (Steel_Properties_WICS_Base.PrettyOutputRow)(PrettyOutput.NewRow());
				Steel_Properties_WICS_Base.MessagesRow rowMessages = (Steel_Properties_WICS_Base.MessagesRow)(Messages.NewRow());

				// Every input column and the error flag get a value here, while the output,
				// pretty-output and message rows are added with no values set.
				rowInput.sectionName = " ";
				rowInput.sectionSymbol = " ";
				rowInput.aweld = 0.0;
				rowInput.blf = 0.0;
				rowInput.buf = 0.0;
				rowInput.hw = 0.0;
				rowInput.tlf = 0.0;
				rowInput.tuf = 0.0;
				rowInput.tw = 0.0;

				rowError.flag = false;

				Input.AddInputRow(rowInput);
				Output.AddOutputRow(rowOutput);
				Error.AddErrorRow(rowError);
				PrettyOutput.AddPrettyOutputRow(rowPrettyOutput);
				Messages.AddMessagesRow(rowMessages);
			}
			public void Accept(VisitorBase visitor) {
				visitor.Visit(this);
			}
		}
	}
}
