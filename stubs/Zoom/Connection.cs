// Stand-in for the ZOOM client library RalbeTec.Zoom: a connection to one Z39.50 server. The server is reached at
// the first search, so the database, user, password and syntax set after construction go with it.
using System;
using System.Collections.Generic;

namespace RalbeTec.Zoom
{
    public class Connection : IDisposable
    {
        private readonly string host;
        private readonly int port;
        private bool connected;
        private RecordSyntax syntax = RecordSyntax.USMARC;
        private readonly List<ResultSet> resultSets = new List<ResultSet>();
        internal IntPtr Handle;

        public Connection(string host, int port)
        {
            this.host = host;
            this.port = port;
            Handle = Yaz.ZOOM_connection_create(IntPtr.Zero);
            Yaz.ZOOM_connection_option_set(Handle, "preferredRecordSyntax", syntax.ToString());
        }

        public string DatabaseName
        {
            set { SetOption("databaseName", value); }
        }

        public string Username
        {
            set { SetOption("user", value); }
        }

        public string Password
        {
            set { SetOption("password", value); }
        }

        public RecordSyntax Syntax
        {
            get { return syntax; }
            set
            {
                syntax = value;
                Yaz.ZOOM_connection_option_set(Handle, "preferredRecordSyntax", value.ToString());
            }
        }

        /// <summary>
        /// Connects on first use, then runs the query; throws a <see cref="ZoomException"/> when the server
        /// can't be reached or rejects the query.
        /// </summary>
        public ResultSet Search(PrefixQuery query)
        {
            if (!connected)
            {
                Yaz.ZOOM_connection_connect(Handle, host, port);
                connected = true;
                Yaz.ThrowOnError(Handle);
            }

            ResultSet resultSet = new ResultSet(this, Yaz.ZOOM_connection_search_pqf(Handle, query.Text));
            resultSets.Add(resultSet);
            Yaz.ThrowOnError(Handle);
            return resultSet;
        }

        /// <summary>
        /// Empty values are left unset, so YAZ's defaults apply (database "Default", no authentication).
        /// </summary>
        private void SetOption(string key, string value)
        {
            if (!string.IsNullOrEmpty(value))
                Yaz.ZOOM_connection_option_set(Handle, key, value);
        }

        public void Dispose()
        {
            foreach (ResultSet resultSet in resultSets)
                Yaz.ZOOM_resultset_destroy(resultSet.Handle);
            resultSets.Clear();
            if (Handle != IntPtr.Zero)
                Yaz.ZOOM_connection_destroy(Handle);
            Handle = IntPtr.Zero;
        }
    }
}
