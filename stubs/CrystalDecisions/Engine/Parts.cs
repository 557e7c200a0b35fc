// Stand-in for the Crystal Reports engine: plain code written from the program's calls, not SAP's.
// The parts of a loaded report the program reads: parameter definitions, connections, tables,
// subreports, the record rows and the print options. All of them reflect the report file.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using CrystalDecisions.Shared;
using CrystalDecisions.StandIn;

namespace CrystalDecisions.CrystalReports.Engine
{
    /// <summary>Definition of a report parameter (same parameter as the Shared.ParameterField view).</summary>
    public class ParameterFieldDefinition
    {
        internal readonly ParameterState State;

        internal ParameterFieldDefinition(ParameterState state)
        {
            State = state;
        }

        public string Name { get { return State.Name; } }

        /// <summary>"" for the main report, else the subreport's name.</summary>
        public string ReportName { get { return State.ReportName; } }

        public ParameterValueKind ParameterValueKind { get { return State.Kind; } }

        public DiscreteOrRangeKind DiscreteOrRangeKind { get { return State.RangeKind; } }

        public bool EnableAllowMultipleValue { get { return State.Multi; } }

        /// <summary>True for a subreport parameter that takes its value from a main-report parameter.</summary>
        public bool IsLinked()
        {
            return State.LinkedTo != null;
        }

        /// <summary>The values currently set (live list; ApplyCurrentValues checks and stores a list).</summary>
        public ParameterValues CurrentValues { get { return State.Current; } }

        /// <summary>Checks the values against the parameter's kind and stores them as its current values.</summary>
        public void ApplyCurrentValues(ParameterValues currentValues)
        {
            State.SetValues(currentValues == null ? new ParameterValues() : currentValues, "ApplyCurrentValues");
        }
    }

    /// <summary>The parameter definitions of a report (main report: its own and its subreports').</summary>
    public class ParameterFieldDefinitions : IEnumerable
    {
        private readonly List<ParameterFieldDefinition> items;

        internal ParameterFieldDefinitions(List<ParameterFieldDefinition> items)
        {
            this.items = items;
        }

        /// <summary>
        /// The parameter with this name, the report's own first (then a subreport's). An unknown
        /// name throws, naming the parameter.
        /// </summary>
        public ParameterFieldDefinition this[string name]
        {
            get
            {
                ParameterFieldDefinition found = null;
                foreach (ParameterFieldDefinition d in items)
                {
                    if (d.Name != name) continue;
                    if (d.ReportName == "") return d;
                    if (found == null) found = d;
                }
                if (found == null)
                    throw new ArgumentException("The report has no parameter named '" + name + "'.", "name");
                return found;
            }
        }

        public IEnumerator GetEnumerator()
        {
            return items.GetEnumerator();
        }
    }

    public class DataDefinition
    {
        private readonly ReportDocument report;

        internal DataDefinition(ReportDocument report)
        {
            this.report = report;
        }

        public ParameterFieldDefinitions ParameterFields
        {
            get { return report.MakeParameterDefinitions(); }
        }
    }

    /// <summary>A data source connection from the report file; the program overrides its logon.</summary>
    public class InternalConnectionInfo : IConnectionInfo
    {
        internal readonly List<NameValuePair> FileAttributes = new List<NameValuePair>();
        internal readonly int Number;
        private bool integrated;

        internal InternalConnectionInfo(int number)
        {
            Number = number;
        }

        /// <summary>True once the program has set the logon (SetConnection or a property).</summary>
        internal bool LogonSet { get; private set; }

        private string server, database, user, password;

        public string ServerName { get { return server; } set { server = value; LogonSet = true; } }
        public string DatabaseName { get { return database; } set { database = value; LogonSet = true; } }
        public string UserID { get { return user; } set { user = value; LogonSet = true; } }
        public string Password { get { return password; } set { password = value; LogonSet = true; } }
        public bool IntegratedSecurity { get { return integrated; } set { integrated = value; LogonSet = true; } }

        internal void InitFromFile(string s, string d, string u, bool i)
        {
            server = s;
            database = d;
            user = u;
            password = "";
            integrated = i;
        }

        public void SetConnection(string server, string database, bool useIntegratedSecurity)
        {
            this.server = server;
            this.database = database;
            integrated = useIntegratedSecurity;
            if (useIntegratedSecurity)
            {
                user = "";
                password = "";
            }
            LogonSet = true;
        }

        public void SetConnection(string server, string database, string user, string password)
        {
            this.server = server;
            this.database = database;
            this.user = user;
            this.password = password;
            integrated = false;
            LogonSet = true;
        }

        /// <summary>The extra key=value settings of the connection line in the report file.</summary>
        public List<NameValuePair> Attributes
        {
            get { return new List<NameValuePair>(FileAttributes); }
        }

        /// <summary>The current logon (the password only as set / not set).</summary>
        public List<NameValuePair> LogonProperties
        {
            get
            {
                return new List<NameValuePair>
                {
                    new NameValuePair("Server", server),
                    new NameValuePair("Database", database),
                    new NameValuePair("User ID", user),
                    new NameValuePair("Password", string.IsNullOrEmpty(password) ? "(none)" : "(set)"),
                    new NameValuePair("Integrated Security", integrated),
                };
            }
        }
    }

