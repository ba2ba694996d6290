using System;
using System.Windows.Forms;
using DevComponents.DotNetBar;

namespace ScanMailFb
{
    // Aba Banco de Dados: as varreduras do Facebook, o cabeçalho e os e-mails da varredura selecionada.
    public partial class Relatorio : UserControl
    {
        private Browser browser;

        public Relatorio(Browser browser)
        {
            this.browser = browser;
            InitializeComponent();
            this.Dock = DockStyle.Fill;
        }

        public void carregaTree()
        {
            string selecionada = this.treeVarreduras.SelectedNode == null ? null : this.treeVarreduras.SelectedNode.Name;
            this.treeVarreduras.Nodes.Clear();
            using (System.Data.SqlServerCe.SqlCeDataReader reader = this.browser.db.getRead("SELECT id, titulo FROM varreduras WHERE site = 'facebook' ORDER BY id"))
            {
                while (reader.Read())
                {
                    DevComponents.AdvTree.Node node = new DevComponents.AdvTree.Node();
                    node.Name = Convert.ToString(reader.GetValue(0));
                    node.Text = Convert.ToString(reader.GetValue(1));
                    this.treeVarreduras.Nodes.Add(node);
                    if (node.Name == selecionada) this.treeVarreduras.SelectedNode = node;
                }
            }
        }

        public int getQtdVarredurasNoTree()
        {
            return this.treeVarreduras.Nodes.Count;
        }

        public void atualizaHeader()
        {
            TreeNode node = this.treeVarreduras.SelectedNode;
            this.dgvEmails.Rows.Clear();
            this.lblTitulo.Text = this.linkVarredura.Text = this.lblLinks.Text = this.lblEmails.Text = string.Empty;
            if (node == null) return;

            SMDatabase.BancoDados db = this.browser.db;
            this.lblTitulo.Text = node.Text;
            this.linkVarredura.Text = Convert.ToString(db.executaEscalar("SELECT url FROM varreduras WHERE id = @p0", node.Name));
            long capturados = Convert.ToInt64(db.executaEscalar("SELECT COUNT(*) FROM links WHERE idVarredura = @p0", node.Name));
            long visitados = Convert.ToInt64(db.executaEscalar("SELECT COUNT(*) FROM links WHERE idVarredura = @p0 AND lido = 1", node.Name));
            this.lblLinks.Text = this.browser.rm.GetString("linksCapturados") + " " + capturados + "    " + this.browser.rm.GetString("linksVisitados") + " " + visitados;
            using (System.Data.SqlServerCe.SqlCeDataReader reader = db.getRead("SELECT email FROM email WHERE idVarredura = @p0", node.Name))
            {
                while (reader.Read()) this.dgvEmails.Rows.Add(reader.GetValue(0));
            }
            this.lblEmails.Text = this.browser.rm.GetString("emailsCapturados") + " " + this.dgvEmails.Rows.Count;
        }

        private void treeVarreduras_AfterSelect(object sender, TreeViewEventArgs e)
        {
            atualizaHeader();
        }

        private void treeVarreduras_NodeMouseClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            this.treeVarreduras.SelectedNode = e.Node;
        }

