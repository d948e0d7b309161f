/*
 * Declares the seismic data form for one regulation. It holds numeric coefficients and four
 * list-backed choices, and every editable value raises its own _Changed event.
 */
using System;
using System.Collections.Generic;

namespace PassiveView.WorkSpace {
    /// <summary>
    /// Through IQuakeDataVco it also carries the accidental eccentricity flag, so
    /// IQuakeVco.ActiveView can accept it.
    /// </summary>
    public interface IQuakeDataEAK2003Vco : IQuakeDataVco, IModelVco {
        double Q { get; set; }
        double Theta { get; set; }
        double Alpha { get; set; }
        double Gamma1 { get; set; }
        
        /// <summary>
        /// Each *_list setter supplies the choices for the string property that follows it.
        /// </summary>
        IEnumerable<string> Zones_list { set; }
        string Zone { get; set; }
        IEnumerable<string> Importance_list { set; }
        string Importance { get; set; }
        IEnumerable<string> StructureType_list { set; }
        string StructureType { get; set; }
        IEnumerable<string> GroundType_list { set; }
        string GroundType { get; set; }

        event EventHandler Q_Changed;
        event EventHandler Theta_Changed;
        event EventHandler Alpha_Changed;
        event EventHandler Gamma1_Changed;
        event EventHandler Zone_Changed;
        event EventHandler StructureType_Changed;
        event EventHandler GroundType_Changed;
        event EventHandler Importance_Changed;
    }
}
