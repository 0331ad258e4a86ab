/*
 * Runs a screen-by-screen flow whose only shared state is mCurrentScreen. The two update handlers
 * here poll the first player's gamepad and the keyboard, set mCurrentScreen and play the beep
 * sound. Draw reads that same field on the next frame to decide what appears. Draw clears the back
 * buffer, opens one SpriteBatch, uses a switch to call a helper for the current screen, then ends
 * the batch and calls the base class. Every helper shown draws a single background texture at the
 * top-left corner with no tint, so each screen is one image and changing screens means changing
 * the enum value.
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
    public partial class Game1 : Microsoft.Xna.Framework.Game
    {
        /// <summary>
        /// Handles input for the book2 screen. Each check reads whether a control is held now, not
        /// whether it just went down. The checks are separate if statements with no early return,
        /// so when Left and A are both held in one frame, mCurrentScreen is first set to book1 and
        /// then overwritten with menu, and beep plays twice.
        /// </summary>
        private void Updatebook2Screen()
        {
            // Only mPlayerOne's pad is read, so input from any other controller index has no
            // effect on this screen.
            GamePadState gamePadState = GamePad.GetState(mPlayerOne);
            GamePadButtons gamePadButtons = gamePadState.Buttons;
            // Exit is not followed by a return, so the Left and A checks below still run on this
            // call and can still change mCurrentScreen.
            if (gamePadButtons.Back == ButtonState.Pressed) this.Exit();
            // Any one of the three sources is enough, since they are joined with ||. The stick
            // must be pushed past 80 percent of its travel to the left: an X of -0.9 counts, -0.5
            // does not, and a push to the right never does.
            if (GamePad.GetState(mPlayerOne).ThumbSticks.Left.X < -0.8F || 
                GamePad.GetState(mPlayerOne).DPad.Left == ButtonState.Pressed || Keyboard.GetState().IsKeyDown(Keys.Left))
            {
                // Goes back to the first guide page. If Left is still held on the next frame,
                // Update holds that page's own handler back until it is let go.
                mCurrentScreen = ScreenState.book1;
                beep.Play();
            }
            // This test comes after the Left test, so it decides the final screen when both are
            // held in the same frame.
            if (gamePadButtons.A == ButtonState.Pressed || Keyboard.GetState().IsKeyDown(Keys.A))
            {
                mCurrentScreen = ScreenState.menu;
                beep.Play();
            }
        }

        /// <summary>
        /// Handles input for the deny screen, where Back exits and one other input returns to the
        /// menu. On a gamepad the button tested is Y, while on a keyboard the key tested is A, so
        /// the input that leaves differs between the two devices.
        /// </summary>
        private void UpdatedenyScreen()
        {
            GamePadState gamePadState = GamePad.GetState(mPlayerOne);
            GamePadButtons gamePadButtons = gamePadState.Buttons;
            // As in Updatebook2Screen, Exit is not followed by a return, so the check below still
            // runs on this call.
            if (gamePadButtons.Back == ButtonState.Pressed) this.Exit();
            if (gamePadButtons.Y == ButtonState.Pressed || Keyboard.GetState().IsKeyDown(Keys.A))
            {
                // Setting the field is all it takes to change screens; the next Draw call picks
                // the menu background through its switch.
                mCurrentScreen = ScreenState.menu;
                beep.Play();
            }
        }

        /// <summary>
        /// Runs once per frame to render the current screen. Every helper must run between Begin
        /// and End, because SpriteBatch.Draw throws when called outside that pair, and End is where
        /// the queued sprite is submitted to the device.
        /// </summary>
        protected override void Draw(GameTime gameTime)
        {

            // The clear colour shows wherever the background texture does not reach. It fills the
            // whole frame when mCurrentScreen matches no case.
            GraphicsDevice.Clear(Color.CornflowerBlue);

            // Begin is called with no arguments, so the batch uses its default deferred sorting
            // and alpha blending; transparent pixels in a background let the clear colour show
            // through.
            spriteBatch.Begin();

            // Each enum value maps to one helper. C# rejects duplicate case labels, so the order
            // of the cases has no effect on which helper runs. There is no default branch, so a
            // value without a case draws nothing but the clear colour. Adding a screen needs a
            // case here, a texture field for it and a helper that draws it.
            switch (mCurrentScreen)
            {
                case ScreenState.ControllerDetect:
                    DrawControllerDetectScreen();
                    break;
                // Eight kpdialog states, numbered one to eight, each go to the helper with the
                // same number. The number on the case, the helper and the texture field must line
                // up, because nothing else checks that they match.
                case ScreenState.kpdialog1:
                    Drawkpdialog1Screen();
                    break;
                case ScreenState.kpdialog2:
                    Drawkpdialog2Screen();
                    break;
                case ScreenState.kpdialog3:
                    Drawkpdialog3Screen();
                    break;
                case ScreenState.kpdialog4:
                    Drawkpdialog4Screen();
                    break;
                case ScreenState.kpdialog5:
                    Drawkpdialog5Screen();
                    break;
                case ScreenState.kpdialog6:
                    Drawkpdialog6Screen();
                    break;
                case ScreenState.kpdialog7:
                    Drawkpdialog7Screen();
                    break;
                case ScreenState.kpdialog8:
                    Drawkpdialog8Screen();
                    break;
                // Nine pdialog states follow the same one-to-one pattern.
                case ScreenState.pdialog1:
                    Drawpdialog1Screen();
                    break;
                case ScreenState.pdialog2:
                    Drawpdialog2Screen();
                    break;
                case ScreenState.pdialog3:
                    Drawpdialog3Screen();
                    break;
                case ScreenState.pdialog4:
                    Drawpdialog4Screen();
                    break;
                case ScreenState.pdialog5:
                    Drawpdialog5Screen();
                    break;
                case ScreenState.pdialog6:
                    Drawpdialog6Screen();
                    break;
                case ScreenState.pdialog7:
                    Drawpdialog7Screen();
                    break;
                case ScreenState.pdialog8:
                    Drawpdialog8Screen();
                    break;
                case ScreenState.pdialog9:
                    Drawpdialog9Screen();
                    break;
                // Thirteen pend states, pend1 to pend13, each have their own helper and texture.
                case ScreenState.pend1:
                    Drawpend1Screen();
                    break;
                case ScreenState.pend2:
                    Drawpend2Screen();
                    break;
                case ScreenState.pend3:
                    Drawpend3Screen();
                    break;
                case ScreenState.pend4:
                    Drawpend4Screen();
                    break;
                case ScreenState.pend5:
                    Drawpend5Screen();
                    break;
                case ScreenState.pend6:
                    Drawpend6Screen();
                    break;
                case ScreenState.pend7:
                    Drawpend7Screen();
                    break;
                case ScreenState.pend8:
                    Drawpend8Screen();
                    break;
                case ScreenState.pend9:
                    Drawpend9Screen();
                    break;
                case ScreenState.pend10:
                    Drawpend10Screen();
                    break;
                case ScreenState.pend11:
                    Drawpend11Screen();
                    break;
                case ScreenState.pend12:
                    Drawpend12Screen();
                    break;
                case ScreenState.pend13:
                    Drawpend13Screen();
                    break;
                // The eight edialog cases are listed before the seven kedialog cases here, while
                // the helpers below appear in the opposite order; neither order affects which
                // helper runs.
                case ScreenState.edialog1:
                    Drawedialog1Screen();
                    break;
                case ScreenState.edialog2:
                    Drawedialog2Screen();
                    break;
                case ScreenState.edialog3:
                    Drawedialog3Screen();
                    break;
                case ScreenState.edialog4:
                    Drawedialog4Screen();
                    break;
                case ScreenState.edialog5:
                    Drawedialog5Screen();
                    break;
                case ScreenState.edialog6:
                    Drawedialog6Screen();
                    break;
                case ScreenState.edialog7:
                    Drawedialog7Screen();
                    break;
                case ScreenState.edialog8:
                    Drawedialog8Screen();
                    break;
                case ScreenState.kedialog1:
                    Drawkedialog1Screen();
                    break;
                case ScreenState.kedialog2:
                    Drawkedialog2Screen();
                    break;
                case ScreenState.kedialog3:
                    Drawkedialog3Screen();
                    break;
                case ScreenState.kedialog4:
                    Drawkedialog4Screen();
                    break;
                case ScreenState.kedialog5:
                    Drawkedialog5Screen();
                    break;
                case ScreenState.kedialog6:
                    Drawkedialog6Screen();
                    break;
                case ScreenState.kedialog7:
                    Drawkedialog7Screen();
                    break;
                // Eleven eend states, eend1 to eend11, each map to the helper with the matching
                // number.
                case ScreenState.eend1:
                    Draweend1Screen();
                    break;
                case ScreenState.eend2:
                    Draweend2Screen();
                    break;
                case ScreenState.eend3:
                    Draweend3Screen();
                    break;
                case ScreenState.eend4:
                    Draweend4Screen();
                    break;
                case ScreenState.eend5:
                    Draweend5Screen();
                    break;
                case ScreenState.eend6:
                    Draweend6Screen();
                    break;
                case ScreenState.eend7:
                    Draweend7Screen();
                    break;
                case ScreenState.eend8:
                    Draweend8Screen();
                    break;
                case ScreenState.eend9:
                    Draweend9Screen();
                    break;
                case ScreenState.eend10:
                    Draweend10Screen();
                    break;
                case ScreenState.eend11:
                    Draweend11Screen();
                    break;
                // Seven igdialog cases come first, then six kigdialog cases, then ten igend cases,
                // each mapped to the helper with the matching name.
                case ScreenState.igdialog1:
                    Drawigdialog1Screen();
                    break;
                case ScreenState.igdialog2:
                    Drawigdialog2Screen();
                    break;
                case ScreenState.igdialog3:
                    Drawigdialog3Screen();
                    break;
                case ScreenState.igdialog4:
                    Drawigdialog4Screen();
                    break;
                case ScreenState.igdialog5:
                    Drawigdialog5Screen();
                    break;
                case ScreenState.igdialog6:
                    Drawigdialog6Screen();
                    break;
                case ScreenState.igdialog7:
                    Drawigdialog7Screen();
                    break;
                case ScreenState.kigdialog1:
                    Drawkigdialog1Screen();
                    break;
                case ScreenState.kigdialog2:
                    Drawkigdialog2Screen();
                    break;
                case ScreenState.kigdialog3:
                    Drawkigdialog3Screen();
                    break;
                case ScreenState.kigdialog4:
                    Drawkigdialog4Screen();
                    break;
                case ScreenState.kigdialog5:
                    Drawkigdialog5Screen();
                    break;
                case ScreenState.kigdialog6:
                    Drawkigdialog6Screen();
                    break;
                case ScreenState.igend1:
                    Drawigend1Screen();
                    break;
                case ScreenState.igend2:
                    Drawigend2Screen();
                    break;
                case ScreenState.igend3:
                    Drawigend3Screen();
                    break;
                case ScreenState.igend4:
                    Drawigend4Screen();
                    break;
                case ScreenState.igend5:
                    Drawigend5Screen();
                    break;
                case ScreenState.igend6:
                    Drawigend6Screen();
                    break;
                case ScreenState.igend7:
                    Drawigend7Screen();
                    break;
                case ScreenState.igend8:
                    Drawigend8Screen();
                    break;
                case ScreenState.igend9:
                    Drawigend9Screen();
                    break;
                case ScreenState.igend10:
                    Drawigend10Screen();
                    break;
                // The th group has the same shape: seven thdialog cases, six kthdialog cases and
                // eight thend cases.
                case ScreenState.thdialog1:
                    Drawthdialog1Screen();
                    break;
                case ScreenState.thdialog2:
                    Drawthdialog2Screen();
                    break;
                case ScreenState.thdialog3:
                    Drawthdialog3Screen();
                    break;
                case ScreenState.thdialog4:
                    Drawthdialog4Screen();
                    break;
                case ScreenState.thdialog5:
                    Drawthdialog5Screen();
                    break;
                case ScreenState.thdialog6:
                    Drawthdialog6Screen();
                    break;
                case ScreenState.thdialog7:
                    Drawthdialog7Screen();
                    break;
                case ScreenState.kthdialog1:
                    Drawkthdialog1Screen();
                    break;
                case ScreenState.kthdialog2:
                    Drawkthdialog2Screen();
                    break;
                case ScreenState.kthdialog3:
                    Drawkthdialog3Screen();
                    break;
                case ScreenState.kthdialog4:
                    Drawkthdialog4Screen();
                    break;
                case ScreenState.kthdialog5:
                    Drawkthdialog5Screen();
                    break;
                case ScreenState.kthdialog6:
                    Drawkthdialog6Screen();
                    break;
                case ScreenState.thend1:
                    Drawthend1Screen();
                    break;
                case ScreenState.thend2:
                    Drawthend2Screen();
                    break;
                case ScreenState.thend3:
                    Drawthend3Screen();
                    break;
                case ScreenState.thend4:
                    Drawthend4Screen();
                    break;
                case ScreenState.thend5:
                    Drawthend5Screen();
                    break;
                case ScreenState.thend6:
                    Drawthend6Screen();
                    break;
                case ScreenState.thend7:
                    Drawthend7Screen();
                    break;
                case ScreenState.thend8:
                    Drawthend8Screen();
                    break;
                // The remaining cases are single screens rather than numbered runs: menu1, menu,
                // the two book pages, menutrial and deny. book2 and deny are the screens whose
                // input handlers appear above, and both of those handlers lead back to menu.
                case ScreenState.menu1:
                    Drawmenu1Screen();
                    break;
                case ScreenState.menu:
                    DrawmenuScreen();
                    break;
                case ScreenState.book1:
                    Drawbook1Screen();
                    break;
                case ScreenState.book2:
                    Drawbook2Screen();
                    break;
                case ScreenState.menutrial:
                    DrawmenutrialScreen();
                    break;
                case ScreenState.deny:
                    DrawdenyScreen();
                    break;

            }

            // End submits everything queued since Begin. Without it nothing appears for this
            // frame, and the next Begin would throw because the batch would still be open.
            spriteBatch.End();

            // base.Draw runs after the batch is closed, so anything the base class draws, such as
            // drawable game components, lands on top of the screen background.
            base.Draw(gameTime);

        }

        /// <summary>
        /// Draws its texture at native size from the top-left corner, with Color.White leaving the
        /// texture's colours unchanged. A texture smaller than the back buffer leaves the clear
        /// colour showing along the right and bottom edges; a larger one is cut off there.
        /// </summary>
        private void DrawControllerDetectScreen()
        {
            spriteBatch.Draw(mControllerDetectScreenBackground, Vector2.Zero, Color.White);
        }

        /// <summary>
        /// Every helper from here on repeats the same pattern: it reads one field, draws it once at
        /// the origin and handles no input.
        /// </summary>
        private void Drawkpdialog1Screen()
        {
            // If this field is still null when its screen is current, SpriteBatch.Draw throws, so
            // the texture must be loaded before mCurrentScreen can reach this state. The same
            // holds for every helper below.
            spriteBatch.Draw(mkpdialog1ScreenBackground, Vector2.Zero, Color.White);
        }
        private void Drawkpdialog2Screen()
        {
            spriteBatch.Draw(mkpdialog2ScreenBackground, Vector2.Zero, Color.White);
        }
        private void Drawkpdialog3Screen()
        {
            spriteBatch.Draw(mkpdialog3ScreenBackground, Vector2.Zero, Color.White);
        }
        private void Drawkpdialog4Screen()
        {
            spriteBatch.Draw(mkpdialog4ScreenBackground, Vector2.Zero, Color.White);
        }
        private void Drawkpdialog5Screen()
        {
            spriteBatch.Draw(mkpdialog5ScreenBackground, Vector2.Zero, Color.White);
        }
        private void Drawkpdialog6Screen()
        {
            spriteBatch.Draw(mkpdialog6ScreenBackground, Vector2.Zero, Color.White);
        }
        private void Drawkpdialog7Screen()
        {
            spriteBatch.Draw(mkpdialog7ScreenBackground, Vector2.Zero, Color.White);
        }
        private void Drawkpdialog8Screen()
        {
            spriteBatch.Draw(mkpdialog8ScreenBackground, Vector2.Zero, Color.White);
        }
        /// <summary>
        /// Each pdialog helper reads only its own field. Replacing the art for one pdialog screen
        /// therefore means changing what that one field holds, and it touches no other screen.
        /// </summary>
        private void Drawpdialog1Screen()
        {
            spriteBatch.Draw(mpdialog1ScreenBackground, Vector2.Zero, Color.White);
        }
        private void Drawpdialog2Screen()
        {
            spriteBatch.Draw(mpdialog2ScreenBackground, Vector2.Zero, Color.White);
        }
        private void Drawpdialog3Screen()
        {
            spriteBatch.Draw(mpdialog3ScreenBackground, Vector2.Zero, Color.White);
        }
        private void Drawpdialog4Screen()
        {
            spriteBatch.Draw(mpdialog4ScreenBackground, Vector2.Zero, Color.White);
        }
        private void Drawpdialog5Screen()
        {
            spriteBatch.Draw(mpdialog5ScreenBackground, Vector2.Zero, Color.White);
        }
        private void Drawpdialog6Screen()
        {
            spriteBatch.Draw(mpdialog6ScreenBackground, Vector2.Zero, Color.White);
        }
        private void Drawpdialog7Screen()
        {
            spriteBatch.Draw(mpdialog7ScreenBackground, Vector2.Zero, Color.White);
        }
        private void Drawpdialog8Screen()
        {
            spriteBatch.Draw(mpdialog8ScreenBackground, Vector2.Zero, Color.White);
        }
        private void Drawpdialog9Screen()
        {
            spriteBatch.Draw(mpdialog9ScreenBackground, Vector2.Zero, Color.White);
        }
        /// <summary>
        /// These helpers draw nothing but the background, so any text or choice shown on a pend
        /// screen has to be part of the image itself.
        /// </summary>
        private void Drawpend1Screen()
        {
            spriteBatch.Draw(mpend1ScreenBackground, Vector2.Zero, Color.White);
        }
        private void Drawpend2Screen()
        {
            spriteBatch.Draw(mpend2ScreenBackground, Vector2.Zero, Color.White);
        }
        private void Drawpend3Screen()
        {
            spriteBatch.Draw(mpend3ScreenBackground, Vector2.Zero, Color.White);
        }
        private void Drawpend4Screen()
        {
            spriteBatch.Draw(mpend4ScreenBackground, Vector2.Zero, Color.White);
        }
        private void Drawpend5Screen()
        {
            spriteBatch.Draw(mpend5ScreenBackground, Vector2.Zero, Color.White);
        }
        private void Drawpend6Screen()
        {
            spriteBatch.Draw(mpend6ScreenBackground, Vector2.Zero, Color.White);
        }
        private void Drawpend7Screen()
        {
            spriteBatch.Draw(mpend7ScreenBackground, Vector2.Zero, Color.White);
        }
        private void Drawpend8Screen()
        {
            spriteBatch.Draw(mpend8ScreenBackground, Vector2.Zero, Color.White);
        }
        private void Drawpend9Screen()
        {
            spriteBatch.Draw(mpend9ScreenBackground, Vector2.Zero, Color.White);
        }
        private void Drawpend10Screen()
        {
            spriteBatch.Draw(mpend10ScreenBackground, Vector2.Zero, Color.White);
        }
        private void Drawpend11Screen()
        {
            spriteBatch.Draw(mpend11ScreenBackground, Vector2.Zero, Color.White);
        }
        private void Drawpend12Screen()
        {
            spriteBatch.Draw(mpend12ScreenBackground, Vector2.Zero, Color.White);
        }
        private void Drawpend13Screen()
        {
            spriteBatch.Draw(mpend13ScreenBackground, Vector2.Zero, Color.White);
        }
        /// <summary>
        /// These seven helpers match the seven kedialog cases one to one. A helper with no case
        /// would never run, and a case naming a helper that does not exist would not compile.
        /// </summary>
        private void Drawkedialog1Screen()
        {
            spriteBatch.Draw(mkedialog1ScreenBackground, Vector2.Zero, Color.White);
        }
        private void Drawkedialog2Screen()
        {
            spriteBatch.Draw(mkedialog2ScreenBackground, Vector2.Zero, Color.White);
        }
        private void Drawkedialog3Screen()
        {
            spriteBatch.Draw(mkedialog3ScreenBackground, Vector2.Zero, Color.White);
        }
        private void Drawkedialog4Screen()
        {
            spriteBatch.Draw(mkedialog4ScreenBackground, Vector2.Zero, Color.White);
        }
        private void Drawkedialog5Screen()
        {
            spriteBatch.Draw(mkedialog5ScreenBackground, Vector2.Zero, Color.White);
        }
        private void Drawkedialog6Screen()
        {
            spriteBatch.Draw(mkedialog6ScreenBackground, Vector2.Zero, Color.White);
        }
        private void Drawkedialog7Screen()
        {
            spriteBatch.Draw(mkedialog7ScreenBackground, Vector2.Zero, Color.White);
        }
        /// <summary>
        /// The position is fixed and the tint is always Color.White, so these helpers do not depend
        /// on time, and a screen looks the same on every frame it is shown.
        /// </summary>
        private void Drawedialog1Screen()
        {
            spriteBatch.Draw(medialog1ScreenBackground, Vector2.Zero, Color.White);
        }
        private void Drawedialog2Screen()
        {
            spriteBatch.Draw(medialog2ScreenBackground, Vector2.Zero, Color.White);
        }
        private void Drawedialog3Screen()
        {
            spriteBatch.Draw(medialog3ScreenBackground, Vector2.Zero, Color.White);
        }
        private void Drawedialog4Screen()
        {
            spriteBatch.Draw(medialog4ScreenBackground, Vector2.Zero, Color.White);
        }
        private void Drawedialog5Screen()
        {
            spriteBatch.Draw(medialog5ScreenBackground, Vector2.Zero, Color.White);
        }
        private void Drawedialog6Screen()
        {
            spriteBatch.Draw(medialog6ScreenBackground, Vector2.Zero, Color.White);
        }
        private void Drawedialog7Screen()
        {
            spriteBatch.Draw(medialog7ScreenBackground, Vector2.Zero, Color.White);
        }
        private void Drawedialog8Screen()
        {
            spriteBatch.Draw(medialog8ScreenBackground, Vector2.Zero, Color.White);
        }
        /// <summary>
        /// There are eleven eend helpers, eend1 to eend11, matching the eleven eend cases in the
        /// switch.
        /// </summary>
        private void Draweend1Screen()
        {
            spriteBatch.Draw(meend1ScreenBackground, Vector2.Zero, Color.White);
        }
        private void Draweend2Screen()
        {
            spriteBatch.Draw(meend2ScreenBackground, Vector2.Zero, Color.White);
        }
        private void Draweend3Screen()
        {
            spriteBatch.Draw(meend3ScreenBackground, Vector2.Zero, Color.White);
        }
        private void Draweend4Screen()
        {
            spriteBatch.Draw(meend4ScreenBackground, Vector2.Zero, Color.White);
        }
        private void Draweend5Screen()
        {
            spriteBatch.Draw(meend5ScreenBackground, Vector2.Zero, Color.White);
        }
        private void Draweend6Screen()
        {
            spriteBatch.Draw(meend6ScreenBackground, Vector2.Zero, Color.White);
        }
        private void Draweend7Screen()
        {
            spriteBatch.Draw(meend7ScreenBackground, Vector2.Zero, Color.White);
        }
        private void Draweend8Screen()
        {
            spriteBatch.Draw(meend8ScreenBackground, Vector2.Zero, Color.White);
        }
        private void Draweend9Screen()
        {
            spriteBatch.Draw(meend9ScreenBackground, Vector2.Zero, Color.White);
        }
        private void Draweend10Screen()
        {
            spriteBatch.Draw(meend10ScreenBackground, Vector2.Zero, Color.White);
        }
        private void Draweend11Screen()
        {
            spriteBatch.Draw(meend11ScreenBackground, Vector2.Zero, Color.White);
        }
        /// <summary>
        /// Six kigdialog helpers come first, then seven igdialog helpers, each reading the field
        /// with the matching number.
        /// </summary>
        private void Drawkigdialog1Screen()
        {
            spriteBatch.Draw(mkigdialog1ScreenBackground, Vector2.Zero, Color.White);
        }
        private void Drawkigdialog2Screen()
        {
            spriteBatch.Draw(mkigdialog2ScreenBackground, Vector2.Zero, Color.White);
        }
        private void Drawkigdialog3Screen()
        {
            spriteBatch.Draw(mkigdialog3ScreenBackground, Vector2.Zero, Color.White);
        }
        private void Drawkigdialog4Screen()
        {
            spriteBatch.Draw(mkigdialog4ScreenBackground, Vector2.Zero, Color.White);
        }
        private void Drawkigdialog5Screen()
        {
            spriteBatch.Draw(mkigdialog5ScreenBackground, Vector2.Zero, Color.White);
        }
        private void Drawkigdialog6Screen()
        {
            spriteBatch.Draw(mkigdialog6ScreenBackground, Vector2.Zero, Color.White);
        }
        private void Drawigdialog1Screen()
        {
            spriteBatch.Draw(migdialog1ScreenBackground, Vector2.Zero, Color.White);
        }
        private void Drawigdialog2Screen()
        {
            spriteBatch.Draw(migdialog2ScreenBackground, Vector2.Zero, Color.White);
        }
        private void Drawigdialog3Screen()
        {
            spriteBatch.Draw(migdialog3ScreenBackground, Vector2.Zero, Color.White);
        }
        private void Drawigdialog4Screen()
        {
            spriteBatch.Draw(migdialog4ScreenBackground, Vector2.Zero, Color.White);
        }
        private void Drawigdialog5Screen()
        {
            spriteBatch.Draw(migdialog5ScreenBackground, Vector2.Zero, Color.White);
        }
        private void Drawigdialog6Screen()
        {
            spriteBatch.Draw(migdialog6ScreenBackground, Vector2.Zero, Color.White);
        }
        private void Drawigdialog7Screen()
        {
            spriteBatch.Draw(migdialog7ScreenBackground, Vector2.Zero, Color.White);
        }
        /// <summary>
        /// igend1 follows the same pattern as the other helpers: one full-screen draw of its own
        /// texture, with no state of its own.
        /// </summary>
        private void Drawigend1Screen()
        {
            spriteBatch.Draw(migend1ScreenBackground, Vector2.Zero, Color.White);
        }
    }
}
