/*
 * Holds one value of an undoable host and turns changes to it into commands. SetNewValue compares
 * the proposed value with the current one. When they differ, it asks the host's factory for a
 * command, executes that command at once and queues it on the host's command handler. The change
 * therefore applies now and becomes an undo step at the next Commit.
 */
using System;

namespace BuildingKernel
{
    /// <summary>
    /// Summary description for FieldWithUndo.
    /// </summary>
    public class FieldWithUndo
    {
        private object m_Value;
        private IUndoable m_Host;

        public IUndoable Host { get { return m_Host; } }
        public object Value
        {
            // GET
            get { return m_Value; }

            // SET - fire on change
            set
            {
                // Changed is raised on every set, even when the value is the same.
                object oldValue = m_Value;
                m_Value = value;
                if (Changed != null)
                {
                    FieldWithUndoChangedEventArgs e = new FieldWithUndoChangedEventArgs(oldValue, m_Value);
                    Changed(this, e);
                }
            }
        }
        public FieldWithUndo(IUndoable host)
        {
            m_Host = host;
        }


        public void SetNewValue(object val)
        {
            bool isEqual = false;
            // Both val and the current value must be non-null, because their types and Equals are
            // used directly.
            if (val.GetType().IsArray)
            {
                isEqual = ((Array)val).Length == ((Array)m_Value).Length;
                // Arrays of different lengths are unequal; otherwise they are compared element by
                // element.
                int nValues = ((Array)val).Length;
                Array arrNew = (Array)val;
                Array arrOld = (Array)m_Value;
                // Copying both arrays into lists lets them be indexed the same way, whatever their
                // rank. For example, {1, 2, 3} against {1, 2, 4} differs at index 2, so a command
                // is made.
                System.Collections.ArrayList alArrNew = new System.Collections.ArrayList();
                System.Collections.ArrayList alArrOld = new System.Collections.ArrayList();

                foreach (object obj in arrNew)
                    alArrNew.Add(obj);

                foreach (object obj in arrOld)
                    alArrOld.Add(obj);

                for (int n = 0; isEqual && n < nValues; n++)
                {
                    object newV = alArrNew[n];
                    object oldV = alArrOld[n];
                    if (!newV.Equals(oldV))
                    {
                        isEqual = false;
                        break;
                    }
                }
            }
            else
            {
                isEqual = m_Value.Equals(val);
            }
            if (!isEqual)
            {
                UpdateFieldValueCommandBase meldevo = m_Host.Factory.GetNewUFVC(m_Value, val, this);
                meldevo.Execute();
                m_Host.CommandHandler.AddCommand(meldevo);
            }
        }

        public event FieldWithUndoChangedEventHandler Changed;

    }
}