    /// <summary>The data source connections of one report (not its subreports').</summary>
    public class DataSourceConnections : IEnumerable
    {
        private readonly List<InternalConnectionInfo> items;

        internal DataSourceConnections(List<InternalConnectionInfo> items)
        {
            this.items = items;
        }

        public int Count { get { return items.Count; } }

        public IConnectionInfo this[int index] { get { return items[index]; } }

        public IEnumerator GetEnumerator()
        {
            return items.GetEnumerator();
        }
    }

    public class DatabaseFieldDefinition
    {
        internal DatabaseFieldDefinition(string tableName, string name)
        {
            TableName = tableName;
            Name = name;
        }

        public string Name { get; private set; }
        public string TableName { get; private set; }
    }

    public class DatabaseFieldDefinitions : IEnumerable
    {
        private readonly List<DatabaseFieldDefinition> items;

        internal DatabaseFieldDefinitions(List<DatabaseFieldDefinition> items)
        {
            this.items = items;
        }

        public IEnumerator GetEnumerator()
        {
            return items.GetEnumerator();
        }
    }

    /// <summary>A table of the report file; it uses the connection listed above it.</summary>
    public class Table
    {
        internal readonly List<DatabaseFieldDefinition> FieldList = new List<DatabaseFieldDefinition>();
        internal InternalConnectionInfo Connection;
        internal string OwnerReportName;

        public string Name { get; internal set; }

        public DatabaseFieldDefinitions Fields
        {
            get { return new DatabaseFieldDefinitions(FieldList); }
        }

        /// <summary>A snapshot of the table's current logon.</summary>
        public TableLogOnInfo LogOnInfo
        {
            get
            {
                return new TableLogOnInfo
                {
                    ReportName = OwnerReportName,
                    TableName = Name,
                    ConnectionInfo = new ConnectionInfo
                    {
                        ServerName = Connection.ServerName,
                        DatabaseName = Connection.DatabaseName,
                        UserID = Connection.UserID,
                        Password = Connection.Password,
                        IntegratedSecurity = Connection.IntegratedSecurity,
                    },
                };
            }
        }
    }

    public class Tables : IEnumerable
    {
        private readonly List<Table> items;

        internal Tables(List<Table> items)
        {
            this.items = items;
        }

        public IEnumerator GetEnumerator()
        {
            return items.GetEnumerator();
        }
    }

    public class Database
    {
        private readonly ReportDocument report;

        internal Database(ReportDocument report)
        {
            this.report = report;
        }

        public Tables Tables
        {
            get { return new Tables(report.TableList); }
        }
    }

    /// <summary>The subreports of a report, each a ReportDocument.</summary>
    public class Subreports : IEnumerable
    {
        private readonly List<ReportDocument> items;

        internal Subreports(List<ReportDocument> items)
        {
            this.items = items;
        }

        public IEnumerator GetEnumerator()
        {
            return items.GetEnumerator();
        }
    }

    /// <summary>Printer and margins for PrintToPrinter.</summary>
    public class PrintOptions
    {
        private PageMargins margins;

        public PrintOptions()
        {
            PrinterName = "";
        }

        public string PrinterName { get; set; }

        /// <summary>A copy of the margins; change it and hand it back through ApplyPageMargins.</summary>
        public PageMargins PageMargins { get { return margins; } }

        public void ApplyPageMargins(PageMargins margins)
        {
            if (margins.topMargin < 0 || margins.bottomMargin < 0 || margins.leftMargin < 0 || margins.rightMargin < 0)
                throw new ArgumentException("Page margins cannot be negative.", "margins");
            this.margins = margins;
        }
    }

    /// <summary>A column of the report's record rows.</summary>
    public class ReportRowColumn
    {
        internal ReportRowColumn(string name)
        {
            Name = name;
        }

        public string Name { get; private set; }
    }

    public class ReportRowColumns
    {
        private readonly List<ReportRowColumn> items;

        internal ReportRowColumns(List<ReportRowColumn> items)
        {
            this.items = items;
        }

        public ReportRowColumn this[int index] { get { return items[index]; } }
    }

    /// <summary>The records of the main report that pass the current record selection formula.</summary>
    public class ReportRows : IEnumerable
    {
        private readonly DataTable table;

        internal ReportRows(DataTable table)
        {
            this.table = table;
        }

        public DataView DataView { get { return table.DefaultView; } }

        public ReportRowColumns Columns
        {
            get
            {
                var list = new List<ReportRowColumn>();
                foreach (DataColumn c in table.Columns)
                    list.Add(new ReportRowColumn(c.ColumnName));
                return new ReportRowColumns(list);
            }
        }

        /// <summary>Enumerates one ReportAppServer.CrystalReportDataRowView per record.</summary>
        public IEnumerator GetEnumerator()
        {
            foreach (DataRowView v in table.DefaultView)
                yield return new CrystalDecisions.ReportAppServer.CrystalReportDataRowView(v);
        }
    }
}
