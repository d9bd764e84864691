using Microsoft.Xna.Framework;
using Nuclex;
using Xunit;

// Each test starts a Game, and MonoGame runs one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace GameDemo.Tests
{
    public class GameTests
    {
        [Fact]
        public void StartsInTheNameBox()
        {
            using (Game1 game = new Game1())
            {
                game.RunOneFrame();
                Assert.False(GlobalInfo.bCreatePlayer);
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
                foreach (char c in "ab\b\t\r")
                {
                    WindowInputCapturer.myCharacters.Add(new Character(c));
                }
                game.RunOneFrame();
                Assert.Equal("a    ", GlobalInfo.player.name);
                Assert.True(GlobalInfo.bCreatePlayer);
            }
        }
    }
}
