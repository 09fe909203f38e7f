/*
 * Holds the database connection string as a public static field, read without creating an
 * instance.
 */
namespace Common
{
    public class DBConst
    {
        #region Constructor
        public DBConst(){}
        #endregion

        #region Propiedades

        public static string CONNECTIONSTRING = "Data Source=(local);Initial Catalog=MobileTravelGuide;Integrated Security=True";

        #endregion
    }
}
