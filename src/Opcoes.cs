using System;
using System.Windows.Forms;
using DevComponents.DotNetBar;

namespace ScanMailFb
{
    // Configuração de proxy do navegador: sem proxy ("noproxy"), a do sistema ("sistema") ou manual ("manual").
    public partial class Opcoes : Office2007Form
    {
        private Browser browser;

        public Opcoes(Browser browser)
        {
            this.browser = browser;
            InitializeComponent();
            string proxy = Convert.ToString(browser.db.executaEscalar("SELECT TOP(1) proxy FROM config"));
            this.rbSemProxy.Checked = proxy == "noproxy";
            this.rbManual.Checked = proxy == "manual";
            this.rbSistema.Checked = !this.rbSemProxy.Checked && !this.rbManual.Checked;
            this.txtEndereco.Text = Convert.ToString(browser.db.executaEscalar("SELECT TOP(1) enderecoProxy FROM config"));
            this.txtPorta.Value = Convert.ToInt32(browser.db.executaEscalar("SELECT TOP(1) porta FROM config"));
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            string proxy = this.rbManual.Checked ? "manual" : this.rbSemProxy.Checked ? "noproxy" : "sistema";
            this.browser.db.executa("UPDATE config SET proxy = @p0, enderecoProxy = @p1, porta = @p2", proxy, this.txtEndereco.Text, (int)this.txtPorta.Value);
            this.browser.setProxyConfig();
            this.DialogResult = DialogResult.OK;
        }

        private RadioButton rbSemProxy;
        private RadioButton rbSistema;
        private RadioButton rbManual;
        private Label lblEndereco;
        private TextBox txtEndereco;
        private Label lblPorta;
        private NumericUpDown txtPorta;
        private ButtonX btnOk;
        private ButtonX btnCancelar;

        private void InitializeComponent()
        {
            this.rbSemProxy = new System.Windows.Forms.RadioButton();
            this.rbSistema = new System.Windows.Forms.RadioButton();
            this.rbManual = new System.Windows.Forms.RadioButton();
            this.lblEndereco = new System.Windows.Forms.Label();
            this.txtEndereco = new System.Windows.Forms.TextBox();
            this.lblPorta = new System.Windows.Forms.Label();
            this.txtPorta = new System.Windows.Forms.NumericUpDown();
            this.btnOk = new DevComponents.DotNetBar.ButtonX();
            this.btnCancelar = new DevComponents.DotNetBar.ButtonX();
            ((System.ComponentModel.ISupportInitialize)(this.txtPorta)).BeginInit();
            this.SuspendLayout();
            // 
            // rbSemProxy
            // 
            this.rbSemProxy.AutoSize = true;
            this.rbSemProxy.Location = new System.Drawing.Point(12, 12);
            this.rbSemProxy.TabIndex = 0;
            this.rbSemProxy.Text = "Sem proxy";
            // 
            // rbSistema
            // 
            this.rbSistema.AutoSize = true;
            this.rbSistema.Location = new System.Drawing.Point(12, 35);
            this.rbSistema.TabIndex = 1;
            this.rbSistema.Text = "Usar o proxy do sistema";
            // 
            // rbManual
            // 
            this.rbManual.AutoSize = true;
            this.rbManual.Location = new System.Drawing.Point(12, 58);
            this.rbManual.TabIndex = 2;
            this.rbManual.Text = "Configuração manual do proxy:";
            // 
            // lblEndereco
            // 
            this.lblEndereco.AutoSize = true;
            this.lblEndereco.Location = new System.Drawing.Point(30, 87);
            this.lblEndereco.Text = "Endereço:";
            // 
            // txtEndereco
            // 
            this.txtEndereco.Location = new System.Drawing.Point(95, 84);
            this.txtEndereco.Size = new System.Drawing.Size(170, 20);
            this.txtEndereco.TabIndex = 3;
            // 
            // lblPorta
            // 
            this.lblPorta.AutoSize = true;
            this.lblPorta.Location = new System.Drawing.Point(30, 113);
            this.lblPorta.Text = "Porta:";
            // 
            // txtPorta
            // 
            this.txtPorta.Location = new System.Drawing.Point(95, 110);
            this.txtPorta.Maximum = new decimal(65535);
            this.txtPorta.Size = new System.Drawing.Size(70, 20);
            this.txtPorta.TabIndex = 4;
            // 
            // btnOk
            // 
            this.btnOk.Location = new System.Drawing.Point(109, 145);
            this.btnOk.Size = new System.Drawing.Size(75, 23);
            this.btnOk.TabIndex = 5;
            this.btnOk.Text = "Ok";
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // btnCancelar
            // 
            this.btnCancelar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancelar.Location = new System.Drawing.Point(190, 145);
            this.btnCancelar.Size = new System.Drawing.Size(75, 23);
            this.btnCancelar.TabIndex = 6;
            this.btnCancelar.Text = "Cancelar";
            // 
            // Opcoes
            // 
            this.AcceptButton = this.btnOk;
            this.CancelButton = this.btnCancelar;
            this.ClientSize = new System.Drawing.Size(280, 180);
            this.Controls.Add(this.rbSemProxy);
            this.Controls.Add(this.rbSistema);
            this.Controls.Add(this.rbManual);
            this.Controls.Add(this.lblEndereco);
            this.Controls.Add(this.txtEndereco);
            this.Controls.Add(this.lblPorta);
            this.Controls.Add(this.txtPorta);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.btnCancelar);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Opcoes";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Opções";
            ((System.ComponentModel.ISupportInitialize)(this.txtPorta)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
