/*
 * Drives the real Game1 through GameSession from the controller-detect screen into the route menu,
 * and after each press checks the screen name and the song state that MediaPlayer reports. Each
 * test opens its own session, and disposing that session exits the game and rethrows anything
 * Game1 threw. The route test walks each story's questions with the right answers to the good
 * ending. It then starts a fresh game to give a wrong first answer.
 */
using Microsoft.Xna.Framework.Input;
using Xunit;

namespace girlfriend.Tests
{
    /// <summary>
    /// The route menu, the guide book and the four story routes, with every screen they visit
    /// drawn by Game1's own Draw.
    /// </summary>
    public class RouteTests
    {
        /// <summary>
        /// Keyboard A leaves controller detect for the title menu, and Enter there opens the route
        /// menu, "menu1" as TrialTests checks; every test in this class starts from here.
        /// </summary>
        static GameSession OnRouteMenu()
        {
            return new GameSession().Press(Keys.A, Keys.Enter);
        }

        /// <summary>
        /// Each arrow opens its route's first dialog screen, and the title song must then read
        /// Paused rather than stopped or still playing.
        /// </summary>
        [Theory]
        [InlineData(Keys.Up, "pdialog1")]
        [InlineData(Keys.Left, "edialog1")]
        [InlineData(Keys.Right, "igdialog1")]
        [InlineData(Keys.Down, "thdialog1")]
        public void RouteMenuDirectionOpensItsRouteAndPausesTheTitleSong(Keys direction, string firstScreen)
        {
            using (GameSession game = OnRouteMenu().Press(direction))
            {
                Assert.Equal(firstScreen, game.Screen);
                Assert.Equal("inttune Paused", game.Song);
            }
        }

        /// <summary>
        /// A on the route menu opens book1, Right and Left turn between book1 and book2, and A on
        /// book2 leads back to the title menu.
        /// </summary>
        [Fact]
        public void GuideBookTurnsItsPagesAndReturnsToTheTitleMenu()
        {
            using (GameSession game = OnRouteMenu().Press(Keys.A))
            {
                Assert.Equal("book1", game.Screen);
                game.Press(Keys.Right);
                Assert.Equal("book2", game.Screen);
                game.Press(Keys.Left);
                Assert.Equal("book1", game.Screen);
                game.Press(Keys.Right, Keys.A);
                Assert.Equal("menu", game.Screen);
            }
        }

        /// <summary>
        /// A row gives the arrow that opens the route, its screen prefix, the right answer to each
        /// question in order, the good-ending screen, its song, and a wrong answer to question one.
        /// For "p", the eight answers step pdialog1 to pdialog9, each through its kpdialog answer
        /// screen; A on pdialog9 then opens pend13 with psong playing.
        /// </summary>
        [Theory]
        [InlineData(Keys.Up, "p", new[] { Keys.Left, Keys.Right, Keys.Right, Keys.Down, Keys.Right, Keys.Right, Keys.Left, Keys.Left }, "pend13", "psong", Keys.Right)]
        [InlineData(Keys.Left, "e", new[] { Keys.Right, Keys.Right, Keys.Right, Keys.Left, Keys.Left, Keys.Right, Keys.Left }, "eend11", "esong", Keys.Left)]
        [InlineData(Keys.Right, "ig", new[] { Keys.Left, Keys.Right, Keys.Right, Keys.Up, Keys.Right, Keys.Left }, "igend10", "igsong", Keys.Right)]
        [InlineData(Keys.Down, "th", new[] { Keys.Right, Keys.Right, Keys.Left, Keys.Right, Keys.Right, Keys.Up }, "thend8", "thsong", Keys.Left)]
        public void RightAnswersReachTheGoodEndingAndAWrongOneFails(Keys direction, string route, Keys[] answers, string goodEnding, string song, Keys firstWrongAnswer)
        {
            using (GameSession game = OnRouteMenu().Press(direction))
            {
                for (int i = 1; i <= answers.Length; i++)
                {
                    Assert.Equal(route + "dialog" + i, game.Screen);
                    game.Press(Keys.A);
                    Assert.Equal("k" + route + "dialog" + i, game.Screen);
                    game.Press(answers[i - 1]);
                }
                Assert.Equal(route + "dialog" + (answers.Length + 1), game.Screen);
                game.Press(Keys.A);
                Assert.Equal(goodEnding, game.Screen);
                Assert.Equal(song + " Playing", game.Song);
                game.Press(Keys.B);
                Assert.Equal("menu", game.Screen);
            }
            // A new game is needed because the first one is back on the title menu. Here the first
            // answer is wrong (Right where "p" expects Left), so the route's end1 screen must show
            // with failtune, and B must pause that song.
            using (GameSession game = OnRouteMenu().Press(direction, Keys.A, firstWrongAnswer))
            {
                Assert.Equal(route + "end1", game.Screen);
                Assert.Equal("failtune Playing", game.Song);
                game.Press(Keys.B);
                Assert.Equal("menu", game.Screen);
                Assert.Equal("failtune Paused", game.Song);
            }
        }

        /// <summary>
        /// Right opens the ig route and its first answer is Left, so Right lands on igend1. B is
        /// down from frame 0 until the key-up at frame 6, and the game must stop on the title menu
        /// rather than carry the held B on into the trial menu, where a fresh B leads.
        /// </summary>
        [Fact]
        public void BHeldForSeveralFramesOnAnEndingStopsAtTheTitleMenu()
        {
            using (GameSession game = OnRouteMenu().Press(Keys.Right, Keys.A, Keys.Right).Hold(Keys.B, 6))
            {
                Assert.Equal("menu", game.Screen);
            }
        }

        /// <summary>
        /// B on the first answer screen goes all the way back to controller detect, not to
        /// pdialog1.
        /// </summary>
        [Fact]
        public void FirstAnswerScreenBGoesBackToControllerDetect()
        {
            using (GameSession game = OnRouteMenu().Press(Keys.Up, Keys.A, Keys.B))
            {
                Assert.Equal("ControllerDetect", game.Screen);
            }
        }

        /// <summary>
        /// Pad A binds past controller detect, keyboard Enter still opens the route menu, and pad
        /// DPadUp opens the first route. Back ends the game during Pad's frames; Send stops waiting
        /// once mExited is set, so HasExited is already true.
        /// </summary>
        [Fact]
        public void PadBackOnAStoryScreenEndsTheGame()
        {
            using (GameSession game = new GameSession().AttachPad().Pad(Buttons.A).Press(Keys.Enter).Pad(Buttons.DPadUp))
            {
                Assert.Equal("pdialog1", game.Screen);
                game.Pad(Buttons.Back);
                Assert.True(game.HasExited);
            }
        }
    }
}
