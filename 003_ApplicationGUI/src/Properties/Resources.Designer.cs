namespace ApplicationGUI.Properties
{
	[System.Diagnostics.DebuggerNonUserCode]
	[System.CodeDom.Compiler.GeneratedCode("System.Resources.Tools.StronglyTypedResourceBuilder", "2.0.0.0")]
	internal class Resources
	{
		private static System.Resources.ResourceManager resourceMan;
		private static System.Globalization.CultureInfo resourceCulture;

		internal Resources()
		{
		}

		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
		internal static System.Resources.ResourceManager ResourceManager
		{
			get
			{
				if (object.ReferenceEquals(resourceMan, null))
				{
					System.Resources.ResourceManager temp = new System.Resources.ResourceManager("ApplicationGUI.Properties.Resources", typeof(Resources).Assembly);
					resourceMan = temp;
				}
				return resourceMan;
			}
		}

		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
		internal static System.Globalization.CultureInfo Culture
		{
			get
			{
				return resourceCulture;
			}
			set
			{
				resourceCulture = value;
			}
		}

		internal static System.Drawing.Bitmap action_forward
		{
			get
			{
				return (System.Drawing.Bitmap)ResourceManager.GetObject("action_forward", resourceCulture);
			}
		}

		internal static System.Drawing.Bitmap Armature_EN
		{
			get
			{
				return (System.Drawing.Bitmap)ResourceManager.GetObject("Armature_EN", resourceCulture);
			}
		}

		internal static System.Drawing.Bitmap Building
		{
			get
			{
				return (System.Drawing.Bitmap)ResourceManager.GetObject("Building", resourceCulture);
			}
		}

		internal static System.Drawing.Bitmap VELRANEX_Company_logo
		{
			get
			{
				return (System.Drawing.Bitmap)ResourceManager.GetObject("VELRANEX_Company_logo", resourceCulture);
			}
		}

		internal static System.Drawing.Bitmap dblast
		{
			get
			{
				return (System.Drawing.Bitmap)ResourceManager.GetObject("dblast", resourceCulture);
			}
		}

		internal static System.Drawing.Bitmap delete
		{
			get
			{
				return (System.Drawing.Bitmap)ResourceManager.GetObject("delete", resourceCulture);
			}
		}

		internal static System.Drawing.Bitmap footing_no_pyramid2
		{
			get
			{
				return (System.Drawing.Bitmap)ResourceManager.GetObject("footing_no_pyramid2", resourceCulture);
			}
		}

		internal static System.Drawing.Bitmap footing_pyramid3
		{
			get
			{
				return (System.Drawing.Bitmap)ResourceManager.GetObject("footing_pyramid3", resourceCulture);
			}
		}

		internal static System.Drawing.Bitmap ironSheet
		{
			get
			{
				return (System.Drawing.Bitmap)ResourceManager.GetObject("ironSheet", resourceCulture);
			}
		}

		internal static System.Drawing.Bitmap splashscreen_expert_2010
		{
			get
			{
				return (System.Drawing.Bitmap)ResourceManager.GetObject("splashscreen_expert_2010", resourceCulture);
			}
		}

		internal static System.Drawing.Bitmap strip_geometry
		{
			get
			{
				return (System.Drawing.Bitmap)ResourceManager.GetObject("strip_geometry", resourceCulture);
			}
		}
	}
}
