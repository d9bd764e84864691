/*
 * Collects typed text for the player's name. Each Update walks the shared character list of the
 * window input capturer and applies every character not yet marked used to the displayed string.
 * Enter copies that string to the global player and raises the create-player flag. Draw paints the
 * input-box image and then the text at the same point, (250, 200).
 */
using System;
using System.Collections.Generic;
using Nuclex;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework;


namespace GameDemo
{
    class FontInput
    {
        private WindowInputCapturer wic;
        private SpriteFontX sfx;

        String showText = String.Empty;
        private Texture2D inputtext;
        public FontInput(Game game, GraphicsDeviceManager graphics)
        {
            this.wic = new WindowInputCapturer(game.Window.Handle, game);
            this.sfx = new SpriteFontX("", 18.0f, graphics);
            this.inputtext = GlobalInfo.content.Load<Texture2D>("inputImage");
        }

        public void Update(GameTime gameTime)
        {
            List<Character> list = WindowInputCapturer.myCharacters;

            foreach (Character c in list)
            {
                if (!c.IsUsed)
                {
                    if (c.CharaterType == characterType.Normal)
                    {
                        // Normal characters go to the font object as well as onto showText, while
                        // Tab and BackSpace change only showText.
                        this.sfx.AddText(c.Chars.ToString());
                        this.showText += c.Chars.ToString();
                    }
                    else if (c.CharaterType == characterType.Enter)
                    {
                        GlobalInfo.player.name = this.showText;
                        GlobalInfo.bCreatePlayer = true;
                    }
                    else if (c.CharaterType == characterType.Tab)
                    {
                        this.showText += "    ";
                    }
                    else if (c.CharaterType == characterType.BackSpace)
                    {
                        this.showText = SubStringHelper.BackSpaceString(this.showText);
                    }

                    // The list itself is not cleared here, so marking the character used is what
                    // keeps it from being applied again on the next frame.
                    c.IsUsed = true;
                }
            }
        }

        public void Draw(GameTime gameTime, SpriteBatch spriteBatch)
        {
            spriteBatch.Draw(inputtext, new Vector2(250, 200), Color.White);
            spriteBatch.DrawStringX(this.sfx, this.showText, new Vector2(250, 200), Color.Black);
        }
    }
}
