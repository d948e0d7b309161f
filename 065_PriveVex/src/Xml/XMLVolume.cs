/*
 * Manages a set of data books named by the keys of the Paths table. BaseObject must be set before
 * InitBase, which creates the XMLDataBooks collection and adds a book for each key the base object
 * recognises, taking its file name from Files. InitBase must run before any OpenBase overload,
 * which otherwise meets a null collection. The OpenBase overloads load every book, one book by
 * XPath, or chosen tables per book, and the last two remove from the collection the books they do
 * not load.
 */
namespace PriveVex.Xml
{
    using Microsoft.VisualBasic.CompilerServices;

    // *****************************************************
    //																		    '
    // * Class: XMLVolume														    '															 '
    // * Purpose: XMLVolume is class to manage all XML databooks  '				 '
    // *****************************************************


    public class XMLVolume
    {
        private string m_key;

        /// <summary>
        /// Its keys drive every loop below; its values are not read in this class.
        /// </summary>
        private System.Collections.Hashtable m_paths;
        private System.Collections.Hashtable m_files;

        private XMLDataBooks m_xmlDataBooks;

        private XMLBase m_baseObject;

        public XMLVolume()
        {
            m_paths = new System.Collections.Hashtable();
            m_files = new System.Collections.Hashtable();
        }
        public XMLVolume(System.Collections.Hashtable paths)
        {
            m_paths = new System.Collections.Hashtable();
            m_files = new System.Collections.Hashtable();
            // The caller's table replaces the one just created, so this volume shares it and sees
            // later changes made to it.
            m_paths = paths;
        }

        public string Key
        {
            get
            {
                return m_key;
            }
            set
            {
                m_key = value;
            }
        }

        public XMLDataBooks XMLDataBooks
        {
            get
            {
                return m_xmlDataBooks;
            }
        }
        public System.Collections.Hashtable Paths
        {
            get
            {
                return m_paths;
            }
            set
            {
                m_paths = value;
            }
        }
        public System.Collections.Hashtable Files
        {
            get
            {
                return m_files;
            }
            set
            {
                m_files = value;
            }
        }

        public XMLBase BaseObject
        {
            get
            {
                return m_baseObject;
            }
            set
            {
                m_baseObject = value;
            }
        }


        //*****************************************
        //                
        //        This function adds XMLDataBooks. All data books
        //        are specified in BaseObject
        //
        //*****************************************
        public void InitBase()
        {
            m_xmlDataBooks = new XMLDataBooks(this);
            System.Collections.IEnumerator key = m_paths.Keys.GetEnumerator();

            //key comes m_paths
            while (key.MoveNext())
            {
                // Keys the base object does not recognise get no book, but later OpenBase calls
                // still walk every key in Paths.
                if (this.m_baseObject.ContainsDatabook(Microsoft.VisualBasic.CompilerServices.StringType.FromObject(key.Current)))
                {
                   m_xmlDataBooks.Add(Microsoft.VisualBasic.CompilerServices.StringType.FromObject(key.Current), Microsoft.VisualBasic.CompilerServices.StringType.FromObject(this.Files[Microsoft.VisualBasic.CompilerServices.StringType.FromObject(key.Current)]));
                }
            }
        }

        //*****************************************
        //        This function opens all XMLDataBooks   
        //                     
        //*****************************************
        public void OpenBase()
        {
            System.Collections.IEnumerator key = m_paths.Keys.GetEnumerator();
            while (key.MoveNext())
            {
                // Every key in Paths must have a book here, since Open casts the stored entry and
                // calls Load on it.
                m_xmlDataBooks.Open(Microsoft.VisualBasic.CompilerServices.StringType.FromObject(key.Current));
            }
        }


        //*****************************************
        //        This function opens a XMLBook with an XPath 
        //                     
        //        Parameter:
        //               key :  XMLBook to open
        //               XPath: An XPath of the desired nodes
        //
        //*****************************************
        public void OpenBase(string key, string XPath)
        {
            System.Collections.IEnumerator keyEnum = m_paths.Keys.GetEnumerator();

            while (keyEnum.MoveNext())
            {
                // Every book except key is removed from the collection, so afterwards GetBase
                // holds at most that one book.
                if ( StringType.StrCmp(key, StringType.FromObject(keyEnum.Current), false) != 0)
                {
                    m_xmlDataBooks.Remove(keyEnum.Current);
                }
            }

            // key must be one InitBase added; the book loads only the first node XPath matches.
            m_xmlDataBooks.Open(key, XPath);

        }

        //*****************************************
        //        This function opens all XMLDatabooks with table names
        //                     
        //        Parameter:
        //               tabbleNames  : Collection of string arrays.
        //                              The string arrays contain names of 
        //                              DataTables to load.
        //
        //*****************************************
        public void OpenBase(System.Collections.Hashtable tableNames)
        {
            System.Collections.IEnumerator key = m_paths.Keys.GetEnumerator();

            while (key.MoveNext())
            {
                // Values must be string arrays; each book's Load sorts its array in place.
                if (tableNames.ContainsKey(key.Current))
                {
                    string[] dataSheetNameArray = (string[])tableNames[key.Current];
                    m_xmlDataBooks.Open(Microsoft.VisualBasic.CompilerServices.StringType.FromObject(key.Current), dataSheetNameArray);
                }
                else
                {
                    // Books with no entry in tableNames are dropped from the collection.
                    if (m_xmlDataBooks.ContainsKey(key.Current))
                    {
                        m_xmlDataBooks.Remove(key.Current);
                    }
                }

            }
        }


        //*****************************************
        //  This function returns the data books
        //                     
        //*****************************************

        public XMLDataBooks GetBase()
        {
            // Returns the same collection as the XMLDataBooks property, including any removals
            // made by OpenBase.
            return m_xmlDataBooks;
        }
    }
}
