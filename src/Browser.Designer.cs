using System;
using System.Collections.Generic;
using System.Resources;

namespace ScanMailFb
{
    public partial class Browser
    {
        private DevComponents.DotNetBar.Bar toolBarBrowser;
        private DevComponents.DotNetBar.ButtonItem btnHome;
        private DevComponents.DotNetBar.ButtonItem btnBack;
        private DevComponents.DotNetBar.ButtonItem btnIniciarScan;
        private DevComponents.DotNetBar.ButtonItem buttonItem31;
        private DevComponents.DotNetBar.SuperTabControl superTabControlFacebook;
        private DevComponents.DotNetBar.SuperTabControlPanel superTabControlPanel1;
        private DevComponents.DotNetBar.SuperTabItem tabItemNavegador;
        private DevComponents.DotNetBar.SuperTabControlPanel tabControlTarefas;
        private DevComponents.DotNetBar.SuperTabItem tabItemTarefas;
        private DevComponents.DotNetBar.SuperTooltip superTooltip1;
        private DevComponents.DotNetBar.NavigationPanePanel navigationPanePanel2;
        private DevComponents.DotNetBar.Bar bar1;
        private DevComponents.DotNetBar.SuperTabControl superTabControlLeitores;
        private DevComponents.AdvTree.Node node3;
        private DevComponents.AdvTree.Node node2;
        private DevComponents.AdvTree.Node node4;
        private DevComponents.DotNetBar.ButtonItem btnNovaVisita;
        private DevComponents.DotNetBar.ButtonItem btnAjuda;
        private DevComponents.DotNetBar.ButtonItem btnContato;
        private DevComponents.DotNetBar.ButtonItem buttonItem1;
        private DevComponents.DotNetBar.SuperTabControlPanel superTabControlPanelRelatorio;
        private DevComponents.DotNetBar.SuperTabItem tabitemBancoDados;
        private DevComponents.DotNetBar.PanelEx panelDadosCapturados;
        private DevComponents.DotNetBar.ElementStyle elementStyleNode;
        private System.Windows.Forms.PictureBox pic;
        private DevComponents.DotNetBar.LabelX lblTitulo;
        private DevComponents.DotNetBar.LabelX lblRightTop;
        private DevComponents.DotNetBar.LabelX lblRightBottom;
        private System.Windows.Forms.LinkLabel linkVarredura;
        private DevComponents.DotNetBar.SuperTabControl superTabControlGrids;
        private DevComponents.DotNetBar.SuperTabItem superTabItemGridTermosPesquisados;
        private DevComponents.DotNetBar.Bar bar3;
        private DevComponents.DotNetBar.LabelItem lblStatus;
        private DevComponents.DotNetBar.ButtonItem btnCapturarMaisLInks;
        private DevComponents.DotNetBar.ButtonItem btnCapturarMaisLinksVarredura;
        private DevComponents.DotNetBar.ButtonItem btnSobre;
        private DevComponents.DotNetBar.PanelEx panelProcessosBacGround;
        private DevComponents.DotNetBar.ElementStyle elementStyle8;
        private System.Windows.Forms.Timer timerWatchDog;
        private System.Windows.Forms.Timer timerMensagens;
        private System.Windows.Forms.Panel panelNavegador;
        public DevComponents.DotNetBar.CheckBoxItem chkVisitarTodosLinksQueaparecerem;
        public Relatorio relatorioControl;
        public Navegador navegador;
        public SMDatabase.BancoDados db;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Browser));
            this.toolBarBrowser = new DevComponents.DotNetBar.Bar();
            this.btnHome = new DevComponents.DotNetBar.ButtonItem();
            this.btnBack = new DevComponents.DotNetBar.ButtonItem();
            this.btnIniciarScan = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem31 = new DevComponents.DotNetBar.ButtonItem();
            this.chkVisitarTodosLinksQueaparecerem = new DevComponents.DotNetBar.CheckBoxItem();
            this.btnAjuda = new DevComponents.DotNetBar.ButtonItem();
            this.btnContato = new DevComponents.DotNetBar.ButtonItem();
            this.btnSobre = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem1 = new DevComponents.DotNetBar.ButtonItem();
            this.navigationPanePanel2 = new DevComponents.DotNetBar.NavigationPanePanel();
            this.superTabControlFacebook = new DevComponents.DotNetBar.SuperTabControl();
            this.superTabControlPanel1 = new DevComponents.DotNetBar.SuperTabControlPanel();
            this.panelNavegador = new System.Windows.Forms.Panel();
            this.tabItemNavegador = new DevComponents.DotNetBar.SuperTabItem();
            this.tabControlTarefas = new DevComponents.DotNetBar.SuperTabControlPanel();
            this.superTabControlLeitores = new DevComponents.DotNetBar.SuperTabControl();
            this.panelProcessosBacGround = new DevComponents.DotNetBar.PanelEx();
            this.bar1 = new DevComponents.DotNetBar.Bar();
            this.btnNovaVisita = new DevComponents.DotNetBar.ButtonItem();
            this.btnCapturarMaisLInks = new DevComponents.DotNetBar.ButtonItem();
            this.tabItemTarefas = new DevComponents.DotNetBar.SuperTabItem();
            this.superTabControlPanelRelatorio = new DevComponents.DotNetBar.SuperTabControlPanel();
            this.tabitemBancoDados = new DevComponents.DotNetBar.SuperTabItem();
            this.elementStyle8 = new DevComponents.DotNetBar.ElementStyle();
            this.superTabControlGrids = new DevComponents.DotNetBar.SuperTabControl();
            this.btnCapturarMaisLinksVarredura = new DevComponents.DotNetBar.ButtonItem();
            this.superTabItemGridTermosPesquisados = new DevComponents.DotNetBar.SuperTabItem();
            this.panelDadosCapturados = new DevComponents.DotNetBar.PanelEx();
            this.linkVarredura = new System.Windows.Forms.LinkLabel();
            this.lblRightTop = new DevComponents.DotNetBar.LabelX();
            this.lblRightBottom = new DevComponents.DotNetBar.LabelX();
            this.pic = new System.Windows.Forms.PictureBox();
            this.lblTitulo = new DevComponents.DotNetBar.LabelX();
            this.superTooltip1 = new DevComponents.DotNetBar.SuperTooltip();
            this.bar3 = new DevComponents.DotNetBar.Bar();
            this.lblStatus = new DevComponents.DotNetBar.LabelItem();
            this.node3 = new DevComponents.AdvTree.Node();
            this.node2 = new DevComponents.AdvTree.Node();
            this.node4 = new DevComponents.AdvTree.Node();
            this.timerWatchDog = new System.Windows.Forms.Timer(this.components);
            this.timerMensagens = new System.Windows.Forms.Timer(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.toolBarBrowser)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.superTabControlFacebook)).BeginInit();
            this.superTabControlFacebook.SuspendLayout();
            this.superTabControlPanel1.SuspendLayout();
            this.tabControlTarefas.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.superTabControlLeitores)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bar1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.superTabControlGrids)).BeginInit();
            this.panelDadosCapturados.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pic)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bar3)).BeginInit();
            this.SuspendLayout();
            // 
            // toolBarBrowser
            // 
            this.toolBarBrowser.AntiAlias = true;
            this.toolBarBrowser.Dock = System.Windows.Forms.DockStyle.Top;
            this.toolBarBrowser.DockSide = DevComponents.DotNetBar.eDockSide.Document;
            this.toolBarBrowser.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.btnHome,
            this.btnBack,
            this.btnIniciarScan,
            this.buttonItem31,
            this.chkVisitarTodosLinksQueaparecerem,
            this.btnAjuda,
            this.buttonItem1});
            this.toolBarBrowser.Location = new System.Drawing.Point(0, 0);
            this.toolBarBrowser.Name = "toolBarBrowser";
            this.toolBarBrowser.Size = new System.Drawing.Size(982, 25);
            this.toolBarBrowser.Stretch = true;
            this.toolBarBrowser.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.toolBarBrowser.TabIndex = 1;
            this.toolBarBrowser.TabStop = false;
            this.toolBarBrowser.Text = "bar1";
            // 
            // btnHome
            // 
            this.btnHome.Image = global::ScanMailFb.Properties.Resources.home;
            this.btnHome.Name = "btnHome";
            this.btnHome.Click += new System.EventHandler(this.btnHome_Click);
            // 
            // btnBack
            // 
            this.btnBack.Image = global::ScanMailFb.Properties.Resources.back;
            this.btnBack.Name = "btnBack";
            this.btnBack.Click += new System.EventHandler(this.btnBack_Click);
            // 
            // btnIniciarScan
            // 
            this.btnIniciarScan.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnIniciarScan.Image = global::ScanMailFb.Properties.Resources.play;
            this.btnIniciarScan.Name = "btnIniciarScan";
            this.btnIniciarScan.Text = "[Iniciar Varredura]";
            this.btnIniciarScan.Click += new System.EventHandler(this.btnIniciarScan_Click);
            // 
            // buttonItem31
            // 
            this.buttonItem31.Name = "buttonItem31";
            // 
            // chkVisitarTodosLinksQueaparecerem
            // 
            this.chkVisitarTodosLinksQueaparecerem.Checked = global::ScanMailFb.Properties.Settings.Default.VisitarTodosQueAparecerem;
            this.chkVisitarTodosLinksQueaparecerem.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkVisitarTodosLinksQueaparecerem.DataBindings.Add(new System.Windows.Forms.Binding("Checked", global::ScanMailFb.Properties.Settings.Default, "VisitarTodosQueAparecerem", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.chkVisitarTodosLinksQueaparecerem.Name = "chkVisitarTodosLinksQueaparecerem";
            this.chkVisitarTodosLinksQueaparecerem.Text = "[Visitar todos que aparecerem]";
            // 
            // btnAjuda
            // 
            this.btnAjuda.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnAjuda.Image = global::ScanMailFb.Properties.Resources._1266510044_question_frame;
            this.btnAjuda.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Far;
            this.btnAjuda.Name = "btnAjuda";
            this.btnAjuda.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.btnContato,
            this.btnSobre});
            this.btnAjuda.Text = "[Ajuda]";
            this.btnAjuda.Click += new System.EventHandler(this.btnAjuda_Click);
            // 
            // btnContato
            // 
            this.btnContato.Name = "btnContato";
            this.btnContato.Text = "[Entrar em contato...]";
            this.btnContato.Click += new System.EventHandler(this.btnContato_Click);
            // 
            // btnSobre
            // 
            this.btnSobre.Name = "btnSobre";
            this.btnSobre.Text = "[Sobre o Scan Mail Fb...]";
            this.btnSobre.Click += new System.EventHandler(this.btnSobre_Click);
            // 
            // buttonItem1
            // 
            this.buttonItem1.Name = "buttonItem1";
            // 
            // navigationPanePanel2
            // 
            this.navigationPanePanel2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.navigationPanePanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.navigationPanePanel2.Location = new System.Drawing.Point(1, 1);
            this.navigationPanePanel2.Name = "navigationPanePanel2";
            this.navigationPanePanel2.ParentItem = null;
            this.navigationPanePanel2.Size = new System.Drawing.Size(253, 240);
            this.navigationPanePanel2.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.navigationPanePanel2.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.navigationPanePanel2.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.navigationPanePanel2.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.navigationPanePanel2.Style.GradientAngle = 90;
            this.navigationPanePanel2.TabIndex = 3;
            // 
            // superTabControlFacebook
            // 
            this.superTabControlFacebook.ControlBox.CloseBox.Name = "";
            this.superTabControlFacebook.ControlBox.MenuBox.Name = "";
            this.superTabControlFacebook.ControlBox.Name = "";
            this.superTabControlFacebook.ControlBox.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.superTabControlFacebook.ControlBox.MenuBox,
            this.superTabControlFacebook.ControlBox.CloseBox});
            this.superTabControlFacebook.Controls.Add(this.superTabControlPanel1);
            this.superTabControlFacebook.Controls.Add(this.tabControlTarefas);
            this.superTabControlFacebook.Controls.Add(this.superTabControlPanelRelatorio);
            this.superTabControlFacebook.Dock = System.Windows.Forms.DockStyle.Fill;
            this.superTabControlFacebook.Location = new System.Drawing.Point(0, 0);
            this.superTabControlFacebook.Name = "superTabControlFacebook";
            this.superTabControlFacebook.ReorderTabsEnabled = false;
            this.superTabControlFacebook.SelectedTabFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.superTabControlFacebook.SelectedTabIndex = 0;
            this.superTabControlFacebook.Size = new System.Drawing.Size(982, 655);
            this.superTabControlFacebook.TabFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.superTabControlFacebook.TabHorizontalSpacing = 10;
            this.superTabControlFacebook.TabIndex = 4;
            this.superTabControlFacebook.Tabs.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.tabItemNavegador,
            this.tabItemTarefas,
            this.tabitemBancoDados});
            this.superTabControlFacebook.TabStyle = DevComponents.DotNetBar.eSuperTabStyle.Office2010BackstageBlue;
            this.superTabControlFacebook.TabVerticalSpacing = 5;
            // 
            // superTabControlPanel1
            // 
            this.superTabControlPanel1.Controls.Add(this.panelNavegador);
            this.superTabControlPanel1.Controls.Add(this.toolBarBrowser);
            this.superTabControlPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.superTabControlPanel1.Location = new System.Drawing.Point(0, 33);
            this.superTabControlPanel1.Name = "superTabControlPanel1";
            this.superTabControlPanel1.Size = new System.Drawing.Size(982, 622);
            this.superTabControlPanel1.TabIndex = 1;
            this.superTabControlPanel1.TabItem = this.tabItemNavegador;
            // 
            // panelNavegador
            // 
            this.panelNavegador.BackColor = System.Drawing.Color.Transparent;
            this.panelNavegador.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelNavegador.Location = new System.Drawing.Point(0, 25);
            this.panelNavegador.Name = "panelNavegador";
            this.panelNavegador.Size = new System.Drawing.Size(982, 597);
            this.panelNavegador.TabIndex = 2;
            // 
            // tabItemNavegador
            // 
            this.tabItemNavegador.AttachedControl = this.superTabControlPanel1;
            this.tabItemNavegador.GlobalItem = false;
            this.tabItemNavegador.Image = global::ScanMailFb.Properties.Resources.facebook;
            this.tabItemNavegador.Name = "tabItemNavegador";
            this.tabItemNavegador.Tag = "[Navegador]";
            this.tabItemNavegador.Text = "[Navegador]";
            this.tabItemNavegador.TextAlignment = DevComponents.DotNetBar.eItemAlignment.Near;
            // 
            // tabControlTarefas
            // 
            this.tabControlTarefas.Controls.Add(this.superTabControlLeitores);
            this.tabControlTarefas.Controls.Add(this.panelProcessosBacGround);
            this.tabControlTarefas.Controls.Add(this.bar1);
            this.tabControlTarefas.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlTarefas.Location = new System.Drawing.Point(0, 0);
            this.tabControlTarefas.Name = "tabControlTarefas";
            this.tabControlTarefas.Size = new System.Drawing.Size(982, 655);
            this.tabControlTarefas.TabIndex = 0;
            this.tabControlTarefas.TabItem = this.tabItemTarefas;
            // 
            // superTabControlLeitores
            // 
            this.superTabControlLeitores.BackColor = System.Drawing.Color.Transparent;
            this.superTabControlLeitores.CloseButtonOnTabsVisible = true;
            this.superTabControlLeitores.ControlBox.CloseBox.Name = "";
            this.superTabControlLeitores.ControlBox.MenuBox.Name = "";
            this.superTabControlLeitores.ControlBox.Name = "";
            this.superTabControlLeitores.ControlBox.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.superTabControlLeitores.ControlBox.MenuBox,
            this.superTabControlLeitores.ControlBox.CloseBox});
            this.superTabControlLeitores.Dock = System.Windows.Forms.DockStyle.Fill;
            this.superTabControlLeitores.Location = new System.Drawing.Point(0, 25);
            this.superTabControlLeitores.Name = "superTabControlLeitores";
            this.superTabControlLeitores.Padding = new System.Windows.Forms.Padding(4, 0, 0, 0);
            this.superTabControlLeitores.ReorderTabsEnabled = false;
            this.superTabControlLeitores.SelectedTabFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.superTabControlLeitores.SelectedTabIndex = -1;
            this.superTabControlLeitores.ShowFocusRectangle = true;
            this.superTabControlLeitores.Size = new System.Drawing.Size(503, 630);
            this.superTabControlLeitores.TabAlignment = DevComponents.DotNetBar.eTabStripAlignment.Left;
            this.superTabControlLeitores.TabFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.superTabControlLeitores.TabIndex = 1;
            this.superTabControlLeitores.TabVerticalSpacing = 6;
            this.superTabControlLeitores.Text = "superTabControl1";
            this.superTabControlLeitores.TextAlignment = DevComponents.DotNetBar.eItemAlignment.Center;
            this.superTabControlLeitores.TabItemClose += new System.EventHandler<DevComponents.DotNetBar.SuperTabStripTabItemCloseEventArgs>(this.superTabControlLeitores_TabItemClose);
            this.superTabControlLeitores.Resize += new System.EventHandler(this.superTabControlLeitores_Resize);
            // 
            // panelProcessosBacGround
            // 
            this.panelProcessosBacGround.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelProcessosBacGround.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelProcessosBacGround.Dock = System.Windows.Forms.DockStyle.Right;
            this.panelProcessosBacGround.Location = new System.Drawing.Point(503, 25);
            this.panelProcessosBacGround.Margin = new System.Windows.Forms.Padding(10);
            this.panelProcessosBacGround.Name = "panelProcessosBacGround";
            this.panelProcessosBacGround.Size = new System.Drawing.Size(479, 630);
            this.panelProcessosBacGround.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelProcessosBacGround.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelProcessosBacGround.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelProcessosBacGround.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelProcessosBacGround.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelProcessosBacGround.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelProcessosBacGround.Style.GradientAngle = 90;
            this.panelProcessosBacGround.TabIndex = 2;
            // 
            // bar1
            // 
            this.bar1.AntiAlias = true;
            this.bar1.Dock = System.Windows.Forms.DockStyle.Top;
            this.bar1.DockSide = DevComponents.DotNetBar.eDockSide.Document;
            this.bar1.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.btnNovaVisita,
            this.btnCapturarMaisLInks});
            this.bar1.ItemSpacing = 10;
            this.bar1.Location = new System.Drawing.Point(0, 0);
            this.bar1.Name = "bar1";
            this.bar1.PaddingLeft = 5;
            this.bar1.PaddingRight = 5;
            this.bar1.Size = new System.Drawing.Size(982, 25);
            this.bar1.Stretch = true;
            this.bar1.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.bar1.TabIndex = 0;
            this.bar1.TabStop = false;
            this.bar1.Text = "bar1";
            // 
            // btnNovaVisita
            // 
            this.btnNovaVisita.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnNovaVisita.Image = global::ScanMailFb.Properties.Resources.run;
            this.btnNovaVisita.Name = "btnNovaVisita";
            this.btnNovaVisita.Text = "Adicionar processo de visita";
            // 
            // btnCapturarMaisLInks
            // 
            this.btnCapturarMaisLInks.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnCapturarMaisLInks.Image = global::ScanMailFb.Properties.Resources.Search;
            this.btnCapturarMaisLInks.Name = "btnCapturarMaisLInks";
            this.btnCapturarMaisLInks.Text = "Capturar mais links";
            this.btnCapturarMaisLInks.Tooltip = "Capturar mais links para a última varredura de comunidade ou de Pesquisa Geral usando o próximo Termo de Pesquisa";
            this.btnCapturarMaisLInks.Visible = false;
            // 
            // tabItemTarefas
            // 
            this.tabItemTarefas.AttachedControl = this.tabControlTarefas;
            this.tabItemTarefas.GlobalItem = false;
            this.tabItemTarefas.Image = global::ScanMailFb.Properties.Resources.process;
            this.tabItemTarefas.Name = "tabItemTarefas";
            this.tabItemTarefas.Tag = "[Tarefas]";
            this.tabItemTarefas.Text = "[Tarefas]";
            this.tabItemTarefas.TextAlignment = DevComponents.DotNetBar.eItemAlignment.Near;
            this.tabItemTarefas.Visible = false;
            // 
            // superTabControlPanelRelatorio
            // 
            this.superTabControlPanelRelatorio.Dock = System.Windows.Forms.DockStyle.Fill;
            this.superTabControlPanelRelatorio.Location = new System.Drawing.Point(0, 0);
            this.superTabControlPanelRelatorio.Name = "superTabControlPanelRelatorio";
            this.superTabControlPanelRelatorio.Size = new System.Drawing.Size(982, 655);
            this.superTabControlPanelRelatorio.TabIndex = 0;
            this.superTabControlPanelRelatorio.TabItem = this.tabitemBancoDados;
            // 
            // tabitemBancoDados
            // 
            this.tabitemBancoDados.AttachedControl = this.superTabControlPanelRelatorio;
            this.tabitemBancoDados.GlobalItem = false;
            this.tabitemBancoDados.Image = global::ScanMailFb.Properties.Resources.bd;
            this.tabitemBancoDados.Name = "tabitemBancoDados";
            this.tabitemBancoDados.Text = "[Banco de Dados]";
            // 
            // elementStyle8
            // 
            this.elementStyle8.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.elementStyle8.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(224)))), ((int)(((byte)(252)))));
            this.elementStyle8.BackColorGradientAngle = 90;
            this.elementStyle8.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.elementStyle8.BorderBottomWidth = 1;
            this.elementStyle8.BorderColor = System.Drawing.Color.DarkGray;
            this.elementStyle8.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.elementStyle8.BorderLeftWidth = 1;
            this.elementStyle8.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.elementStyle8.BorderRightWidth = 1;
            this.elementStyle8.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.elementStyle8.BorderTopWidth = 1;
            this.elementStyle8.Class = "";
            this.elementStyle8.CornerDiameter = 4;
            this.elementStyle8.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.elementStyle8.Description = "BlueLight";
            this.elementStyle8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.elementStyle8.Name = "elementStyle8";
            this.elementStyle8.PaddingBottom = 1;
            this.elementStyle8.PaddingLeft = 1;
            this.elementStyle8.PaddingRight = 1;
            this.elementStyle8.PaddingTop = 1;
            this.elementStyle8.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(69)))), ((int)(((byte)(84)))), ((int)(((byte)(115)))));
            // 
            // superTabControlGrids
            // 
            this.superTabControlGrids.ControlBox.CloseBox.Name = "";
            this.superTabControlGrids.ControlBox.MenuBox.Name = "";
            this.superTabControlGrids.ControlBox.Name = "";
            this.superTabControlGrids.ControlBox.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.superTabControlGrids.ControlBox.MenuBox,
            this.superTabControlGrids.ControlBox.CloseBox});
            this.superTabControlGrids.Dock = System.Windows.Forms.DockStyle.Fill;
            this.superTabControlGrids.Location = new System.Drawing.Point(0, 67);
            this.superTabControlGrids.Name = "superTabControlGrids";
            this.superTabControlGrids.ReorderTabsEnabled = true;
            this.superTabControlGrids.SelectedTabFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.superTabControlGrids.SelectedTabIndex = -1;
            this.superTabControlGrids.Size = new System.Drawing.Size(606, 537);
            this.superTabControlGrids.TabFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.superTabControlGrids.TabIndex = 6;
            this.superTabControlGrids.Tabs.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.btnCapturarMaisLinksVarredura});
            // 
            // btnCapturarMaisLinksVarredura
            // 
            this.btnCapturarMaisLinksVarredura.Image = global::ScanMailFb.Properties.Resources.Search;
            this.btnCapturarMaisLinksVarredura.Name = "btnCapturarMaisLinksVarredura";
            this.btnCapturarMaisLinksVarredura.Text = "Capturar mais links desta varredura";
            this.btnCapturarMaisLinksVarredura.Tooltip = "Capturar mais links desta varredura";
            // 
            // superTabItemGridTermosPesquisados
            // 
            this.superTabItemGridTermosPesquisados.GlobalItem = false;
            this.superTabItemGridTermosPesquisados.Name = "superTabItemGridTermosPesquisados";
            this.superTabItemGridTermosPesquisados.Text = "Termos Pesquisados";
            // 
            // panelDadosCapturados
            // 
            this.panelDadosCapturados.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelDadosCapturados.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelDadosCapturados.Controls.Add(this.linkVarredura);
            this.panelDadosCapturados.Controls.Add(this.lblRightTop);
            this.panelDadosCapturados.Controls.Add(this.lblRightBottom);
            this.panelDadosCapturados.Controls.Add(this.pic);
            this.panelDadosCapturados.Controls.Add(this.lblTitulo);
            this.panelDadosCapturados.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelDadosCapturados.Location = new System.Drawing.Point(0, 0);
            this.panelDadosCapturados.Name = "panelDadosCapturados";
            this.panelDadosCapturados.Size = new System.Drawing.Size(606, 67);
            this.panelDadosCapturados.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelDadosCapturados.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelDadosCapturados.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelDadosCapturados.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelDadosCapturados.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelDadosCapturados.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelDadosCapturados.Style.GradientAngle = 90;
            this.panelDadosCapturados.TabIndex = 5;
            // 
            // linkVarredura
            // 
            this.linkVarredura.AutoSize = true;
            this.linkVarredura.Location = new System.Drawing.Point(78, 34);
            this.linkVarredura.Name = "linkVarredura";
            this.linkVarredura.Size = new System.Drawing.Size(0, 13);
            this.linkVarredura.TabIndex = 8;
            // 
            // lblRightTop
            // 
            this.lblRightTop.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.lblRightTop.BackgroundStyle.Class = "";
            this.lblRightTop.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblRightTop.Location = new System.Drawing.Point(377, 7);
            this.lblRightTop.Name = "lblRightTop";
            this.lblRightTop.Size = new System.Drawing.Size(218, 23);
            this.lblRightTop.TabIndex = 7;
            this.lblRightTop.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // lblRightBottom
            // 
            this.lblRightBottom.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.lblRightBottom.BackgroundStyle.Class = "";
            this.lblRightBottom.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblRightBottom.Location = new System.Drawing.Point(377, 29);
            this.lblRightBottom.Name = "lblRightBottom";
            this.lblRightBottom.Size = new System.Drawing.Size(218, 23);
            this.lblRightBottom.TabIndex = 6;
            this.lblRightBottom.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // pic
            // 
            this.pic.Image = ((System.Drawing.Image)(resources.GetObject("pic.Image")));
            this.pic.Location = new System.Drawing.Point(15, 6);
            this.pic.Name = "pic";
            this.pic.Size = new System.Drawing.Size(48, 48);
            this.pic.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pic.TabIndex = 5;
            this.pic.TabStop = false;
            // 
            // lblTitulo
            // 
            this.lblTitulo.AutoSize = true;
            this.lblTitulo.BackgroundStyle.Class = "";
            this.lblTitulo.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblTitulo.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTitulo.Location = new System.Drawing.Point(81, 6);
            this.lblTitulo.Name = "lblTitulo";
            this.lblTitulo.Size = new System.Drawing.Size(0, 0);
            this.lblTitulo.TabIndex = 3;
            // 
            // bar3
            // 
            this.bar3.AntiAlias = true;
            this.bar3.BarType = DevComponents.DotNetBar.eBarType.StatusBar;
            this.bar3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.bar3.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.lblStatus});
            this.bar3.Location = new System.Drawing.Point(0, 655);
            this.bar3.Name = "bar3";
            this.bar3.PaddingBottom = 2;
            this.bar3.PaddingRight = 5;
            this.bar3.PaddingTop = 6;
            this.bar3.Size = new System.Drawing.Size(982, 30);
            this.bar3.Stretch = true;
            this.bar3.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.bar3.TabIndex = 5;
            this.bar3.TabStop = false;
            this.bar3.Text = "bar3";
            // 
            // lblStatus
            // 
            this.lblStatus.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.PaddingBottom = 4;
            this.lblStatus.PaddingLeft = 10;
            this.lblStatus.PaddingRight = 3;
            this.lblStatus.PaddingTop = 4;
            this.lblStatus.Text = "[Pronto para iniciar]";
            // 
            // node3
            // 
            this.node3.Name = "node3";
            this.node3.Text = "Status da Varredura";
            // 
            // node2
            // 
            this.node2.Name = "node2";
            this.node2.Text = "Termos de Pesquisa";
            // 
            // node4
            // 
            this.node4.Image = global::ScanMailFb.Properties.Resources.bd;
            this.node4.Name = "node4";
            this.node4.Nodes.AddRange(new DevComponents.AdvTree.Node[] {
            this.node3,
            this.node2});
            this.node4.Text = "Rio de Janeiro";
            // 
            // timerWatchDog
            // 
            this.timerWatchDog.Enabled = true;
            this.timerWatchDog.Interval = 3000;
            this.timerWatchDog.Tick += new System.EventHandler(this.timerWatchDog_Tick);
            // 
            // timerMensagens
            // 
            this.timerMensagens.Enabled = true;
            this.timerMensagens.Interval = 3000;
            this.timerMensagens.Tick += new System.EventHandler(this.timerMensagens_Tick);
            // 
            // Browser
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.superTabControlFacebook);
            this.Controls.Add(this.bar3);
            this.Name = "Browser";
            this.Size = new System.Drawing.Size(982, 685);
            this.Load += new System.EventHandler(this.BrowserFacebook_Load);
            ((System.ComponentModel.ISupportInitialize)(this.toolBarBrowser)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.superTabControlFacebook)).EndInit();
            this.superTabControlFacebook.ResumeLayout(false);
            this.superTabControlPanel1.ResumeLayout(false);
            this.tabControlTarefas.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.superTabControlLeitores)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bar1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.superTabControlGrids)).EndInit();
            this.panelDadosCapturados.ResumeLayout(false);
            this.panelDadosCapturados.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pic)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bar3)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
