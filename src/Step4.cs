/*
 * Animates the dealing of cards to four players. Every 0.8 seconds, each unfinished player snaps
 * its previous card into its row and takes the lowest card type it still has to receive. That new
 * card is placed at startPosition and the player's CardNum is incremented. Between ticks, the
 * newest card glides in a straight line toward its slot. bEnd becomes true on the first tick that
 * finds all four players already done, and GlobalInfo.playerList must hold at least four Player
 * objects before the first tick.
 */
using Microsoft.Xna.Framework.Graphics;
using System.Collections;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework;

namespace GameDemo
{
    class Step4
    {
        private GameFlow gameFlow;
        public ContentManager content;

        private Vector2 position = new Vector2(30,50);
        private Texture2D texture;
        private SpriteFont font;

        private const int nCardType = MainGame.nCardType;
        private Texture2D[] texture_card;

        public bool bEnd;
        private int[,] getCardList;

        private bool[] endStatus = new bool[4];

        private ArrayList[] showCardList;
        private Vector2 startPosition = new Vector2(400, 250);
        

        //计时器
        private double time;
        

        public Step4(GameFlow gameFlow)
        {
            this.gameFlow = gameFlow;
            this.content = gameFlow.content;
            this.bEnd = false;
            this.texture_card = this.gameFlow.texture_card;
            this.getCardList = new int[4, nCardType];//这个数组记录每个玩家各类卡片的发牌数量,数量为2+i+j
            this.showCardList = new ArrayList[4];
            for (int i = 0; i < 4; i++)
            {
                this.showCardList[i] = new ArrayList();
            
            }

            // Player i receives 44 + 8i cards in total. Player 3 needs 68 dealing ticks, is marked
            // done on the 69th, and bEnd is set on the 70th, about 56 seconds in.
            for (int i = 0; i < 4; i++)
            {
                for (int j = 0; j < nCardType; j++)
                {
                    this.getCardList[i, j] = 2 + i + j;
                }
            }

            this.texture = this.content.Load<Texture2D>("InitCard");
            this.font = this.content.Load<SpriteFont>("SpriteFont1");
        }

        public void Update(GameTime gameTime)
        {

            this.time += gameTime.ElapsedGameTime.TotalSeconds;

            
            if (this.time > 0.8)
            {
                // Subtracting 0.8 instead of zeroing keeps the leftover time, so a total of 0.85 s
                // leaves 0.05 s toward the next tick.
                this.time -= 0.8;
                bool b = true;  //标志是否全部出牌完毕

                for (int i = 0; i < 4; i++)
                {
                    if (!endStatus[i])
                    {
                        b = false;// 存在未完成的
                        //先将上次的卡片定位在指定位置
                        int nCurShowCardCnt = showCardList[i].Count;
                        // The last card is put exactly at its slot before a new one is dealt,
                        // because the glide may stop short of it. The slot is X = (count−1)·40 +
                        // 100 and Y = i·100 + 100, so player 1's third card lands at (180, 200).
                        if (nCurShowCardCnt > 0)
                        {
                            ((Card)this.showCardList[i][nCurShowCardCnt - 1]).position.X = ((nCurShowCardCnt - 1) * 40 + 100);
                            ((Card)this.showCardList[i][nCurShowCardCnt - 1]).position.Y = ((i )*100+100);
                            
                        }

                        //新产生一张卡
                        int j;
                        // A player receives every card of type 0 before any card of type 1.
                        for (j = 0; j < nCardType; j++)
                        {
                            
                            if (this.getCardList[i, j] > 0)
                            {
                                Card nextCard = new Card(texture_card[j], CardType.BuyLandCard, 0);
                                nextCard.position = startPosition;
                                this.showCardList[i].Add(nextCard);

                                this.getCardList[i, j]--;
                                ((Player)GlobalInfo.playerList[i]).CardNum[j]++;
                                break;
                            }
                            
                        }

                        // j reaches nCardType only when no count is left. That tick deals nothing,
                        // but it has already cleared b.
                        if (j == nCardType)
                        {
                            endStatus[i] = true;
                        }




                    }
                }

                if (b)
                {
                    this.bEnd = true;
                }

            }
            else
            {
                for (int i = 0; i < 4; i++)
                {
                    if (!endStatus[i])
                    {
                        //将上次的卡片定位在指定位置
                        int nCurShowCardCnt = showCardList[i].Count;
                        if (nCurShowCardCnt > 0)
                        {

                            // The position is interpolated by time/0.8. Player 0's first slot is
                            // (100,100), so at time 0.4 the card sits halfway from the start
                            // (400,250), at (250,175).
                            Vector2 endPosition = new Vector2((nCurShowCardCnt - 1) * 40 + 100, (i) * 100 + 100);
                            ((Card)this.showCardList[i][nCurShowCardCnt - 1]).position.X = ((endPosition.X - startPosition.X) * (float)this.time / 0.8f + startPosition.X);
                            ((Card)this.showCardList[i][nCurShowCardCnt - 1]).position.Y = ((endPosition.Y - startPosition.Y) * (float)this.time / 0.8f + startPosition.Y);

                        }
                    }
                }
            }
            

            foreach (ArrayList t in this.showCardList)
            {
                foreach (Card card in t)
                {
                    card.Update(gameTime);
                }
            }
            
            

            
        }
        public void Draw(GameTime gameTime, SpriteBatch spriteBatch)
        {
            
            foreach (ArrayList t in this.showCardList)
            {
                foreach (Card card in t)
                {
                    card.Draw(gameTime, spriteBatch);
                }
            }


            
        }
    }
}
