/*
 * Holds the member shared by both regulation forms, so IQuakeVco can treat either one as its
 * active view.
 */
using System;

namespace PassiveView.WorkSpace {
    public interface IQuakeDataVco : IModelVco {
        bool UseAccidentalEccentricities { get; set; }
        event EventHandler UseAccidentalEccentricities_Changed;
    }
}
