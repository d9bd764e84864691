/*
 * Describes a strip of square frames laid side by side in one texture, with a time per frame and a
 * looping flag. Frame size and frame count are not stored; they are worked out from whatever
 * texture is current.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace GameDemo
{
    /// <summary>
    /// 动画类，纹理横向排列各帧，每帧为正方形
    /// </summary>
    class Animation
    {
        private Texture2D texture;
        private float frameTime;
        private bool isLooping;

        public Texture2D Texture
        {
            get { return texture; }
            set { texture = value; }
        }

        public float FrameTime
        {
            get { return frameTime; }
        }

        public bool IsLooping
        {
            get { return isLooping; }
        }

        /// <summary>
        /// The texture width is divided by the frame width and truncated. A 256×64 texture gives
        /// 256/64 = 4 frames, and a texture narrower than it is tall gives 0.
        /// </summary>
        public int FrameCount
        {
            get { return Texture.Width / FrameWidth; }
        }

        public int FrameWidth
        {
            get { return Texture.Height; }
        }

        public int FrameHeight
        {
            get { return Texture.Height; }
        }

        public Animation(Texture2D texture, float frameTime, bool isLooping)
        {
            this.texture = texture;
            this.frameTime = frameTime;
            this.isLooping = isLooping;
        }
    }
}
