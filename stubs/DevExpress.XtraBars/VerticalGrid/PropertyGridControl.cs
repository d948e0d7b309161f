// Stand-in for DevExpress.XtraVerticalGrid (PropertyGridControl) and DevExpress.XtraVerticalGrid.Rows
// (BaseRow, CategoryRow, EditorRow, MultiEditorRow and their properties): a control that draws its
// rows top-down, a category as a bold heading over its indented child rows, an editor row as its
// caption beside its value. The parts only set the values, so the rows are shown read-only.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraVerticalGrid.Rows;

namespace DevExpress.XtraVerticalGrid.Rows
{
    public class RowProperties
    {
        private object value;
        private string caption;
        internal BaseRow Row { get; set; }

        public string Caption { get { return caption ?? ""; } set { caption = value; Row?.Changed(); } }
        /// <summary>
        /// FieldName, ImageIndex, ReadOnly and RowEdit are only stored in this stub, and nothing
        /// reads them. In DevExpress, FieldName binds the row to a property of the selected object,
        /// ImageIndex shows an image, and RowEdit edits the value unless ReadOnly is set.
        /// </summary>
        public string FieldName { get; set; }
        public int ImageIndex { get; set; } = -1;
        public bool ReadOnly { get; set; }
        public RepositoryItem RowEdit { get; set; }

        public object Value
        {
            get { return value; }
            set { this.value = value; Row?.Changed(); }
        }
    }

    public class MultiEditorRowProperties : RowProperties { }

    public class BaseRowCollection : Collection<BaseRow>
    {
        private readonly Action<BaseRow> added;
        internal BaseRowCollection(Action<BaseRow> added) { this.added = added; }

        public void AddRange(BaseRow[] rows) { foreach (BaseRow r in rows) Add(r); }

        protected override void InsertItem(int index, BaseRow item)
        {
            base.InsertItem(index, item);
            added(item);
        }
    }

    public abstract class BaseRow : Component
    {
        private bool visible = true;

        protected BaseRow()
        {
            ChildRows = new BaseRowCollection(r => { r.Parent = this; Changed(); });
        }

        internal BaseRow Parent { get; set; }
        internal PropertyGridControl Grid { get; set; }
        public string Name { get; set; }
        public object Tag { get; set; }
        public BaseRowCollection ChildRows { get; }
        /// <summary>
        /// OnPaint never reads Appearance in this stub, so every row draws in the control's own
        /// font and fore color. DevExpress applies a row's appearance when drawing that row.
        /// </summary>
        public AppearanceObject Appearance { get; } = new AppearanceObject();

        public bool Visible { get { return visible; } set { visible = value; Changed(); } }

        /// <summary>The caption/value pairs the row shows, one per cell.</summary>
        internal abstract IEnumerable<RowProperties> Cells { get; }

        internal PropertyGridControl Owner { get { return Grid ?? Parent?.Owner; } }

        internal void Changed() { Owner?.Invalidate(); }
    }

    public class CategoryRow : BaseRow
    {
        public CategoryRow() { Properties = new RowProperties { Row = this }; }
        public RowProperties Properties { get; }
        internal override IEnumerable<RowProperties> Cells { get { yield return Properties; } }
    }

    public class EditorRow : BaseRow
    {
        public EditorRow() { Properties = new RowProperties { Row = this }; }
        public RowProperties Properties { get; }
        internal override IEnumerable<RowProperties> Cells { get { yield return Properties; } }
    }

    public class MultiEditorRowPropertiesCollection : Collection<MultiEditorRowProperties>
    {
        private readonly BaseRow row;
        internal MultiEditorRowPropertiesCollection(BaseRow row) { this.row = row; }

        public void AddRange(MultiEditorRowProperties[] properties) { foreach (MultiEditorRowProperties p in properties) Add(p); }

        protected override void InsertItem(int index, MultiEditorRowProperties item)
        {
            base.InsertItem(index, item);
            item.Row = row;
            row.Changed();
        }
    }

    public class MultiEditorRow : BaseRow
    {
        public MultiEditorRow() { PropertiesCollection = new MultiEditorRowPropertiesCollection(this); }
        public MultiEditorRowPropertiesCollection PropertiesCollection { get; }
        internal override IEnumerable<RowProperties> Cells { get { return PropertiesCollection; } }
    }
}

namespace DevExpress.XtraVerticalGrid
{
    public class PropertyGridControl : Control, ISupportInitialize
    {
        private const int RowHeight = 18, Indent = 12;

        public PropertyGridControl()
        {
            Rows = new BaseRowCollection(r => { r.Grid = this; Invalidate(); });
            DoubleBuffered = true;
            BackColor = SystemColors.Window;
            SetStyle(ControlStyles.ResizeRedraw, true);
        }

        public BaseRowCollection Rows { get; }
        public List<RepositoryItem> RepositoryItems { get; } = new List<RepositoryItem>();
        public object ImageList { get; set; }

        /// <summary>
        /// BeginInit does nothing in this stub, so each change made during initialization still
        /// invalidates the control. DevExpress holds updates until EndInit.
        /// </summary>
        public void BeginInit() { }
        public void EndInit() { Invalidate(); }

        private static IEnumerable<Tuple<BaseRow, int>> Visible(IEnumerable<BaseRow> rows, int level)
        {
            foreach (BaseRow r in rows.Where(x => x.Visible))
            {
                yield return Tuple.Create(r, level);
                foreach (Tuple<BaseRow, int> c in Visible(r.ChildRows, level + 1)) yield return c;
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Graphics g = e.Graphics;
            int captionWidth = Width * 2 / 5, y = 0;
            using (Font bold = new Font(Font, FontStyle.Bold))
            using (Pen line = new Pen(SystemColors.ControlLight))
                foreach (Tuple<BaseRow, int> t in Visible(Rows, 0))
                {
                    BaseRow row = t.Item1;
                    Rectangle band = new Rectangle(0, y, Width, RowHeight);
                    if (row is CategoryRow cat)
                    {
                        g.FillRectangle(SystemBrushes.Control, band);
                        TextRenderer.DrawText(g, cat.Properties.Caption, bold, new Rectangle(t.Item2 * Indent + 2, y, Width, RowHeight),
                            ForeColor, TextFormatFlags.VerticalCenter | TextFormatFlags.Left);
                    }
                    else
                    {
                        RowProperties[] cells = row.Cells.ToArray();
                        int cellWidth = cells.Length == 0 ? Width : Width / cells.Length;
                        for (int i = 0; i < cells.Length; i++)
                        {
                            int x = i * cellWidth;
                            int cw = i == 0 ? Math.Min(captionWidth, cellWidth / 2) : cellWidth / 2;
                            int pad = i == 0 ? t.Item2 * Indent : 0;
                            TextRenderer.DrawText(g, cells[i].Caption, Font, new Rectangle(x + pad + 2, y, cw - pad - 2, RowHeight),
                                ForeColor, TextFormatFlags.VerticalCenter | TextFormatFlags.Left | TextFormatFlags.EndEllipsis);
                            object v = cells[i].Value;
                            TextRenderer.DrawText(g, v == null ? "" : Convert.ToString(v), Font, new Rectangle(x + cw + 2, y, cellWidth - cw - 2, RowHeight),
                                ForeColor, TextFormatFlags.VerticalCenter | TextFormatFlags.Left | TextFormatFlags.EndEllipsis);
                            g.DrawLine(line, x + cw, y, x + cw, y + RowHeight);
                        }
                    }
                    g.DrawLine(line, 0, y + RowHeight - 1, Width, y + RowHeight - 1);
                    y += RowHeight;
                }
        }
    }
}
