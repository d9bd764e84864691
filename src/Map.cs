/*
 * Draws the map picture at the origin and then every card in the global panel list, so the cards
 * appear on top of the map. Update sets the map's animation and updates each panel card. For each
 * card it also reads the mouse position and checks whether a drag is over that card.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;

namespace GameDemo
{
    class Map
    {

        private Texture2D texture;
        private Vector2 position;
        private int width;
        private int height;
        private Animation animation;
        private AnimationPlayer sprite;

        public Map(Texture2D texture)
        {

            this.position = Vector2.Zero;
            this.texture = texture;
            this.width = texture.Width;
            this.height = texture.Height;
            this.animation = new Animation(texture, 0.1f, true);
        }

        public void Draw(GameTime gameTime, SpriteBatch spriteBatch)
        {
            sprite.Draw(gameTime, spriteBatch, this.position, SpriteEffects.None);
            
            // The panel list is read from GlobalInfo at draw time, so a card added to it elsewhere
            // appears on the next frame without any call on the map.
            foreach (Card card in GlobalInfo.cardListInPanel)
            {
                card.Draw(gameTime, spriteBatch);
            }

        }

        public void Update(GameTime gameTime)
        {

            //更新当前状态动画
            sprite.PlayAnimation(animation);
            bool bLocated = false;
            //更新卡片位置
            foreach (Card card in GlobalInfo.cardListInPanel)
            {
                card.Update(gameTime);
                Vector2 mousePosition = GlobalInfo.mouse.getPosition();
                if (GlobalInfo.mouse.getState() == MyMouseState.Dragging && card.isInDistrict(mousePosition))
                {
                    bLocated = true;
                }
            }

        }

        public bool isInDistrict(Vector2 point)
        {
            if (point.X < this.position.X + this.width && point.X > this.position.X && point.Y < this.position.Y + this.height && point.Y > this.position.Y)
            {
                return true;
            }
            return false;
        }


    }
}
