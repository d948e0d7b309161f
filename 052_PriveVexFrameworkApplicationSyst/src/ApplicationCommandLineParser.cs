/*
 * Parses command-line arguments through the shared base parser. A `/NOSPLASH` switch, matched in
 * any letter case, sets `NoSplashScreen`. Every other switch and every name/value pair goes to the
 * base with `false`.
 */
using System;

using PriveVex;

namespace PriveVex.Framework.ApplicationSystem
{
	#region " ApplicationCommandLineParser class "

	public class ApplicationCommandLineParser : PriveVex.Common.CommandLineParserBase
	{
		private bool myNoSplashScreen;

		public ApplicationCommandLineParser(string[] args) : base(args)
		{
			myNoSplashScreen = false;
		}

		public bool NoSplashScreen
		{
			get
			{
				return myNoSplashScreen;
			}
		}

		protected override void AddParam(string name)
		{
			// `ToUpper` makes the match case-insensitive, so `/nosplash` also sets the flag and is
			// passed on with `true`.
			if (name.ToUpper() == "/NOSPLASH")
			{
				myNoSplashScreen = true;
				base.AddParam(name, true);
			}
			else
			{
				base.AddParam(name, false);
			}
		}

		protected override void AddParam(string name, string value)
		{
			base.AddParam(name, value, false);
		}
	}

	#endregion
}
