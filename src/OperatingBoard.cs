/*
 * Holds a reference to its owning MainGame and four per-kind card counters, and offers the same
 * Update and Draw pair as the other screen objects.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;


namespace GameDemo
{
    class OperatingBoard
    {
        private int nMoneyCard;
        private int nCarbonCard;
        private int nBuildCard;
        private int nActionCard;
        private MainGame parentGame;

        public OperatingBoard(MainGame parentGame)
        {
            this.parentGame = parentGame;
        }

        public void Update(GameTime gameTime)
        {
            
        }

        public void Draw(GameTime gameTime, SpriteBatch spriteBatch)
        {

        }


        
    }
}
