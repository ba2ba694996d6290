/*
 * Stand-in for the web services that Scan Mail Fb calls and that can't be had here: Facebook's
 * Graph lookup and the licence server. One HttpListener on this machine (the program's settings
 * UrlGraph and UrlLicenca point at it):
 *   GET  /graph/<id or user name>  answers {"id","name","picture","type"} from perfis.txt beside
 *                                  this program, or 404 when the profile is not there;
 *   POST /licenca                  refuses every licence (403).
 * Usage: ServicosWeb.exe [prefix], the prefix defaulting to http://localhost:8765/.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Text;
using System.Web.Script.Serialization;

namespace ServicosWeb
{
    public static class Programa
    {
        public static void Main(string[] args)
        {
            string[] perfis = File.ReadAllLines(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "perfis.txt"));
            HttpListener servidor = new HttpListener();
            servidor.Prefixes.Add(args.Length > 0 ? args[0] : "http://localhost:8765/");
            servidor.Start();
            Console.WriteLine("ServicosWeb: " + string.Join(" ", servidor.Prefixes));
            while (true)
            {
                HttpListenerContext contexto = servidor.GetContext();
                string caminho = contexto.Request.Url.AbsolutePath;
                string resposta = "{\"error\":{\"message\":\"Perfil não encontrado.\"}}";
                contexto.Response.StatusCode = 404;
                if (caminho.StartsWith("/licenca"))
                {
                    contexto.Response.StatusCode = 403;
                    resposta = "recusada";
                }
                else if (caminho.StartsWith("/graph/"))
                {
                    string nome = Uri.UnescapeDataString(caminho.Substring("/graph/".Length));
                    foreach (string linha in perfis)
                    {
                        string[] campos = linha.Split(';');
                        if (linha.StartsWith("#") || campos.Length < 5 || (campos[0] != nome && campos[1] != nome)) continue;
                        contexto.Response.StatusCode = 200;
                        resposta = new JavaScriptSerializer().Serialize(new Dictionary<string, string> {
                            { "id", campos[0] }, { "name", campos[2] }, { "type", campos[3] }, { "picture", campos[4] } });
                    }
                }
                byte[] corpo = Encoding.UTF8.GetBytes(resposta);
                contexto.Response.ContentType = "application/json; charset=utf-8";
                contexto.Response.OutputStream.Write(corpo, 0, corpo.Length);
                contexto.Response.Close();
            }
        }
    }
}
