namespace ResourceMan.Resources {
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "2.0.0.0")]
[System.Diagnostics.DebuggerNonUserCodeAttribute()]
[System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
internal class ReportsRes {
    private static System.Resources.ResourceManager resourceMan;
    private static System.Globalization.CultureInfo resourceCulture;
    [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
    internal ReportsRes() {
    }
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
    internal static System.Resources.ResourceManager ResourceManager {
        get {
            if (object.ReferenceEquals(resourceMan, null)) {
                System.Resources.ResourceManager temp = new System.Resources.ResourceManager("ResourceMan.Resources.ReportsRes", typeof(ReportsRes).Assembly);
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
    internal static string FP_Paint {
        get {
            return ResourceManager.GetString("FP_Paint", resourceCulture);
        }
    }
    internal static string FP_Slab {
        get {
            return ResourceManager.GetString("FP_Slab", resourceCulture);
        }
    }
    internal static string FP_Without {
        get {
            return ResourceManager.GetString("FP_Without", resourceCulture);
        }
    }
    internal static string NAME_ACCEPT {
        get {
            return ResourceManager.GetString("NAME_ACCEPT", resourceCulture);
        }
    }
    internal static string NAME_BUILDING_TYPE_A1 {
        get {
            return ResourceManager.GetString("NAME_BUILDING_TYPE_A1", resourceCulture);
        }
    }
    internal static string NAME_BUILDING_TYPE_A2 {
        get {
            return ResourceManager.GetString("NAME_BUILDING_TYPE_A2", resourceCulture);
        }
    }
    internal static string NAME_BUILDING_TYPE_A3 {
        get {
            return ResourceManager.GetString("NAME_BUILDING_TYPE_A3", resourceCulture);
        }
    }
    internal static string NAME_BUILDING_TYPE_B {
        get {
            return ResourceManager.GetString("NAME_BUILDING_TYPE_B", resourceCulture);
        }
    }
    internal static string NAME_BUILDING_TYPE_C1 {
        get {
            return ResourceManager.GetString("NAME_BUILDING_TYPE_C1", resourceCulture);
        }
    }
    internal static string NAME_BUILDING_TYPE_C2 {
        get {
            return ResourceManager.GetString("NAME_BUILDING_TYPE_C2", resourceCulture);
        }
    }
    internal static string NAME_BUILDING_TYPE_C3 {
        get {
            return ResourceManager.GetString("NAME_BUILDING_TYPE_C3", resourceCulture);
        }
    }
    internal static string NAME_BUILDING_TYPE_C4 {
        get {
            return ResourceManager.GetString("NAME_BUILDING_TYPE_C4", resourceCulture);
        }
    }
    internal static string NAME_BUILDING_TYPE_C5 {
        get {
            return ResourceManager.GetString("NAME_BUILDING_TYPE_C5", resourceCulture);
        }
    }
    internal static string NAME_BUILDING_TYPE_D1 {
        get {
            return ResourceManager.GetString("NAME_BUILDING_TYPE_D1", resourceCulture);
        }
    }
    internal static string NAME_BUILDING_TYPE_D2 {
        get {
            return ResourceManager.GetString("NAME_BUILDING_TYPE_D2", resourceCulture);
        }
    }
    internal static string NAME_BUILDING_TYPE_E {
        get {
            return ResourceManager.GetString("NAME_BUILDING_TYPE_E", resourceCulture);
        }
    }
    internal static string NAME_BUILDING_TYPE_F {
        get {
            return ResourceManager.GetString("NAME_BUILDING_TYPE_F", resourceCulture);
        }
    }
    internal static string NAME_BUILDING_TYPE_G {
        get {
            return ResourceManager.GetString("NAME_BUILDING_TYPE_G", resourceCulture);
        }
    }
    internal static string NAME_ENOUGH {
        get {
            return ResourceManager.GetString("NAME_ENOUGH", resourceCulture);
        }
    }
    internal static string NAME_FIRE_NOT_CHECKED {
        get {
            return ResourceManager.GetString("NAME_FIRE_NOT_CHECKED", resourceCulture);
        }
    }
    internal static string NAME_FIXED {
        get {
            return ResourceManager.GetString("NAME_FIXED", resourceCulture);
        }
    }
    internal static string NAME_FLOOR {
        get {
            return ResourceManager.GetString("NAME_FLOOR", resourceCulture);
        }
    }
    internal static string NAME_GEOM_OUT_RANGE {
        get {
            return ResourceManager.GetString("NAME_GEOM_OUT_RANGE", resourceCulture);
        }
    }
    internal static string NAME_INFINITY {
        get {
            return ResourceManager.GetString("NAME_INFINITY", resourceCulture);
        }
    }
    internal static string NAME_NOTACCEPT {
        get {
            return ResourceManager.GetString("NAME_NOTACCEPT", resourceCulture);
        }
    }
    internal static string NAME_NOTENOUGH {
        get {
            return ResourceManager.GetString("NAME_NOTENOUGH", resourceCulture);
        }
    }
    internal static string NAME_NOTFOUND {
        get {
            return ResourceManager.GetString("NAME_NOTFOUND", resourceCulture);
        }
    }
    internal static string NAME_PINED {
        get {
            return ResourceManager.GetString("NAME_PINED", resourceCulture);
        }
    }
    internal static string NAME_PRIMARY {
        get {
            return ResourceManager.GetString("NAME_PRIMARY", resourceCulture);
        }
    }
    internal static string NAME_ROOF {
        get {
            return ResourceManager.GetString("NAME_ROOF", resourceCulture);
        }
    }
    internal static string NAME_ROOF_TYPE_H {
        get {
            return ResourceManager.GetString("NAME_ROOF_TYPE_H", resourceCulture);
        }
    }
    internal static string NAME_ROOF_TYPE_I {
        get {
            return ResourceManager.GetString("NAME_ROOF_TYPE_I", resourceCulture);
        }
    }
    internal static string NAME_SECONDARY {
        get {
            return ResourceManager.GetString("NAME_SECONDARY", resourceCulture);
        }
    }
    internal static string NAME_SECT_ORTHOG {
        get {
            return ResourceManager.GetString("NAME_SECT_ORTHOG", resourceCulture);
        }
    }
    internal static string NAME_SECT_T {
        get {
            return ResourceManager.GetString("NAME_SECT_T", resourceCulture);
        }
    }
    internal static string NAME_SHEET {
        get {
            return ResourceManager.GetString("NAME_SHEET", resourceCulture);
        }
    }
    internal static string TABLEOFCONENTS {
        get {
            return ResourceManager.GetString("TABLEOFCONENTS", resourceCulture);
        }
    }
}
}
