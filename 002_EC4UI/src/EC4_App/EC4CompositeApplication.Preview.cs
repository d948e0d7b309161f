using System;
using System.IO;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using Global_Classes;
using EC4_Beam.Construction_Data_Structure.Composite_Children;
using EC4_Beam.Construction_Data_Structure.Leaf_Children;

namespace EC4_App
{
    public partial class EC4CompositeApplication
    {
        /// <summary>
        /// Reads a working file without opening it, for the preview panel of the file open dialog:
        /// the project data and, per beam, its name, segment lengths and support positions.
        /// </summary>
        /// <param name="fullFilePath">Full path of the file to be previewed</param>
        /// <param name="binder">
        /// Binder used to deserialize data that meants to be used for backward compatibility.
        /// </param>
        /// <returns>
        /// The preview information; left empty when the file cannot be read.
        /// </returns>
        protected virtual OpenDocumentPreviewInfo PreviewDocument(string fullFilePath, SerializationBinder binder)
        {
            OpenDocumentPreviewInfo info = new OpenDocumentPreviewInfo();
            FileStream inStream = null;
            try
            {
                inStream = new FileStream(fullFilePath, FileMode.Open, FileAccess.Read);
                BinaryFormatter formatter = new BinaryFormatter();
                formatter.Binder = new DocumentTypesBinder(binder);
                CompositeDocument doc = (CompositeDocument)formatter.Deserialize(inStream);
                EC4_Beam.Document beamDoc = doc.GetBeamDocument();

                info.ProjectName = beamDoc.Project_Name;
                info.Project_Description = beamDoc.Project_Description;
                info.Engineer_Name = beamDoc.Engineer_Name;
                info.Date = beamDoc.Date;

                Composite root = (Composite)beamDoc.Construction.Root;
                int count = root.NumberOfChildren;
                info.BeamNames = new string[count];
                info.SegmentLengths = new float[count][];
                info.Supports = new float[count][];
                info.LongestBeamLength = 0;
                for (int i = 0; i < count; i++)
                {
                    Beam beam = (Beam)root[i];
                    info.BeamNames[i] = beam.Name;

                    info.SegmentLengths[i] = new float[beam.BeamSegments.NumberOfChildren];
                    for (int j = 0; j < info.SegmentLengths[i].Length; j++)
                        info.SegmentLengths[i][j] = (float)((Segment)beam.BeamSegments[j]).Length;

                    info.Supports[i] = new float[beam.BeamSupports.NumberOfChildren];
                    for (int j = 0; j < info.Supports[i].Length; j++)
                        info.Supports[i][j] = (float)beam.BeamSupports[j].Position.X;

                    info.LongestBeamLength = Math.Max(info.LongestBeamLength, (float)beam.GetLength());
                }
            }
            catch (Exception)
            {
                return new OpenDocumentPreviewInfo();
            }
            finally
            {
                if (inStream != null)
                    inStream.Close();
            }
            return info;
        }
    }
}
