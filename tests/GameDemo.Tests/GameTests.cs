/*
 * Drives a real Game1 frame by frame under xUnit and checks the name box, the deal and card
 * placement by reading private fields through reflection. Start runs one frame so LoadContent
 * builds MainGame, then the tests feed one-second GameTime values straight into MainGame. Shared
 * static state in GlobalInfo and WindowInputCapturer is read and written directly.
 */
using System;
using System.Collections;
using System.Reflection;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using Nuclex;
using Xunit;

// Each test starts a Game, and MonoGame runs one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace GameDemo.Tests
{
    public class GameTests
    {
        /// <summary>
        /// Finds only fields declared on the object's runtime type, not private fields of a base
        /// class. A wrong name makes GetField return null, and GetValue then throws.
        /// </summary>
        static object Field(object obj, string name)
        {
            return obj.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(obj);
        }

        /// <summary>
        /// The first frame runs LoadContent, which creates MainGame; its private gameFlow is read
        /// afterwards.
        /// </summary>
        static GameFlow Start(Game1 game)
        {
            game.RunOneFrame();
            return (GameFlow)Field(game.mainGame, "gameFlow");
        }

        [Fact]
        public void StartsInTheNameBox()
        {
            using (Game1 game = new Game1())
            {
                game.RunOneFrame();
                Assert.False(GlobalInfo.bCreatePlayer);
                // Game1 sets no size, so these are GraphicsDeviceManager's default back-buffer
                // dimensions.
                Assert.Equal(800, game.GraphicsDevice.PresentationParameters.BackBufferWidth);
                Assert.Equal(480, game.GraphicsDevice.PresentationParameters.BackBufferHeight);
            }
        }

        [Fact]
        public void EnterNamesThePlayer()
        {
            using (Game1 game = new Game1())
            {
                game.RunOneFrame();
                // Typed a, b, backspace (removes b), tab, Enter. The assertion expects the tab to
                // become four spaces after "a" and Enter to finish the name.
                foreach (char c in "ab\b\t\r")
                {
                    // Queued straight into the shared list, as Window.TextInput would add them,
                    // before the frame that reads them.
                    WindowInputCapturer.myCharacters.Add(new Character(c));
                }
                game.RunOneFrame();
                Assert.Equal("a    ", GlobalInfo.player.name);
                Assert.True(GlobalInfo.bCreatePlayer);
            }
        }

        [Fact]
        public void DealsEachTypeIntoThePlayersHandsAndEnds()
        {
            using (Game1 game = new Game1())
            {
                Step4 step4 = Start(game).step4;
                GameTime tick = new GameTime(TimeSpan.Zero, TimeSpan.FromSeconds(1));
                // Player 3 gets 68 cards, is done on tick 69, and the deal ends on tick 70.
                for (int n = 0; n < 69; n++)
                {
                    game.mainGame.Update(tick);
                    Assert.False(step4.bEnd);
                }
                game.mainGame.Update(tick);
                Assert.True(step4.bEnd);

                Assert.Same(GlobalInfo.player, GlobalInfo.playerList[0]);
                // Player 0 holds 2 + j cards of type j, and player 3 holds 5 + j. With player 3's
                // total of 68: 5·8 + (0+…+7) = 40 + 28 = 68, so there are eight types.
                for (int j = 0; j < MainGame.nCardType; j++)
                {
                    Assert.Equal(2 + j, ((Player)GlobalInfo.playerList[0]).CardNum[j]);
                    Assert.Equal(5 + j, ((Player)GlobalInfo.playerList[3]).CardNum[j]);
                }
                // Player 2 holds four cards of type 0, so its fifth card is the first of type 1.
                Card card = (Card)((ArrayList[])Field(step4, "showCardList"))[2][4];
                Assert.Equal(new Vector2(260, 300), card.position);
                // Same checks that the card holds the very texture object MainGame loaded for type
                // 1.
                Assert.Same(game.mainGame.texture_card[1], (Texture2D)Field(card, "texture"));
            }
        }

        [Fact]
        public void PlacesSelectedCardsOnTheMap()
        {
            using (Game1 game = new Game1())
            {
                GameFlow gameFlow = Start(game);
                GameTime tick = new GameTime(TimeSpan.Zero, TimeSpan.FromSeconds(1));
                // Runs until the deal finishes rather than counting ticks; it never stops if bEnd
                // never turns true.
                while (!gameFlow.step4.bEnd)
                {
                    game.mainGame.Update(tick);
                }
                // The frame on which the deal ends draws Step2.
                SpriteBatch spriteBatch = new SpriteBatch(game.GraphicsDevice);
                spriteBatch.Begin();
                game.mainGame.Draw(tick, spriteBatch);
                spriteBatch.End();
                Step2 step2 = gameFlow.step2;
                MyButton card0 = (MyButton)((ArrayList)Field(step2, "cardButtonList"))[0];
                MyButton map = (MyButton)Field(step2, "mapButton");

                // OnClick is called directly with null event args, bypassing the mouse. The
                // assertions show the selection stored as type plus one, so 1 means type 0 and 0
                // means nothing selected.
                card0.OnClick(card0, null);
                Assert.Equal(1, (int)Field(step2, "nPressCardType"));
                map.OnClick(map, null);
                // Player 0 began with 2 cards of type 0 (2 + j at j = 0). Placing one leaves 1 and
                // clears the selection.
                Assert.Equal(1, GlobalInfo.player.CardNum[0]);
                Assert.Equal(0, (int)Field(step2, "nPressCardType"));

                card0.OnClick(card0, null);
                map.OnClick(map, null);
                // The second placement uses up the last type-0 card.
                Assert.Equal(0, GlobalInfo.player.CardNum[0]);
                // None of type 0 is left: its button selects nothing.
                card0.OnClick(card0, null);
                Assert.Equal(0, (int)Field(step2, "nPressCardType"));
            }
        }
    }
}
