/*
 * Tests for the reader processes that the main window starts from the processos_na_fila table. A
 * queued row must be picked up by the window's timer and run as LeitorOkt in its own tab, with the
 * process id and tab handle written back. Closing one tab or all tabs must end their readers and
 * start any row waiting on that tab's handle in the same tab. Readers left from an earlier run
 * must be ended at start-up. The status-bar counts are also checked.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using Xunit;

namespace ScanMailFb.Tests
{
    public class LeitorTests
    {
        private static void enfileira(string titulo, string args)
        {
            // novoProcesso = 1 marks the row as new for the window's timer; the first test expects
            // it reset to 0 once the reader has started.
            Ajuda.Executa("INSERT INTO processos_na_fila(site, novoProcesso, titulo, args) VALUES('facebook', 1, @p0, @p1)", titulo, args);
        }

        [Fact]
        public void OTimerIniciaCadaLeitorDaFilaNumaAba()
        {
            using (Janela janela = new Janela())
            {
                enfileira("Leitor A", "AMIGOS|1");
                enfileira("Leitor B", "LIKES|2");
                SuperTabControl leitores = janela.Campo<SuperTabControl>("superTabControlLeitores");
                Assert.True(Ajuda.Espera(() => leitores.Tabs.Count == 2, 10000));
                Assert.Equal(new[] { "Leitor A", "Leitor B" }, leitores.Tabs.Cast<ToolStripItem>().Select(t => t.Text));
                Assert.Equal(0L, Ajuda.Escalar("SELECT COUNT(*) FROM processos_na_fila WHERE novoProcesso = 1"));
                foreach (KeyValuePair<Process, SuperTabItem> leitor in janela.Campo<Dictionary<Process, SuperTabItem>>("dicProcessosTabs"))
                {
                    string args = leitor.Value.Text == "Leitor A" ? "AMIGOS|1" : "LIKES|2";
                    Assert.False(leitor.Key.HasExited);
                    // /proc/<pid>/cmdline holds the arguments separated by NUL bytes, with a
                    // trailing NUL, so after trimming the command line must end with "@" and the
                    // queued arguments.
                    Assert.EndsWith("@" + args, File.ReadAllText("/proc/" + leitor.Key.Id + "/cmdline").TrimEnd('\0'));
                    // The row must now carry the reader's id, the tab's control handle and
                    // arguments rewritten to the "0?0?...@args" form; the % in LIKE stands for the
                    // width, height and handle parts. Escalar returns the column as a long,
                    // matching ToInt64.
                    Assert.Equal(leitor.Value.AttachedControl.Handle.ToInt64(), Ajuda.Escalar("SELECT parentHandle FROM processos_na_fila WHERE idProcesso_fonte = @p0 AND args LIKE @p1", leitor.Key.Id, "0?0?%@" + args));
                }
            }
        }

        [Fact]
        public void ABarraDeStatusMostraAsContagens()
        {
            using (Janela janela = new Janela())
            {
                // Three links with one read, and two e-mails, so the expected counts are 3, 1 and
                // 2.
                Ajuda.Executa("INSERT INTO links(site, lido, idVarredura, url) VALUES('facebook', 1, 1, 'a'), ('facebook', 0, 1, 'b'), ('facebook', 0, 1, 'c')");
                Ajuda.Executa("INSERT INTO email(site, idVarredura, email) VALUES('facebook', 1, 'a@exemplo.example'), ('facebook', 1, 'b@exemplo.example')");
                LabelItem status = janela.Campo<LabelItem>("lblStatus");
                Assert.True(Ajuda.Espera(() => status.Text.Contains("3"), 5000), status.Text);
                Assert.Equal("Links capturados: 3            Links visitados: 1            E-mails capturados: 2", status.Text);
            }
        }

        [Fact]
        public void FecharAAbaEncerraOLeitorEIniciaOQueEsperaNelaNoMesmoLugar()
        {
            using (Janela janela = new Janela())
            {
                enfileira("Leitor A", "AMIGOS|1");
                SuperTabControl leitores = janela.Campo<SuperTabControl>("superTabControlLeitores");
                Dictionary<Process, SuperTabItem> processos = janela.Campo<Dictionary<Process, SuperTabItem>>("dicProcessosTabs");
                Assert.True(Ajuda.Espera(() => processos.Count == 1, 5000));
                Process primeiro = processos.Keys.Single();
                SuperTabItem aba = processos[primeiro];
                long handle = aba.AttachedControl.Handle.ToInt64();
                // This row has no novoProcesso and points at the open tab's handle, so it waits
                // for that tab instead of getting a new one.
                Ajuda.Executa("INSERT INTO processos_na_fila(titulo, args, parentHandle) VALUES('Leitor B', 'AMIGOS|2', @p0)", handle);

                // The close handler is invoked directly by reflection, with close arguments for
                // the tab.
                Ajuda.Chama(janela.Browser, "superTabControlLeitores_TabItemClose", leitores, new SuperTabStripTabItemCloseEventArgs(aba));
                // The first reader must exit and leave the dictionary, while the waiting row's
                // reader is put in the same SuperTabItem.
                Assert.True(Ajuda.Espera(() => primeiro.HasExited && processos.Count == 1 && !processos.ContainsKey(primeiro), 5000));
                Process segundo = processos.Keys.Single();
                Assert.Same(aba, processos[segundo]);
                Assert.Same(aba, leitores.Tabs.Cast<ToolStripItem>().Single());
                // The first reader's row is removed, and the waiting row now carries the second
                // reader's id.
                Assert.Equal(0L, Ajuda.Escalar("SELECT COUNT(*) FROM processos_na_fila WHERE idProcesso_fonte = @p0", primeiro.Id));
                Assert.Equal("AMIGOS|2", Ajuda.Escalar("SELECT args FROM processos_na_fila WHERE idProcesso_fonte = @p0", segundo.Id));

                // Closing the tab again, with nothing waiting, must remove the tab and leave the
                // queue empty.
                Ajuda.Chama(janela.Browser, "superTabControlLeitores_TabItemClose", leitores, new SuperTabStripTabItemCloseEventArgs(aba));
                Assert.True(Ajuda.Espera(() => segundo.HasExited && processos.Count == 0 && leitores.Tabs.Count == 0, 5000));
                Assert.Equal(0L, Ajuda.Escalar("SELECT COUNT(*) FROM processos_na_fila"));
            }
        }

        [Fact]
        public void FecharTodosEncerraOsLeitoresEnquantoOsQueSaemIniciamOQueEspera()
        {
            using (Janela janela = new Janela())
            {
                Dictionary<Process, SuperTabItem> processos = janela.Campo<Dictionary<Process, SuperTabItem>>("dicProcessosTabs");
                enfileira("Leitor A", "AMIGOS|1");
                Assert.True(Ajuda.Espera(() => processos.Count == 1, 5000));
                Process primeiro = processos.Keys.Single();
                SuperTabItem aba = processos[primeiro];
                Ajuda.Executa("INSERT INTO processos_na_fila(titulo, args, parentHandle) VALUES('Leitor C', 'AMIGOS|3', @p0)", aba.AttachedControl.Handle.ToInt64());
                enfileira("Leitor B", "AMIGOS|2");
                Assert.True(Ajuda.Espera(() => processos.Count == 2, 5000));
                Process segundo = processos.Keys.Last();

                // O segundo leitor ainda abre o pipe quando o primeiro já saiu e o que esperava na aba dele entra.
                Ajuda.Chama(janela.Browser, "btnFecharTodos_Click", null, EventArgs.Empty);
                // Both readers must exit, and only the reader queued for the first tab may remain,
                // still in that tab.
                Assert.True(Ajuda.Espera(() => primeiro.HasExited && segundo.HasExited && processos.Count == 1, 5000));
                Assert.Same(aba, processos.Values.Single());
                Assert.Same(aba, janela.Campo<SuperTabControl>("superTabControlLeitores").Tabs.Cast<ToolStripItem>().Single());
            }
        }

        [Fact]
        public void OsLeitoresDeUmaExecucaoAnteriorSaoEncerradosNaPartida()
        {
            Ajuda.Limpa();
            // The reader is started by hand to stand for one left by an earlier run, and its row
            // is written before the window opens. The second's sleep gives the process time to
            // start.
            Process leitor = Process.Start(Path.Combine(Application.StartupPath, "LeitorOkt.exe"), "0?0?1?1?1@AMIGOS|1");
            Ajuda.Executa("INSERT INTO processos_na_fila(args, parentHandle, idProcesso_fonte) VALUES('AMIGOS|1', 1, @p0)", leitor.Id);
            System.Threading.Thread.Sleep(1000);
            // Janela(false) keeps the row that start-up must act on.
            using (new Janela(false))
            {
                Assert.True(leitor.WaitForExit(5000));
                Assert.Equal(0L, Ajuda.Escalar("SELECT COUNT(*) FROM processos_na_fila"));
            }
        }
    }
}
