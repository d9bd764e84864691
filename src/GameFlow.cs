using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Graphics;

namespace GameDemo
{
    /// <summary>
    /// MainGame's steps: the players, the deal (Step4), then playing cards on the map (Step2).
    /// </summary>
    class GameFlow
    {
        public ContentManager content;
        public Texture2D[] texture_card;
        public Step4 step4;
        public Step2 step2;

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
            this.step2 = new Step2(this);
        }

        public void Update(GameTime gameTime)
        {
            if (!this.step4.bEnd)
            {
                this.step4.Update(gameTime);
            }
            // Not else: on the frame the deal ends, Step2 is updated before it is first drawn.
            if (this.step4.bEnd)
            {
                this.step2.Update(gameTime);
            }
        }

        public void Draw(GameTime gameTime, SpriteBatch spriteBatch)
        {
            if (!this.step4.bEnd)
            {
                this.step4.Draw(gameTime, spriteBatch);
            }
            else
            {
                this.step2.Draw(gameTime, spriteBatch);
            }
        }
    }
}
