/*
 * Holds one shared DatabaseFacade, created the first time the DataBase property is read and reused
 * afterwards.
 */
using Global_Classes.Database_Access;

namespace BuildingShell  
{
    class EC4_DB 
    {
        private static DatabaseFacade m_facade = null;
        // Use C# properties instead of Singleton pattern...
        internal static DatabaseFacade DataBase
        {
            get
            {
                if (m_facade == null)
                    m_facade = new DatabaseFacade();
                return m_facade;
            }
        }
    }
}
