/*
 * Turns raw mouse samples into a left-button state: released, pressed on the first held frame, and
 * dragging once the held button moves. Update must run once a frame before getState or
 * getPosition, since the state comes from comparing the new sample with the previous one.
 */
using System;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Input;

namespace GameDemo
{
    /// <summary>
    /// The game's one mouse, sampled once a frame by Game1.
    /// </summary>
    class MyMouse
    {
        private MouseState mouseState;
        private MyMouseState state = MyMouseState.LeftButtonReleased;

        /// <summary>
        /// The service provider argument is ignored.
        /// </summary>
        public MyMouse(IServiceProvider service)
        {
        }

        public void Update()
        {
            // Before the first Update this is the default MouseState, whose button reads Released.
            // A button already held at the first sample therefore reports Pressed.
            MouseState preMouseState = this.mouseState;
            this.mouseState = Mouse.GetState();
            if (this.mouseState.LeftButton == ButtonState.Released)
            {
                this.state = MyMouseState.LeftButtonReleased;
            }
            else if (preMouseState.LeftButton == ButtonState.Released)
            {
                // If the button stays held and the mouse does not move, no branch runs, so Pressed
                // or Dragging persists.
                this.state = MyMouseState.LeftButtonPressed;
            }
            else if (this.mouseState.X != preMouseState.X || this.mouseState.Y != preMouseState.Y)
            {
                // Held and moved: dragging until the button is released.
                this.state = MyMouseState.Dragging;
            }
        }

        public Vector2 getPosition()
        {
            return new Vector2(this.mouseState.X, this.mouseState.Y);
        }

        public MyMouseState getState()
        {
            return this.state;
        }
    }
}
