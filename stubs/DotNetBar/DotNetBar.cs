// Stand-in for the DevComponents DotNetBar control library, which no registry serves.
// Each control is its plain Windows Forms counterpart; settings that only change the look
// are held and do nothing.
using System.ComponentModel;
using System.Drawing;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace DevComponents.DotNetBar
{
    public enum eDotNetBarStyle { StyleManagerControlled }
    public enum eColorSchemePart { PanelBackground, PanelBackground2, PanelBorder, PanelText }
    public enum eBorderType { SingleLine }
    public enum eCornerType { Square }
    public enum eButtonColor { OrangeWithBackground }
    public enum eStyle { Office2010Blue }

    public class StyleColor
    {
        public eColorSchemePart ColorSchemePart { get; set; }
    }

    public class ElementStyle
    {
        public string Class { get; set; }
        public eCornerType CornerType { get; set; }
        public StringAlignment Alignment { get; set; }
        public StyleColor BackColor1 { get; } = new StyleColor();
        public StyleColor BackColor2 { get; } = new StyleColor();
        public eBorderType Border { get; set; }
        public StyleColor BorderColor { get; } = new StyleColor();
        public StyleColor ForeColor { get; } = new StyleColor();
        public int GradientAngle { get; set; }
    }

    public class Office2007Form : Form
    {
        public bool EnableGlass { get; set; }
    }

    public class PanelEx : Panel
    {
        public Color CanvasColor { get; set; }
        public eDotNetBarStyle ColorSchemeStyle { get; set; }
        public ElementStyle Style { get; } = new ElementStyle();

        // Draws Text read plainly: raw line breaks count as spaces, <br /> breaks the line,
        // other tags are dropped.
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            string text = Regex.Replace(Text ?? "", @"\r?\n", " ");
            text = Regex.Replace(text, @"\s*<br\s*/?>\s*", "\n", RegexOptions.IgnoreCase);
            // DotNetBar's PanelEx renders tags such as <b> as formatting, so bold and other styled
            // text is drawn here as plain text.
            text = Regex.Replace(text, "<[^>]*>", "");
            TextRenderer.DrawText(e.Graphics, text, Font, ClientRectangle, ForeColor,
                TextFormatFlags.HorizontalCenter | TextFormatFlags.WordBreak);
        }
    }

    public class ButtonX : Button
    {
        public eButtonColor ColorTable { get; set; }
        public eDotNetBarStyle Style { get; set; }
    }

    public class LabelX : Label
    {
        public ElementStyle BackgroundStyle { get; } = new ElementStyle();
    }

    public class StyleManager : Component
    {
        public StyleManager(IContainer container)
        {
            container.Add(this);
        }

        public Color ManagerColorTint { get; set; }
        public eStyle ManagerStyle { get; set; }
    }

    public static class MessageBoxEx
    {
        public static DialogResult Show(string text)
        {
            return MessageBox.Show(text);
        }
    }
}

namespace DevComponents.DotNetBar.Controls
{
    public class TextBoxX : TextBox
    {
        public ElementStyle Border { get; } = new ElementStyle();
        public string WatermarkText { get; set; }
    }

    public class CheckBoxX : CheckBox
    {
        public ElementStyle BackgroundStyle { get; } = new ElementStyle();
        /// <summary>
        /// Held only: nothing ties it to Checked here, while DotNetBar's CheckBoxX keeps CheckValue
        /// and the check state in step.
        /// </summary>
        public object CheckValue { get; set; }
        public eDotNetBarStyle Style { get; set; }
    }
}
