using System;

namespace PriveVex.VectorGraphs.GraphicsSurface
{
    /// <summary>
    /// The commands a SurfaceContainer executes. The views of the beam, column and slab name the
    /// same commands in several ways; each other name is set equal to the command it stands for,
    /// as the calling views use it (for the slab, crDraw is sent where the beam sends Clear, and
    /// crRefresh where the beam sends ZoomExtents).
    /// </summary>
    public enum SurfaceCommandType
    {
        /// <summary>Removes every shape from the drawing, forgets its zoom window and repaints.</summary>
        Clear,
        /// <summary>Repaints the drawing at the current zoom.</summary>
        Refresh,
        /// <summary>Fits the whole drawing onto the surface.</summary>
        ZoomExtents,
        /// <summary>Shows the middle of the view twice as large.</summary>
        ZoomIn,
        /// <summary>Shows twice as much around the middle of the view.</summary>
        ZoomOut,
        /// <summary>The next mouse drag on the surface draws the window to zoom to.</summary>
        ZoomWindow,
        /// <summary>The next mouse drag on the surface moves the picture.</summary>
        Pan,
        /// <summary>
        /// Drops the zoom window, so the scale from drawing units to pixels is worked out from
        /// the drawing anew when it is next shown.
        /// </summary>
        SetConvertUnit,

        ClearDrawing = Clear,
        EraseDrawing = Clear,
        crDraw = Clear,

        Show = Refresh,
        REDRAW = Refresh,
        Flush = Refresh,

        ZoomExtent = ZoomExtents,
        ZOOM_EXTENTS = ZoomExtents,
        SC_ZOOM_EXTENTS = ZoomExtents,
        crRefresh = ZoomExtents,

        ZOOM_IN = ZoomIn,
        SC_ZOOM_IN = ZoomIn,
        crZoomIn = ZoomIn,

        ZOOM_OUT = ZoomOut,
        SC_ZOOM_OUT = ZoomOut,
        crZoomOut = ZoomOut,

        Zoom = ZoomWindow,
        ZoomRegion = ZoomWindow,
        ZOOM_WINDOW = ZoomWindow,
        SC_ZOOM_REGION = ZoomWindow,
        crZoomWindow = ZoomWindow,

        PAN = Pan,
        SC_PAN = Pan,
        crPan = Pan
    }
}
