/*
 * Exposes one shared skin whose theme colour is fixed when the skin is created.
 */
using System.Drawing;

namespace renbeRen.lmUI
{
    public class lmSkin
    {
        public Color ThemeColor { get; } = Color.FromArgb(236, 240, 245);
    }

    public static class SkinManager
    {
        public static lmSkin CurrentSkin { get; } = new lmSkin();
    }
}
