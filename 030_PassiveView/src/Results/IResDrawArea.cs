/*
 * Extends IObjectDrawArea with line, node and mode change events; the first two use Workplane
 * handler delegates.
 */
using System;

using PassiveView.Sections;
using PassiveView.Workplane;


namespace PassiveView.Results
{
    public interface IResDrawArea : IObjectDrawArea
    {
        event PassiveView.Workplane.OnDrawLineChangedHandler OnDrawLineChanged;
        event PassiveView.Workplane.OnDrawNodeChangedHandler OnDrawNodeChanged;
        event EventHandler OnModeChanged;
    }
}
