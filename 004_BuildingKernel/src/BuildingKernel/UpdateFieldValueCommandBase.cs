/*
 * Applies or reverts one FieldWithUndo change; this is the command type that SetNewValue obtains
 * from the host's factory.
 */
namespace BuildingKernel
{
	/// <summary>
	/// Summary for Class UpdateFieldValueCommandBase.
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
            // Sets Value directly, which raises Changed but queues no further command, so redo and
            // undo do not add to the history.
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
