// Stand-in for the MaterialSkin library (not served by any registry here): the skin manager,
// its colour scheme and the enums the designers use. It applies the theme's colours to the
// forms it manages; the controls are the plain WinForms classes they stand for.
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace MaterialSkin
{
    public enum MouseState { HOVER, DOWN, OUT }

    public enum Primary { Blue100 = 0xBBDEFB, Blue500 = 0x2196F3, Blue700 = 0x1976D2 }

    public enum Accent { Red200 = 0xFF5252 }

    public enum TextShade { WHITE = 0xFFFFFF, BLACK = 0x212121 }

    public class ColorScheme
    {
        public readonly Color PrimaryColor, DarkPrimaryColor, LightPrimaryColor, AccentColor, TextColor;

        public ColorScheme(Primary primary, Primary darkPrimary, Primary lightPrimary, Accent accent, TextShade textShade)
        {
            PrimaryColor = FromRgb((int)primary);
            DarkPrimaryColor = FromRgb((int)darkPrimary);
            LightPrimaryColor = FromRgb((int)lightPrimary);
            AccentColor = FromRgb((int)accent);
            TextColor = FromRgb((int)textShade);
        }

        private static Color FromRgb(int rgb) => Color.FromArgb(255, Color.FromArgb(rgb));
    }

    public class MaterialSkinManager
    {
        public enum Themes { LIGHT, DARK }

        public static MaterialSkinManager Instance { get; } = new MaterialSkinManager();

        private readonly List<Form> _forms = new List<Form>();
        private Themes _theme = Themes.LIGHT;
        private ColorScheme _colorScheme = new ColorScheme(Primary.Blue500, Primary.Blue700, Primary.Blue100, Accent.Red200, TextShade.WHITE);

        public Themes Theme { get { return _theme; } set { _theme = value; Apply(); } }

        public ColorScheme ColorScheme { get { return _colorScheme; } set { _colorScheme = value; Apply(); } }

        public Color BackgroundColor => _theme == Themes.LIGHT ? Color.FromArgb(255, 242, 242, 242) : Color.FromArgb(255, 51, 51, 51);

        public void AddFormToManage(Form form)
        {
            _forms.Add(form);
            form.FormClosed += (s, e) => _forms.Remove(form);
            Apply();
        }

        /// <summary>
        /// This stub sets only each managed form's BackColor before repainting it; MaterialSkin's
        /// manager also walks the forms' controls and recolours their backgrounds.
        /// </summary>
        private void Apply()
        {
            foreach (var form in _forms)
            {
                form.BackColor = BackgroundColor;
                form.Invalidate(true);
            }
        }
    }
}
