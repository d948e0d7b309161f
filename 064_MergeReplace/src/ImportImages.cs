/*
 * Turns an image file into an RTF picture group by loading it, re-encoding it as JPEG in memory
 * and writing the bytes as hex; "NotFound" comes back when the file is missing or loading or
 * saving throws.
 */
using System;
using System.Linq;
using System.IO;

namespace MergeReplace
{
	internal class ImportImages
	{
        public static string InsertImage(string Path)    
        {	
            string img_rtf = "";
            if (!File.Exists(Path))
            {
                return "NotFound";
               
            }
            System.Drawing.Image temp_img = null;
            try 
	        {	
                    byte[] arrBytes;
                    String strBytes;
                    using (MemoryStream ms = new MemoryStream())
                    {
                        temp_img = System.Drawing.Image.FromFile(Path);
                        temp_img.Save(ms, System.Drawing.Imaging.ImageFormat.Jpeg);
                        arrBytes = ms.ToArray();
                    }
                    // BitConverter writes bytes as pairs joined by dashes, and removing the dashes
                    // gives the unbroken hex run that follows \hex.
                    strBytes = BitConverter.ToString(arrBytes, 0).Replace("-", string.Empty);

                    img_rtf = "{\\pict\\jpegblip\\picw" + temp_img.Width.ToString() + "\\pich" + temp_img.Height.ToString() + "\\picwgoa5000\\pichgoa5000\\hex " + strBytes + "}";
	        }
	        catch 	
	        {
		        return "NotFound";	
	        }	
	        finally
	        {
		        if (temp_img != null)
		            temp_img.Dispose();
	        }

            return img_rtf;
        }
    }
}
