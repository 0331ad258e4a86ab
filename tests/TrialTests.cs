/*
 * Checks how the title menu, the trial menu "menutrial" and the deny screen branch on
 * Guide.IsTrialMode and on the profile signed in at PlayerIndex.One. The trial flag and the
 * sign-in slots are static in the stub and shared by every session in the process. A test that
 * changes them therefore restores them in a finally block. Tests run one at a time, so no other
 * test sees the change meanwhile.
 */
using System;
using System.IO;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.GamerServices;
using Microsoft.Xna.Framework.Input;
using Xunit;

namespace girlfriend.Tests
{
    /// <summary>
    /// The title menu, the trial menu and the deny screen, behind the stand-in's trial check.
    /// </summary>
    public class TrialTests
    {
        /// <summary>
        /// Reaches the title menu with pad A, leaving the pad attached as PlayerIndex.One for the
        /// presses that follow.
        /// </summary>
        static GameSession OnTitleMenuWithPad()
        {
            return new GameSession().AttachPad().Pad(Buttons.A);
        }

        /// <summary>
        /// Pad Start opens the trial menu while in trial and the route menu once paid. The keyboard
        /// cases run with the trial flag back on true: Enter still reaches menu1 and B the trial
        /// menu, so keys bypass the check.
        /// </summary>
        [Fact]
        public void TitleMenuStartFollowsTrialModeWhileKeysDoNot()
        {
            using (GameSession game = OnTitleMenuWithPad().Pad(Buttons.Start))
            {
                Assert.Equal("menutrial", game.Screen);
            }
            // Restored in finally, so a failed assertion cannot leave later tests running a paid
            // game.
            Guide.SetTrialMode(false);
            try
            {
                using (GameSession game = OnTitleMenuWithPad().Pad(Buttons.Start))
                {
                    Assert.Equal("menu1", game.Screen);
                }
            }
            finally
            {
                Guide.SetTrialMode(true);
            }
            using (GameSession game = new GameSession().Press(Keys.A, Keys.Enter))
            {
                Assert.Equal("menu1", game.Screen);
            }
            using (GameSession game = new GameSession().Press(Keys.A, Keys.B))
            {
                Assert.Equal("menutrial", game.Screen);
            }
        }

        /// <summary>
        /// With nobody signed in, X on the trial menu shows deny. A LIVE profile without purchase
        /// rights also gets deny, and nothing is written. With purchase rights the game returns to
        /// the title menu, and the stub's line naming player One is written.
        /// </summary>
        [Fact]
        public void TrialMenuOffersTheMarketplaceOnlyToAPlayerWhoCanBuy()
        {
            using (GameSession game = OnTitleMenuWithPad().Pad(Buttons.Start, Buttons.X))
            {
                Assert.Equal("deny", game.Screen);
            }
            Assert.Equal("deny", ScreenAfterXSignedIn(new SignedInGamer(true, false), out string output));
            Assert.Equal("", output);
            Assert.Equal("menu", ScreenAfterXSignedIn(new SignedInGamer(true, true), out output));
            Assert.Contains("Marketplace offered to player One", output);
        }

        /// <summary>
        /// Signs the profile in before the session starts and captures Console for the whole
        /// session. The output is read inside the using, before Dispose ends the game. The finally
        /// restores the console and signs the slot out with null, so later sessions see nobody.
        /// </summary>
        static string ScreenAfterXSignedIn(SignedInGamer gamer, out string output)
        {
            TextWriter console = Console.Out;
            StringWriter written = new StringWriter();
            Gamer.SignedInGamers.SignIn(PlayerIndex.One, gamer);
            Console.SetOut(written);
            try
            {
                using (GameSession game = OnTitleMenuWithPad().Pad(Buttons.Start, Buttons.X))
                {
                    output = written.ToString();
                    return game.Screen;
                }
            }
            finally
            {
                Console.SetOut(console);
                Gamer.SignedInGamers.SignIn(PlayerIndex.One, null);
            }
        }

        /// <summary>
        /// On the trial menu, DPadLeft starts the left route and pauses inttune as the route menu's
        /// Left does. A opens the route menu even in trial.
        /// </summary>
        [Fact]
        public void TrialMenuLeftOpensTheLeftRouteAndAOpensTheRouteMenu()
        {
            using (GameSession game = OnTitleMenuWithPad().Pad(Buttons.Start, Buttons.DPadLeft))
            {
                Assert.Equal("edialog1", game.Screen);
                Assert.Equal("inttune Paused", game.Song);
            }
            using (GameSession game = OnTitleMenuWithPad().Pad(Buttons.Start, Buttons.A))
            {
                Assert.Equal("menu1", game.Screen);
            }
        }

        /// <summary>
        /// Pad Y leaves deny for the title menu. Keyboard B there opens the trial menu, a second B
        /// opens deny as pad X does, and keyboard A returns to the title menu.
        /// </summary>
        [Fact]
        public void DenyScreenReturnsToTheTitleMenuOnPadYOrKeyA()
        {
            using (GameSession game = OnTitleMenuWithPad().Pad(Buttons.Start, Buttons.X, Buttons.Y))
            {
                Assert.Equal("menu", game.Screen);
                game.Press(Keys.B, Keys.B);
                Assert.Equal("deny", game.Screen);
                game.Press(Keys.A);
                Assert.Equal("menu", game.Screen);
            }
        }
    }
}
