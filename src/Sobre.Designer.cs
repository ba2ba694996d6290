/*
 * Builds the About window's layout: a two-column, three-row table with the logo and an info panel
 * on top, the browser spanning the middle row and the Ok button below. The licensing panel starts
 * hidden, and its labels hold placeholder text until the constructor fills them.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using System.Diagnostics;
using System.Resources;
using DevComponents.DotNetBar;

namespace ScanMailFb
{
    public partial class Sobre
    {
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // InitializeComponent never assigns components, so this null check keeps Dispose from
            // throwing.
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        //NOTE: The following procedure is required by the Windows Form Designer
        //It can be modified using the Windows Form Designer.  
        //Do not modify it using the code editor.
        [DebuggerStepThrough()]
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Sobre));
            this.TableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.LogoPictureBox = new System.Windows.Forms.PictureBox();
            this.btnOk = new DevComponents.DotNetBar.ButtonX();
            this.gecko = new Skybound.Gecko.GeckoWebBrowser();
            this.panelEx1 = new DevComponents.DotNetBar.PanelEx();
            this.panelLicenciamento = new System.Windows.Forms.Panel();
            this.lblNome = new DevComponents.DotNetBar.LabelX();
            this.lblNomeRegistrado = new DevComponents.DotNetBar.LabelX();
            this.lblRotuloChave = new DevComponents.DotNetBar.LabelX();
            this.lblChave = new DevComponents.DotNetBar.LabelX();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.LabelProductName = new DevComponents.DotNetBar.LabelX();
            this.lblEmail = new System.Windows.Forms.Label();
            this.linkLabel1 = new System.Windows.Forms.LinkLabel();
            this.LabelVersion = new DevComponents.DotNetBar.LabelX();
            this.LabelCopyright = new DevComponents.DotNetBar.LabelX();
            this.TableLayoutPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.LogoPictureBox)).BeginInit();
            this.panelEx1.SuspendLayout();
            this.panelLicenciamento.SuspendLayout();
            this.SuspendLayout();
            //
            //TableLayoutPanel
            //
            this.TableLayoutPanel.ColumnCount = 2;
            this.TableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 42.95533f));
            this.TableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 57.04467f));
            this.TableLayoutPanel.Controls.Add(this.LogoPictureBox, 0, 0);
            this.TableLayoutPanel.Controls.Add(this.btnOk, 1, 2);
            this.TableLayoutPanel.Controls.Add(this.gecko, 0, 1);
            this.TableLayoutPanel.Controls.Add(this.panelEx1, 1, 0);
            this.TableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TableLayoutPanel.Location = new System.Drawing.Point(0, 0);
            this.TableLayoutPanel.Name = "TableLayoutPanel";
            this.TableLayoutPanel.RowCount = 3;
            this.TableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.15217f));
            this.TableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 58.52273f));
            this.TableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 8.333333f));
            this.TableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20f));
            this.TableLayoutPanel.Size = new System.Drawing.Size(582, 509);
            this.TableLayoutPanel.TabIndex = 1;
            //
            //LogoPictureBox
            //
            this.LogoPictureBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.LogoPictureBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.LogoPictureBox.Image = global::ScanMailFb.Properties.Resources.bmplogo;
            this.LogoPictureBox.Location = new System.Drawing.Point(10, 10);
            this.LogoPictureBox.Margin = new System.Windows.Forms.Padding(10);
            this.LogoPictureBox.Name = "LogoPictureBox";
            this.LogoPictureBox.Size = new System.Drawing.Size(230, 148);
            this.LogoPictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.LogoPictureBox.TabIndex = 2;
            this.LogoPictureBox.TabStop = false;
            //
            //btnOk
            //
            this.btnOk.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnOk.Anchor =  ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.btnOk.ColorTable = DevComponents.DotNetBar.eButtonColor.Office2007WithBackground;
            this.btnOk.Location = new System.Drawing.Point(492, 475);
            this.btnOk.Margin = new System.Windows.Forms.Padding(5, 10, 15, 5);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(75, 23);
            this.btnOk.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnOk.TabIndex = 4;
            this.btnOk.Text = "[Ok]";
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            //
            //gecko
            //
            this.TableLayoutPanel.SetColumnSpan(this.gecko, 2);
            this.gecko.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gecko.Location = new System.Drawing.Point(3, 171);
            this.gecko.Name = "gecko";
            this.gecko.Size = new System.Drawing.Size(576, 291);
            this.gecko.TabIndex = 0;
            this.gecko.CreateWindow += new Skybound.Gecko.GeckoCreateWindowEventHandler(this.gecko_CreateWindow);
            //
            //panelEx1
            //
            this.panelEx1.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx1.Controls.Add(this.panelLicenciamento);
            this.panelEx1.Controls.Add(this.LabelProductName);
            this.panelEx1.Controls.Add(this.lblEmail);
            this.panelEx1.Controls.Add(this.linkLabel1);
            this.panelEx1.Controls.Add(this.LabelVersion);
            this.panelEx1.Controls.Add(this.LabelCopyright);
            this.panelEx1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelEx1.Location = new System.Drawing.Point(253, 3);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new System.Drawing.Size(326, 162);
            this.panelEx1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx1.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx1.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx1.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx1.Style.GradientAngle = 90;
            this.panelEx1.TabIndex = 5;
            //
            //panelLicenciamento
            //
            this.panelLicenciamento.Controls.Add(this.lblNome);
            this.panelLicenciamento.Controls.Add(this.lblNomeRegistrado);
            this.panelLicenciamento.Controls.Add(this.lblRotuloChave);
            this.panelLicenciamento.Controls.Add(this.lblChave);
            this.panelLicenciamento.Controls.Add(this.labelX2);
            this.panelLicenciamento.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelLicenciamento.Location = new System.Drawing.Point(0, 110);
            this.panelLicenciamento.Name = "panelLicenciamento";
            this.panelLicenciamento.Size = new System.Drawing.Size(326, 52);
            this.panelLicenciamento.TabIndex = 4;
            this.panelLicenciamento.Visible = false;
            //
            //lblNome
            //
            this.lblNome.BackgroundStyle.Class = "";
            this.lblNome.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblNome.Location = new System.Drawing.Point(3, 17);
            this.lblNome.Name = "lblNome";
            this.lblNome.Size = new System.Drawing.Size(88, 15);
            this.lblNome.TabIndex = 1;
            this.lblNome.Text = "[Registrado para:]";
            this.lblNome.TextAlignment = System.Drawing.StringAlignment.Far;
            //
            //lblNomeRegistrado
            //
            this.lblNomeRegistrado.AutoSize = true;
            this.lblNomeRegistrado.BackgroundStyle.Class = "";
            this.lblNomeRegistrado.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblNomeRegistrado.Location = new System.Drawing.Point(97, 17);
            this.lblNomeRegistrado.Name = "lblNomeRegistrado";
            this.lblNomeRegistrado.Size = new System.Drawing.Size(75, 15);
            this.lblNomeRegistrado.TabIndex = 1;
            this.lblNomeRegistrado.Text = "Não licenciado";
            //
            //lblRotuloChave
            //
            this.lblRotuloChave.BackgroundStyle.Class = "";
            this.lblRotuloChave.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblRotuloChave.Location = new System.Drawing.Point(15, 32);
            this.lblRotuloChave.Name = "lblRotuloChave";
            this.lblRotuloChave.Size = new System.Drawing.Size(76, 15);
            this.lblRotuloChave.TabIndex = 1;
            this.lblRotuloChave.Text = "[Chave:]";
            this.lblRotuloChave.TextAlignment = System.Drawing.StringAlignment.Far;
            //
            //lblChave
            //
            this.lblChave.AutoSize = true;
            this.lblChave.BackgroundStyle.Class = "";
            this.lblChave.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblChave.Location = new System.Drawing.Point(97, 32);
            this.lblChave.Name = "lblChave";
            this.lblChave.Size = new System.Drawing.Size(62, 15);
            this.lblChave.TabIndex = 1;
            this.lblChave.Text = "Trial version";
            //
            //labelX2
            //
            this.labelX2.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.labelX2.AutoSize = true;
            this.labelX2.BackgroundStyle.Class = "";
            this.labelX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelX2.Location = new System.Drawing.Point(128, 0);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new System.Drawing.Size(102, 15);
            this.labelX2.TabIndex = 1;
            this.labelX2.Text = "Software licenciado";
            //
            //LabelProductName
            //
            this.LabelProductName.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.LabelProductName.AutoSize = true;
            this.LabelProductName.BackgroundStyle.Class = "";
            this.LabelProductName.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.LabelProductName.Font = new System.Drawing.Font("Microsoft Sans Serif", 12f, System.Drawing.FontStyle.Bold);
            this.LabelProductName.Location = new System.Drawing.Point(122, 30);
            this.LabelProductName.Name = "LabelProductName";
            this.LabelProductName.Size = new System.Drawing.Size(99, 21);
            this.LabelProductName.TabIndex = 0;
            this.LabelProductName.Text = "Scan Mail Fb";
            this.LabelProductName.TextAlignment = System.Drawing.StringAlignment.Center;
            this.LabelProductName.Click += new System.EventHandler(this.LabelProductName_Click);
            //
            //lblEmail
            //
            this.lblEmail.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblEmail.AutoSize = true;
            this.lblEmail.Location = new System.Drawing.Point(105, 94);
            this.lblEmail.Name = "lblEmail";
            this.lblEmail.Size = new System.Drawing.Size(133, 13);
            this.lblEmail.TabIndex = 3;
            this.lblEmail.Text = "[contato@exemplo.example]";
            //
            //linkLabel1
            //
            this.linkLabel1.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.linkLabel1.AutoSize = true;
            this.linkLabel1.Location = new System.Drawing.Point(119, 83);
            this.linkLabel1.Name = "linkLabel1";
            this.linkLabel1.Size = new System.Drawing.Size(107, 13);
            this.linkLabel1.TabIndex = 2;
            this.linkLabel1.TabStop = true;
            this.linkLabel1.Text = "www.exemplo.example";
            this.linkLabel1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel1_LinkClicked);
            //
            //LabelVersion
            //
            this.LabelVersion.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.LabelVersion.AutoSize = true;
            this.LabelVersion.BackgroundStyle.Class = "";
            this.LabelVersion.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.LabelVersion.Location = new System.Drawing.Point(141, 48);
            this.LabelVersion.Name = "LabelVersion";
            this.LabelVersion.Size = new System.Drawing.Size(67, 15);
            this.LabelVersion.TabIndex = 1;
            this.LabelVersion.Text = "LabelVersion";
            //
            //LabelCopyright
            //
            this.LabelCopyright.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.LabelCopyright.AutoSize = true;
            this.LabelCopyright.BackgroundStyle.Class = "";
            this.LabelCopyright.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.LabelCopyright.Location = new System.Drawing.Point(131, 68);
            this.LabelCopyright.Name = "LabelCopyright";
            this.LabelCopyright.Size = new System.Drawing.Size(77, 15);
            this.LabelCopyright.TabIndex = 1;
            this.LabelCopyright.Text = "LabelCopyright";
            //
            //Sobre
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(207)))), ((int)(((byte)(221)))), ((int)(((byte)(238)))));
            this.ClientSize = new System.Drawing.Size(582, 509);
            this.Controls.Add(this.TableLayoutPanel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Name = "Sobre";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "[Sobre e-Scan Mail]";
            this.Load += new System.EventHandler(this.Sobre_Load);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Sobre_KeyPress);
            this.TableLayoutPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.LogoPictureBox)).EndInit();
            this.panelEx1.ResumeLayout(false);
            this.panelEx1.PerformLayout();
            this.panelLicenciamento.ResumeLayout(false);
            this.panelLicenciamento.PerformLayout();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Must run after InitializeComponent, as the constructor does, because it writes to labels
        /// created there.
        /// </summary>
        private void traduzir()
        {
            this.lblNome.Text = rm.GetString("RegistradoPara");
            this.lblRotuloChave.Text = rm.GetString("chave");
        }

        internal TableLayoutPanel TableLayoutPanel;
        internal PictureBox LogoPictureBox;
        private Skybound.Gecko.GeckoWebBrowser gecko;
        private ButtonX btnOk;
        private PanelEx panelEx1;
        private LabelX LabelProductName;
        private LabelX lblNome;
        private LabelX LabelVersion;
        private LabelX LabelCopyright;
        private Label lblEmail;
        private LinkLabel linkLabel1;
        private LabelX lblRotuloChave;
        private LabelX lblChave;
        private LabelX lblNomeRegistrado;
        /// <summary>
        /// Shown only when the constructor's flag is true, after the user name and key are read
        /// from the config table.
        /// </summary>
        private Panel panelLicenciamento;
        private LabelX labelX2;
    }
}
