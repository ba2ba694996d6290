/*
 * Test helpers that drive the program's main window from inside the test process. Janela resets
 * the database, builds the window through the program's own factory and, on dispose, closes it and
 * calls the program's routine for ending processes. Mensagens and AoAbrir poll the open forms on a
 * Windows Forms timer, so they act only while messages are being pumped: by Espera's
 * Application.DoEvents, or by the modal loop of a dialog the program shows. Campo and Chama reach
 * private members by reflection. The database helpers open a new BancoDados for each statement and
 * close it in finally.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;

namespace ScanMailFb.Tests
{
    // A janela principal, criada e mostrada como o programa a cria, com o banco limpo antes.
    internal sealed class Janela : IDisposable
    {
        public readonly Form Form;
        public readonly Browser Browser;

        public Janela(bool limpaBanco = true)
        {
            if (limpaBanco) Ajuda.Limpa();
            Form = Program.criaJanelaPrincipal();
            // The cast assumes the Browser is the form's first control; anything else throws
            // InvalidCastException.
            Browser = (Browser)Form.Controls[0];
            Form.Show();
            // The condition never holds, so this pumps messages for the full 200 ms, letting the
            // window's start-up handlers run before the test acts.
            Ajuda.Espera(() => false, 200);
        }

        public T Campo<T>(string nome) { return Ajuda.Campo<T>(Browser, nome); }

        // Abre o endereço no navegador e clica em Iniciar Varredura.
        public void IniciaVarredura(string endereco)
        {
            Browser.navegador.browserNavegador.Navigate(endereco);
            Campo<DevComponents.DotNetBar.ButtonItem>("btnIniciarScan").PerformClick();
        }

        // Fecha a janela e encerra os leitores que ela iniciou.
        public void Dispose()
        {
            Form.Dispose();
            SMParser.Util.mataTodosOsProcessos();
        }
    }

    // Responde às caixas de mensagem que aparecerem, guardando o texto de cada uma.
    internal sealed class Mensagens : IDisposable
    {
        public readonly List<string> Textos = new List<string>();
        /// <summary>
        /// A Windows Forms timer ticks on the UI thread, so it also fires inside a message box's
        /// own modal loop; that is how a box that blocks the program still gets answered.
        /// </summary>
        private readonly System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 50 };

        public Mensagens(DialogResult resposta = DialogResult.OK)
        {
            timer.Tick += (s, e) =>
            {
                // Boxes are recognised by the form type name and read through a private field.
                // ToList copies the list first because setting DialogResult closes the modal form,
                // which changes OpenForms during the loop.
                foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm" && f.Visible).ToList())
                {
                    Textos.Add((string)f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(f));
                    f.DialogResult = resposta;
                }
            };
            timer.Start();
        }

        public void Dispose() { timer.Dispose(); }
    }

    internal static class Ajuda
    {
        public static T Campo<T>(object objeto, string nome)
        {
            // GetField only finds fields declared on the runtime type. An inherited private field
            // comes back null, so GetValue throws, and a wrong T throws InvalidCastException.
            return (T)objeto.GetType().GetField(nome, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).GetValue(objeto);
        }

        public static object Chama(object objeto, string metodo, params object[] args)
        {
            // The method is looked up by name alone, so a name with several overloads throws
            // AmbiguousMatchException.
            return objeto.GetType().GetMethod(metodo, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).Invoke(objeto, args);
        }

        // Processa as mensagens da janela até a condição valer ou o tempo acabar.
        public static bool Espera(Func<bool> condicao, int ms = 5000)
        {
            // The condition is tested once more after the deadline, so a state reached during the
            // last sleep still counts. With ms 0 the loop never runs and only that final check is
            // made, with no messages pumped.
            DateTime limite = DateTime.Now.AddMilliseconds(ms);
            while (DateTime.Now < limite)
            {
                Application.DoEvents();
                if (condicao()) return true;
                Thread.Sleep(20);
            }
            return condicao();
        }

        // Quando um formulário do tipo T abrir, faz a ação com ele (uma vez).
        public static void AoAbrir<T>(Action<T> acao) where T : Form
        {
            // If no visible T ever opens, this timer keeps polling for the rest of the run.
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                T form = Application.OpenForms.OfType<T>().FirstOrDefault(f => f.Visible);
                if (form == null) return;
                // The timer is disposed before the action runs. The action may itself pump
                // messages, for example through Espera or a modal box, and further ticks would
                // then run it again.
                timer.Dispose();
                acao(form);
            };
            timer.Start();
        }

        // Faz a ação com um xdg-open que anota o endereço que recebeu e devolve esse endereço.
        public static string EnderecoAberto(Action acao)
        {
            string pasta = Path.Combine(Path.GetTempPath(), "ScanMailFb.Tests", "bin");
            string aberto = Path.Combine(pasta, "aberto.txt");
            Directory.CreateDirectory(pasta);
            File.Delete(aberto);
            // The script writes to a .tmp file and then renames it, so the File.Exists check below
            // never reads a half-written address.
            File.WriteAllText(Path.Combine(pasta, "xdg-open"), "#!/bin/sh\necho \"$1\" > " + aberto + ".tmp && mv " + aberto + ".tmp " + aberto + "\n");
            Process.Start("chmod", "+x " + Path.Combine(pasta, "xdg-open")).WaitForExit();
            // The folder is prepended only once, so repeated calls do not keep growing PATH. The
            // address is caught only if the program starts xdg-open through a PATH search.
            if (!Environment.GetEnvironmentVariable("PATH").StartsWith(pasta + ":"))
                Environment.SetEnvironmentVariable("PATH", pasta + ":" + Environment.GetEnvironmentVariable("PATH"));
            acao();
            // Returns null when no address arrives within Espera's default 5 seconds.
            return Espera(() => File.Exists(aberto)) ? File.ReadAllText(aberto).Trim() : null;
        }

        public static SMDatabase.BancoDados Banco()
        {
            return new SMDatabase.BancoDados(SMParser.Util.GetCaminhoBanco());
        }

        public static object Escalar(string sql, params object[] valores)
        {
            SMDatabase.BancoDados db = Banco();
            try { return db.executaEscalar(sql, valores); }
            finally { db.fecharConecao(); }
        }

        public static void Executa(string sql, params object[] valores)
        {
            SMDatabase.BancoDados db = Banco();
            try { db.executa(sql, valores); }
            finally { db.fecharConecao(); }
        }

        public static void Limpa()
        {
            SMParser.Util.copiaArquivos(Application.StartupPath);
            // Only rows are deleted. The single config row is kept and reset just below to the
            // system proxy with no registered user or key, which the registration and licence
            // tests rely on.
            foreach (string tabela in new[] { "processos_na_fila", "varreduras", "links", "email", "mensagem" }) Executa("DELETE FROM " + tabela);
            Executa("UPDATE config SET proxy = 'sistema', enderecoProxy = '', porta = 0, nomeUser = NULL, chave = NULL");
        }
    }
}
