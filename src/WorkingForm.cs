/*
 * A small fixed tool window, centred on screen, showing only a wait message, with no control box
 * and no taskbar button.
 */
using System.Windows.Forms;

namespace ScanMailFb
{
    // Janela pequena de "trabalhando, aguarde".
    public partial class WorkingForm : Form
    {
        public WorkingForm()
        {
            InitializeComponent();
        }

        private Label lblTrabalhando;

        private void InitializeComponent()
        {
            this.lblTrabalhando = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // lblTrabalhando
            // 
            this.lblTrabalhando.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblTrabalhando.Text = "Trabalhando, aguarde...";
            this.lblTrabalhando.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // WorkingForm
            // 
            this.ClientSize = new System.Drawing.Size(220, 60);
            this.ControlBox = false;
            this.Controls.Add(this.lblTrabalhando);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "WorkingForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.ResumeLayout(false);
        }
    }
}
