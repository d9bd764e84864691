/*
 * Provides a clickable image button that polls the mouse every frame, plus a mouse-state enum it
 * reuses for its own press tracking. While the cursor is over the button, Update compares this
 * frame's left-button state with the last one. A released-to-pressed edge swaps in the press image
 * and arms bPress. A later pressed-to-released edge restores the release image and fires OnClick.
 * Leaving the area, disabling or hiding resets the states, and Draw paints the current image at
 * scale.
 */
using System;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;

#pragma warning disable 1591

namespace GameDemo
{
    //表示当前鼠标的状态
    enum MyMouseState
    {
        //左键按下
        LeftButtonPressed,
        //左键释放
        LeftButtonReleased,
        //拖动
        Dragging
    }


    /// <summary>
    /// 按钮类
    /// </summary>
    class MyButton
    {

        #region 成员变量
        //默认状态下按钮
        private Vector2 size;
        /// <summary>
        /// Draw paints this image; the setters and Update switch it between the release image and
        /// the press image.
        /// </summary>
        private Texture2D texture;
        /// <summary>
        /// These hold the left-button state on the previous and current frame over the button. Only
        /// the pressed and released values are ever assigned to them here.
        /// </summary>
        private MyMouseState preMouseState;
        private MyMouseState curMouseState;

        //允许用户指定按下和释放时纹理，如果未指定按下时纹理，则按下时仍然设置为释放时纹理
        private Texture2D release_texture;
        private Texture2D press_texture;
        //定义一个 EventHandler 类型的变量用来引发按钮单击时的事件
        private EventHandler onClick;


        private float scale = 1.0f;
        /// <summary>
        /// bPress is armed by a released-to-pressed edge seen over the button, and it is cleared
        /// when the click fires or the cursor leaves. Outside the button both states reset to
        /// released, so moving onto the button with the left button already held also counts as a
        /// press edge.
        /// </summary>
        private bool bPress;
        private bool bEnable = true;
        private bool bHide;

        #endregion


        #region 属性定义
        public Vector2 position = Vector2.Zero;

        public Texture2D Release_Texture
        {
            get { return release_texture; }
            set
            {
                // size is not recomputed here. Set Scale afterwards if the new texture has another
                // size.
                this.release_texture = value;
                //如果当前按钮是释放状态下，同时设置当前按钮的纹理为 release_texture
                if (MyMouseState.LeftButtonReleased == this.curMouseState)
                {
                    this.texture = this.release_texture;
                }

            }
        }

        public Texture2D Press_Texture
        {
            get { return press_texture; }
            set
            {
                this.press_texture = value;
                // 如果当前按钮是按下状态下，同时设置当前按钮的纹理为 press_texture
                // 如果 press_texture == null ,则设置当前按钮纹理时 this.texture = release_texture
                if (MyMouseState.LeftButtonPressed == curMouseState)
                {
                    this.texture = press_texture == null ? this.release_texture : press_texture;
                }
            }
        }

        public float Scale
        {
            get { return scale; }
            set
            {
                scale = value;
                // The hit size follows release_texture, not the current image. A 100×40 release
                // image at Scale 1.5 gives a 150×60 hit area.
                this.size.X = release_texture.Width * scale;
                this.size.Y = release_texture.Height * scale;
            }
        }

        public EventHandler OnClick
        {
            get { return onClick; }
            set
            { onClick = value; }
        }

        /// <summary>
        /// 按钮是否可用，如果不可用，在update和draw中不做任何处理 
        /// </summary>
        public bool IsEnable
        {
            get { return bEnable; }
            set
            {
                bEnable = value;
                if (!bEnable)
                {
                    // Disabling resets both states to released and shows the release image, so a
                    // re-enabled button starts from a clean released state.
                    this.preMouseState = this.curMouseState = MyMouseState.LeftButtonReleased;
                    this.texture = this.release_texture;
                }
            }
        }

