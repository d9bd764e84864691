// Stand-in for Nuclex's SpriteFontX, a GDI text renderer that no registry serves. FontStashSharp
// draws the text with Debian's DejaVu Sans, and Droid Sans Fallback for Chinese.
using System.IO;
using FontStashSharp;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace Nuclex
{
    public class SpriteFontX
    {
        internal SpriteFontBase font;

        public SpriteFontX(string fontName, float size, GraphicsDeviceManager graphics)
        {
            FontSystem fontSystem = new FontSystem();
            fontSystem.AddFont(File.ReadAllBytes("/usr/share/fonts/truetype/dejavu/DejaVuSans.ttf"));
            fontSystem.AddFont(File.ReadAllBytes("/usr/share/fonts/truetype/droid/DroidSansFallbackFull.ttf"));
            this.font = fontSystem.GetFont(size);
        }

        /// <summary>
        /// FontStashSharp renders each glyph when it is first drawn, so there is nothing to prepare.
        /// </summary>
        public void AddText(string text)
        {
        }
    }

    public static class SpriteBatchExtensions
    {
        public static void DrawStringX(this SpriteBatch spriteBatch, SpriteFontX font, string text, Vector2 position, Color color)
        {
            spriteBatch.DrawString(font.font, text, position, color);
        }
    }
}
