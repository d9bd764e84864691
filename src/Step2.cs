/*
 * Runs the card-placing step. A Map draws the map picture while a MyButton over the same texture
 * takes clicks on it, and one button per card type is stacked in a column to the right of the map.
 * Clicking the button of a type the player holds selects that type, and the selected card image
 * then follows the mouse. A later click on the map spends one card of that type and clears the
 * selection.
 */
using System;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using System.Collections;

namespace GameDemo
{
    class Step2
    {
        private GameFlow gameFlow;
        public bool bEnd;
        private ArrayList cardButtonList;
        private int nPressCardType = 0;
        private MyMouse mouse;

        private Player myself;
        private Map map;
        private MyButton mapButton;

        public Step2(GameFlow gameFlow)
        {
            this.gameFlow = gameFlow;
            // bEnd is set true at construction, and nothing in this class changes it.
            this.bEnd = true;
            this.mouse = GlobalInfo.mouse;
            this.myself = GlobalInfo.player;

            // The map draws the picture; its button, at the same place, takes the clicks.
            Texture2D texture_map = gameFlow.content.Load<Texture2D>("map");
            this.map = new Map(texture_map);
            this.mapButton = new MyButton(texture_map, null);
            this.mapButton.OnClick = this.OnClickMap;

            this.cardButtonList = new ArrayList();
            for (int i = 0; i < gameFlow.texture_card.Length; i++)
            {
                MyButton button = new MyButton(gameFlow.texture_card[i], null);
                // The buttons sit 20 pixels to the right of the map and 55 pixels apart: type 0 at
                // Y = 10 and type 7 at Y = 395.
                button.position = new Vector2(texture_map.Width + 20, 10 + 55 * i);
                button.OnClick = this.OnClickCard;
                this.cardButtonList.Add(button);
            }
        }

        public void Update(GameTime gameTime)
        {
            this.map.Update(gameTime);
            this.mapButton.Update(gameTime);
            foreach (MyButton button in this.cardButtonList)
            {
                button.Update(gameTime);
            }
        }

        public void Draw(GameTime gameTime, SpriteBatch spriteBatch)
        {
            this.map.Draw(gameTime, spriteBatch);
            foreach (MyButton button in this.cardButtonList)
            {
                button.Draw(gameTime, spriteBatch);
            }
            this.DrawMouseCard(spriteBatch);
        }

        /// <summary>
        /// The sender's index in cardButtonList is its card type, because the buttons were added in
        /// texture order. An unknown sender, or a type the player holds none of, leaves the
        /// selection unchanged.
        /// </summary>
        private void OnClickCard(object obj, EventArgs e)
        {
            int i;
            for (i = 0; i < this.cardButtonList.Count; i++)
            {
                if (this.cardButtonList[i] == obj)
                {
                    break;
                }
            }

            if (i == this.cardButtonList.Count)
            {
                return;
            }


            if (this.myself.CardNum[i] <= 0)
            {
                return;
            }

            // The value stored is type + 1, so that 0 means nothing is selected. Clicking the
            // third button sets it to 3, and later code subtracts 1 again.
            this.nPressCardType = i + 1;
        }
        private void OnClickMap(object obj, EventArgs e)
        {
            if (this.nPressCardType <= 0 || !this.CanLocateCard(this.mouse.getPosition()))
            {
                return;
            }

            //放置卡片

            this.myself.CardNum[this.nPressCardType - 1]--;
            this.nPressCardType = 0;
        }

        private bool CanLocateCard(Vector2 position)
        {
            return true;
        }

        private void DrawMouseCard(SpriteBatch spriteBatch)
        {
            if (this.nPressCardType > 0)
            {
                spriteBatch.Draw(this.gameFlow.texture_card[this.nPressCardType - 1], this.mouse.getPosition(), Color.White);
            }
        }
    }
}
