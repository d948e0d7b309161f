/*
 * Pairs a name, fixed once the constructor runs, with a picture value that callers may replace at
 * any time.
 */
namespace EC4_Beam_UI.Views.FileOpenDialog
{
    // Begin Data UI Changes
    //********************************************************************
    public class Record
    //********************************************************************
    {
        #region Fields and Constructor

        private string name;
        /// <summary>
        /// Typed as object, so any value including null is accepted, and readers must cast it to
        /// the type they expect.
        /// </summary>
        private object pic;

        public Record(string name, object pic)
        {
            this.name = name;
            this.pic = pic;
        }

        public string Name
        {
            get
            {
                return name;
            }
        } // end of Name

        public object Pic
        {
            get
            {
                return pic;
            }
            set
            {
                pic = value;
            }
        } // end of Pic

        #endregion Fields and Constructor
    }
    // End Data UI Changes
}
