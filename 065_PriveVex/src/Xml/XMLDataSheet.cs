/*
 * Names one table of a data book and holds a reference to that book. DataTable looks the table up
 * by name in the owner's current DataSet on every call, so it follows reloads, and it returns null
 * when the owner has no DataSet or no table of that name.
 */
namespace PriveVex.Xml
{

    using Microsoft.VisualBasic;
    using Microsoft.VisualBasic.CompilerServices;
    using System;
    using System.Data;

    // *********************************************************
    //																				'
    // * Class: XMLDataSheet														'
    // * Purpose: XMLDataSheet contain the basic attributes and			'
    // * 					 additional component 											'
    // * 																				'
    // * 					1. Keep track of the owning data book				'
    // * 					2. Return the data table of its key					'
    // *********************************************************

    public class XMLDataSheet
    {
        private System.String m_GUID;
        private System.String m_key;

        private XMLDataBook m_owner;

        public XMLDataSheet(string key, XMLDataBook owner)
        {
            m_key = key;
            m_owner = owner;
        }

        //
        // properties
        //
        public string GUID
        {
            get
            {
                return m_GUID;
            }
        }
        public string Key
        {
            get
            {
                return m_key;
            }
        }
        public DataTable DataTable
        {
            get
            {
                // The owner's DataSet is null before any load and after an XPath load that matched
                // nothing.
                if (m_owner.DataSet != null)
                    return m_owner.DataSet.Tables[this.Key];
                else
                {
                    DataTable DT = default(DataTable);
                    return DT;
                }
            }
        }
    }
}
