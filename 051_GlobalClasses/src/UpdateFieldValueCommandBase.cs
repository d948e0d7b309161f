/*
 * Records one change of a FieldWithUndo as an undoable command. Execute assigns the new value and
 * UnExecute assigns the old one, both through Value rather than SetNewValue. Each step raises the
 * field's Changed event but queues no further command itself.
 */
namespace Global_Classes
{
	/// <summary>
	/// Summary description for UpdateFieldValueCommandBase.
	/// </summary>
	public class UpdateFieldValueCommandBase : CommandBase
	{
		protected object oldValue;
		protected object newValue;
		protected FieldWithUndo m_Field;

		public UpdateFieldValueCommandBase(object oldVal, object newVal, FieldWithUndo field)
		{
			oldValue = oldVal;
			newValue = newVal;
			m_Field = field;
		}

		public override bool Execute()
		{
			ExecuteDependenciesBefore();

			m_Field.Value = newValue;

			ExecuteDependenciesAfter();

			return true;
		}

		public override bool UnExecute()
		{
			UnExecuteDependenciesBefore();

			m_Field.Value = oldValue;
			
			UnExecuteDependenciesAfter();

			return true;
		}
	}
}
