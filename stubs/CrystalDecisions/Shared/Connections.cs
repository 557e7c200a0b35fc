// Stand-in for the Crystal Reports engine: plain code written from the program's calls, not SAP's.
// Logon information of a report's data source connections and tables.
namespace CrystalDecisions.Shared
{
    /// <summary>A data source connection of a report whose logon the program overrides.</summary>
    public interface IConnectionInfo
    {
        string ServerName { get; set; }
        string DatabaseName { get; set; }
        string UserID { get; set; }
        string Password { get; set; }
        bool IntegratedSecurity { get; set; }

        /// <summary>Sets server and database, and whether integrated security is used.</summary>
        void SetConnection(string server, string database, bool useIntegratedSecurity);

        /// <summary>Sets server, database, user and password (no integrated security).</summary>
        void SetConnection(string server, string database, string user, string password);
    }

    /// <summary>A snapshot of the logon a table uses (shown by the program's table details).</summary>
    public class ConnectionInfo
    {
        public string ServerName { get; set; }
        public string DatabaseName { get; set; }
        public string UserID { get; set; }
        public string Password { get; set; }
        public bool IntegratedSecurity { get; set; }
    }

    /// <summary>Logon information of one table.</summary>
    public class TableLogOnInfo
    {
        /// <summary>"" for the main report, else the subreport's name.</summary>
        public string ReportName { get; set; }
        public string TableName { get; set; }
        public ConnectionInfo ConnectionInfo { get; set; }
    }

    /// <summary>A name and a value (connection attributes and logon properties).</summary>
    public class NameValuePair
    {
        public NameValuePair(string name, object value)
        {
            Name = name;
            Value = value;
        }

        public string Name { get; set; }
        public object Value { get; set; }
    }

    /// <summary>Page margins in twips; read, changed and handed back through ApplyPageMargins.</summary>
    public struct PageMargins
    {
        public int topMargin;
        public int bottomMargin;
        public int leftMargin;
        public int rightMargin;
    }
}
