/*
 * Stand-in for System.Data.SqlServerCe (SQL Server Compact, a Windows-only database engine): the
 * classes that Scan Mail Fb calls, handing the work on to SQLite through Mono.Data.Sqlite. Only
 * what the program's SQL Compact dialect needs is translated: TOP(n), IDENTITY and @@IDENTITY.
 */
using System.Text.RegularExpressions;
using Mono.Data.Sqlite;

namespace System.Data.SqlServerCe
{
    /// <summary>
    /// SQLite creates a missing database file when the connection opens and just opens an existing
    /// one, so this CreateDatabase never fails on an existing database, unlike SQL Server
    /// Compact's, which throws when the file is already there.
    /// </summary>
    public class SqlCeConnection : IDisposable
    {
        internal readonly SqliteConnection conexao;

        public SqlCeConnection(string connectionString)
        {
            conexao = new SqliteConnection(connectionString + ";Default Timeout=30");
        }

        public void Open() { conexao.Open(); }
        public void Close() { conexao.Close(); }
        public void Dispose() { conexao.Dispose(); }
    }

    public class SqlCeEngine
    {
        private readonly string connectionString;

        public SqlCeEngine(string connectionString)
        {
            this.connectionString = connectionString;
        }

        public void CreateDatabase()
        {
            using (var conexao = new SqlCeConnection(connectionString)) conexao.Open();
        }
    }

    public class SqlCeParameterCollection
    {
        private readonly SqliteParameterCollection parametros;
        internal SqlCeParameterCollection(SqliteParameterCollection parametros) { this.parametros = parametros; }

        public void AddWithValue(string nome, object valor)
        {
            parametros.Add(new SqliteParameter(nome, valor ?? DBNull.Value));
        }
    }

    public class SqlCeCommand : IDisposable
    {
        private static readonly Regex top = new Regex(@"^(\s*select\s+)top\s*\(\s*(\d+)\s*\)(.*)$", RegexOptions.IgnoreCase | RegexOptions.Singleline);
        private static readonly Regex identity = new Regex(@"\w*int\s+identity\s*\([^)]*\)", RegexOptions.IgnoreCase);
        private readonly SqliteCommand comando;

        public SqlCeCommand(string commandText, SqlCeConnection connection)
        {
            string sql = top.Replace(commandText, "$1$3 LIMIT $2");
            sql = identity.Replace(sql, "INTEGER").Replace("@@IDENTITY", "last_insert_rowid()");
            comando = new SqliteCommand(sql, connection.conexao);
            Parameters = new SqlCeParameterCollection(comando.Parameters);
        }

        public SqlCeParameterCollection Parameters { get; private set; }
        public int ExecuteNonQuery() { return comando.ExecuteNonQuery(); }
        public object ExecuteScalar() { return comando.ExecuteScalar(); }
        public SqlCeDataReader ExecuteReader() { return new SqlCeDataReader(comando.ExecuteReader()); }
        public void Dispose() { comando.Dispose(); }
    }

    public class SqlCeDataReader : IDisposable
    {
        private readonly SqliteDataReader leitor;
        internal SqlCeDataReader(SqliteDataReader leitor) { this.leitor = leitor; }

        public bool Read() { return leitor.Read(); }
        public object GetValue(int i) { return leitor.GetValue(i); }
        public void Dispose() { leitor.Dispose(); }
    }
}
