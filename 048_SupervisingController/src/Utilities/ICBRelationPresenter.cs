/*
 * Exposes a request manager, a view and a read-only dictionary source that maps strings to
 * strings.
 */
using System.Collections.Generic;
using BasicOperations;
using PassiveView.Utilities;

namespace SupervisingController.Utilities
{
    public interface ICBRelationPresenter
    {
        IRequestManager RequestManager { get; }
        ICBRelationVco View { get; }
        
        IDictionary<string, string> Source { get; }
    }
}
