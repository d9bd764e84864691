using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;

namespace GameDemo
{
    class Step3
    {

        private GameFlow gameFlow;
        public bool bEnd;

        /// <summary>
        /// bEnd starts true, and Update and Draw do nothing.
        /// </summary>
        public Step3(GameFlow gameFlow)
        {
            this.gameFlow = gameFlow;
            this.bEnd = true;
        }

        public void Update(GameTime gameTime)
        {

        }

        public void Draw(GameTime gameTime, SpriteBatch spriteBatch)
        {
            
        }
    }
}
