namespace ResourceMan.Resources {
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "2.0.0.0")]
[System.Diagnostics.DebuggerNonUserCodeAttribute()]
[System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
internal class MVPRes {
    private static System.Resources.ResourceManager resourceMan;
    private static System.Globalization.CultureInfo resourceCulture;
    [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
    internal MVPRes() {
    }
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
    internal static System.Resources.ResourceManager ResourceManager {
        get {
            if (object.ReferenceEquals(resourceMan, null)) {
                System.Resources.ResourceManager temp = new System.Resources.ResourceManager("ResourceMan.Resources.MVPRes", typeof(MVPRes).Assembly);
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
    internal static string NAME_ANIMATION {
        get {
            return ResourceManager.GetString("NAME_ANIMATION", resourceCulture);
        }
    }
    internal static string NAME_ANIMATION_END {
        get {
            return ResourceManager.GetString("NAME_ANIMATION_END", resourceCulture);
        }
    }
    internal static string NAME_ANIMATION_START {
        get {
            return ResourceManager.GetString("NAME_ANIMATION_START", resourceCulture);
        }
    }
    internal static string NAME_HIDE_SELECTED {
        get {
            return ResourceManager.GetString("NAME_HIDE_SELECTED", resourceCulture);
        }
    }
    internal static string NAME_MVP_MODE {
        get {
            return ResourceManager.GetString("NAME_MVP_MODE", resourceCulture);
        }
    }
    internal static string NAME_RENDER_MODE {
        get {
            return ResourceManager.GetString("NAME_RENDER_MODE", resourceCulture);
        }
    }
    internal static string NAME_RENDER_MODE_EDGES {
        get {
            return ResourceManager.GetString("NAME_RENDER_MODE_EDGES", resourceCulture);
        }
    }
    internal static string NAME_RENDER_MODE_MEASURE {
        get {
            return ResourceManager.GetString("NAME_RENDER_MODE_MEASURE", resourceCulture);
        }
    }
    internal static string NAME_RENDER_MODE_SHADED {
        get {
            return ResourceManager.GetString("NAME_RENDER_MODE_SHADED", resourceCulture);
        }
    }
    internal static string NAME_RENDER_MODE_STD {
        get {
            return ResourceManager.GetString("NAME_RENDER_MODE_STD", resourceCulture);
        }
    }
    internal static string NAME_TOGGLE_AXES {
        get {
            return ResourceManager.GetString("NAME_TOGGLE_AXES", resourceCulture);
        }
    }
}
}
