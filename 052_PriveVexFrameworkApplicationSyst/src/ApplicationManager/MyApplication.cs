/*
 * Keeps a process-wide list of workspaces in one static ArrayList, filled by the AddWorkspace
 * overloads and searched by key. Insertion order matters: GetMainWorkspace returns index 0, the
 * first workspace added.
 */
using System;
using System.Collections;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace PriveVex.Framework.ApplicationSystem.ApplicationManager {
	
	public sealed class MyApplication {

        public MyApplication() {
		}

		private static ArrayList m_workspaces;

		static MyApplication() {
			m_workspaces = new ArrayList();
		}

        public static WorkspaceBase AddWorkspace(string wrksName, WorkspaceConfigSettings settings) {
            WorkspaceFactory factory = new WorkspaceFactory();
            WorkspaceBase result = factory.Create(wrksName, settings);
            // A null from the factory is returned to the caller but never stored.
            if (result != null) {
                m_workspaces.Add(result);
            }
            return result;
        }

		public static WorkspaceBase AddWorkspace(WorkspaceBase wrkspace) {
			m_workspaces.Add(wrkspace);
			return wrkspace;
		}

		public static WorkspaceBase AddWorkspace(string key, Type type) {
			// The type needs a public constructor taking one string key, or CreateInstance throws;
			// a type not derived from WorkspaceBase fails the cast.
			WorkspaceBase wksp = (WorkspaceBase)Activator.CreateInstance(type,  new Object[]{ key });
			AddWorkspace(wksp);
			return wksp;
		}

		public static void RemoveWorkspace(string workSpaceKey) {
			// Looks up the workspace with this key and removes it; an unknown key leaves
			// the list unchanged.
			m_workspaces.Remove(GetWorkspace(workSpaceKey));	
		}

		public static WorkspaceBase GetWorkspace(string workspaceKey) {
			int i;
			WorkspaceBase result = null;
			checked {
				for (i = 0; i <= m_workspaces.Count - 1; i++) {
					result = (WorkspaceBase)m_workspaces[i];
					// Binary, case-sensitive comparison; the first match in list order wins, so a
					// repeated key hides later entries.
					if (StringType.StrCmp(result.Key, workspaceKey, false) == 0) {
						return result;
					}
				}
			}
			return null;
		}

		public static WorkspaceBase GetMainWorkspace() {
			// On an empty list the ArrayList indexer throws ArgumentOutOfRangeException.
			return (WorkspaceBase)m_workspaces[0];
		}

	}
}
