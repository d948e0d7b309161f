/*
 * Carries a loading case together with an old and a new name as event data; every field can be
 * reassigned through its public property after construction.
 */
using System;

namespace PassiveView.StructuralForms
{
    public class LoadTypeChangeEventArgs : EventArgs 
    {
        string loading_case;
        string old_name;
        string new_name;

        /// <summary>
        /// The argument order is case, old name, new name; all three are strings, so passing them
        /// in the wrong order still compiles.
        /// </summary>
        public LoadTypeChangeEventArgs(string loadingCase, string oldName, string newName) 
        {
            old_name = oldName; 
            new_name = newName; 
            loading_case = loadingCase; 
        }

        public string Loading_case
        {
            get { return loading_case; }
            set { loading_case = value; }
        }


        public string Old_name
        {
            get { return old_name; }
            set { old_name = value; }
        }


        public string New_name
        {
            get { return new_name; }
            set { new_name = value; }
        }
    }

}