        private void linkVarredura_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            this.browser.navega(this.linkVarredura.Text);
        }

        private void excluirVarreduraToolStripMenuItem_Click(object sender, EventArgs e)
        {
            TreeNode node = this.treeVarreduras.SelectedNode;
            if (node == null) return;
            if (CaixaMessangem.Show("Excluir a varredura \"" + node.Text + "\" com seus links e e-mails?", this.browser.rm.GetString("bancoDados"), eTaskDialogIcon.Exclamation, eTaskDialogButton.Yes | eTaskDialogButton.No) == eTaskDialogResult.Yes)
            {
                this.browser.db.executa("DELETE FROM links WHERE idVarredura = @p0", node.Name);
                this.browser.db.executa("DELETE FROM email WHERE idVarredura = @p0", node.Name);
                this.browser.db.executa("DELETE FROM varreduras WHERE id = @p0", node.Name);
                carregaTree();
                atualizaHeader();
            }
        }

        private void exportarEmailsDestaVarreduraToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (this.treeVarreduras.SelectedNode == null) return;
            ExportParameters ep = new ExportParameters(this.treeVarreduras.SelectedNode.Name);
            ep.ShowDialog();
        }

        private System.ComponentModel.IContainer components = null;
        private DevComponents.AdvTree.AdvTree treeVarreduras;
        private System.Windows.Forms.ContextMenuStrip menuVarredura;
        public System.Windows.Forms.ToolStripMenuItem excluirVarreduraToolStripMenuItem;
        public System.Windows.Forms.ToolStripMenuItem exportarEmailsDestaVarreduraToolStripMenuItem;
        private DevComponents.DotNetBar.PanelEx panelHeader;
        private DevComponents.DotNetBar.LabelX lblTitulo;
        private System.Windows.Forms.LinkLabel linkVarredura;
        private DevComponents.DotNetBar.LabelX lblLinks;
        private DevComponents.DotNetBar.LabelX lblEmails;
        public System.Windows.Forms.DataGridView dgvEmails;
        private System.Windows.Forms.DataGridViewTextBoxColumn colEmail;

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.treeVarreduras = new DevComponents.AdvTree.AdvTree();
            this.menuVarredura = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.excluirVarreduraToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.exportarEmailsDestaVarreduraToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.panelHeader = new DevComponents.DotNetBar.PanelEx();
            this.lblTitulo = new DevComponents.DotNetBar.LabelX();
            this.linkVarredura = new System.Windows.Forms.LinkLabel();
            this.lblLinks = new DevComponents.DotNetBar.LabelX();
            this.lblEmails = new DevComponents.DotNetBar.LabelX();
            this.dgvEmails = new System.Windows.Forms.DataGridView();
            this.colEmail = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.menuVarredura.SuspendLayout();
            this.panelHeader.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvEmails)).BeginInit();
            this.SuspendLayout();
            // 
            // treeVarreduras
            // 
            this.treeVarreduras.ContextMenuStrip = this.menuVarredura;
            this.treeVarreduras.Dock = System.Windows.Forms.DockStyle.Left;
            this.treeVarreduras.HideSelection = false;
            this.treeVarreduras.Name = "treeVarreduras";
            this.treeVarreduras.Size = new System.Drawing.Size(250, 600);
            this.treeVarreduras.TabIndex = 0;
            this.treeVarreduras.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.treeVarreduras_AfterSelect);
            this.treeVarreduras.NodeMouseClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.treeVarreduras_NodeMouseClick);
            // 
            // menuVarredura
            // 
            this.menuVarredura.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.exportarEmailsDestaVarreduraToolStripMenuItem,
            this.excluirVarreduraToolStripMenuItem});
            this.menuVarredura.Name = "menuVarredura";
            // 
            // excluirVarreduraToolStripMenuItem
            // 
            this.excluirVarreduraToolStripMenuItem.Name = "excluirVarreduraToolStripMenuItem";
            this.excluirVarreduraToolStripMenuItem.Text = "Excluir varredura";
            this.excluirVarreduraToolStripMenuItem.Click += new System.EventHandler(this.excluirVarreduraToolStripMenuItem_Click);
            // 
            // exportarEmailsDestaVarreduraToolStripMenuItem
            // 
            this.exportarEmailsDestaVarreduraToolStripMenuItem.Name = "exportarEmailsDestaVarreduraToolStripMenuItem";
            this.exportarEmailsDestaVarreduraToolStripMenuItem.Text = "Exportar e-mails desta varredura...";
            this.exportarEmailsDestaVarreduraToolStripMenuItem.Click += new System.EventHandler(this.exportarEmailsDestaVarreduraToolStripMenuItem_Click);
            // 
            // panelHeader
            // 
            this.panelHeader.Controls.Add(this.lblTitulo);
            this.panelHeader.Controls.Add(this.linkVarredura);
            this.panelHeader.Controls.Add(this.lblLinks);
            this.panelHeader.Controls.Add(this.lblEmails);
            this.panelHeader.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelHeader.Name = "panelHeader";
            this.panelHeader.Size = new System.Drawing.Size(600, 67);
            this.panelHeader.TabIndex = 1;
            // 
            // lblTitulo
            // 
            this.lblTitulo.AutoSize = true;
            this.lblTitulo.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold);
            this.lblTitulo.Location = new System.Drawing.Point(10, 6);
            this.lblTitulo.Name = "lblTitulo";
            // 
            // linkVarredura
            // 
            this.linkVarredura.AutoSize = true;
            this.linkVarredura.Location = new System.Drawing.Point(10, 34);
            this.linkVarredura.Name = "linkVarredura";
            this.linkVarredura.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkVarredura_LinkClicked);
            // 
            // lblLinks
            // 
            this.lblLinks.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.lblLinks.Location = new System.Drawing.Point(300, 7);
            this.lblLinks.Name = "lblLinks";
            this.lblLinks.Size = new System.Drawing.Size(290, 23);
            this.lblLinks.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblEmails
            // 
            this.lblEmails.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.lblEmails.Location = new System.Drawing.Point(300, 29);
            this.lblEmails.Name = "lblEmails";
            this.lblEmails.Size = new System.Drawing.Size(290, 23);
            this.lblEmails.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // dgvEmails
            // 
            this.dgvEmails.AllowUserToAddRows = false;
            this.dgvEmails.AllowUserToDeleteRows = false;
            this.dgvEmails.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvEmails.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colEmail});
            this.dgvEmails.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvEmails.Name = "dgvEmails";
            this.dgvEmails.ReadOnly = true;
            this.dgvEmails.TabIndex = 2;
            // 
            // colEmail
            // 
            this.colEmail.HeaderText = "E-mail";
            this.colEmail.Name = "colEmail";
            // 
            // Relatorio
            // 
            this.Controls.Add(this.dgvEmails);
            this.Controls.Add(this.panelHeader);
            this.Controls.Add(this.treeVarreduras);
            this.Name = "Relatorio";
            this.Size = new System.Drawing.Size(850, 600);
            this.menuVarredura.ResumeLayout(false);
            this.panelHeader.ResumeLayout(false);
            this.panelHeader.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvEmails)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
