namespace PassiveView.Workplane {
    /// <summary>
    /// Action kinds listed in the workplane; these map loosely, not one-to-one, to MVP_MODE.
    /// </summary>
    public enum ACTION_TYPE {
        ACTION_REMOVE,
        ACTION_SELECT,
        ACTION_MULTISEL,
        ACTION_ANCOR_LINE,
        ACTION_FREE_LINE,
        ACTION_MOVE,
        ACTION_SNAPMOVE,
        ACTION_DRAWELEM,
        ACTION_CLICKANDSLAB,
        ACTION_EXTEND,
        ACTION_EXTENDEDMOVE,
        ACTION_BOX,
        ACTION_NONE,
        GRID_MANIPULATION,
        INFORMATION,
        LOAD_BEAM,
        LOAD_SHEARWALL,
        GQ_BEAM,
        GQ_SHEARWALL,
        OPTIONS,
        ELEMENTS,
        INPUT,
        MRES_BEAM,
        MRES_SHEARWALL,
        RES_EVENTS,
        RES_VERIFICATION,
    }
}
