/*
 * Declares the seismic data form for the second regulation. It has three directional factors,
 * Alpha and three list-backed choices, each editable value with a matching _Changed event.
 */
using System;
using System.Collections.Generic;

namespace PassiveView.WorkSpace {
    public interface IQuakeDataEC8Vco : IQuakeDataVco, IModelVco {
        double Qx { get; set; }
        double Qy { get; set; }
        double Qz { get; set; }
        double Alpha { get; set; }

        /// <summary>
        /// Each *_list setter feeds the choices of the string property that follows it.
        /// </summary>
        IEnumerable<string> GroundType_list { set; }
        string GroundType { get; set; }
        IEnumerable<string> Importance_list {set; }
        string Importance { get; set; }
        IEnumerable<string> FrameType_list { set; }
        string FrameType { get; set; }

        event EventHandler Qx_Changed;
        event EventHandler Qy_Changed;
        event EventHandler Qz_Changed;
        event EventHandler Alpha_Changed;
        event EventHandler FrameType_Changed;
        event EventHandler GroundType_Changed;
        event EventHandler Importance_Changed;
    }
}
