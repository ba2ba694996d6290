/*
 * Start-up tests for the main window: a database created from nothing, the translated tabs,
 * toolbar and help menu, the start page and default status, navigation through the address box,
 * Home and Back, and the proxy mode read from config when the window opens.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using Xunit;

namespace ScanMailFb.Tests
{
    public class InicioTests
    {
        [Fact]
        public void AJanelaAbreComAsAbasTraduzidasEOBancoCriado()
        {
            // Janela(false) skips Limpa, so the program itself must recreate the deleted database
            // with the default proxy "sistema".
            File.Delete(SMParser.Util.GetCaminhoBanco());
            using (Janela janela = new Janela(false))
            {
                Assert.Equal("Scan Mail Fb", janela.Form.Text);
                Assert.Equal("sistema", Ajuda.Escalar("SELECT proxy FROM config"));
                SuperTabControl abas = janela.Campo<SuperTabControl>("superTabControlFacebook");
                Assert.Equal(0, abas.SelectedTabIndex);
                // Only tabs that are Available are compared; hidden tabs are left out.
                Assert.Equal(new[] { "Navegador", "Banco de Dados" }, abas.Tabs.Cast<ToolStripItem>().Where(t => t.Available).Select(t => t.Text));
                Bar toolbar = janela.Campo<Bar>("toolBarBrowser");
                // Toolbar items with no text are dropped before comparing.
                Assert.Equal(new[] { "Iniciar Varredura", "Visitar todos que aparecerem", "Ajuda" }, toolbar.Items.Cast<ToolStripItem>().Select(t => t.Text).Where(t => t != null));
                Assert.Equal(new[] { "Entrar em contato...", "Sobre o Scan Mail Fb..." }, janela.Campo<ButtonItem>("btnAjuda").SubItems.Cast<ToolStripItem>().Select(t => t.Text));
                Assert.True(janela.Campo<CheckBoxItem>("chkVisitarTodosLinksQueaparecerem").Checked);
                string status = janela.Campo<LabelItem>("lblStatus").Text;
                // The status label may already have been refreshed with the counts by the time it
                // is read, so either text is accepted.
                Assert.True(status == "Pronto para iniciar" || status.StartsWith("Links capturados: 0"), status);
                Assert.Equal("http://www.start-page.example/start-facebook-pt-BR.php", janela.Browser.navegador.browserNavegador.Url.AbsoluteUri);
            }
        }

        [Fact]
        public void OEnderecoDigitadoHomeEVoltarNavegam()
        {
            using (Janela janela = new Janela())
            {
                Skybound.Gecko.GeckoWebBrowser navegador = janela.Browser.navegador.browserNavegador;
                // The address box is expected to be the only TextBox inside the Gecko control.
                TextBox endereco = navegador.Controls.OfType<TextBox>().Single();
                endereco.Text = "www.facebook.com/joao.silva";
                Ajuda.Chama(endereco, "OnKeyDown", new KeyEventArgs(Keys.Enter));
                Assert.Equal("http://www.facebook.com/joao.silva", navegador.Url.AbsoluteUri);
                janela.Campo<ButtonItem>("btnHome").PerformClick();
                Assert.Equal("http://www.facebook.com/", navegador.Url.AbsoluteUri);
                // The address box must follow navigation caused by the Home button, not only typed
                // addresses.
                Assert.Equal("http://www.facebook.com/", endereco.Text);
                janela.Campo<ButtonItem>("btnBack").PerformClick();
                Assert.Equal("http://www.facebook.com/joao.silva", navegador.Url.AbsoluteUri);
            }
        }

        [Theory]
        [InlineData("manual", 1)]
        [InlineData("noproxy", 0)]
        [InlineData("sistema", 5)]
        public void OProxyDaConfigValeNaPartida(string proxy, int tipo)
        {
            Ajuda.Limpa();
            // Limpa runs first and the window is opened with Janela(false), so this UPDATE is not
            // wiped before the program reads it.
            Ajuda.Executa("UPDATE config SET proxy = @p0, enderecoProxy = 'proxy.local', porta = 3128", proxy);
            // Gecko preferences live for the whole test process. Clearing the proxy host makes the
            // null check below show that only the manual mode sets it.
            Skybound.Gecko.GeckoPreferences.User["network.proxy.http"] = null;
            using (new Janela(false))
            {
                Assert.Equal(tipo, Skybound.Gecko.GeckoPreferences.User["network.proxy.type"]);
                Assert.Equal(proxy == "manual" ? "proxy.local" : null, Skybound.Gecko.GeckoPreferences.User["network.proxy.http"]);
                if (proxy == "manual") Assert.Equal(3128, Skybound.Gecko.GeckoPreferences.User["network.proxy.http_port"]);
            }
        }
    }
}
