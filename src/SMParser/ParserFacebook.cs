/*
 * Recognises Facebook profile addresses and asks the Graph service about the account behind one.
 * It also records a new Facebook scan in the local database and returns the scan's identity.
 */
using System;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;

namespace SMParser
{
    // O que o serviço Graph informa de um perfil, página ou grupo; type é "user", "page" ou "group".
    public class PaginaFacebook
    {
        public string id;
        public string name;
        public string picture;
        public string type;
    }

    public class ParserFacebook
    {
        private static Regex perfil = new Regex(@"^https?://www\.facebook\.com/(profile\.php\?id=\d+.*|shares/view\?.+|(?![\w.]*\.php)[\w.]+/?(\?.*)?)$", RegexOptions.IgnoreCase);

        public static bool isValidProfileUrl(string url)
        {
            return perfil.IsMatch(url);
        }

        // Pergunta ao serviço Graph pelo id (parâmetro id=) ou nome de usuário (primeira parte do caminho) do endereço.
        public static PaginaFacebook checkIsPagina(string url)
        {
            Uri endereco = new Uri(url);
            Match id = Regex.Match(endereco.Query, @"[?&]id=(\d+)");
            // For profile.php?id=123 the name is 123. For /some.name/ Segments[1] is "some.name/",
            // and the trim gives some.name.
            string nome = id.Success ? id.Groups[1].Value : endereco.Segments[1].Trim('/');
            using (WebClient cliente = new WebClient())
            {
                cliente.Encoding = Encoding.UTF8;
                // The UrlGraph setting is prefixed to the escaped id or name. The JSON reply is
                // mapped onto the PaginaFacebook fields by name, and fields the reply lacks stay
                // null.
                string json = cliente.DownloadString(ScanMailFb.Properties.Settings.Default.UrlGraph + Uri.EscapeDataString(nome));
                return new System.Web.Script.Serialization.JavaScriptSerializer().Deserialize<PaginaFacebook>(json);
            }
        }

        public static string criaVarredura(string titulo, string picture, string url, string tipo)
        {
            SMDatabase.BancoDados db = new SMDatabase.BancoDados(Util.GetCaminhoBanco());
            try
            {
                db.executa("INSERT INTO varreduras(site, titulo, picture, url, tipo) VALUES('facebook', @p0, @p1, @p2, @p3)", titulo, picture, url, tipo);
                return Convert.ToString(db.executaEscalar("SELECT @@IDENTITY"));
            }
            finally
            {
                db.fecharConecao();
            }
        }
    }
}
