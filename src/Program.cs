using System;
using System.Windows.Forms;

namespace ScanMailFb
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Skybound.Gecko.Xpcom.Initialize(Application.StartupPath + "\\xulrunner");
            Application.EnableVisualStyles();
            Application.Run(criaJanelaPrincipal());
            Properties.Settings.Default.Save();
        }

        // A janela principal com o Browser; a licença salva em config decide o TemVodka.
        internal static Form criaJanelaPrincipal()
        {
            Form janela = new Form();
            Browser browser = new Browser();
            browser.Dock = DockStyle.Fill;
            janela.Text = "Scan Mail Fb";
            janela.ClientSize = new System.Drawing.Size(982, 685);
            janela.Controls.Add(browser);
            browser.TemVodka = Validar.licencaValida(Convert.ToString(browser.db.executaEscalar("SELECT TOP(1) nomeUser FROM config")), Convert.ToString(browser.db.executaEscalar("SELECT TOP(1) chave FROM config")));
            return janela;
        }
    }
}
