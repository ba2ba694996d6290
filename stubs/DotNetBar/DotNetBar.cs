/*
 * Stand-in for DevComponents.DotNetBar, a commercial Windows Forms control suite that is not served
 * here. Thin classes over Windows Forms, with only the members that Scan Mail Fb calls, so that its
 * screens show and work: bars are panels holding a ToolStrip, items are ToolStripMenuItems, the tab
 * control shows its tabs on a ToolStrip and the selected tab's AttachedControl, and TaskDialog is a
 * MessageBox. Style and colour properties are plain properties that change nothing.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevComponents.DotNetBar
{
    public enum eDockSide { None, Document }
    public enum eDotNetBarStyle { StyleManagerControlled }
    public enum eButtonStyle { Default, ImageAndText }
    public enum eItemAlignment { Near, Center, Far }
    public enum eColorSchemePart { None, PanelBorder, ItemText, PanelBackground, PanelBackground2, PanelText }
    public enum eSuperTabStyle { Office2010BackstageBlue }
    public enum eTabStripAlignment { Top, Left }
    public enum eStyleBorderType { None, Solid }
    public enum eCornerType { Square }
    public enum eBorderType { None, SingleLine }
    public enum eBarType { Toolbar, StatusBar }
    public enum eButtonColor { Office2007WithBackground }
    public enum eTaskDialogIcon { None, Information, Error, Exclamation, AcceptShield }
    [Flags]
    public enum eTaskDialogButton { Ok = 1, Cancel = 2, Yes = 4, No = 8 }
    public enum eTaskDialogResult { None, Ok, Cancel, Yes, No }

    public class BaseItem : ToolStripMenuItem
    {
        public ToolStripItemCollection SubItems { get { return DropDownItems; } }
        public string Tooltip { get { return ToolTipText; } set { ToolTipText = value; } }
        public bool GlobalItem { get; set; }
        public eItemAlignment ItemAlignment
        {
            get { return Alignment == ToolStripItemAlignment.Right ? eItemAlignment.Far : eItemAlignment.Near; }
            set { Alignment = value == eItemAlignment.Far ? ToolStripItemAlignment.Right : ToolStripItemAlignment.Left; }
        }
    }

    public class ButtonItem : BaseItem
    {
        public eButtonStyle ButtonStyle { get; set; }
        public bool Expanded
        {
            get { return DropDown.Visible; }
            set { if (value) ShowDropDown(); else HideDropDown(); }
        }
    }

    public class CheckBoxItem : BaseItem, IBindableComponent
    {
        private ControlBindingsCollection dataBindings;
        public CheckBoxItem()
        {
            CheckOnClick = true;
            Image = new Bitmap(16, 16);
        }
        public ControlBindingsCollection DataBindings { get { return dataBindings ?? (dataBindings = new ControlBindingsCollection(this)); } }
        public BindingContext BindingContext { get; set; } = new BindingContext();

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            ControlPaint.DrawCheckBox(e.Graphics, 4, (Height - 13) / 2, 13, 13, Checked ? ButtonState.Checked : ButtonState.Normal);
        }
    }

    public class LabelItem : BaseItem
    {
        public int PaddingBottom { get; set; }
        public int PaddingLeft { get; set; }
        public int PaddingRight { get; set; }
        public int PaddingTop { get; set; }
    }

    public class SuperTabItem : BaseItem
    {
        public Control AttachedControl { get; set; }
        public eItemAlignment TextAlignment { get; set; }
    }

    public class SuperTabControlBox : BaseItem
    {
        public BaseItem MenuBox { get; } = new BaseItem();
        public BaseItem CloseBox { get; } = new BaseItem();
    }

    public class SuperTabStripTabItemCloseEventArgs : EventArgs
    {
        public SuperTabStripTabItemCloseEventArgs(BaseItem tab) { Tab = tab; }
        public BaseItem Tab { get; private set; }
    }

    public class Bar : Panel, ISupportInitialize
    {
        private readonly ToolStrip faixa = new ToolStrip { Dock = DockStyle.Top, GripStyle = ToolStripGripStyle.Hidden };
        public Bar() { Controls.Add(faixa); }
        public ToolStripItemCollection Items { get { return faixa.Items; } }
        public bool AutoHideVisible { get { return Visible; } set { Visible = value; } }
        public bool AntiAlias { get; set; }
        public eDockSide DockSide { get; set; }
        public bool Stretch { get; set; }
        public eDotNetBarStyle Style { get; set; }
        public eBarType BarType { get; set; }
        public int ItemSpacing { get; set; }
        public int PaddingBottom { get; set; }
        public int PaddingLeft { get; set; }
        public int PaddingRight { get; set; }
        public int PaddingTop { get; set; }
        public void BeginInit() { }
        public void EndInit() { }

        protected override void OnControlAdded(ControlEventArgs e)
        {
            base.OnControlAdded(e);
            faixa.SendToBack();
        }
    }

    public class SuperTabControl : Panel, ISupportInitialize
    {
        private readonly ToolStrip faixa = new ToolStrip { Dock = DockStyle.Top, GripStyle = ToolStripGripStyle.Hidden };
        private Button fechar;
        private int indice = -1;

        public SuperTabControl()
        {
            Controls.Add(faixa);
            faixa.ItemClicked += (s, e) => { if (e.ClickedItem is SuperTabItem) SelectedTabIndex = Tabs.IndexOf(e.ClickedItem); };
            faixa.ItemAdded += (s, e) => { if (indice < 0 && e.Item is SuperTabItem) indice = Tabs.IndexOf(e.Item); mostra(); };
            faixa.ItemRemoved += (s, e) => { indice = Math.Min(indice, Tabs.Count - 1); mostra(); };
        }

        public event EventHandler<SuperTabStripTabItemCloseEventArgs> TabItemClose;
        public ToolStripItemCollection Tabs { get { return faixa.Items; } }
        public SuperTabControlBox ControlBox { get; } = new SuperTabControlBox();
        public SuperTabItem SelectedTab { get { return indice >= 0 && indice < Tabs.Count ? Tabs[indice] as SuperTabItem : null; } }
        public int SelectedTabIndex
        {
            get { return indice; }
            set { indice = value; mostra(); }
        }
        public bool CloseButtonOnTabsVisible
        {
            get { return fechar != null; }
            // Setting this to true adds one "x" button at the panel's top right, which raises
            // TabItemClose for the selected tab. Setting it back to false leaves that button in
            // place. In DotNetBar the setting instead shows or hides a close button on each tab.
            set
            {
                if (!value || fechar != null) return;
                fechar = new Button { Text = "x", Size = new Size(24, 24), Location = new Point(Width - 24, 0), Anchor = AnchorStyles.Top | AnchorStyles.Right };
                fechar.Click += (s, e) => { if (SelectedTab != null && TabItemClose != null) TabItemClose(this, new SuperTabStripTabItemCloseEventArgs(SelectedTab)); };
                Controls.Add(fechar);
                fechar.BringToFront();
            }
        }
        public bool ReorderTabsEnabled { get; set; }
        public bool ShowFocusRectangle { get; set; }
        public Font SelectedTabFont { get; set; }
        public Font TabFont { get; set; }
        public int TabHorizontalSpacing { get; set; }
        public int TabVerticalSpacing { get; set; }
        public eSuperTabStyle TabStyle { get; set; }
        public eTabStripAlignment TabAlignment { get; set; }
        public eItemAlignment TextAlignment { get; set; }
        public void BeginInit() { }
        public void EndInit() { mostra(); }

        protected override void OnControlAdded(ControlEventArgs e)
        {
            base.OnControlAdded(e);
            faixa.SendToBack();
            mostra();
        }

        private void mostra()
        {
            SuperTabItem selecionada = SelectedTab;
            foreach (ToolStripItem item in Tabs)
            {
                if (item is SuperTabItem) item.Font = new Font(item.Font, item == selecionada ? FontStyle.Bold : FontStyle.Regular);
            }
            foreach (Control controle in Controls)
            {
                if (controle != faixa && controle != fechar) controle.Visible = selecionada != null && controle == selecionada.AttachedControl;
            }
        }
    }

    public class SuperTabControlPanel : Panel
    {
        public SuperTabItem TabItem { get; set; }
    }

    public class ColorEx
    {
        public eColorSchemePart ColorSchemePart { get; set; }
    }

    public class ItemStyle
    {
        public StringAlignment Alignment { get; set; }
        public ColorEx BackColor1 { get; } = new ColorEx();
        public ColorEx BackColor2 { get; } = new ColorEx();
        public ColorEx BorderColor { get; } = new ColorEx();
        public ColorEx ForeColor { get; } = new ColorEx();
        public eBorderType Border { get; set; }
        public int GradientAngle { get; set; }
    }

    public class PanelEx : Panel
    {
        public Color CanvasColor { get; set; }
        public eDotNetBarStyle ColorSchemeStyle { get; set; }
        public ItemStyle Style { get; } = new ItemStyle();
    }

    public class NavigationPanePanel : PanelEx
    {
        public BaseItem ParentItem { get; set; }
    }

    public class ElementStyle : Component
    {
        public string Name { get; set; }
        public string Class { get; set; }
        public string Description { get; set; }
        public Font Font { get; set; }
        public Color BackColor { get; set; }
        public Color BackColor2 { get; set; }
        public int BackColorGradientAngle { get; set; }
        public Color BorderColor { get; set; }
        public Color TextColor { get; set; }
        public eStyleBorderType BorderBottom { get; set; }
        public eStyleBorderType BorderLeft { get; set; }
        public eStyleBorderType BorderRight { get; set; }
        public eStyleBorderType BorderTop { get; set; }
        public int BorderBottomWidth { get; set; }
        public int BorderLeftWidth { get; set; }
        public int BorderRightWidth { get; set; }
        public int BorderTopWidth { get; set; }
        public eCornerType CornerType { get; set; }
        public int CornerDiameter { get; set; }
        public int PaddingBottom { get; set; }
        public int PaddingLeft { get; set; }
        public int PaddingRight { get; set; }
        public int PaddingTop { get; set; }
    }

    public class LabelX : Label
    {
        public ElementStyle BackgroundStyle { get; } = new ElementStyle();
        public StringAlignment TextAlignment { get; set; }
    }

    public class ButtonX : Button
    {
        public eButtonColor ColorTable { get; set; }
        public eDotNetBarStyle Style { get; set; }
    }

    public class Office2007Form : Form
    {
    }

    public class SuperTooltip : Component
    {
    }

    public class TaskDialogInfo
    {
        public TaskDialogInfo(string title, eTaskDialogIcon icon, string header, string text, eTaskDialogButton buttons)
        {
            Title = title;
            Icon = icon;
            Header = header;
            Text = text;
            Buttons = buttons;
        }
        public string Title { get; set; }
        public eTaskDialogIcon Icon { get; set; }
        public string Header { get; set; }
        public string Text { get; set; }
        public eTaskDialogButton Buttons { get; set; }
    }

    public static class TaskDialog
    {
        public static eTaskDialogResult Show(TaskDialogInfo info)
        {
            // Only the Yes and Cancel flags choose the buttons, so a No flag without Yes still
            // gives a plain OK box, whereas the DotNetBar task dialog shows the buttons asked for.
            bool cancelar = (info.Buttons & eTaskDialogButton.Cancel) != 0;
            MessageBoxButtons botoes = (info.Buttons & eTaskDialogButton.Yes) != 0
                ? (cancelar ? MessageBoxButtons.YesNoCancel : MessageBoxButtons.YesNo)
                : (cancelar ? MessageBoxButtons.OKCancel : MessageBoxButtons.OK);
            MessageBoxIcon icone = info.Icon == eTaskDialogIcon.Error ? MessageBoxIcon.Error
                : info.Icon == eTaskDialogIcon.Exclamation ? MessageBoxIcon.Warning : MessageBoxIcon.Information;
            DialogResult resposta = MessageBox.Show(info.Header + Environment.NewLine + Environment.NewLine + info.Text, info.Title, botoes, icone);
            return (eTaskDialogResult)Enum.Parse(typeof(eTaskDialogResult), resposta.ToString(), true);
        }
    }
}
