/*
 * Checks that keyboard A, or A on the attached virtual pad, on the controller-detect screen where
 * every session starts opens the title menu with its song inttune playing.
 */
using Microsoft.Xna.Framework.Input;
using Xunit;

namespace girlfriend.Tests
{
    /// <summary>
    /// The controller-detect screen binds the player and opens the title menu.
    /// </summary>
    public class StartTests
    {
        [Fact]
        public void KeyboardAOpensTheTitleMenuWithItsSong()
        {
            using (GameSession game = new GameSession())
            {
                Assert.Equal("ControllerDetect", game.Screen);
                game.Press(Keys.A);
                Assert.Equal("menu", game.Screen);
                Assert.Equal("inttune Playing", game.Song);
            }
        }

        /// <summary>
        /// AttachPad already asserts that PlayerIndex.One is connected, so a failure here points at
        /// the press, not at the plugging in.
        /// </summary>
        [Fact]
        public void PadAOpensTheTitleMenu()
        {
            using (GameSession game = new GameSession())
            {
                game.AttachPad().Pad(Buttons.A);
                Assert.Equal("menu", game.Screen);
                Assert.Equal("inttune Playing", game.Song);
            }
        }
    }
}