        /// <summary>
        /// 按钮是否隐藏，在draw中不做处理
        /// </summary>
        public bool IsHide
        {
            get { return bHide; }
            set
            {
                bHide = value;
                if (bHide)
                {
                    this.preMouseState = this.curMouseState = MyMouseState.LeftButtonReleased;
                    this.texture = this.release_texture;
                }
            }
        }
        #endregion


        #region 构造函数
        public MyButton(Texture2D release_texture, Texture2D press_texture)
        {
            this.release_texture = release_texture;
            this.press_texture = press_texture;
            this.texture = release_texture;
            // release_texture must not be null, because its size sets the initial hit area at
            // scale 1. press_texture may be null; the button then falls back to the release image.
            this.size = new Vector2(release_texture.Width, release_texture.Height);
            this.preMouseState = MyMouseState.LeftButtonReleased;
            this.curMouseState = MyMouseState.LeftButtonReleased;
        }
        #endregion


        #region Draw

        public void Draw(GameTime gameTime, SpriteBatch spriteBatch)
        {
            // A null texture is skipped. The source rectangle is the whole image, drawn from the
            // top-left origin at the current scale.
            if (!this.bHide && this.texture != null)
            {

                spriteBatch.Draw(texture, position,
                    new Rectangle(0, 0, texture.Width, texture.Height),
                    Color.White, 0.0f, new Vector2(0, 0), this.scale,
                    SpriteEffects.None, 0.0f);
            }
        }
        #endregion


        #region Update

        public void Update(GameTime gameTime)
        {
            if (!this.bEnable || this.bHide)
            {
                return;
            }

            //获取鼠标状态
            MouseState mouseState = Microsoft.Xna.Framework.Input.Mouse.GetState();
            //返回鼠标当前位置
            Vector2 curPosition = new Vector2(mouseState.X, mouseState.Y);

            if (this.IsInDistrict(curPosition))
            {
                //更新鼠标状态
                this.preMouseState = this.curMouseState;
                //判断左键是否按下
                if (mouseState.LeftButton == ButtonState.Pressed)
                {
                    this.curMouseState = MyMouseState.LeftButtonPressed;
                }
                else
                {
                    this.curMouseState = MyMouseState.LeftButtonReleased;
                }

                //当前状态为按下状态且前一状态不为按下状态时，将按钮纹理替换为 press_texture, 且 bPress = true
                if (MyMouseState.LeftButtonPressed == curMouseState && MyMouseState.LeftButtonReleased == preMouseState)
                {
                    this.texture = press_texture == null ? this.release_texture : press_texture;
                    this.bPress = true;

                }
                else if (MyMouseState.LeftButtonReleased == this.curMouseState && MyMouseState.LeftButtonPressed == this.preMouseState)
                {
                    // On the release edge the button always goes back to the release image.
                    // OnClick fires only if a press was armed, and it receives this button as
                    // sender and null event args.
                    this.texture = this.release_texture;
                    if (this.bPress)
                    {
                        this.bPress = false;
                        if (this.OnClick != null)
                        {
                            this.OnClick(this, null);
                        }
                    }

                }
            }
            else
            {
                // Leaving the area resets both states and disarms bPress, so a release made
                // outside never clicks. The check skips this reset when the button is already
                // released.
                if (curMouseState != MyMouseState.LeftButtonReleased)
                {
                    this.preMouseState = this.curMouseState = MyMouseState.LeftButtonReleased;
                    this.texture = this.release_texture;
                    this.bPress = false;
                }
            }
        }
        #endregion


        #region 判断坐标是否在按钮上

        public bool IsInDistrict(Vector2 position)
        {
            // The bounds are strict and use the scaled size. At position (100,50) with size
            // (150,60), X must lie strictly between 100 and 250.
            if (position.X > this.position.X && position.X < this.position.X + this.size.X
                && position.Y > this.position.Y && position.Y < this.position.Y + this.size.Y)
            {
                return true;
            }
            return false;
        }

        #endregion

    }

}
