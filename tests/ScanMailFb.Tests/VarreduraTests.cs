/*
 * Checks how starting a scan from an address typed into the window turns profile, likes and shares
 * pages into a scan row and a queued Facebook process, and how other pages are refused. Each
 * accepted case reads back the stored scan as "tipo|titulo|url" and the new queued process as
 * "titulo|args", so that one string comparison covers every column. Because these reads expect a
 * single row, Ajuda.Limpa runs before each further case in the same window. Refused addresses must
 * show messages and leave both tables, the process tree and the task bar untouched. The last test
 * calls the profile-address check directly with addresses that must be accepted or refused.
 */
using Xunit;

namespace ScanMailFb.Tests
{
    public class VarreduraTests
    {
        private static string varredura()
        {
            return System.Convert.ToString(Ajuda.Escalar("SELECT tipo || '|' || titulo || '|' || url FROM varreduras"));
        }

        private static string fila()
        {
            return System.Convert.ToString(Ajuda.Escalar("SELECT titulo || '|' || args FROM processos_na_fila WHERE site = 'facebook' AND novoProcesso = 1"));
        }

        [Fact]
        public void OPerfilDeUmUsuarioIniciaAVarreduraDosAmigos()
        {
            using (Janela janela = new Janela())
            {
                janela.IniciaVarredura("www.facebook.com/joao.silva");
                // The scan id is read back because the queued process's arguments must contain it.
                string id = System.Convert.ToString(Ajuda.Escalar("SELECT id FROM varreduras"));
                Assert.Equal("1|João da Silva|http://www.facebook.com/profile.php?id=100001", varredura());
                // The arguments are built from the scan id, the profile address with
                // "&sk=friends&v=friends" appended, the numeric id 100001, and True.
                Assert.Equal("João da Silva|AMIGOS|" + id + "|http://www.facebook.com/profile.php?id=100001&sk=friends&v=friends|100001|True", fila());
                Navegador navegador = janela.Browser.navegador;
                // The queued process must also show up as a node in the process tree, already
                // selected, with the task bar visible.
                Assert.Equal("João da Silva", navegador.treeProcessos.Nodes[0].Text);
                Assert.Same(navegador.treeProcessos.Nodes[0], navegador.treeProcessos.SelectedNode);
                Assert.True(navegador.barTarefas.AutoHideVisible);

                // O endereço seguro (https) do perfil também serve.
                Ajuda.Limpa();
                // Mensagens wraps the https run so that any message box it shows is handled
                // instead of blocking the test.
                using (new Mensagens()) janela.IniciaVarredura("https://www.facebook.com/joao.silva");
                Assert.Equal("1|João da Silva|http://www.facebook.com/profile.php?id=100001", varredura());
            }
        }

        [Fact]
        public void APaginaDeCurtidasIniciaAVarreduraDosLikes()
        {
            using (Janela janela = new Janela())
            {
                janela.IniciaVarredura("www.facebook.com/maria.souza/likes/");
                string id = System.Convert.ToString(Ajuda.Escalar("SELECT id FROM varreduras"));
                Assert.Equal("4|Maria Souza/Likes|http://www.facebook.com/maria.souza/likes/", varredura());
                // For likes, the address and numeric id fields of the arguments stay empty.
                Assert.Equal("Maria Souza/Likes|LIKES|" + id + "|||True", fila());

                // Quando o serviço não conhece a página, a varredura recebe um título genérico.
                Ajuda.Limpa();
                janela.IniciaVarredura("www.facebook.com/ninguem/likes/");
                // When the page is unknown, the title falls back to a generic text and the address
                // to the site's home page.
                Assert.Equal("4|Capturando links das pessoas que curtiram|http://www.facebook.com", varredura());
            }
        }

        [Fact]
        public void APaginaDeCompartilhamentosIniciaAVarreduraDosShares()
        {
            using (Janela janela = new Janela())
            {
                janela.IniciaVarredura("www.facebook.com/shares/view?id=100002");
                string id = System.Convert.ToString(Ajuda.Escalar("SELECT id FROM varreduras"));
                // Shares pages are stored with tipo 11 and the sharer's profile address, while the
                // queued arguments keep the shares/view address and the id 100002.
                Assert.Equal("11|Maria Souza/Compartilhamentos|http://www.facebook.com/profile.php?id=100002", varredura());
                Assert.Equal("Maria Souza/Compartilhamentos|SHARES|" + id + "|http://www.facebook.com/shares/view?id=100002|100002|True", fila());
                Assert.True(janela.Browser.navegador.barTarefas.AutoHideVisible);

                Ajuda.Limpa();
                using (new Mensagens()) janela.IniciaVarredura("https://www.facebook.com/shares/view?id=100002");
                Assert.StartsWith("11|Maria Souza/Compartilhamentos|", varredura());
            }
        }

        [Fact]
        public void PaginasGruposEEnderecosQueNaoSaoPerfisSaoRecusados()
        {
            using (Janela janela = new Janela())
            {
                string vaAteUmPerfil = janela.Browser.rm.GetString("vaAteUmPerfil");
                // Each case pairs an address with a fragment expected in the first message, and
                // every case must end with the "go to a profile" message.
                string[][] casos = {
                    new[] { "www.facebook.com/lojadocarlos", janela.Browser.rm.GetString("noMomentoNoFunPages") },
                    new[] { "www.facebook.com/amigosdobairro", janela.Browser.rm.GetString("noMomentoNoFunPages") },
                    new[] { "www.facebook.com/ninguem", "(404)" },
                    new[] { "http://www.start-page.example/start-facebook-pt-BR.php", vaAteUmPerfil },
                    new[] { "www.facebook.com", vaAteUmPerfil } };
                foreach (string[] caso in casos)
                {
                    using (Mensagens mensagens = new Mensagens())
                    {
                        janela.IniciaVarredura(caso[0]);
                        Assert.Contains(caso[1], mensagens.Textos[0]);
                        Assert.Contains(vaAteUmPerfil, mensagens.Textos[mensagens.Textos.Count - 1]);
                    }
                }
                // Once all the refusals have run, nothing may have been stored, queued or shown.
                Assert.Equal(0L, Ajuda.Escalar("SELECT COUNT(*) FROM varreduras"));
                Assert.Equal(0L, Ajuda.Escalar("SELECT COUNT(*) FROM processos_na_fila"));
                Assert.Empty(janela.Browser.navegador.treeProcessos.Nodes);
                Assert.False(janela.Browser.navegador.barTarefas.AutoHideVisible);
            }
        }

        [Fact]
        public void OsEnderecosDePerfilSaoReconhecidos()
        {
            // Accepted forms are a vanity name with or without a trailing slash, profile.php with
            // an id, with or without more parameters, and shares/view with an id.
            foreach (string url in new[] { "http://www.facebook.com/joao.silva", "http://www.facebook.com/joao.silva/", "http://www.facebook.com/profile.php?id=100001",
                "http://www.facebook.com/profile.php?id=100001&sk=friends", "http://www.facebook.com/shares/view?id=100002" })
            {
                Assert.True(SMParser.ParserFacebook.isValidProfileUrl(url), url);
            }
            // Refused forms are the root, home.php, profile.php or shares/view without an id,
            // another host, and a likes subpage.
            foreach (string url in new[] { "http://www.facebook.com/", "http://www.facebook.com/home.php", "http://www.facebook.com/profile.php",
                "http://www.facebook.com/shares/view", "http://www.exemplo.example/joao.silva", "http://www.facebook.com/joao.silva/likes/" })
            {
                Assert.False(SMParser.ParserFacebook.isValidProfileUrl(url), url);
            }
        }
    }
}
