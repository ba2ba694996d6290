/*
 * UI tests for the dialogs reached from the main window: proxy options, registration, unread
 * messages, About, the help menu and a saved checkbox setting. Each test opens a fresh Janela. A
 * dialog that would block the test is handled by a callback queued with Ajuda.AoAbrir before the
 * click that opens it, and message boxes are answered and recorded by Mensagens. Outcomes are read
 * back from the config table, from Gecko's user preferences and from the application settings.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using Skybound.Gecko;
using Xunit;

namespace ScanMailFb.Tests
{
    public class DialogosTests
    {
        private static void clica(object form, string botao)
        {
            Ajuda.Campo<Button>(form, botao).PerformClick();
        }

        // Abre as Opções pelo menu do Navegador e faz a ação com o diálogo aberto.
        private static void opcoes(Janela janela, Action<Opcoes> acao)
        {
            // The callback must be queued before the click, because the assertions that follow
            // each call read saved values as soon as the click returns. The action therefore runs
            // from the timer while the dialog's own loop is pumping.
            Ajuda.AoAbrir(acao);
            Ajuda.Campo<ToolStripMenuItem>(janela.Browser.navegador, "opcoesToolStripMenuItem").PerformClick();
        }

        [Fact]
        public void AsOpcoesDeProxySaoSalvasEValemNaHora()
        {
            using (Janela janela = new Janela())
            {
                opcoes(janela, o =>
                {
                    Ajuda.Campo<RadioButton>(o, "rbManual").Checked = true;
                    Ajuda.Campo<TextBox>(o, "txtEndereco").Text = "proxy.local";
                    Ajuda.Campo<NumericUpDown>(o, "txtPorta").Value = 3128;
                    clica(o, "btnOk");
                });
                // porta is numeric, so the concatenation turns 3128 into the text "3128".
                Assert.Equal("manual|proxy.local|3128", Ajuda.Escalar("SELECT proxy || '|' || enderecoProxy || '|' || porta FROM config"));
                // In Gecko's network.proxy.type preference, 1 means a manual proxy; the later
                // checks expect 0 for no proxy and 5 for the system settings.
                Assert.Equal(new object[] { "proxy.local", 3128, 1 }, new[] { "network.proxy.http", "network.proxy.http_port", "network.proxy.type" }.Select(p => GeckoPreferences.User[p]));

                string mostrado = null;
                opcoes(janela, o =>
                {
                    // Reading the controls on the second opening proves the dialog loads the saved
                    // choice rather than defaults.
                    mostrado = Ajuda.Campo<RadioButton>(o, "rbManual").Checked + "|" + Ajuda.Campo<TextBox>(o, "txtEndereco").Text + "|" + Ajuda.Campo<NumericUpDown>(o, "txtPorta").Value;
                    Ajuda.Campo<RadioButton>(o, "rbSemProxy").Checked = true;
                    clica(o, "btnOk");
                });
                Assert.Equal("True|proxy.local|3128", mostrado);
                Assert.Equal("noproxy", Ajuda.Escalar("SELECT proxy FROM config"));
                Assert.Equal(0, GeckoPreferences.User["network.proxy.type"]);

                opcoes(janela, o =>
                {
                    Ajuda.Campo<RadioButton>(o, "rbSistema").Checked = true;
                    clica(o, "btnOk");
                });
                Assert.Equal("sistema", Ajuda.Escalar("SELECT proxy FROM config"));
                Assert.Equal(5, GeckoPreferences.User["network.proxy.type"]);
            }
        }

        [Fact]
        public void RegistrarPedeNomeEChaveEOServidorDeLicencasRecusa()
        {
            using (Janela janela = new Janela())
            using (Mensagens mensagens = new Mensagens())
            {
                // The first OK, with empty fields, must raise the "fill in name and key" box. The
                // second goes to the licence service started by Programa, which refuses every
                // licence. The dialog must still be open afterwards, so the test closes it itself.
                Ajuda.AoAbrir<Validar>(v =>
                {
                    clica(v, "btnOk");
                    Ajuda.Campo<TextBox>(v, "txtNome").Text = "Ana";
                    Ajuda.Campo<TextBox>(v, "txtChave").Text = "ABCD-1234";
                    clica(v, "btnOk");
                    Assert.True(v.Visible);
                    v.Close();
                });
                janela.Browser.navegador.registrarToolStripMenuItem.PerformClick();
                // Both boxes were answered by Mensagens from inside the Validar dialog's loop, in
                // the order they appeared.
                Assert.Equal(2, mensagens.Textos.Count);
                Assert.Contains("Informe o nome e a chave.", mensagens.Textos[0]);
                Assert.Contains("não foi aceita", mensagens.Textos[1]);
                Assert.False(janela.Browser.TemVodka);
                Assert.True(janela.Browser.navegador.registrarToolStripMenuItem.Available);
                // chave still NULL, together with the menu item still available, shows the refused
                // key was not stored.
                Assert.Equal(DBNull.Value, Ajuda.Escalar("SELECT chave FROM config"));
            }
        }

        [Fact]
        public void UmaMensagemNaoLidaEMostradaUmaSoVez()
        {
            using (new Janela())
            using (Mensagens mensagens = new Mensagens())
            {
                // The row is inserted after the window is up, so the window's own periodic check
                // must find it within 5 seconds.
                Ajuda.Executa("INSERT INTO mensagem(titulo, msg) VALUES('Aviso', 'Nova versão disponível')");
                Assert.True(Ajuda.Espera(() => mensagens.Textos.Count == 1, 5000));
                Assert.Contains("Aviso", mensagens.Textos[0]);
                Assert.Contains("Nova versão disponível", mensagens.Textos[0]);
                // No row left with lido = 0 means the shown message was marked as read.
                Assert.Equal(0L, Ajuda.Escalar("SELECT COUNT(*) FROM mensagem WHERE lido = 0"));
                // Four more seconds of pumping give the check time to run again; a second box
                // would mean the read flag was ignored.
                Ajuda.Espera(() => false, 4000);
                Assert.Single(mensagens.Textos);
            }
        }

        [Fact]
        public void SobreMostraProdutoVersaoContatoETermosEFechaComEscOuOk()
        {
            using (Janela janela = new Janela())
            {
                string[] mostrado = null;
                string site = null;
                Ajuda.AoAbrir<Sobre>(s =>
                {
                    mostrado = new[] { "LabelProductName", "LabelVersion", "LabelCopyright", "lblEmail" }.Select(c => Ajuda.Campo<Control>(s, c).Text)
                        .Concat(new[] { Ajuda.Campo<GeckoWebBrowser>(s, "gecko").Url.LocalPath, s.Text }).ToArray();
                    LinkLabel link = Ajuda.Campo<LinkLabel>(s, "linkLabel1");
                    // LinkLabel has no PerformClick, so OnLinkClicked is invoked by reflection
                    // with the first link. This runs inside the About form's modal loop, and
                    // EnderecoAberto pumps messages while it waits.
                    site = Ajuda.EnderecoAberto(() => Ajuda.Chama(link, "OnLinkClicked", new LinkLabelLinkClickedEventArgs(link.Links[0])));
                    // Character 27 is Escape; the following PerformClick can only return once the
                    // form has closed.
                    Ajuda.Chama(s, "OnKeyPress", new KeyPressEventArgs((char)27));
                });
                janela.Campo<ButtonItem>("btnSobre").PerformClick();
                Assert.Equal(new[] { "Scan Mail Fb", "Versão: 1.0.0", "Copyright © Scan Mail Fb", "contato@exemplo.example",
                    Path.Combine(Application.StartupPath, "termos.html"), "Sobre o Scan Mail Fb" }, mostrado);
                Assert.Equal("http://www.exemplo.example", site);

                Ajuda.AoAbrir<Sobre>(s => clica(s, "btnOk"));
                janela.Campo<ButtonItem>("btnSobre").PerformClick();
                // No About form left in OpenForms shows that OK closed it.
                Assert.Empty(Application.OpenForms.OfType<Sobre>());
            }
            // This runs after the main window is disposed. Constructed with true, the About form
            // must show the licensing panel with the name and key now in config.
            Ajuda.Executa("UPDATE config SET nomeUser = 'Ana', chave = 'ABCD-1234'");
            using (Sobre sobre = new Sobre(true))
            {
                sobre.Show();
                Assert.True(Ajuda.Campo<Panel>(sobre, "panelLicenciamento").Visible);
                Assert.Equal("Ana|ABCD-1234", Ajuda.Campo<Control>(sobre, "lblNomeRegistrado").Text + "|" + Ajuda.Campo<Control>(sobre, "lblChave").Text);
            }
        }

        [Fact]
        public void AjudaAbreOMenuEContatoAbreOEnderecoDeContato()
        {
            using (Janela janela = new Janela())
            {
                ButtonItem ajuda = janela.Campo<ButtonItem>("btnAjuda");
                ajuda.PerformClick();
                Assert.True(ajuda.Expanded);
                // The expanded menu is collapsed again before the test clicks the contact item.
                ajuda.Expanded = false;
                Assert.Equal("http://www.exemplo.example/contato", Ajuda.EnderecoAberto(() => janela.Campo<ButtonItem>("btnContato").PerformClick()));
            }
        }

        [Fact]
        public void VisitarTodosDesmarcadoFicaSalvoParaAProximaPartida()
        {
            try
            {
                using (Janela janela = new Janela())
                {
                    // The box starts checked (see InicioTests), so one click unchecks it.
                    janela.Campo<CheckBoxItem>("chkVisitarTodosLinksQueaparecerem").PerformClick();
                }
                Properties.Settings.Default.Save();
                // Reload discards the in-memory values and reads the saved ones, so the assert
                // below checks what was written to the settings store.
                Properties.Settings.Default.Reload();
                Assert.False(Properties.Settings.Default.VisitarTodosQueAparecerem);
                using (Janela janela = new Janela())
                {
                    Assert.False(janela.Campo<CheckBoxItem>("chkVisitarTodosLinksQueaparecerem").Checked);
                }
            }
            finally
            {
                // Settings live in the run's shared configuration folder, so the default is
                // restored for the tests that follow.
                Properties.Settings.Default.VisitarTodosQueAparecerem = true;
                Properties.Settings.Default.Save();
            }
        }
    }
}
