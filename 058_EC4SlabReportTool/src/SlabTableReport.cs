using System.Data;
using DevExpress.XtraReports.UI;

namespace EC4_Slab.ReportTool
{
	/// <summary>
	/// Common layout of the slab report sections: a DataSet whose tables ReportTool fills by
	/// position, a heading bound to the first column of the Header table, and one list per table
	/// (a subreport over that table) in the detail band, in the order the tables are declared.
	/// The detail band runs over the Header table, so the section prints once.
	/// </summary>
	public class SlabTableReport : DevExpress.XtraReports.UI.XtraReport
	{
		protected DataSet reportDataSet;
		protected DetailBand Detail;
		protected ReportHeaderBand ReportHeader;
		protected XRLabel xrlblMainLabel;
		private int nextTop;

		public SlabTableReport(string dataSetName)
		{
			this.reportDataSet = new DataSet(dataSetName);
			this.Detail = new DetailBand();
			this.Detail.Name = "Detail";
			this.ReportHeader = new ReportHeaderBand();
			this.ReportHeader.Name = "ReportHeader";
			this.xrlblMainLabel = new XRLabel();
			this.xrlblMainLabel.Name = "xrlblMainLabel";
			this.xrlblMainLabel.Font = new System.Drawing.Font("Tahoma", 12.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
			this.xrlblMainLabel.Location = new System.Drawing.Point(17, 0);
			this.xrlblMainLabel.Size = new System.Drawing.Size(617, 33);
			this.ReportHeader.Controls.Add(this.xrlblMainLabel);
			this.ReportHeader.Height = 33;
			this.Bands.AddRange(new Band[] { this.Detail, this.ReportHeader });
			this.DataSource = this.reportDataSet;
			this.DataMember = "Header";
			this.Margins = new System.Drawing.Printing.Margins(30, 30, 1, 1);
		}

		/// <summary>
		/// The Header table: its first column is the section heading, the others (sub-headings,
		/// notes) print under it.
		/// </summary>
		protected DataTable AddHeader(params string[] columns)
		{
			DataTable table = NewTable("Header", columns);
			this.xrlblMainLabel.DataBindings.Add(new XRBinding("Text", table, columns[0], ""));
			for (int i = 1; i < columns.Length; i++)
			{
				XRLabel label = new XRLabel();
				label.Name = "xrlblHeader" + columns[i];
				label.Location = new System.Drawing.Point(17, 33 * i);
				label.Size = new System.Drawing.Size(617, 25);
				label.DataBindings.Add(new XRBinding("Text", table, columns[i], ""));
				this.ReportHeader.Controls.Add(label);
			}
			return table;
		}

		/// <summary>
		/// A table that prints as a list: one line of labels per row, one label per column.
		/// </summary>
		protected DataTable AddTable(string name, params string[] columns)
		{
			DataTable table = NewTable(name, columns);
			XtraReport list = new XtraReport();
			DetailBand band = new DetailBand();
			for (int i = 0; i < columns.Length; i++)
			{
				XRLabel label = new XRLabel();
				label.Name = "xrl" + name + columns[i];
				label.Location = new System.Drawing.Point(8 + 80 * i, 0);
				label.Size = new System.Drawing.Size(80, 20);
				label.DataBindings.Add(new XRBinding("Text", table, columns[i], ""));
				band.Controls.Add(label);
			}
			list.Bands.Add(band);
			list.DataSource = this.reportDataSet;
			list.DataMember = name;
			list.Margins = new System.Drawing.Printing.Margins(0, 0, 0, 0);

			Subreport sub = new Subreport();
			sub.Name = "sub" + name;
			sub.Location = new System.Drawing.Point(8, nextTop);
			sub.ReportSource = list;
			nextTop += 25;
			this.Detail.Controls.Add(sub);
			return table;
		}

		private DataTable NewTable(string name, string[] columns)
		{
			DataTable table = new DataTable(name);
			foreach (string c in columns)
			{
				table.Columns.Add(c);
			}
			this.reportDataSet.Tables.Add(table);
			return table;
		}
	}
}
