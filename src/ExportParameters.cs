using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using DevComponents.DotNetBar;

namespace ScanMailFb
{
    // Exporta para um arquivo os e-mails de uma varredura ou, sem varredura, todos os do Facebook.
    public partial class ExportParameters : Office2007Form
    {
        private string idVarredura;

        public ExportParameters() : this(null)
        {
        }

        public ExportParameters(string idVarredura)
        {
            this.idVarredura = idVarredura;
            InitializeComponent();
        }

        private void btnProcurar_Click(object sender, EventArgs e)
        {
            if (this.saveFileDialog.ShowDialog() == DialogResult.OK) this.txtArquivo.Text = this.saveFileDialog.FileName;
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            List<string> emails = new List<string>();
            SMDatabase.BancoDados db = new SMDatabase.BancoDados(SMParser.Util.GetCaminhoBanco());
            try
            {
                using (System.Data.SqlServerCe.SqlCeDataReader reader = this.idVarredura == null
                    ? db.getRead("SELECT email FROM email WHERE site = 'facebook'")
                    : db.getRead("SELECT email FROM email WHERE idVarredura = @p0", this.idVarredura))
                {
                    while (reader.Read()) emails.Add(Convert.ToString(reader.GetValue(0)));
                }
            }
            finally
            {
                db.fecharConecao();
            }
            string separador = this.cmbSeparador.Text == "Nova linha" ? Environment.NewLine : this.cmbSeparador.Text;
            try
            {
                File.WriteAllText(this.txtArquivo.Text, string.Join(separador, emails));
            }
            catch (Exception ex)
            {
                CaixaMessangem.Show(ex.Message, "Exportar e-mails", eTaskDialogIcon.Error);
                return;
            }
            this.DialogResult = DialogResult.OK;
        }

        private Label lblArquivo;
        private TextBox txtArquivo;
        private ButtonX btnProcurar;
        private Label lblSeparador;
        private ComboBox cmbSeparador;
        private ButtonX btnOk;
        private ButtonX btnCancelar;
        private SaveFileDialog saveFileDialog;

        private void InitializeComponent()
        {
            this.lblArquivo = new System.Windows.Forms.Label();
            this.txtArquivo = new System.Windows.Forms.TextBox();
            this.btnProcurar = new DevComponents.DotNetBar.ButtonX();
            this.lblSeparador = new System.Windows.Forms.Label();
            this.cmbSeparador = new System.Windows.Forms.ComboBox();
            this.btnOk = new DevComponents.DotNetBar.ButtonX();
            this.btnCancelar = new DevComponents.DotNetBar.ButtonX();
            this.saveFileDialog = new System.Windows.Forms.SaveFileDialog();
            this.SuspendLayout();
            // 
            // lblArquivo
            // 
            this.lblArquivo.AutoSize = true;
            this.lblArquivo.Location = new System.Drawing.Point(12, 15);
            this.lblArquivo.Text = "Arquivo:";
            // 
            // txtArquivo
            // 
            this.txtArquivo.Location = new System.Drawing.Point(80, 12);
            this.txtArquivo.Size = new System.Drawing.Size(240, 20);
            this.txtArquivo.TabIndex = 0;
            // 
            // btnProcurar
            // 
            this.btnProcurar.Location = new System.Drawing.Point(326, 10);
            this.btnProcurar.Size = new System.Drawing.Size(30, 23);
            this.btnProcurar.TabIndex = 1;
            this.btnProcurar.Text = "...";
            this.btnProcurar.Click += new System.EventHandler(this.btnProcurar_Click);
            // 
            // lblSeparador
            // 
            this.lblSeparador.AutoSize = true;
            this.lblSeparador.Location = new System.Drawing.Point(12, 45);
            this.lblSeparador.Text = "Separador:";
            // 
            // cmbSeparador
            // 
            this.cmbSeparador.Items.AddRange(new object[] { ";", ",", "Nova linha" });
            this.cmbSeparador.Location = new System.Drawing.Point(80, 42);
            this.cmbSeparador.Size = new System.Drawing.Size(100, 21);
            this.cmbSeparador.TabIndex = 2;
            this.cmbSeparador.Text = ";";
            // 
            // btnOk
            // 
            this.btnOk.Location = new System.Drawing.Point(200, 80);
            this.btnOk.Size = new System.Drawing.Size(75, 23);
            this.btnOk.TabIndex = 3;
            this.btnOk.Text = "Ok";
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // btnCancelar
            // 
            this.btnCancelar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancelar.Location = new System.Drawing.Point(281, 80);
            this.btnCancelar.Size = new System.Drawing.Size(75, 23);
            this.btnCancelar.TabIndex = 4;
            this.btnCancelar.Text = "Cancelar";
            // 
            // saveFileDialog
            // 
            this.saveFileDialog.Filter = "Texto|*.txt;*.csv|Todos|*.*";
            // 
            // ExportParameters
            // 
            this.AcceptButton = this.btnOk;
            this.CancelButton = this.btnCancelar;
            this.ClientSize = new System.Drawing.Size(370, 115);
            this.Controls.Add(this.lblArquivo);
            this.Controls.Add(this.txtArquivo);
            this.Controls.Add(this.btnProcurar);
            this.Controls.Add(this.lblSeparador);
            this.Controls.Add(this.cmbSeparador);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.btnCancelar);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ExportParameters";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Exportar e-mails";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
