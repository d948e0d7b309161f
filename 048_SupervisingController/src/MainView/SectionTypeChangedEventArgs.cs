/*
 * Event arguments carrying the SELECTED_SECTION value passed to the constructor in a public field.
 */
using System;

namespace SupervisingController.MainView
{
    public class SectionTypeChangedEventArgs : EventArgs
    {
        public SELECTED_SECTION section;
        public SectionTypeChangedEventArgs(SELECTED_SECTION section)
        {
            this.section = section;
        }
    }
}
