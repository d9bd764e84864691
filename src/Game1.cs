/*
 * Runs the game in two phases switched by the shared flag GlobalInfo.bCreatePlayer. While the flag
 * is false, each frame updates and draws the name-entry box; once it is set, MainGame takes over
 * both. LoadContent builds the shared state and both screens before the first Update. Every frame
 * samples the mouse before either phase reads it.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace GameDemo
{
    /// <summary>
    /// The game: the name box until a player is created, then MainGame.
    /// </summary>
    class Game1 : Game
    {
        GraphicsDeviceManager graphics;
        SpriteBatch spriteBatch;
        public MyMouse mouse;
        FontInput fontInput;
        public MainGame mainGame;

        public Game1()
        {
            graphics = new GraphicsDeviceManager(this);
            Content.RootDirectory = "Content";
            IsMouseVisible = true;
        }

        protected override void LoadContent()
        {
            // GlobalInfo comes first: FontInput loads through GlobalInfo.content, and MainGame
            // takes the mouse from here.
            GlobalInfo.init(Services);
            mouse = GlobalInfo.mouse;
            spriteBatch = new SpriteBatch(GraphicsDevice);
            fontInput = new FontInput(this, graphics);
            mainGame = new MainGame(this);
        }

        protected override void Update(GameTime gameTime)
        {
            // Sampled before either screen updates, so both see this frame's button state. MyMouse
            // compares each sample with the one before, so this must run exactly once a frame.
            mouse.Update();
            // The flag is read again in Draw. If it turns true during fontInput.Update, the same
            // frame's Draw already shows MainGame.
            if (!GlobalInfo.bCreatePlayer)
            {
                fontInput.Update(gameTime);
            }
            else
            {
                mainGame.Update(gameTime);
            }
            base.Update(gameTime);
        }

        protected override void Draw(GameTime gameTime)
        {
            GraphicsDevice.Clear(Color.CornflowerBlue);
            // One Begin/End pair wraps whichever screen draws, so each screen's Draw receives a
            // batch that has already begun.
            spriteBatch.Begin();
            if (!GlobalInfo.bCreatePlayer)
            {
                fontInput.Draw(gameTime, spriteBatch);
            }
            else
            {
                mainGame.Draw(gameTime, spriteBatch);
            }
            spriteBatch.End();
            base.Draw(gameTime);
        }
    }
}
