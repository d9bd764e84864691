/*
 * Runs the final stage. It borrows the parent game's content manager and mouse, loads one texture
 * per card type, and then hands itself to a GameFlow that receives every Update and Draw call.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;


namespace GameDemo
{
    /// <summary>
    /// 终极关卡游戏流程
    /// </summary>
    class MainGame
    {
        /// <summary>
        /// This is the number of card types. Player.CardNum and Step4 size their arrays from it, so
        /// the texture array and those counts share one index per type.
        /// </summary>
        public const int nCardType = 8;
        public Game1 parentGame;
        public MyMouse mouse;
        private GameFlow gameFlow;
        public ContentManager content;
        public Texture2D[] texture_card;

        public MainGame(Game1 parentGame)
        {
            this.parentGame = parentGame;
            this.content = this.parentGame.Content;
            this.mouse = this.parentGame.mouse;

            this.texture_card = new Texture2D[nCardType];
            this.texture_card[0] = this.content.Load<Texture2D>("card1");
            this.texture_card[1] = this.content.Load<Texture2D>("card2");
            this.texture_card[2] = this.content.Load<Texture2D>("card3");
            this.texture_card[3] = this.content.Load<Texture2D>("card4");
            this.texture_card[4] = this.content.Load<Texture2D>("card5");
            this.texture_card[5] = this.content.Load<Texture2D>("card6");
            this.texture_card[6] = this.content.Load<Texture2D>("card7");
            this.texture_card[7] = this.content.Load<Texture2D>("card8");

            // The flow is created only after texture_card is filled, so it sees the loaded
            // textures if it reads them from this object.
            this.gameFlow = new GameFlow(this);


        }

        public void Update(GameTime gameTime)
        {
            this.gameFlow.Update(gameTime);
        }

        public void Draw(GameTime gameTime, SpriteBatch spriteBatch)
        {
            this.gameFlow.Draw(gameTime, spriteBatch);

        }


    }
}
