namespace Infra.Helper.DataAccess
{
    /// <summary>
    /// Credentials for a database other than the configured default; SID is the data source.
    /// </summary>
    public class DBCon
    {
        public string User { get; set; }

        public string Password { get; set; }

        public string SID { get; set; }
    }
}
