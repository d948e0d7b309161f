/*
 * Declares the contract between a grid view and whatever drives it. The driver writes values into
 * the view through the interface's properties, and the view reports user requests through its
 * events, several of which carry the argument classes declared here. The row events name a
 * coordinate table through Tbl_Kind, so one handler can serve all three tables by switching on
 * that value. Every argument class stores exactly what its constructor receives and exposes it
 * through read-write properties, so a handler may change the values in place.
 */
using System;
using System.Collections.Generic;


namespace PassiveView.ApplicationManagement.Grid
{
    /// <summary>
    /// Carries only the target table for a row append; no position or value is included.
    /// </summary>
    public class GridRowAdditionEventArgs:EventArgs
    {
        Tbl_Kind table;

        public GridRowAdditionEventArgs( Tbl_Kind kind)
        {
            table = kind;
        }

        public Tbl_Kind Table
        {
            get { return table; }
            set { table = value; }
        }
    }
    public class GridRowRemovalEventArgs : EventArgs
    {
        Tbl_Kind table;
        /// <summary>
        /// The array reference is stored as given, not copied, so any later change the raiser makes
        /// to that array shows up through Indexes.
        /// </summary>
        int[] indexes;

        public GridRowRemovalEventArgs(Tbl_Kind kind, int[] indexes)
        {
            table = kind;
            this.indexes = indexes;
        }

        public int[] Indexes
        {
            get { return indexes; }
            set { indexes = value; }
        }

        public Tbl_Kind Table
        {
            get { return table; }
            set { table = value; }
        }
    }
    /// <summary>
    /// Identifies a single cell by table and row index, together with the new numeric value for it.
    /// </summary>
    public class GridRowChangeEventArgs:EventArgs
    {
        
        Tbl_Kind table;
        int index;
        double val;

        public GridRowChangeEventArgs(Tbl_Kind kind, int index, double val)
        {
            table = kind;
            this.index = index;
            this.val = val;
        }

        public double Val
        {
            get { return val; }
            set { val = value; }
        }

        public int Index
        {
            get { return index; }
            set { index = value; }
        }

        public Tbl_Kind Table
        {
            get { return table; }
            set { table = value; }
        }
    }

    /// <summary>
    /// Because Xml has a setter, a handler can write text into the same instance the raiser still
    /// holds, and the raiser can read that text after the event returns.
    /// </summary>
    public class GridLoadSaveEventArgs : EventArgs
    {

        string xml;

        public GridLoadSaveEventArgs(string xml)
        {
            this.xml = xml;
        }

        public string Xml
        {
            get { return xml; }
            set { xml = value; }
        }

    }

    public interface IGridVCO : IModelVco, PassiveView.Workplane.IModelWorkplaneContainer
    {
        /// <summary>
        /// Set-only members like this can only be written from outside, so the view never hands
        /// these values back through the interface.
        /// </summary>
        IEnumerable<string> GridList { set; }
        GridDataSet CoordinateDataSet { set; }
        string ActiveName { get; set; }
        string NewName { get; set; }
        bool isBasic { get; set; }
        double RotationAngle { get; set; }

        /// <summary>
        /// The util1 group has a count, origin and step per axis; the util2 group below has counts
        /// and steps plus minZ and ground instead of origins.
        /// </summary>
        int util1_countX { get; set; }
        int util1_countY { get; set; }
        int util1_countZ { get; set; }
        double util1_originX { get; set; }
        double util1_originY { get; set; }
        double util1_originZ { get; set; }
        double util1_stepX { get; set; }
        double util1_stepY { get; set; }
        double util1_stepZ { get; set; }

        int util2_countX { get; set; }
        double util2_stepX { get; set; }
        int util2_countY { get; set; }
        double util2_stepY { get; set; }
        double util2_minZ { get; set; }
        int util2_countZ { get; set; }
        double util2_stepZ { get; set; }
        double util2_ground { get; set; }

        /// <summary>
        /// Dirty and the two label strings are set-only, so the driver decides both the state and
        /// the text the view shows for it.
        /// </summary>
        bool Dirty { set; }
        string Dirty_String { set; }
        string NonDirty_String { set; }

        event EventHandler RequestedGridUtil1;
        event EventHandler RequestedGridUtil2;
        event EventHandler RequestedAddition;
        event EventHandler RequestedRemoval;
        event EventHandler RequestedUpdate;
        event EventHandler RequestedRename;
        event EventHandler RequestChangeBasic;
        event EventHandler RequestChangeRotation;
        event EventHandler RequestChangeActiveGrid;
        event RequestGridRowAdditionHandler RequestedRowAddition;
        event RequestGridRowsRemovalHandler RequestedRowRemoval;
        event RequestGridRowChangedHandler RequestChangeValue;
        event RequestGridLoadSaveHandler RequestLoadGrid;
        event RequestGridLoadSaveHandler RequestSaveGrid;
        event EventHandler Disposed;
        event EventHandler Closing;

        /// <summary>
        /// Set-only, so the close decision flows from the driver into the view.
        /// </summary>
        bool Can_close { set; }
    }

    public delegate void RequestGridLoadSaveHandler(object obj, GridLoadSaveEventArgs args);
    public delegate void RequestGridRowAdditionHandler(object obj, GridRowAdditionEventArgs args);
    public delegate void RequestGridRowChangedHandler(object obj, GridRowChangeEventArgs args);
    public delegate void RequestGridRowsRemovalHandler(object obj, GridRowRemovalEventArgs args);

    /// <summary>
    /// Three members, one per coordinate table; the row addition, removal and change argument
    /// classes all use it.
    /// </summary>
    public enum Tbl_Kind { x, y, z};

}
