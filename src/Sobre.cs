using System;
using System.Windows.Forms;
using System.Diagnostics;
using System.Resources;
using System.Reflection;
using DevComponents.DotNetBar;

namespace ScanMailFb
{
	public partial class Sobre : Office2007Form
	{
		
		public Sobre(bool temVodka)
		{
			Skybound.Gecko.Xpcom.Initialize(Application.StartupPath+"\\xulrunner");
			//This call is required by the designer.
			InitializeComponent();
			traduzir();
			if (temVodka) {
				SMDatabase.BancoDados BD = new SMDatabase.BancoDados(SMParser.Util.GetCaminhoBanco());
				lblNomeRegistrado.Text = Convert.ToString(BD.executaEscalar("SELECT TOP(1) nomeUser FROM config"));
				lblChave.Text = Convert.ToString(BD.executaEscalar("SELECT TOP(1) chave FROM config"));
                panelLicenciamento.Visible = temVodka;
				BD.fecharConecao();
			}
		}
		//Esse objeto foi criado para poder acessar os recursos de idiomas de maneira correta
		//Caso deseje localizar algum recurso e está dentro da pasta dos idiomas e com um sufixo -PT-BR ou -en-US
		//Defina como public e sempre acesse da maneira correta: this.rm.GetString();
		public System.Resources.ResourceManager rm = new System.Resources.ResourceManager("ScanMailFb.traducao.global", System.Reflection.Assembly.GetExecutingAssembly());

		private void Sobre_Load(object sender, System.EventArgs e)
		{
			//Muda o texto do form para "Sobre"
			this.MinimizeBox = false;
			this.MaximizeBox = false;
			string AssemblyTitle = null;
			if (!string.IsNullOrEmpty(My.Application.Info.Title)) {
				AssemblyTitle = My.Application.Info.Title;
			} else {
				AssemblyTitle = System.IO.Path.GetFileNameWithoutExtension(My.Application.Info.AssemblyName);
			}
			this.Text = string.Format("{0} {1}", this.rm.GetString("sobre"), AssemblyTitle);
			this.LabelProductName.Text = My.Application.Info.ProductName;
			this.LabelVersion.Text = string.Format("{0}: {1}", this.rm.GetString("version"), My.Application.Info.Version.Major + "." + My.Application.Info.Version.Minor + "." + My.Application.Info.Version.Build);
			//Atribui os demais textos a suas respectivas labels acessando seus atributos
			this.LabelCopyright.Text = My.Application.Info.Copyright;
			this.btnOk.Text = "Ok";
			this.lblEmail.Text = this.rm.GetString("emailContato");
            gecko.Navigate(Application.StartupPath + "\\" + rm.GetString("arquivoTermos"));
		}

		//Caso o botão Ok for clicado, o formulário é fechado.
		private void btnOk_Click(object sender, System.EventArgs e)
		{
			this.Close();
		}
		#region HeadderEvents
		//Caso o usuário clique no link do website
		//Chama o website
		private void linkLabel1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			// O Mono não abre endereços pelo Process.Start: no Unix o endereço vai para o xdg-open da área de trabalho.
			if (Environment.OSVersion.Platform == PlatformID.Unix) Process.Start("xdg-open", "http://www.exemplo.example");
			else Process.Start("http://www.exemplo.example");
		}
		#endregion
		//Quando a tecla ESC for pressionada o formulário é fechado
		private void Sobre_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			if (e.KeyChar == (char)Keys.Escape) {
				this.Close();
			}
		}

        private void LabelProductName_Click(object sender, EventArgs e)
        {

        }

        private void gecko_CreateWindow(object sender, Skybound.Gecko.GeckoCreateWindowEventArgs e)
        {

        }

	}
}
