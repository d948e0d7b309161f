using System;
using EC4.BaseTypes;
using EC4_Column.Construction_Data_Structure.Composite_Children;
using EC4_Column.EC4ColumnApp;
using Global_Classes;
using Xunit;

namespace Tests.EC4Column
{
    public class ColumnTests
    {
        // Buckling length factor of one plane from the two end conditions, as the column dialog
        // sets it (Set... then SetEndReleaseConditions_XY_WithUndo). EC3 Annex E with eta = 0 for a
        // clamped end and 1 for a pinned one: non-sway l/L = (1 + 0.145(e1+e2) - 0.265 e1 e2) /
        // (2 - 0.364(e1+e2) - 0.247 e1 e2); sway l/L = sqrt((1 - 0.2(e1+e2) - 0.12 e1 e2) /
        // (1 - 0.8(e1+e2) + 0.6 e1 e2)); a free end (NONE) on a clamped base is a cantilever, 2.0.
        [Theory]
        [InlineData(COLUMN_END_RELEASE_CONDITIONS.FIXED_NON_SWAY, COLUMN_END_RELEASE_CONDITIONS.FIXED_NON_SWAY, 0.5)]
        [InlineData(COLUMN_END_RELEASE_CONDITIONS.PINNED_NON_SWAY, COLUMN_END_RELEASE_CONDITIONS.PINNED_NON_SWAY, 1.0)]
        [InlineData(COLUMN_END_RELEASE_CONDITIONS.FIXED_NON_SWAY, COLUMN_END_RELEASE_CONDITIONS.PINNED_NON_SWAY, 1.145 / 1.636)]
        [InlineData(COLUMN_END_RELEASE_CONDITIONS.FIXED_NON_SWAY, COLUMN_END_RELEASE_CONDITIONS.NONE, 2.0)]
        [InlineData(COLUMN_END_RELEASE_CONDITIONS.FIXED_NON_SWAY, COLUMN_END_RELEASE_CONDITIONS.PINNED_SWAY, 2.0)]
        [InlineData(COLUMN_END_RELEASE_CONDITIONS.FIXED_NON_SWAY, COLUMN_END_RELEASE_CONDITIONS.FIXED_SWAY, 1.0)]
        [InlineData(COLUMN_END_RELEASE_CONDITIONS.NONE, COLUMN_END_RELEASE_CONDITIONS.NONE, double.PositiveInfinity)]
        [InlineData(COLUMN_END_RELEASE_CONDITIONS.PINNED_NON_SWAY, COLUMN_END_RELEASE_CONDITIONS.PINNED_SWAY, double.PositiveInfinity)]
        public void BucklingLengthFactor_FollowsEndConditions(COLUMN_END_RELEASE_CONDITIONS start, COLUMN_END_RELEASE_CONDITIONS end, double expected)
        {
            CommandHandler handler = new CommandHandler(10);
            Factory factory = new Factory(new IObserver[0], handler);
            Column column = new Column("C1", new Vector(0, 0, 0), factory.GetNewMediator(null), 3000.0, "S1");

            column.SetEnd_ReleaseConditions_Start_XY(start);
            column.SetEnd_ReleaseConditions_End_XY(end);
            column.SetEndReleaseConditions_XY_WithUndo();

            Assert.Equal(expected, column.End_ReleaseConditions_XY_Factor, 6);
        }
    }
}
