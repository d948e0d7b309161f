using System;
using System.Data;
using System.IO;
using ConcreteDesignDataSet;
using Xunit;

namespace Tests.ConcreteDesignDataSet
{
    public class DataSetXmlTests
    {
        static readonly Type[] DataSets = {
            typeof(MELDEVO_InputColumnDataSet), typeof(MELDEVO_InputFootingDataSet),
            typeof(MELDEVO_InputStripFoundationDataSet), typeof(MELDEVO_InputWallDataSet),
            typeof(MELDEVO_OutputColumnDataSet), typeof(MELDEVO_OutputFootingDataSet),
            typeof(MELDEVO_OutputStripFoundationDataSet), typeof(MELDEVO_OutputWallDataSet) };

        static object Value(Type t)
        {
            if (t == typeof(string)) return "k";
            if (t == typeof(double)) return 1.5;
            if (t == typeof(int)) return 2;
            return true;
        }

        [Fact]
        public void EachDataSetWritesAndReadsBackItsRows()
        {
            foreach (Type type in DataSets)
            {
                DataSet ds = (DataSet)Activator.CreateInstance(type);
                foreach (DataTable table in ds.Tables)
                {
                    DataRow row = table.NewRow();
                    Assert.Equal(table.TableName + "Row", row.GetType().Name);
                    foreach (DataColumn c in table.Columns)
                        row[c] = Value(c.DataType);
                    table.Rows.Add(row);
                }
                StringWriter xml = new StringWriter();
                ds.WriteXml(xml);

                DataSet back = (DataSet)Activator.CreateInstance(type);
                back.ReadXml(new StringReader(xml.ToString()));
                foreach (DataTable table in ds.Tables)
                {
                    DataTable read = back.Tables[table.TableName];
                    Assert.Equal(1, read.Rows.Count);
                    Assert.Equal(table.Rows[0].ItemArray, read.Rows[0].ItemArray);
                }
                // every key is "k", so each parent row finds its child through the relation
                foreach (DataRelation rel in back.Relations)
                    Assert.Single(rel.ParentTable.Rows[0].GetChildRows(rel));
            }
        }
    }
}
