/*
 * Contract for a project node that has an identity, display and status text, and child projects.
 * Children can be added by instance or by id and type, looked up by id, and removed.
 */
using System;
using System.Collections;

namespace PriveVex.Framework.ApplicationSystem.ApplicationManager {

	public interface IProject {

		string key {get; set;}
		Guid Id {get;}
		string DisplayName {get; set;}
		string GroupName {get; set;}
		string ImageName {get; set;}
		string Status {get; set;}
		string Description {get; set;}
		ProjectBase AddProject(ProjectBase project);
		ProjectBase AddProject(string projectId, Type type);
		ProjectBase GetProject(string projectId);
		void RemoveProject(string projectId);
		void RemoveProject(ProjectBase project);
		ArrayList Projects {get;}
	}
}
