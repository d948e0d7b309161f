/*
 * Checks how Bracing classifies a pair of members from their node positions, and that a bracing
 * serialized at an older version still loads. Make passes BRACING_TYPE.UNKNOWN, so the
 * classification must come from the geometry. NewConstruction initializes the directories and
 * builds an application to get a Construction, whose Mediator the bracing needs.
 */
using System;
using System.IO;
using System.Runtime.Serialization;
using BuildingApp;
using BuildingBasicStructuralElements;
using BuildingKernel;
using BuildingStruct;
using Xunit;

namespace Tests.BuildingAppPart
{
    [Collection("BasicOperations units")]
    public class BracingTests
    {
        private static Bracing Make(Construction con, double x2, double x4)
        {
            // Members (0,0,0)-(x2,0,3000) and (4000,0,0)-(x4,0,3000), the kind left to be found.
            return Bracing.CreateBracing("B", "S235", "BR", con.Mediator, new Node(0, 0, 0), new Node(x2, 0, 3000),
                new Node(4000, 0, 0), new Node(x4, 0, 3000), BasicEnums.BRACING_TYPE.UNKNOWN);
        }

        private static Construction NewConstruction()
        {
            DirectoriesManager.Instance.InitializeDirectories(AppDomain.CurrentDomain.BaseDirectory.TrimEnd(Path.DirectorySeparatorChar));
            return (Construction)new BuildingApplication("1.0", null, new CommandHandler(100)).Document.Construction;
        }

        [Fact]
        public void MembersMeetingOnlyAtTheirTopAreAVAndMembersCrossingAreAnX()
        {
            Construction con = NewConstruction();
            // With x2 = x4 = 2000, both tops meet at (2000,0,3000) while the bottoms are 4000
            // apart, giving a V. With 4000 and 0, the members run corner to corner and cross at
            // mid-height, giving an X.
            Assert.Equal(BasicEnums.BRACING_TYPE.V, Make(con, 2000, 2000).Type);
            Assert.Equal(BasicEnums.BRACING_TYPE.X, Make(con, 4000, 0).Type);
        }

        [Fact]
        public void ABracingSavedAtVersion11Loads()
        {
            // What a 1.1 file holds: everything of today's but the run data, which came with 1.2.
            Bracing saved = Make(NewConstruction(), 2000, 2000);
            // Fills a SerializationInfo directly, then copies every entry except InstantRunData
            // into a second one, with BracingVersion replaced by 1.1.
            StreamingContext ctx = new StreamingContext(StreamingContextStates.File);
            SerializationInfo now = new SerializationInfo(typeof(Bracing), new FormatterConverter());
            saved.GetObjectData(now, ctx);
            SerializationInfo old = new SerializationInfo(typeof(Bracing), new FormatterConverter());
            foreach (SerializationEntry e in now)
                if (e.Name != "InstantRunData")
                    old.AddValue(e.Name, e.Name == "BracingVersion" ? "1.1" : e.Value, e.ObjectType);

            // Calls the non-public serialization constructor with the reduced data. The asserts
            // show that the type is kept and that InstantRunData is still created when the data
            // lacks it.
            Bracing loaded = (Bracing)Activator.CreateInstance(typeof(Bracing), System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance,
                null, new object[] { old, ctx }, null);
            Assert.Equal(saved.Type, loaded.Type);
            Assert.NotNull(loaded.InstantRunData);
        }
    }
}
