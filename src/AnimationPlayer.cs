using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace GameDemo
{
    /// <summary>
    /// Plays an Animation: steps through its square frames and draws the current one.
    /// </summary>
    struct AnimationPlayer
    {
        private Animation animation;
        private int frameIndex;
        private float time;

        public void PlayAnimation(Animation animation)
        {
            // The animation already playing keeps its frame.
            if (this.animation == animation)
            {
                return;
            }
            this.animation = animation;
            this.frameIndex = 0;
            this.time = 0.0f;
        }

        public void Draw(GameTime gameTime, SpriteBatch spriteBatch, Vector2 position, SpriteEffects spriteEffects)
        {
            this.time += (float)gameTime.ElapsedGameTime.TotalSeconds;
            while (this.time > this.animation.FrameTime)
            {
                this.time -= this.animation.FrameTime;
                if (this.animation.IsLooping)
                {
                    this.frameIndex = (this.frameIndex + 1) % this.animation.FrameCount;
                }
                else if (this.frameIndex < this.animation.FrameCount - 1)
                {
                    this.frameIndex++;
                }
            }

            // position is the frame's top-left corner, as the hit tests take it.
            Rectangle source = new Rectangle(this.frameIndex * this.animation.FrameWidth, 0, this.animation.FrameWidth, this.animation.FrameHeight);
            spriteBatch.Draw(this.animation.Texture, position, source, Color.White, 0.0f, Vector2.Zero, 1.0f, spriteEffects, 0.0f);
        }
    }
}
