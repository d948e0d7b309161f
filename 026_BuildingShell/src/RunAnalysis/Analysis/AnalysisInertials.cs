/*
 * Builds a deeper concrete profile for a strip foundation from the shear walls standing over a
 * point p. It scans the active building's shear walls and keeps those without BASE placement whose
 * top line holds p's vertical projection. For those walls it sums their bottom-line lengths and
 * tracks their greatest section thickness. A TAU profile is then copied and resized, an ORTH
 * profile is replaced by a new TAU, and when no wall qualifies the profile comes back unchanged.
 */
using System;
using BuildingKernel;
using BuildingApp;
using BuildingGeometry;
using BuildingMath;
using BuildingBasicStructuralElements;
using BuildingStruct;
using BuildingStruct.Section;
using Tool_RandomSectionsInertials;
using BasicOperations;

namespace BuildingShell.RunAnalysis.Analysis
{
    internal static class AnalysisInertials
    {
        /// <summary>
        /// Δημιουργία Extra profile στην περίπτωση που η πρώτη προσπάθεια αποτύχει.
        /// </summary>
        /// <param name="con"></param>
        /// <param name="strip"></param>
        /// <param name="p"></param>
        /// <param name="prof"></param>
        /// <returns></returns>
        internal static BuildingApp.BuildingStruct.Section.ConcreteBeams.ConcreteProfiles.ConcreteProfile GenerateStripExtraProfile(Construction con, StripFoundation strip, IPoint p, BuildingApp.BuildingStruct.Section.ConcreteBeams.ConcreteProfiles.ConcreteProfile prof)
        {
            // Πάρε το μεγαλύτερο πάχος τοιχώματος και το μήκος τοιχώματος και ανάλογα #ύψωσε# το αρχικό προφίλ.
            // Αφού το προφίλ είναι 1αρι-1-0-1, δεν θα υπάρξει θέμα με τον προσανατολισμό.
            double maxWallThickness = 0;
            // Sum of the bottom-line lengths of every qualifying wall; it becomes the added depth
            // of the returned profile.
            double netWallLength = 0;

            // Every matching wall is checked, so maxWallThickness holds the largest wall thickness.
            bool isTopLocated = false;

            foreach (ShearWall w in con.ActiveBuilding.ShearWalls.GetChildren())
            {
                // Walls with BASE placement never count.
                if (w.Wall_type != PLACEMENT_TYPE.BASE)
                {
                    Line top = w.GetTopLine() as Line;
                    Line bottom = w.GetEquivalentLine() as Line;

                    // A null projection, or one outside the open top segment, leaves the wall out.
                    IPoint y = top.VerticalProjectionOnLine(p);
                    if (y != null && top.ContainsPointOpen(y))
                    {
                        double thickness = bottom.Length();
                        netWallLength = netWallLength + thickness;
                        isTopLocated = true;
                        // The thickness comes from the wall's section type in the Informer, not
                        // from its geometry.
                        ShearWallSectionType wallSt = (ShearWallSectionType)con.Informer.GetSection(w.Section_ID);
                        maxWallThickness = Math.Max(maxWallThickness, wallSt.Thickness);
                    }
                }
            }

            if (prof is BuildingApp.BuildingStruct.Section.ConcreteBeams.ConcreteProfiles.ConcreteProfileTAU)
            {
                // The edits below go to the object Clone returns, not to prof.
                BuildingApp.BuildingStruct.Section.ConcreteBeams.ConcreteProfiles.ConcreteProfileTAU tprof = (BuildingApp.BuildingStruct.Section.ConcreteBeams.ConcreteProfiles.ConcreteProfileTAU)prof.Clone();

                if (!isTopLocated)
                {
                    return tprof;
                }
                else 
                {
                    tprof.Bw = maxWallThickness;
                    // Bw takes the thickest wall and H becomes Hf plus the summed length: Hf 200
                    // with walls 3000 and 1500 long gives H 4700.
                    tprof.H = tprof.Hf + netWallLength;
                    tprof.Centralize();
                    return tprof;
                }
            }
            else if (prof is BuildingApp.BuildingStruct.Section.ConcreteBeams.ConcreteProfiles.ConcreteProfileORTH)
            {
                // No clone is made here, so with no qualifying wall the same instance that was
                // passed in is returned.
                BuildingApp.BuildingStruct.Section.ConcreteBeams.ConcreteProfiles.ConcreteProfileORTH cprof = prof as BuildingApp.BuildingStruct.Section.ConcreteBeams.ConcreteProfiles.ConcreteProfileORTH;

                if (!isTopLocated)
                {
                    return cprof;
                }
                else
                {
                    // Example: Width 1000, Height 500, thickest wall 250 and summed length 3000
                    // give the arguments 1000, 250, 500, 3500 and 500.
                    BuildingApp.BuildingStruct.Section.ConcreteBeams.ConcreteProfiles.ConcreteProfileTAU tprof = new BuildingApp.BuildingStruct.Section.ConcreteBeams.ConcreteProfiles.ConcreteProfileTAU(prof.Name, cprof.Width, maxWallThickness, cprof.Width - 2 * maxWallThickness, netWallLength + cprof.Height, cprof.Height);
                    tprof.Centralize();
                    return tprof;
                }
            }
            else
            {
                // Profiles other than TAU and ORTH throw.
                throw new Exception("Internal Error");
            }
        }
    }
}
