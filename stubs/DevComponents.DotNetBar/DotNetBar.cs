// Stand-in for the DevComponents DotNetBar library, which no registry serves: only the members
// that the program's designers use, built on the Windows Forms controls. The styling members are
// kept and draw nothing of their own.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace DevComponents.DotNetBar
{
    public enum eDotNetBarStyle { StyleManagerControlled }
    public enum eColorSchemePart { PanelBackground, PanelBackground2, PanelBorder, PanelText }
    public enum eBorderType { SingleLine }
    public enum eButtonColor { OrangeWithBackground }
    public enum eCornerType { Square }

    public class ColorEx
    {
        public eColorSchemePart ColorSchemePart { get; set; }
    }

    public class ItemStyle
    {
        public StringAlignment Alignment { get; set; }
        public ColorEx BackColor1 { get; } = new ColorEx();
        public ColorEx BackColor2 { get; } = new ColorEx();
        public eBorderType Border { get; set; }
        public ColorEx BorderColor { get; } = new ColorEx();
        public ColorEx ForeColor { get; } = new ColorEx();
        public int GradientAngle { get; set; }
        public eCornerType CornerType { get; set; }
    }

    public class PanelEx : Panel
    {
        public Color CanvasColor { get; set; }
        public eDotNetBarStyle ColorSchemeStyle { get; set; }
        public Color DisabledBackColor { get; set; }
        public ItemStyle Style { get; } = new ItemStyle();
    }

    public class ButtonX : Button
    {
        public eButtonColor ColorTable { get; set; }
        public eDotNetBarStyle Style { get; set; }
    }

    public class LabelX : Label
    {
        public ItemStyle BackgroundStyle { get; } = new ItemStyle();
    }
}

namespace DevComponents.DotNetBar.Controls
{
    /// <summary>A group box whose caption is its Text.</summary>
    public class GroupPanel : GroupBox
    {
    }

    /// <summary>An on/off switch: a click or code toggles Value, and each change raises ValueChanged.</summary>
    public class SwitchButton : CheckBox
    {
        private string onText = "ON";
        private string offText = "OFF";
        public event EventHandler ValueChanged;

        public SwitchButton()
        {
            Appearance = Appearance.Button;
            TextAlign = ContentAlignment.MiddleCenter;
            Text = offText;
        }

        public string OnText
        {
            get { return onText; }
            set { onText = value; Text = Checked ? onText : offText; }
        }

        public string OffText
        {
            get { return offText; }
            set { offText = value; Text = Checked ? onText : offText; }
        }

        public bool Value
        {
            get { return Checked; }
            set { Checked = value; }
        }

        protected override void OnCheckedChanged(EventArgs e)
        {
            Text = Checked ? onText : offText;
            base.OnCheckedChanged(e);
            ValueChanged?.Invoke(this, e);
        }
    }

    /// <summary>A combo box that draws its own items when DrawMode is OwnerDrawFixed.</summary>
    public class ComboBoxEx : ComboBox
    {
        public eDotNetBarStyle Style { get; set; }

        protected override void OnDrawItem(DrawItemEventArgs e)
        {
            e.DrawBackground();
            if (e.Index >= 0)
                TextRenderer.DrawText(e.Graphics, GetItemText(Items[e.Index]), e.Font, e.Bounds, e.ForeColor, TextFormatFlags.VerticalCenter);
            e.DrawFocusRectangle();
            base.OnDrawItem(e);
        }
    }
}
