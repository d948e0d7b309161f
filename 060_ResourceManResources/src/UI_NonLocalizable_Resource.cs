namespace ResourceMan.Resources {
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "2.0.0.0")]
[System.Diagnostics.DebuggerNonUserCodeAttribute()]
[System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
internal class UI_NonLocalizable_Resource {
    private static System.Resources.ResourceManager resourceMan;
    private static System.Globalization.CultureInfo resourceCulture;
    [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
    internal UI_NonLocalizable_Resource() {
    }
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
    internal static System.Resources.ResourceManager ResourceManager {
        get {
            if (object.ReferenceEquals(resourceMan, null)) {
                System.Resources.ResourceManager temp = new System.Resources.ResourceManager("ResourceMan.Resources.UI_NonLocalizable_Resource", typeof(UI_NonLocalizable_Resource).Assembly);
                resourceMan = temp;
            }
            return resourceMan;
        }
    }
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
    internal static System.Globalization.CultureInfo Culture {
        get {
            return resourceCulture;
        }
        set {
            resourceCulture = value;
        }
    }
    internal static string IDS_Coeff {
        get {
            return ResourceManager.GetString("IDS_Coeff", resourceCulture);
        }
    }
    internal static string IDS_MSG_NOADD_INTABBED {
        get {
            return ResourceManager.GetString("IDS_MSG_NOADD_INTABBED", resourceCulture);
        }
    }
    internal static string IDS_Name {
        get {
            return ResourceManager.GetString("IDS_Name", resourceCulture);
        }
    }
    internal static string IDS_Position {
        get {
            return ResourceManager.GetString("IDS_Position", resourceCulture);
        }
    }
    internal static string UI_BRACE_V {
        get {
            return ResourceManager.GetString("UI_BRACE_V", resourceCulture);
        }
    }
    internal static string UI_BRACE_VX {
        get {
            return ResourceManager.GetString("UI_BRACE_VX", resourceCulture);
        }
    }
    internal static string UI_BRACE_X {
        get {
            return ResourceManager.GetString("UI_BRACE_X", resourceCulture);
        }
    }
    internal static string UI_BV_DCLK_CHECKS {
        get {
            return ResourceManager.GetString("UI_BV_DCLK_CHECKS", resourceCulture);
        }
    }
    internal static string UI_BV_DCLK_DETAIL {
        get {
            return ResourceManager.GetString("UI_BV_DCLK_DETAIL", resourceCulture);
        }
    }
    internal static string UI_BV_DCLK_LOADS {
        get {
            return ResourceManager.GetString("UI_BV_DCLK_LOADS", resourceCulture);
        }
    }
    internal static string UI_BV_DCLK_PROPS {
        get {
            return ResourceManager.GetString("UI_BV_DCLK_PROPS", resourceCulture);
        }
    }
    internal static string UI_BV_DCLK_RES {
        get {
            return ResourceManager.GetString("UI_BV_DCLK_RES", resourceCulture);
        }
    }
    internal static string UI_BV_DCLK_SNAP {
        get {
            return ResourceManager.GetString("UI_BV_DCLK_SNAP", resourceCulture);
        }
    }
    internal static string UI_BV_DISPLAY_OPTIONS {
        get {
            return ResourceManager.GetString("UI_BV_DISPLAY_OPTIONS", resourceCulture);
        }
    }
    internal static string UI_BV_VT_LOADS {
        get {
            return ResourceManager.GetString("UI_BV_VT_LOADS", resourceCulture);
        }
    }
    internal static string UI_BV_VT_NORMAL {
        get {
            return ResourceManager.GetString("UI_BV_VT_NORMAL", resourceCulture);
        }
    }
    internal static string UI_CC_DoubleStirrups {
        get {
            return ResourceManager.GetString("UI_CC_DoubleStirrups", resourceCulture);
        }
    }
    internal static string UI_CC_SingleStirrups {
        get {
            return ResourceManager.GetString("UI_CC_SingleStirrups", resourceCulture);
        }
    }
    internal static string UI_CSS_Plain {
        get {
            return ResourceManager.GetString("UI_CSS_Plain", resourceCulture);
        }
    }
    internal static string UI_CSS_Prefab {
        get {
            return ResourceManager.GetString("UI_CSS_Prefab", resourceCulture);
        }
    }
    internal static string UI_CSS_SteelSheet {
        get {
            return ResourceManager.GetString("UI_CSS_SteelSheet", resourceCulture);
        }
    }
    internal static string UI_FIXED {
        get {
            return ResourceManager.GetString("UI_FIXED", resourceCulture);
        }
    }
    internal static string UI_FLOOR {
        get {
            return ResourceManager.GetString("UI_FLOOR", resourceCulture);
        }
    }
    internal static string UI_MV_DOUBLE_VIEW {
        get {
            return ResourceManager.GetString("UI_MV_DOUBLE_VIEW", resourceCulture);
        }
    }
    internal static string UI_MV_NO_VIEW {
        get {
            return ResourceManager.GetString("UI_MV_NO_VIEW", resourceCulture);
        }
    }
    internal static string UI_MV_SINGLE_VIEW {
        get {
            return ResourceManager.GetString("UI_MV_SINGLE_VIEW", resourceCulture);
        }
    }
    internal static string UI_PINNED {
        get {
            return ResourceManager.GetString("UI_PINNED", resourceCulture);
        }
    }
    internal static string UI_PRIMARY {
        get {
            return ResourceManager.GetString("UI_PRIMARY", resourceCulture);
        }
    }
    internal static string UI_RES_BE_TRANS_PRIORITY_1 {
        get {
            return ResourceManager.GetString("UI_RES_BE_TRANS_PRIORITY_1", resourceCulture);
        }
    }
    internal static string UI_RES_BE_TRANS_PRIORITY_2 {
        get {
            return ResourceManager.GetString("UI_RES_BE_TRANS_PRIORITY_2", resourceCulture);
        }
    }
    internal static string UI_RES_CC_ZONE_CRITICAL {
        get {
            return ResourceManager.GetString("UI_RES_CC_ZONE_CRITICAL", resourceCulture);
        }
    }
    internal static string UI_RES_CC_ZONE_NCRITICAL {
        get {
            return ResourceManager.GetString("UI_RES_CC_ZONE_NCRITICAL", resourceCulture);
        }
    }
    internal static string UI_RES_SW_DISPLAY_CONCOM {
        get {
            return ResourceManager.GetString("UI_RES_SW_DISPLAY_CONCOM", resourceCulture);
        }
    }
    internal static string UI_RES_SW_DISPLAY_REGULAR {
        get {
            return ResourceManager.GetString("UI_RES_SW_DISPLAY_REGULAR", resourceCulture);
        }
    }
    internal static string UI_ROOF {
        get {
            return ResourceManager.GetString("UI_ROOF", resourceCulture);
        }
    }
    internal static string UI_SECONDARY {
        get {
            return ResourceManager.GetString("UI_SECONDARY", resourceCulture);
        }
    }
    internal static string UI_STD_MD_NONSOLVABLE {
        get {
            return ResourceManager.GetString("UI_STD_MD_NONSOLVABLE", resourceCulture);
        }
    }
    internal static string UI_STD_MD_SOLVABLE {
        get {
            return ResourceManager.GetString("UI_STD_MD_SOLVABLE", resourceCulture);
        }
    }
    internal static string UI_SW_DoubleStirrups {
        get {
            return ResourceManager.GetString("UI_SW_DoubleStirrups", resourceCulture);
        }
    }
    internal static string UI_SW_SingleStirrups {
        get {
            return ResourceManager.GetString("UI_SW_SingleStirrups", resourceCulture);
        }
    }
}
}
