/*
 * Wraps a single SQL Server Compact connection to one database file. The connection is opened in
 * the constructor and stays open until fecharConecao is called. executa, executaEscalar and
 * getRead all build their commands through criaComando on that same connection.
 */
using System.Data.SqlServerCe;

namespace SMDatabase
{
    public class BancoDados
    {
        private SqlCeConnection conexao;

        public BancoDados(string caminho)
        {
            this.Caminho = caminho;
            this.conexao = new SqlCeConnection("Data Source=" + caminho);
            this.conexao.Open();
        }

        public string Caminho { get; private set; }

        // Os valores entram no SQL como parâmetros @p0, @p1, ...
        public int executa(string sql, params object[] valores)
        {
            using (SqlCeCommand comando = this.criaComando(sql, valores))
            {
                return comando.ExecuteNonQuery();
            }
        }

        public object executaEscalar(string sql, params object[] valores)
        {
            using (SqlCeCommand comando = this.criaComando(sql, valores))
            {
                return comando.ExecuteScalar();
            }
        }

        /// <summary>
        /// The command is not disposed here. The caller must dispose the returned reader, and must
        /// read it before fecharConecao closes the connection.
        /// </summary>
        public SqlCeDataReader getRead(string sql, params object[] valores)
        {
            return this.criaComando(sql, valores).ExecuteReader();
        }

        public void fecharConecao()
        {
            this.conexao.Close();
        }

        private SqlCeCommand criaComando(string sql, object[] valores)
        {
            SqlCeCommand comando = new SqlCeCommand(sql, this.conexao);
            for (int i = 0; i < valores.Length; i++)
            {
                comando.Parameters.AddWithValue("@p" + i, valores[i]);
            }
            return comando;
        }
    }
}
