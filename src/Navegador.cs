using System;
using System.Windows.Forms;

namespace ScanMailFb
{
    public partial class Navegador : UserControl
    {
        private Browser browser;
        public string linkClicado = string.Empty;

        public Navegador(Browser browser)
        {
            this.browser = browser;
            InitializeComponent();
        }

        public void fecharNode(DevComponents.AdvTree.Node node)
        {
            this.treeProcessos.Nodes.Remove(node);
        }

        private void registrarToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.browser.showRegistrar();
        }

        private void opcoesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.browser.showOpcoes();
        }

        public Skybound.Gecko.GeckoWebBrowser browserNavegador;
        public DevComponents.DotNetBar.Bar barTarefas;
        public DevComponents.AdvTree.AdvTree treeProcessos;
        private System.Windows.Forms.MenuStrip menuNavegador;
        private System.Windows.Forms.ToolStripMenuItem ferramentasToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem opcoesToolStripMenuItem;
        public System.Windows.Forms.ToolStripMenuItem registrarToolStripMenuItem;

        private void InitializeComponent()
        {
            this.browserNavegador = new Skybound.Gecko.GeckoWebBrowser();
            this.barTarefas = new DevComponents.DotNetBar.Bar();
            this.treeProcessos = new DevComponents.AdvTree.AdvTree();
            this.menuNavegador = new System.Windows.Forms.MenuStrip();
            this.ferramentasToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.opcoesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.registrarToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            ((System.ComponentModel.ISupportInitialize)(this.barTarefas)).BeginInit();
            this.barTarefas.SuspendLayout();
            this.menuNavegador.SuspendLayout();
            this.SuspendLayout();
            // 
            // browserNavegador
            // 
            this.browserNavegador.Dock = System.Windows.Forms.DockStyle.Fill;
            this.browserNavegador.Name = "browserNavegador";
            this.browserNavegador.TabIndex = 0;
            // 
            // barTarefas
            // 
            this.barTarefas.Controls.Add(this.treeProcessos);
            this.barTarefas.Dock = System.Windows.Forms.DockStyle.Right;
            this.barTarefas.Name = "barTarefas";
            this.barTarefas.Size = new System.Drawing.Size(250, 500);
            this.barTarefas.TabIndex = 1;
            this.barTarefas.Text = "Tarefas";
            this.barTarefas.Visible = false;
            // 
            // treeProcessos
            // 
            this.treeProcessos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treeProcessos.Name = "treeProcessos";
            this.treeProcessos.TabIndex = 0;
            // 
            // menuNavegador
            // 
            this.menuNavegador.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ferramentasToolStripMenuItem});
            this.menuNavegador.Name = "menuNavegador";
            this.menuNavegador.TabIndex = 2;
            // 
            // ferramentasToolStripMenuItem
            // 
            this.ferramentasToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.opcoesToolStripMenuItem,
            this.registrarToolStripMenuItem});
            this.ferramentasToolStripMenuItem.Name = "ferramentasToolStripMenuItem";
            this.ferramentasToolStripMenuItem.Text = "Ferramentas";
            // 
            // opcoesToolStripMenuItem
            // 
            this.opcoesToolStripMenuItem.Name = "opcoesToolStripMenuItem";
            this.opcoesToolStripMenuItem.Text = "Opções...";
            this.opcoesToolStripMenuItem.Click += new System.EventHandler(this.opcoesToolStripMenuItem_Click);
            // 
            // registrarToolStripMenuItem
            // 
            this.registrarToolStripMenuItem.Name = "registrarToolStripMenuItem";
            this.registrarToolStripMenuItem.Text = "Registrar...";
            this.registrarToolStripMenuItem.Click += new System.EventHandler(this.registrarToolStripMenuItem_Click);
            // 
            // Navegador
            // 
            this.Controls.Add(this.browserNavegador);
            this.Controls.Add(this.barTarefas);
            this.Controls.Add(this.menuNavegador);
            this.Name = "Navegador";
            this.Size = new System.Drawing.Size(982, 597);
            ((System.ComponentModel.ISupportInitialize)(this.barTarefas)).EndInit();
            this.barTarefas.ResumeLayout(false);
            this.menuNavegador.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
