/*
 * Declares the seismic settings container. It holds the regulation choice and an on/off check, and
 * it owns one form per regulation. The consumer reads both sub-forms through getters and picks
 * which one is shown by assigning it to ActiveView.
 */
using System;
using System.Collections.Generic;

namespace PassiveView.WorkSpace {
    public interface IQuakeVco : IModelVco {
        IEnumerable<string> ListOfRegulations { set; }
        string Regulation { get; set; }
        bool Quake_check { get; set; }
        /// <summary>
        /// Write-only, so the consumer can lock the regulation choice, for example while
        /// Quake_check is off.
        /// </summary>
        bool Regulation_Enabled { set; }

        event EventHandler Disposed;
        event EventHandler Regulation_Changed;
        event EventHandler Quake_check_Changed;
        IQuakeDataEC8Vco QuakeDataEC8View { get; }
        IQuakeDataEAK2003Vco QuakeDataEAK2003View { get; }
        /// <summary>
        /// Accepts either QuakeDataEC8View or QuakeDataEAK2003View, since both implement
        /// IQuakeDataVco.
        /// </summary>
        IQuakeDataVco ActiveView { set; }
    }
}
