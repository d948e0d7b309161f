using System;

namespace EC4.BaseTypes
{
	/// <summary>
	/// Kernel Finished arguements should contain only kernel result.
	/// </summary>
	public class KernelFinishedEventArgs: System.EventArgs
	{	
		/// <summary>
		/// Readonly, so handlers all see the same result that was set at construction.
		/// </summary>
		private readonly CALCULATION_END_RESULTS m_Results;

		public KernelFinishedEventArgs(CALCULATION_END_RESULTS results)
		{
			m_Results = results;
		}

		public CALCULATION_END_RESULTS Results {get{return m_Results;}}
	}
}
