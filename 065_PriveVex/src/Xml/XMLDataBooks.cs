namespace PriveVex.Xml
{

    using Microsoft.VisualBasic;
    using Microsoft.VisualBasic.CompilerServices;
    using System;

    /// <summary>
    /// Books keyed by name. m_files records the file name given to Add, apart from the paths each
    /// book resolves for itself.
    /// </summary>
    public class XMLDataBooks : System.Collections.Hashtable
    {
        // Hashtable to store fileName of each data book
        private System.Collections.Hashtable m_files;
        private XMLVolume m_owner;

        public XMLDataBooks(XMLVolume owner)
        {
            m_files = new System.Collections.Hashtable();
            m_owner = owner;
        }


        /// <summary>
        /// This hides the Hashtable indexer. A missing key shows a message box and returns null
        /// instead of throwing, so callers must test for null.
        /// </summary>
        public XMLDataBook this[System.Object key]
        {
            get
            {
                if (this.ContainsKey(key))
                {
                    return (XMLDataBook)base[key];
                }
                Interaction.MsgBox("Item " + key.ToString() + " does not exist.", Microsoft.VisualBasic.MsgBoxStyle.OkOnly | Microsoft.VisualBasic.MsgBoxStyle.Critical, "XMLDataBooks");
                XMLDataBook local = default(XMLDataBook);
                return local;
            }
        }         


        //*****************************************
        //                
        //        This function is used to add a data book
        //                 
        //        Parameter:
        //                 key, fileName :  book name
        //                original fileName
        // 
        //*****************************************
        // 
        // changed to function to return added book
        public XMLDataBook Add(string key, string fileName)
        {
            XMLDataBook addVal = default(XMLDataBook);
            // An empty key adds nothing and returns null without a message.
            if (StringType.StrCmp(key, "", false) != 0)
            {
                if (this.ContainsKey(key))
                {
                    // A duplicate key shows a message and returns null, leaving the existing book
                    // in place.
                    Interaction.MsgBox("Key already exists.", Microsoft.VisualBasic.MsgBoxStyle.OkOnly | Microsoft.VisualBasic.MsgBoxStyle.Critical, "XMLDataBooks");
                }
                else
                {
                    // Constructing the book resolves its paths through late-bound calls on the
                    // owner's base object.
                    XMLDataBook book = new XMLDataBook(key, m_owner.BaseObject);
                    // book is not a string, so this binds to Hashtable.Add(object, object), not to
                    // this method.
                    this.Add(key, book );
                    m_files.Add(key, fileName);
                    return book;
                }
            }

            return addVal;
        }


        //*****************************************
        //        This function opens book.
        //        
        //        Parameter:
        //                 key   : key name
        // 
        //*****************************************
        public bool Open(string key)
        {
            //should be already added
            XMLDataBook book = ((XMLDataBook)(base[key]));
            // base[key] skips the message box, so an unknown key gives null and fails here. Open
            // always returns true, and failures surface as exceptions.
            book.Load();

            return true;
        }

        //*****************************************
        //        This function opens book with XPath.
        //                 
        //        Parameter:
        //                 key   : key name
        //                 XPath : XPath
        // 
        //*****************************************
        public bool Open(string key, string XPath)
        {
            XMLDataBook book = ((XMLDataBook)(base[key]));
            book.Load(XPath);
            return true;
        }


        //*****************************************
        //        This function opens book with table names.
        //                 
        //        Parameter:
        //                 key   : key name
        //                 tableNames : table names
        // 
        //*****************************************
        public bool Open(string key, string[] tableNames)
        {
            XMLDataBook book = ((XMLDataBook)(base[key]));
            book.Load(tableNames);
            return true;
        }
    }
}
