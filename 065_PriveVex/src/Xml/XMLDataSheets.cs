/*
 * Keeps an owner's sheets in a Hashtable keyed by table name. Add refuses an empty name silently
 * and a repeated name with a message box, returning null in both cases. The indexer hides
 * Hashtable's and returns the sheet's DataTable rather than the sheet; for an unknown key it shows
 * a message box and returns null.
 */
namespace PriveVex.Xml
{
    using Microsoft.VisualBasic;
    using Microsoft.VisualBasic.CompilerServices;
    using System.Data;
    using System;

    // *********************************************************
    //								'
    // * Class: XMLDataSheets												'
    // * Purpose: Encapsulates a collection of DataSheet objects						'
    // *********************************************************


    public class XMLDataSheets : System.Collections.Hashtable
    {
        //*****************************************
        //																													'
        //        This function adds a datasheet according to table 		'
        //								 																			'
        //        Parameter:																	'
        //                 key   :  data table name											'
        // 																																	'
        //*****************************************
        // 
        public XMLDataSheet Add(string key, XMLDataBook owner)
        {
            XMLDataSheet addVal = default(XMLDataSheet);
            if (StringType.StrCmp(key, "", false) != 0)
            {
                if (this.ContainsKey(key))
                {
                    Interaction.MsgBox("Key already exists.", Microsoft.VisualBasic.MsgBoxStyle.OkOnly | Microsoft.VisualBasic.MsgBoxStyle.Critical, "XMLDataSheets");
                }
                else
                {
                    XMLDataSheet sheet = new XMLDataSheet(key, owner);
                    // sheet is not an XMLDataBook, so this call resolves to Hashtable.Add(object,
                    // object), not back to this method.
                    this.Add(key, sheet );
                    // 
                    // return the DataSheet object
                    // 
                    return (XMLDataSheet)(base[key]);
                }

            }

            return addVal;
        }


        //*****************************************
        // 
        //  return the XDataTable object  
        // *****************************************
        public DataTable this[System.Object key]
        {
            get
            {
                DataTable DT = default(DataTable);

                if (this.ContainsKey(key))
                {
                    XMLDataSheet ds = (XMLDataSheet)(base[key]);
                    // Resolved through the owner's DataSet at the time of the call, so it can be
                    // null even for a known key.
                    return ds.DataTable;
                }

                Interaction.MsgBox("Item " + key.ToString() + " does not exist.", Microsoft.VisualBasic.MsgBoxStyle.OkOnly | Microsoft.VisualBasic.MsgBoxStyle.Critical, "XMLDatasheets");
                return DT;
            }
        }
    }
}
