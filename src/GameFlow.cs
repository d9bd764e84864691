using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Graphics;

namespace GameDemo
{
    /// <summary>
    /// MainGame's steps: the players and the deal (Step4).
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
            // Four players; the first is the one named in the name box.
            GlobalInfo.playerList.Add(GlobalInfo.player);
            for (int i = 1; i < 4; i++)
            {
                GlobalInfo.playerList.Add(new Player());
            }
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
