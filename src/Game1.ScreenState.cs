/*
 * Lists every screen the game can be on as the ScreenState enum and gives many of those screens a
 * draw method that paints one full-screen background image. Each Draw…Screen method only hands its
 * own m…ScreenBackground texture to the shared spriteBatch at the top-left corner with no tint, so
 * that screen's look comes wholly from the image. These methods issue SpriteBatch.Draw calls, so
 * they must run between spriteBatch.Begin and spriteBatch.End, and each texture field must already
 * hold a loaded texture.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.GamerServices;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Media;


namespace girlfriend
{
    /// <summary>
    /// This is the main type for your game
    /// </summary>
    public partial class Game1 : Microsoft.Xna.Framework.Game
    {
        /// <summary>
        /// Members take int values from 0 in written order, so ControllerDetect is 0 and is also
        /// the value of an unset ScreenState field; inserting or reordering members shifts every
        /// later value, which matters to any code that casts, compares or stores these numbers.
        /// </summary>
        enum ScreenState
        {
            ControllerDetect,
            /// <summary>
            /// Worked values: kpdialog1 through kpdialog8 are 1 to 8, so pdialog1 on the next line
            /// is 9.
            /// </summary>
            kpdialog1, kpdialog2, kpdialog3, kpdialog4, kpdialog5, kpdialog6, kpdialog7, kpdialog8,
            pdialog1, pdialog2, pdialog3, pdialog4, pdialog5, pdialog6, pdialog7, pdialog8, pdialog9,
            /// <summary>
            /// The numbered runs differ in length (pend to 13, eend to 11, igend to 10, thend to
            /// 8), so code stepping through a run must stop at that run's own last member rather
            /// than assume a shared count.
            /// </summary>
            pend1, pend2, pend3, pend4, pend5, pend6, pend7, pend8, pend9, pend10, pend11, pend12, pend13,
            kedialog1, kedialog2, kedialog3, kedialog4, kedialog5, kedialog6, kedialog7,
            edialog1, edialog2, edialog3, edialog4, edialog5, edialog6, edialog7, edialog8,
            eend1, eend2, eend3, eend4, eend5, eend6, eend7, eend8, eend9, eend10, eend11,
            kigdialog1, kigdialog2, kigdialog3, kigdialog4, kigdialog5, kigdialog6,
            igdialog1, igdialog2, igdialog3, igdialog4, igdialog5, igdialog6, igdialog7,
            igend1, igend2, igend3, igend4, igend5, igend6, igend7, igend8, igend9, igend10,
            kthdialog1, kthdialog2, kthdialog3, kthdialog4, kthdialog5, kthdialog6,
            thdialog1, thdialog2, thdialog3, thdialog4, thdialog5, thdialog6, thdialog7,
            thend1, thend2, thend3, thend4, thend5, thend6, thend7, thend8,
            menu1, menu,
            book1, book2, menutrial,
            /// <summary>
            /// With 107 members in all, deny is the last and holds 106, the highest value.
            /// </summary>
            deny
        }
        /// <summary>
        /// Vector2.Zero puts the texture's top-left at the screen's top-left, and this overload
        /// draws it at its own pixel size without scaling, so an image smaller than the back buffer
        /// leaves the rest of the frame uncovered; Color.White applies no tint.
        /// </summary>
        private void Drawigend2Screen()
        {
            spriteBatch.Draw(migend2ScreenBackground, Vector2.Zero, Color.White);
        }

        private void Drawigend3Screen()
        {
            spriteBatch.Draw(migend3ScreenBackground, Vector2.Zero, Color.White);
        }

        private void Drawigend4Screen()
        {
            spriteBatch.Draw(migend4ScreenBackground, Vector2.Zero, Color.White);
        }

        private void Drawigend5Screen()
        {
            spriteBatch.Draw(migend5ScreenBackground, Vector2.Zero, Color.White);
        }

        private void Drawigend6Screen()
        {
            spriteBatch.Draw(migend6ScreenBackground, Vector2.Zero, Color.White);
        }

        private void Drawigend7Screen()
        {
            spriteBatch.Draw(migend7ScreenBackground, Vector2.Zero, Color.White);
        }

        private void Drawigend8Screen()
        {
            spriteBatch.Draw(migend8ScreenBackground, Vector2.Zero, Color.White);
        }

        private void Drawigend9Screen()
        {
            spriteBatch.Draw(migend9ScreenBackground, Vector2.Zero, Color.White);
        }

        private void Drawigend10Screen()
        {
            spriteBatch.Draw(migend10ScreenBackground, Vector2.Zero, Color.White);
        }

        /// <summary>
        /// Same pattern as the igend methods: each screen has its own texture, so changing this
        /// screen's look means replacing its texture field, not this code.
        /// </summary>
        private void Drawkthdialog1Screen()
        {
            spriteBatch.Draw(mkthdialog1ScreenBackground, Vector2.Zero, Color.White);
        }

        private void Drawkthdialog2Screen()
        {
            spriteBatch.Draw(mkthdialog2ScreenBackground, Vector2.Zero, Color.White);
        }

        private void Drawkthdialog3Screen()
        {
            spriteBatch.Draw(mkthdialog3ScreenBackground, Vector2.Zero, Color.White);
        }

        private void Drawkthdialog4Screen()
        {
            spriteBatch.Draw(mkthdialog4ScreenBackground, Vector2.Zero, Color.White);
        }

        private void Drawkthdialog5Screen()
        {
            spriteBatch.Draw(mkthdialog5ScreenBackground, Vector2.Zero, Color.White);
        }

        private void Drawkthdialog6Screen()
        {
            spriteBatch.Draw(mkthdialog6ScreenBackground, Vector2.Zero, Color.White);
        }

        /// <summary>
        /// Under the default deferred sort, sprites appear in call order, so this background must
        /// be drawn before any text or overlay meant to show on top of it.
        /// </summary>
        private void Drawthdialog1Screen()
        {
            spriteBatch.Draw(mthdialog1ScreenBackground, Vector2.Zero, Color.White);
        }

        private void Drawthdialog2Screen()
        {
            spriteBatch.Draw(mthdialog2ScreenBackground, Vector2.Zero, Color.White);
        }

        private void Drawthdialog3Screen()
        {
            spriteBatch.Draw(mthdialog3ScreenBackground, Vector2.Zero, Color.White);
        }

        private void Drawthdialog4Screen()
        {
            spriteBatch.Draw(mthdialog4ScreenBackground, Vector2.Zero, Color.White);
        }

        private void Drawthdialog5Screen()
        {
            spriteBatch.Draw(mthdialog5ScreenBackground, Vector2.Zero, Color.White);
        }

        private void Drawthdialog6Screen()
        {
            spriteBatch.Draw(mthdialog6ScreenBackground, Vector2.Zero, Color.White);
        }

        private void Drawthdialog7Screen()
        {
            spriteBatch.Draw(mthdialog7ScreenBackground, Vector2.Zero, Color.White);
        }

        /// <summary>
        /// The thend methods run 1 to 8, matching the eight thend members in the enum.
        /// </summary>
        private void Drawthend1Screen()
        {
            spriteBatch.Draw(mthend1ScreenBackground, Vector2.Zero, Color.White);
        }

        private void Drawthend2Screen()
        {
            spriteBatch.Draw(mthend2ScreenBackground, Vector2.Zero, Color.White);
        }

        private void Drawthend3Screen()
        {
            spriteBatch.Draw(mthend3ScreenBackground, Vector2.Zero, Color.White);
        }

        private void Drawthend4Screen()
        {
            spriteBatch.Draw(mthend4ScreenBackground, Vector2.Zero, Color.White);
        }

        private void Drawthend5Screen()
        {
            spriteBatch.Draw(mthend5ScreenBackground, Vector2.Zero, Color.White);
        }

        private void Drawthend6Screen()
        {
            spriteBatch.Draw(mthend6ScreenBackground, Vector2.Zero, Color.White);
        }

        private void Drawthend7Screen()
        {
            spriteBatch.Draw(mthend7ScreenBackground, Vector2.Zero, Color.White);
        }

        private void Drawthend8Screen()
        {
            spriteBatch.Draw(mthend8ScreenBackground, Vector2.Zero, Color.White);
        }

        /// <summary>
        /// menu1 and menu draw different textures, so the two menu screens can look different.
        /// </summary>
        private void Drawmenu1Screen()
        {
            spriteBatch.Draw(mmenu1ScreenBackground, Vector2.Zero, Color.White);
        }

        private void DrawmenuScreen()
        {
            spriteBatch.Draw(mmenuScreenBackground, Vector2.Zero, Color.White);
        }

        private void Drawbook1Screen()
        {
            spriteBatch.Draw(mbook1ScreenBackground, Vector2.Zero, Color.White);
        }

        private void Drawbook2Screen()
        {
            spriteBatch.Draw(mbook2ScreenBackground, Vector2.Zero, Color.White);
        }

        private void DrawmenutrialScreen()
        {
            spriteBatch.Draw(mmenutrialScreenBackground, Vector2.Zero, Color.White);
        }

        /// <summary>
        /// Nothing in these methods reads ScreenState, so the caller must pick the draw method that
        /// matches the current state each frame.
        /// </summary>
        private void DrawdenyScreen()
        {
            spriteBatch.Draw(mdenyScreenBackground, Vector2.Zero, Color.White);
        }
    }
}
