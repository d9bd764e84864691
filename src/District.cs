/*
 * Defines a record of three values (economy, ecology, energy) and a map plot that holds one,
 * together with a land id, an owner id, a texture and a looping animation built from that texture.
 * The plot's hit box is the full texture size taken at construction, tested against position with
 * strict bounds. Drawing goes through the same sprite-player pattern that the card and player
 * classes use.
 */
using System;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using System.Collections;

namespace GameDemo
{
    /// <summary>
    /// This is a value type, so assigning it to a District or a Card copies the three numbers.
    /// Later changes to the source do not reach the copy.
    /// </summary>
    struct Attribute
    {
        private int economy;
        private int ecology;
        private int energy;

        public int Economy
        {
            set { economy = value; }
            get { return economy; }
        }
        public int Ecology
        {
            set { ecology = value; }
            get { return ecology; }
        }
        public int Energy
        {
            set { energy = value; }
            get { return energy; }
        }
    }


    /// <summary>
    /// 地块类
    /// </summary>
    class District
    {
        public Attribute attribute;
        private int landID;
        public int ownerID;
        public ArrayList area;

        private Animation animation;
        public Vector2 position;
        public Texture2D texture;
        private AnimationPlayer sprite;
        private int width;
        private int height;

        public District(int landID, int ownerID, Texture2D texture, Attribute attribute) {
            this.landID = landID;
            this.ownerID = ownerID;
            this.texture = texture;
            this.attribute = attribute;
            this.animation = new Animation(texture, 0.1f, true);
            // Width and height are captured only here. setTexture does not update them, so the hit
            // box keeps the size of the first texture.
            this.width = texture.Width;
            this.height = texture.Height;
            this.initArea();
        }

        /// <summary>
        /// 初始化区域数组
        /// </summary>
        private void initArea() {

        }

        /// <summary>
        /// 检查坐标point是否在该地块所占区域内
        /// </summary>
        public bool isInDistrict(Vector2 point) {
            if (point.X < this.position.X + this.width && point.X > this.position.X && point.Y < this.position.Y + this.height && point.Y > this.position.Y)
            {
                return true;
            }
            return false;
        }

        public void setTexture(Texture2D texture) {
            this.texture = texture;
            this.animation.Texture = texture;
        }

        public void Draw(GameTime gameTime, SpriteBatch spriteBatch) {
            this.sprite.Draw(gameTime, spriteBatch, this.position, SpriteEffects.None);
        }

        public void Update(GameTime gameTime) {
            sprite.PlayAnimation(animation);
        }

    }
}
