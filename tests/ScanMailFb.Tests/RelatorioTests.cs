/*
 * Exercises the report control of the main window against a seeded database: scans, links and
 * e-mails are inserted with SQL, the Facebook tab control is switched to index 2, and the tests
 * wait for the report tree to fill before checking it. The tests then check the tree's nodes, the
 * header labels and e-mail grid for the selected scan, and the link that opens the scan's address
 * in the browser. They also check that the export, delete and e-mail controls follow the TemVodka
 * flag, that deletion happens only after a Yes answer, and what the export dialog writes to a
 * file.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using Xunit;

namespace ScanMailFb.Tests
{
    public class RelatorioTests
    {
        // Duas varreduras com links e e-mails; devolve a árvore do Relatorio já carregada.
        private static TreeView carrega(Janela janela)
        {
            // The links and e-mails below refer to the scans as ids 1 and 2, so this seeding
            // relies on these two inserts receiving those ids.
            Ajuda.Executa("INSERT INTO varreduras(site, titulo, url, tipo) VALUES('facebook', 'João da Silva', 'http://www.facebook.com/profile.php?id=100001', '1')");
            Ajuda.Executa("INSERT INTO varreduras(site, titulo, url, tipo) VALUES('facebook', 'Maria Souza', 'http://www.facebook.com/profile.php?id=100002', '1')");
            // Scan 1 gets link a (read) and link b (unread), and scan 2 gets link c, which the
            // header counts in the second test are based on.
            Ajuda.Executa("INSERT INTO links(site, lido, idVarredura, url) VALUES('facebook', 1, 1, 'a'), ('facebook', 0, 1, 'b'), ('facebook', 0, 2, 'c')");
            Ajuda.Executa("INSERT INTO email(site, idVarredura, email) VALUES('facebook', 1, 'a@exemplo.example'), ('facebook', 1, 'b@exemplo.example'), ('facebook', 2, 'c@exemplo.example')");
            TreeView tree = Ajuda.Campo<TreeView>(janela.Browser.relatorioControl, "treeVarreduras");
            // The tree is only expected to fill after the tab at index 2 is selected, so the wait
            // comes after this assignment.
            janela.Campo<SuperTabControl>("superTabControlFacebook").SelectedTabIndex = 2;
            // Fails the test unless both seeded scans appear within 5000 ms.
            Assert.True(Ajuda.Espera(() => tree.Nodes.Count == 2, 5000));
            return tree;
        }

        private static string texto(Janela janela, string campo)
        {
            return Ajuda.Campo<Control>(janela.Browser.relatorioControl, campo).Text;
        }

        [Fact]
        public void AArvoreListaAsVarredurasEAsNovasAparecem()
        {
            using (Janela janela = new Janela())
            {
                TreeView tree = carrega(janela);
                Assert.Equal(new[] { "João da Silva", "Maria Souza" }, tree.Nodes.Cast<TreeNode>().Select(n => n.Text));
                // The scan is created through the parser while the report stays open, and the tree
                // must gain a third node, at index 2, without the tab being selected again.
                SMParser.ParserFacebook.criaVarredura("Pedro Lima", null, "http://www.facebook.com/profile.php?id=100003", "1");
                Assert.True(Ajuda.Espera(() => tree.Nodes.Count == 3, 5000));
                Assert.Equal("Pedro Lima", tree.Nodes[2].Text);
            }
        }

        [Fact]
        public void AVarreduraSelecionadaMostraCabecalhoEEmailsEOEnderecoAbreNoNavegador()
        {
            using (Janela janela = new Janela())
            {
                TreeView tree = carrega(janela);
                tree.SelectedNode = tree.Nodes[0];
                Assert.Equal("João da Silva", texto(janela, "lblTitulo"));
                // Scan 1 has links a (lido 1) and b (lido 0), giving 2 captured and 1 visited.
                Assert.Equal("Links capturados: 2    Links visitados: 1", texto(janela, "lblLinks"));
                Assert.Equal("E-mails capturados: 2", texto(janela, "lblEmails"));
                Assert.Equal(new[] { "a@exemplo.example", "b@exemplo.example" }, janela.Browser.relatorioControl.dgvEmails.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[0].Value));

                // Calls the link's click handler by name with null sender and event arguments; it
                // must switch to tab 0 and load the scan's profile address into the browser.
                Ajuda.Chama(janela.Browser.relatorioControl, "linkVarredura_LinkClicked", null, null);
                Assert.Equal(0, janela.Campo<SuperTabControl>("superTabControlFacebook").SelectedTabIndex);
                Assert.Equal("http://www.facebook.com/profile.php?id=100001", janela.Browser.navegador.browserNavegador.Url.AbsoluteUri);
            }
        }

        [Fact]
        public void SemLicencaExportarExcluirEOsEmailsFicamDesabilitados()
        {
            // O nome e a chave salvos são conferidos na partida, e o servidor de licenças os recusa.
            Ajuda.Limpa();
            Ajuda.Executa("UPDATE config SET nomeUser = 'Ana', chave = 'ABCD-1234'");
            using (Janela janela = new Janela(false))
            {
                Assert.False(janela.Browser.TemVodka);
                Relatorio relatorio = janela.Browser.relatorioControl;
                Assert.False(relatorio.exportarEmailsDestaVarreduraToolStripMenuItem.Enabled || relatorio.excluirVarreduraToolStripMenuItem.Enabled || relatorio.dgvEmails.Enabled);
                Assert.True(janela.Browser.navegador.registrarToolStripMenuItem.Available);
                // Setting the flag must enable all three controls and hide the register item, the
                // reverse of the state checked above.
                janela.Browser.TemVodka = true;
                Assert.True(relatorio.exportarEmailsDestaVarreduraToolStripMenuItem.Enabled && relatorio.excluirVarreduraToolStripMenuItem.Enabled && relatorio.dgvEmails.Enabled);
                Assert.False(janela.Browser.navegador.registrarToolStripMenuItem.Available);
            }
        }

        [Fact]
        public void ExcluirAVarreduraApagaSeusLinksEEmailsSoDepoisDoSim()
        {
            using (Janela janela = new Janela())
            {
                TreeView tree = carrega(janela);
                // Deletion and export are disabled until this flag is set, as the previous test
                // shows.
                janela.Browser.TemVodka = true;
                tree.SelectedNode = tree.Nodes[0];
                // The confirmation is answered No, and exactly one message is expected, naming the
                // selected scan.
                using (Mensagens mensagens = new Mensagens(DialogResult.No))
                {
                    janela.Browser.relatorioControl.excluirVarreduraToolStripMenuItem.PerformClick();
                    Assert.Contains("João da Silva", mensagens.Textos.Single());
                }
                // Both nodes remain, so nothing was deleted after the No answer.
                Assert.Equal(2, tree.Nodes.Count);
                using (new Mensagens(DialogResult.Yes))
                {
                    janela.Browser.relatorioControl.excluirVarreduraToolStripMenuItem.PerformClick();
                }
                Assert.Equal(new[] { "Maria Souza" }, tree.Nodes.Cast<TreeNode>().Select(n => n.Text));
                Assert.Equal(0L, Ajuda.Escalar("SELECT (SELECT COUNT(*) FROM varreduras WHERE id = 1) + (SELECT COUNT(*) FROM links WHERE idVarredura = 1) + (SELECT COUNT(*) FROM email WHERE idVarredura = 1)"));
                // What remains after scan 1 is deleted is scan 2 with link c and e-mail c, giving
                // 1 + 1 + 1 = 3.
                Assert.Equal(3L, Ajuda.Escalar("SELECT (SELECT COUNT(*) FROM varreduras) + (SELECT COUNT(*) FROM links) + (SELECT COUNT(*) FROM email)"));
            }
        }

        // Preenche o ExportParameters quando ele abrir e clica em Ok.
        private static string exporta(string separador)
        {
            // A temporary file is created here, and its path is what the dialog is told to write
            // to.
            string arquivo = Path.GetTempFileName();
            Ajuda.AoAbrir<ExportParameters>(ep =>
            {
                Ajuda.Campo<TextBox>(ep, "txtArquivo").Text = arquivo;
                Ajuda.Campo<ComboBox>(ep, "cmbSeparador").Text = separador;
                Ajuda.Campo<Button>(ep, "btnOk").PerformClick();
            });
            return arquivo;
        }

        [Fact]
        public void ExportarGravaOsEmailsDaVarreduraOuTodosNoArquivo()
        {
            using (Janela janela = new Janela())
            {
                TreeView tree = carrega(janela);
                janela.Browser.TemVodka = true;
                tree.SelectedNode = tree.Nodes[0];
                // The handler has to be registered before the menu click opens the dialog.
                string arquivo = exporta(",");
                janela.Browser.relatorioControl.exportarEmailsDestaVarreduraToolStripMenuItem.PerformClick();
                // With the comma separator, only the two e-mails of the selected scan are written,
                // on one line.
                Assert.Equal("a@exemplo.example,b@exemplo.example", File.ReadAllText(arquivo));

                arquivo = exporta("Nova linha");
                // Opened directly, and not from the menu of a selected scan, the dialog exports
                // all three e-mails, one per line.
                new ExportParameters().ShowDialog();
                Assert.Equal(new[] { "a@exemplo.example", "b@exemplo.example", "c@exemplo.example" }, File.ReadAllLines(arquivo));
            }
        }
    }
}
