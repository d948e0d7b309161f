using System;
using System.Data;

namespace PriveVex.Data.DbHelper
{
	/// <summary>
	/// Brings data read from a file into line with the current schema before its constraints are
	/// turned back on.
	/// </summary>
	public class DataTableHelper
	{
		/// <summary>
		/// A null in a column that allows none (a column added after the file was written) takes
		/// the column's default value, where the column has one.
		/// </summary>
		public void NormalizeDataSet(DataSet ds)
		{
			foreach (DataTable table in ds.Tables)
			{
				foreach (DataRow row in table.Rows)
				{
					if (row.RowState == DataRowState.Deleted)
						continue;
					foreach (DataColumn column in table.Columns)
					{
						if (!column.AllowDBNull && !column.ReadOnly && row.IsNull(column) && column.DefaultValue != DBNull.Value)
							row[column] = column.DefaultValue;
					}
				}
			}
		}
	}
}
