// Stand-in for MaterialSkin.Controls: each control is the WinForms class it stands for, with the
// extra properties the designers set. Forms and tab selectors paint with the skin's colours.
using System.Drawing;
using System.Windows.Forms;

namespace MaterialSkin.Controls
{
    public class MaterialForm : Form
    {
        private const int HeaderHeight = 24;

        /// <summary>
        /// In this stub Sizable only switches the Windows border between Sizable and FixedSingle;
        /// MaterialSkin's form is borderless and draws and resizes its own frame.
        /// </summary>
        public bool Sizable
        {
            get { return FormBorderStyle == FormBorderStyle.Sizable; }
            set { FormBorderStyle = value ? FormBorderStyle.Sizable : FormBorderStyle.FixedSingle; }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            var scheme = MaterialSkinManager.Instance.ColorScheme;
            using (var brush = new SolidBrush(scheme.DarkPrimaryColor))
                e.Graphics.FillRectangle(brush, 0, 0, Width, HeaderHeight);
            using (var brush = new SolidBrush(scheme.PrimaryColor))
                e.Graphics.FillRectangle(brush, 0, HeaderHeight, Width, 40);
            TextRenderer.DrawText(e.Graphics, Text, Font, new Point(12, HeaderHeight + 12), scheme.TextColor);
        }
    }

    public class MaterialCheckBox : CheckBox
    {
        /// <summary>
        /// These properties are only stored here and the box paints as a plain WinForms CheckBox,
        /// whereas MaterialSkin's controls draw themselves in the skin's style.
        /// </summary>
        public int Depth { get; set; }
        public MouseState MouseState { get; set; }
        public Point MouseLocation { get; set; }
        public bool Ripple { get; set; }
    }

    public class MaterialRaisedButton : Button
    {
        public int Depth { get; set; }
        public MouseState MouseState { get; set; }
        public bool Primary { get; set; }
        public Image Icon { get { return Image; } set { Image = value; } }
    }

    public class MaterialFlatButton : MaterialRaisedButton
    {
    }

    public class MaterialLabel : Label
    {
        public int Depth { get; set; }
        public MouseState MouseState { get; set; }
    }

    public class MaterialSingleLineTextField : TextBox
    {
        public int Depth { get; set; }
        public MouseState MouseState { get; set; }
        public string Hint { get; set; }
    }

    public class MaterialProgressBar : ProgressBar
    {
        public int Depth { get; set; }
        public MouseState MouseState { get; set; }
    }

    public class MaterialTabControl : TabControl
    {
        public int Depth { get; set; }
        public MouseState MouseState { get; set; }
    }

    /// <summary>Paints the base tab control's page names as a bar; a click selects that page.</summary>
    public class MaterialTabSelector : Control
    {
        private TabControl _baseTabControl;

        public int Depth { get; set; }
        public MouseState MouseState { get; set; }

        public TabControl BaseTabControl
        {
            get { return _baseTabControl; }
            set
            {
                _baseTabControl = value;
                if (value != null)
                    value.SelectedIndexChanged += (s, e) => Invalidate();
            }
        }

        private int TabWidth => _baseTabControl == null || _baseTabControl.TabCount == 0 ? Width : Width / _baseTabControl.TabCount;

        protected override void OnPaint(PaintEventArgs e)
        {
            var scheme = MaterialSkinManager.Instance.ColorScheme;
            using (var brush = new SolidBrush(scheme.PrimaryColor))
                e.Graphics.FillRectangle(brush, ClientRectangle);
            if (_baseTabControl == null)
                return;
            for (int i = 0; i < _baseTabControl.TabCount; i++)
            {
                var bounds = new Rectangle(i * TabWidth, 0, TabWidth, Height);
                TextRenderer.DrawText(e.Graphics, _baseTabControl.TabPages[i].Text, Font, bounds, scheme.TextColor);
                if (i == _baseTabControl.SelectedIndex)
                    using (var brush = new SolidBrush(scheme.AccentColor))
                        e.Graphics.FillRectangle(brush, bounds.X, Height - 2, TabWidth, 2);
            }
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            if (_baseTabControl != null && _baseTabControl.TabCount > 0)
                _baseTabControl.SelectedIndex = System.Math.Min(e.X / TabWidth, _baseTabControl.TabCount - 1);
        }
    }
}
