/*
 * Represents a player as an id, a name, card counts per type and an optional animated sprite. The
 * parameterless constructor leaves the texture and animation unset, so setTexture, Draw and Update
 * apply only to players built with a texture. The hit box uses the texture size taken at
 * construction.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;

namespace GameDemo
{
    class Player
    {

        public int id;
        public string name;

        /*
         * 卡片数量，下标代表卡片类型，依次为:0东大的面积最大 1地铁5条 2生态公园绿化率大于6% 
         * 3商铺数量大于20 4住宅数量大于30 5工厂数量=两倍商铺数量+生态公园绿化率 6每回合收入大于10000 7家庭收入大于20000
         * */
        public int[] CardNum = new int[MainGame.nCardType]; 

        //图像宽度
        public int width;
        //图像高度
        public int height;

        public Vector2 position;

        private Texture2D texture;
        private Animation animation;

        /// <summary>
        /// GlobalInfo.player is created with this constructor; CardNum is still allocated by its
        /// field initializer.
        /// </summary>
        public Player() { }

        public Player(Texture2D texture, int id) {

            this.id = id;
            this.texture = texture;
            animation = new Animation(texture, 0.1f, true);
            width = texture.Width;
            height = texture.Height;
        }

        public void setTexture(Texture2D texture) {
            this.texture = texture;
            this.animation.Texture = texture;
        }

        private AnimationPlayer sprite;

        public void Draw(GameTime gameTime, SpriteBatch spriteBatch) {
            sprite.Draw(gameTime, spriteBatch, position, SpriteEffects.None);
        }

        public void Update(GameTime gameTime) {
            sprite.PlayAnimation(animation);
        }

        public bool isInDistrict(Vector2 point) {
            if (point.X < position.X + width && point.X > position.X && point.Y < position.Y + height && point.Y > position.Y) {
                return true;
            }
            return false;
        }


    }
}
