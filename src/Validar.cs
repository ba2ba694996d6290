/*
 * Registration dialog that sends the typed name and key to the licence server. Only when the
 * server accepts them does it store them in the config table of the Browser's database, set the
 * Browser's TemVodka flag and close with OK. Cancel closes it without touching either.
 */
using System;
using System.Collections.Specialized;
using System.Net;
using System.Text;
using System.Windows.Forms;
using DevComponents.DotNetBar;

namespace ScanMailFb
{
    // Registro do programa: o nome e a chave são conferidos pelo servidor de licenças.
    public partial class Validar : Office2007Form
    {
        private Browser browser;

        public Validar(Browser browser)
        {
            this.browser = browser;
            InitializeComponent();
        }

        // O servidor de licenças responde "valida" quando a chave do nome é válida.
        public static bool licencaValida(string nome, string chave)
        {
            if (string.IsNullOrEmpty(nome) || string.IsNullOrEmpty(chave)) return false;
            try
            {
                using (WebClient cliente = new WebClient())
                {
                    NameValueCollection dados = new NameValueCollection();
                    dados.Add("nome", nome);
                    dados.Add("chave", chave);
                    return Encoding.UTF8.GetString(cliente.UploadValues(Properties.Settings.Default.UrlLicenca, dados)) == "valida";
                }
            }
            catch (WebException)
            {
                return false;
            }
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            if (this.txtNome.Text.Trim().Length == 0 || this.txtChave.Text.Trim().Length == 0)
            {
                CaixaMessangem.Show("Informe o nome e a chave.", this.Text, eTaskDialogIcon.Exclamation);
                return;
            }
            // The same trimmed values are checked and then stored, so " name " is sent and saved
            // as "name".
            if (!licencaValida(this.txtNome.Text.Trim(), this.txtChave.Text.Trim()))
            {
                CaixaMessangem.Show("A chave não foi aceita pelo servidor de licenças.", this.Text, eTaskDialogIcon.Error);
                return;
            }
            // The UPDATE has no WHERE clause, so every row of config receives the name and key.
            this.browser.db.executa("UPDATE config SET nomeUser = @p0, chave = @p1", this.txtNome.Text.Trim(), this.txtChave.Text.Trim());
            this.browser.TemVodka = true;
            // TemVodka is set only after the row is stored. Setting DialogResult closes the dialog
            // when it is shown modally.
            this.DialogResult = DialogResult.OK;
        }

        private Label lblNome;
        private TextBox txtNome;
        private Label lblChave;
        private TextBox txtChave;
        private ButtonX btnOk;
        private ButtonX btnCancelar;

        private void InitializeComponent()
        {
            this.lblNome = new System.Windows.Forms.Label();
            this.txtNome = new System.Windows.Forms.TextBox();
            this.lblChave = new System.Windows.Forms.Label();
            this.txtChave = new System.Windows.Forms.TextBox();
            this.btnOk = new DevComponents.DotNetBar.ButtonX();
            this.btnCancelar = new DevComponents.DotNetBar.ButtonX();
            this.SuspendLayout();
            // 
            // lblNome
            // 
            this.lblNome.AutoSize = true;
            this.lblNome.Location = new System.Drawing.Point(12, 15);
            this.lblNome.Text = "Nome:";
            // 
            // txtNome
            // 
            this.txtNome.Location = new System.Drawing.Point(70, 12);
            this.txtNome.Size = new System.Drawing.Size(250, 20);
            this.txtNome.TabIndex = 0;
            // 
            // lblChave
            // 
            this.lblChave.AutoSize = true;
            this.lblChave.Location = new System.Drawing.Point(12, 41);
            this.lblChave.Text = "Chave:";
            // 
            // txtChave
            // 
            this.txtChave.Location = new System.Drawing.Point(70, 38);
            this.txtChave.Size = new System.Drawing.Size(250, 20);
            this.txtChave.TabIndex = 1;
            // 
            // btnOk
            // 
            this.btnOk.Location = new System.Drawing.Point(164, 75);
            this.btnOk.Size = new System.Drawing.Size(75, 23);
            this.btnOk.TabIndex = 2;
            this.btnOk.Text = "Registrar";
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // btnCancelar
            // 
            this.btnCancelar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancelar.Location = new System.Drawing.Point(245, 75);
            this.btnCancelar.Size = new System.Drawing.Size(75, 23);
            this.btnCancelar.TabIndex = 3;
            this.btnCancelar.Text = "Cancelar";
            // 
            // Validar
            // 
            this.AcceptButton = this.btnOk;
            this.CancelButton = this.btnCancelar;
            this.ClientSize = new System.Drawing.Size(335, 110);
            this.Controls.Add(this.lblNome);
            this.Controls.Add(this.txtNome);
            this.Controls.Add(this.lblChave);
            this.Controls.Add(this.txtChave);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.btnCancelar);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Validar";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Registrar o Scan Mail Fb";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
