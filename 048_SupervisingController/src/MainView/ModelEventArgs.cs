/*
 * Event arguments carrying one untyped model object in a public field that the constructor sets.
 */
using System;

namespace SupervisingController.MainView
{
    public class ModelEventArgs : EventArgs
    {
        public Object model;
        public ModelEventArgs(Object model)
        {
            this.model = model;
        }
    }
}
