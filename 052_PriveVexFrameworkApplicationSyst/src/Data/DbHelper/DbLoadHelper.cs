namespace PriveVex.Data.DbHelper
{
    /// <summary>
    /// Keeps the query settings that data loading uses.
    /// </summary>
    public class DbLoadHelper
    {
        private static QueryTransfer s_queryTransfer;

        public static QueryTransfer QueryTransfer
        {
            get { return s_queryTransfer; }
            set { s_queryTransfer = value; }
        }
    }
}
