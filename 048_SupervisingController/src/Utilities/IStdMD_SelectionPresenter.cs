/*
 * Exposes the IStdMD_SelectionVco view and a read-only list of strings as its source.
 */
using System.Collections.Generic;
using PassiveView.Utilities;

namespace SupervisingController.Utilities
{
    public interface IStdMD_SelectionPresenter
    {
        IStdMD_SelectionVco StdMD_SelectionView { get; }
        IList<string> Source { get; }
    }
}
