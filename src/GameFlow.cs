using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Graphics;

namespace GameDemo
{
    /// <summary>
    /// MainGame's steps: the deal (Step4).
    /// </summary>
    class GameFlow
    {
        public ContentManager content;
        public Texture2D[] texture_card;
        public Step4 step4;

        public GameFlow(MainGame mainGame)
        {
            this.content = mainGame.content;
            this.texture_card = mainGame.texture_card;
            this.step4 = new Step4(this);
        }

        public void Update(GameTime gameTime)
        {
            this.step4.Update(gameTime);
        }

        public void Draw(GameTime gameTime, SpriteBatch spriteBatch)
        {
            this.step4.Draw(gameTime, spriteBatch);
        }
    }
}
