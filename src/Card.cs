/*
 * Represents a card as a positioned, animated sprite plus its game values. The constructor builds
 * a looping animation from the texture and takes the hit-box size from the texture's full
 * dimensions. Each init method fills only the fields used by one kind of card. Update hands the
 * animation to the sprite player, and Draw renders through that same player at position.
 */
using System;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework;

namespace GameDemo
{
    class Card
    {
        private Animation animation;
        private AnimationPlayer sprite;
        public int height;
        public int width;

        public Vector2 position;

        private Texture2D texture;

        public CardType cardType;
        public int cardID;
        public int tun;
        public int money;
        public int moneyCard;
        public int ecology;
        public int desLandID;
        public Attribute attribute;

        public Card(Texture2D texture,CardType cardType,int cardID)
        {
            this.position = Vector2.Zero;
            this.cardType = cardType;
            this.texture = texture;
            // Height and width cover the whole texture, not one frame, so for a multi-frame strip
            // the hit box spans every frame.
            this.height = texture.Height;
            this.width = texture.Width;
            this.cardID = cardID;
            this.animation = new Animation(texture,0.1f,true);
        }

        public void Draw(GameTime gameTime, SpriteBatch spriteBatch)
        {
            this.sprite.Draw(gameTime, spriteBatch, position, SpriteEffects.None);
        }

        public void Update(GameTime gameTime)
        {
            sprite.PlayAnimation(animation);
        }

        /// <summary>
        /// The card and its existing animation both switch to the new texture, but width and height
        /// keep the values taken from the constructor's texture.
        /// </summary>
        public void setTexture(Texture2D texture)
        {
            this.texture = texture;
            this.animation.Texture = texture;
        }

        /// <summary>
        /// The strict comparisons exclude the edges. With position (10,10) and width 50, X = 10 and
        /// X = 60 both miss; only 10 &lt; X &lt; 60 hits.
        /// </summary>
        public bool isInDistrict(Vector2 point)
        {
            if (point.X < this.position.X + this.width && point.X > this.position.X && point.Y < this.position.Y + this.height && point.Y > this.position.Y)
            {
                return true;
            }
            return false;
        }

        public void initActionCard(int moneyCard,int ecology,int desLandID)
        {
            this.moneyCard = moneyCard;
            this.ecology = ecology;
            this.desLandID = desLandID;
        }
        public void initBuildCard(Attribute attribute)
        {
            this.attribute = attribute;
        }
        public void initCarbonCard(int tun)
        {
            this.tun = tun;
        }
        public void initMoneyCard(int money)
        {
            this.money = money;
        }
    }
}
