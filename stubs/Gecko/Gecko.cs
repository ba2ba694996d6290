/*
 * Stand-in for Skybound.Gecko, a browser engine that is not available here. GeckoWebBrowser keeps
 * the address it was sent to and its history, and shows the address in a box where typing an
 * address and pressing Enter navigates; nothing is rendered. GeckoPreferences.User keeps the
 * preferences that are set; Xpcom.Initialize, with no engine to load, does nothing.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Skybound.Gecko
{
    public static class Xpcom
    {
        public static void Initialize(string caminho)
        {
        }
    }

    public class GeckoPreferences
    {
        private readonly Dictionary<string, object> valores = new Dictionary<string, object>();

        public static GeckoPreferences User { get; } = new GeckoPreferences();

        public object this[string nome]
        {
            get { object valor; valores.TryGetValue(nome, out valor); return valor; }
            set { valores[nome] = value; }
        }
    }

    public class GeckoCreateWindowEventArgs : EventArgs
    {
    }

    public delegate void GeckoCreateWindowEventHandler(object sender, GeckoCreateWindowEventArgs e);

    public class GeckoWebBrowser : UserControl
    {
        private readonly TextBox caixaEndereco = new TextBox { Dock = DockStyle.Top };
        private readonly Stack<Uri> historico = new Stack<Uri>();

        public GeckoWebBrowser()
        {
            Controls.Add(caixaEndereco);
            caixaEndereco.KeyDown += (s, e) =>
            {
                if (e.KeyCode != Keys.Enter) return;
                e.SuppressKeyPress = true;
                Navigate(caixaEndereco.Text);
            };
        }

#pragma warning disable 67
        public event GeckoCreateWindowEventHandler CreateWindow;
#pragma warning restore 67
        public Uri Url { get; private set; }
        public string StatusText { get; private set; } = string.Empty;

        public void Navigate(string endereco)
        {
            Uri novo;
            if (!Uri.TryCreate(endereco, UriKind.Absolute, out novo)) novo = new Uri("http://" + endereco);
            if (Url != null) historico.Push(Url);
            mostra(novo);
        }

        public bool GoBack()
        {
            if (historico.Count == 0) return false;
            mostra(historico.Pop());
            return true;
        }

        private void mostra(Uri endereco)
        {
            Url = endereco;
            caixaEndereco.Text = endereco.ToString();
        }
    }
}
