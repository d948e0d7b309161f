using System.Collections.Generic;
using System.Windows.Forms;

using BuildingShell.RunAnalysis.LoadGeneration;

namespace ApplicationForms
{
    /// <summary>
    /// Operate with beams-deliverers connnections
    /// </summary>
    public interface IReactionUtilityView
    {
        /// <summary>
        /// For all beam-reaction deliverer relationships 
        /// </summary>
        IList<SecondaryBeamReactionsDeliverers> Source { get; set; }

        /// <summary>
        /// Open modal form and start to operate 
        /// </summary>
        /// <returns>OK or Cancel</returns>
        DialogResult ShowDialog();
       /// <summary>
       /// Manages requests 
       /// </summary>
        BasicOperations.IRequestManager RequestManager
        {
            // Used by the form to select the focused element in the model.
            get;
            set;
        }
        /// <summary>
        /// Resources
        /// </summary>
        BasicOperations.Resourcer Resourcer
        {
            // Resource provider passed in by the caller and kept by the form.
            get;
            set;
        }
    }
}
