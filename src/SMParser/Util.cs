/*
 * Finds the program's SQL Server Compact database in the user's application data folder and builds
 * it from the banco.sql script when the file is absent. It also ends the readers listed in
 * processos_na_fila by sending each one a "sair" line over a named pipe. The two methods that use
 * the database each open their own BancoDados on that file and close it in a finally block.
 */
using System;
using System.Collections.Generic;
using System.IO;

namespace SMParser
{
    public class Util
    {
        public static System.Globalization.CultureInfo ci = new System.Globalization.CultureInfo("pt-BR");

        public static string GetCaminhoBanco()
        {
            return Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "ScanMailFb", "banco.sdf");
        }

        // Cria o banco de dados a partir do banco.sql que acompanha o programa, se ainda não existir.
        public static void copiaArquivos(string startupPath)
        {
            string caminho = GetCaminhoBanco();
            // An existing file is left as it is, so the script runs only when the database file is
            // first made.
            if (File.Exists(caminho)) return;
            Directory.CreateDirectory(Path.GetDirectoryName(caminho));
            // CreateDatabase makes the empty file that BancoDados then opens; opening comes after
            // this step.
            new System.Data.SqlServerCe.SqlCeEngine("Data Source=" + caminho).CreateDatabase();
            SMDatabase.BancoDados db = new SMDatabase.BancoDados(caminho);
            try
            {
                // The script is cut at every ';', so banco.sql must hold that character only
                // between statements. Blank pieces, such as the text after the last ';', are
                // skipped.
                foreach (string sql in File.ReadAllText(Path.Combine(startupPath, "banco.sql")).Split(';'))
                {
                    if (sql.Trim().Length > 0) db.executa(sql);
                }
            }
            finally
            {
                db.fecharConecao();
            }
        }

        // Encerra os leitores que uma execução anterior deixou rodando, pelo pipe de cada um.
        public static void mataTodosOsProcessos()
        {
            SMDatabase.BancoDados db = new SMDatabase.BancoDados(GetCaminhoBanco());
            try
            {
                // All ids are read and the reader disposed before any pipe is opened or the DELETE
                // runs on the same connection.
                List<string> ids = new List<string>();
                using (System.Data.SqlServerCe.SqlCeDataReader reader = db.getRead("SELECT idProcesso_fonte FROM processos_na_fila WHERE idProcesso_fonte IS NOT NULL"))
                {
                    while (reader.Read()) ids.Add(Convert.ToString(reader.GetValue(0)));
                }
                foreach (string id in ids)
                {
                    try
                    {
                        // Each stored id is used as a pipe name on the local machine. A reader
                        // that does not accept the connection within 500 ms, or that fails in any
                        // other way, is skipped.
                        using (System.IO.Pipes.NamedPipeClientStream pipe = new System.IO.Pipes.NamedPipeClientStream(id))
                        {
                            pipe.Connect(500);
                            using (StreamWriter sw = new StreamWriter(pipe))
                            {
                                sw.WriteLine("sair");
                            }
                        }
                    }
                    catch (Exception)
                    {
                        // o leitor já não está rodando
                    }
                }
                // Rows are deleted whether or not their reader answered the pipe.
                db.executa("DELETE FROM processos_na_fila WHERE idProcesso_fonte IS NOT NULL");
            }
            finally
            {
                db.fecharConecao();
            }
        }
    }
}
