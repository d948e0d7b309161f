using System;
using System.Reflection;
using System.Windows.Forms;

namespace PriveVex.UIToolkit.UICommon
{
	/// <summary>
	/// Runs commands by reflection on public method names of the derived class.
	/// </summary>
	public abstract class CommanderBase
	{
		#region Init

		public CommanderBase() {}

		#endregion Init

		#region Methods

		/// <summary>
		/// Executes the requested function and returns a boolean to confirm the call.
		/// </summary>
		/// <returns>Boolean stating the success/failure of the call.</returns>
		public virtual bool Execute(ApplicationCommands command)
		{
			// The enum member name must match a public method name exactly. The method must take
			// no parameters, or Invoke throws.
			string commandName = command.ToString();
			MethodInfo minfo = GetType().GetMethod(commandName);

			if (minfo != null)
			{
				// Pending UI messages are processed before the command runs.
				Application.DoEvents();
				// If the command throws, the exception arrives wrapped in
				// TargetInvocationException.
				minfo.Invoke(this, null);
				return true;
			}
			else
			{
				return false;
			}
		}


		/// <summary>
		/// Executes the requested function and returns a boolean to confirm the call.
		/// </summary>
		/// <returns>Boolean stating the success/failure of the call.</returns>
		public virtual bool Execute(string command)
		{
			MethodInfo minfo = GetType().GetMethod(command);

			if (minfo != null)
			{
				Application.DoEvents();
				minfo.Invoke(this, null);		
				return true;
			}
			else
			{
				return false;
			}

		}


		/// <summary>
		/// If several public methods share the name, GetMethod throws AmbiguousMatchException
		/// rather than returning false.
		/// </summary>
		public virtual bool CommandExists(string command)
		{
			MethodInfo minfo = GetType().GetMethod(command);

			if (minfo != null)
			{			
				return true;
			}
			else
			{
				return false;
			}
		}



		#endregion Methods
	}
}
