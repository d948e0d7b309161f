using System.Collections;

namespace BasicOperations
{
	/// <summary>
	/// What the design runs and the presenters ask of the application: to select, add, change,
	/// rename, move and remove model components, and to show the work plane's layers and results.
	/// The Request… methods that answer a bool say whether the application carried it out.
	/// </summary>
	public interface IRequestManager
	{
		void RequestSelection(string name);

		void RequestSelection(ArrayList arrayList);

		bool RequestRename(object comp, string newName);

		bool RequestRename(string id, string newName);

		bool RequestRemove(object comp);

		bool RequestRemove(string id);

		bool RequestMove(object sender, object comp, BuildingMath.Vector v);

		bool RequestLinearChange(object comp, BuildingMath.Vector v1, BuildingMath.Vector v2);

		bool RequestModify(string id, object newObject);

		bool RequestGridAddition(object p);

		bool RequestLoadingCaseAddition(object parent);

		bool RequestConcentratedForceAddition(object parent, DIRECTION dir);

		bool RequestConcentratedMomentAddition(object parent, DIRECTION dir);

		bool RequestDistributedLoadAddition(object parent, DIRECTION dir);

		bool RequestTemperatureLoadAddition(object parent);

		bool RequestTemporarySupportsAddition(object parent);

		void RequestCopies(ArrayList list);

		void RequestCopies(ArrayList list, double[] z);

		void SetPendingActionType(PENDING_ACTION_TYPE type);

		void SetProjectionInfo(ProjectionPlaneInfo info);

		bool RequestUpdateView(object view);

		bool RequestResetView(object view);

		void RequestResetAllDrawings(bool visible_set);

		void RequestLoadSensitivity(object view, bool sensitive);

		void RequestShowEnvelop(object view, object model);

		void RequestShowHideGridLines(object view, bool show, bool silent);

		void RequestShowHideLocalAxis(object view, bool show, bool silent);

		void RequestShowHideTemporarySupports(object view, bool show, bool silent);

		void RequestShowResults(object model, bool detailed);

		void RequestShowChecksResults(object model);

		bool ShowGridLines { get; set; }

		bool ShowLocalAxis { get; set; }

		bool ShowTempSupports { get; set; }
	}
}
