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
        // clamped end and 1 for a pinned one. Non-sway, pinned both ends (eta1 = eta2 = 1):
        // (1 + 0.145*2 - 0.265*1) / (2 - 0.364*2 - 0.247*1) = 1.025 / 1.025 = 1.0. Sway, clamped
        // and pinned (eta1 = 0, eta2 = 1): sqrt((1 - 0.2*1 - 0) / (1 - 0.8*1 + 0)) = sqrt(0.8 / 0.2)
        // = 2.0. A free end (NONE) on a clamped base is a cantilever, 2.0; a free end without a
        // clamped one, or a pinned non-sway end facing a sway one, has no factor.
        [Theory]
        [InlineData(COLUMN_END_RELEASE_CONDITIONS.PINNED_NON_SWAY, COLUMN_END_RELEASE_CONDITIONS.PINNED_NON_SWAY, 1.0)]
        [InlineData(COLUMN_END_RELEASE_CONDITIONS.FIXED_NON_SWAY, COLUMN_END_RELEASE_CONDITIONS.PINNED_SWAY, 2.0)]
        [InlineData(COLUMN_END_RELEASE_CONDITIONS.FIXED_NON_SWAY, COLUMN_END_RELEASE_CONDITIONS.NONE, 2.0)]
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
