/*
 * Checks that Unit_Table keeps unit columns in external units. Rows are added with internal values
 * and stored after U_I2E, GetRowInternal returns a copy converted back with U_E2I, and
 * ColumnChanging reports a proposed value in both forms. NewTable reloads the shared units first,
 * so length is in cm with a factor of 100, and it keys the table on Name.
 */
using System;
using System.Data;
using BasicOperations;
using Global_Classes;
using CCS_UNITS = BasicOperations.CCS_UNITS;
using VELRANEX_Math = BasicOperations.VELRANEX_Math;
using Xunit;

namespace Tests.BasicOperations
{
    [Collection("BasicOperations units")]
    public class Unit_TableTests
    {
        // Current length unit is cm (factor 100), see CCS_UNITSTests.
        static Unit_Table NewTable()
        {
            CCS_UNITSTests.LoadUnits();
            Unit_Table t = new Unit_Table();
            t.AddColumn("Name", typeof(string), DERIVATIVE_PHYSICAL_UNITS.UNDEFINED);
            t.AddColumn("Length", typeof(double), DERIVATIVE_PHYSICAL_UNITS.ULENGTH);
            t.PrimaryKey = new DataColumn[] { t.Table.Columns["Name"] };
            return t;
        }

        [Fact]
        public void RowsAreStoredThroughU_I2EAndReadBackThroughU_E2I()
        {
            Unit_Table t = NewTable();
            object[] values = { "B1", 250.0 };
            // The internal 250 is stored as 2.5. AddRow also writes the converted value back into
            // the array it was given, while the Name string passes through unchanged.
            t.AddRow(values);

            Assert.Equal(2.5, (double)t.Table.Rows[0]["Length"], 9);
            Assert.Equal(2.5, (double)values[1], 9);
            Assert.Equal("B1", values[0]);

            // The conversion goes into a separate row: the stored value is still 2.5 afterwards,
            // and an unknown key returns null.
            DataRow copy = t.GetRowInternal("B1");
            Assert.Equal(250.0, (double)copy["Length"], 9);
            Assert.Equal(2.5, (double)t.Table.Rows[0]["Length"], 9);
            Assert.Null(t.GetRowInternal("B2"));
        }

        [Fact]
        public void ColumnChangingCarriesTheProposedValueAndItsU_E2IConversion()
        {
            Unit_Table t = NewTable();
            t.AddRow(new object[] { "B1", 1.0 });
            Unit_TableChangeEventArgs seen = null;
            t.ColumnChanging += (s, e) => seen = e;

            // The external 3.0 is reported with its internal value 300 from U_E2I. For the
            // UNDEFINED Name column, the internal value is the proposed value itself.
            t.Table.Rows[0]["Length"] = 3.0;
            Assert.Equal(3.0, seen.ProposedValue);
            Assert.Equal(300.0, (double)seen.ProposedValueInternal, 9);

            t.Table.Rows[0]["Name"] = "B9";
            Assert.Equal("B9", seen.ProposedValueInternal);
        }

        [Fact]
        public void AUnitColumnGivenANonDoubleIsRejectedAndKeyedColumnsCanBeCleared()
        {
            Unit_Table t = NewTable();
            // The int 250 in a length column throws InvalidCastException, and no row is left
            // behind.
            Assert.Throws<InvalidCastException>(() => t.AddRow(new object[] { "B1", 250 }));
            Assert.Equal(0, t.Table.Rows.Count);

            // ClearColumns removes every column, including the key column.
            t.ClearColumns();
            Assert.Equal(0, t.Table.Columns.Count);
        }
    }
}
