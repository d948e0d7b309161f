/*
 * Starts a program only if the file exists, adding arguments only when they are not blank. It
 * optionally waits until the program is idle for input. Start errors are passed to the VB project
 * error state and cleared, and the Process is closed in every case.
 */
using System;
using System.Diagnostics;
using Microsoft.VisualBasic.CompilerServices;

namespace PriveVex.Common
{
	/// <summary>
	/// Summary description for Interaction.
	/// </summary>
	public sealed class Interaction
	{
		public static void Execute(string fileName, string args, bool wait) 
		{
			if (System.IO.File.Exists(fileName))
			{
				Process execCall = new Process();
				try 
				{
					execCall.StartInfo.FileName = fileName;
					if ((args != null) && (args.Trim() != string.Empty))
					{
						execCall.StartInfo.Arguments = args;
					}
					execCall.Start();
					if (wait)
					{
						execCall.WaitForInputIdle();
					}
				}
				catch (Exception exceptionObject)
				{
					ProjectData.SetProjectError(exceptionObject);
					ProjectData.ClearProjectError();
				}
				finally
				{
					execCall.Close();
				}
			}
		}
	}
}
