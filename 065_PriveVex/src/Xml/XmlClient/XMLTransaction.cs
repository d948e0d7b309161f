/*
 * Stands in for a transaction without supporting one: IsolationLevel reports ReadCommitted and
 * every other member throws NotSupportedException.
 */
using System;
using System.Data;

namespace PriveVex.Xml.XmlClient
{
    public class XMLTransaction : IDbTransaction
    {
        public XMLTransaction()
        {
        }

        public IsolationLevel IsolationLevel
        {
            get
            {
                return IsolationLevel.ReadCommitted;
            }
        }

        public void Commit()
        {
            throw new NotSupportedException();
        }

        public void Rollback()
        {
            throw new NotSupportedException();
        }

        public IDbConnection Connection
        {
            get
            {
                throw new NotSupportedException();
            }
        }

        /// <summary>
        /// Dispose throws too, so a using block around this object throws when it ends.
        /// </summary>
        public void Dispose()
        {

            throw new NotSupportedException();
        }
    }
}
