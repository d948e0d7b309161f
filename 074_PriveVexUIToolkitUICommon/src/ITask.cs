/*
 * A task record with a Guid identity handled by Get, Create and Reset, active and own task names,
 * level, group, stay-open flag, navigation graph and argument holder.
 */
using System;

using PriveVex.UIToolkit.UICommon;
using PriveVex.Common.Logging;


namespace PriveVex.UIToolkit.UICommon
{
	#region public interface ITask
	public interface ITask
	{
		Guid Get();
		void Create(Guid taskId);
		void Reset();
		string ActiveTaskName {get; set;}
		string TaskName {get; set;}
		int TaskLevel {get; set;}

		string GroupName {get; set;}
		bool IsStayOpen {get; set;}

		string NavigationGraph {get; set;}
		TaskArgumentsHolder TaskArgumentsHolder {get;set;}
	}
	#endregion
}
