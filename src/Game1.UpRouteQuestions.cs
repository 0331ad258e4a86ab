/*
 * Handles one update's worth of input for a chain of dialog screens and the ending screens, using
 * the gamepad of mPlayerOne and the keyboard. Every method follows the same layout: Back on the
 * gamepad exits, then up, left, right and down are tested, then A, then B. The pdialog handlers
 * move mCurrentScreen forward when A is pressed, and the last of them also starts the song psong.
 * The pend handlers go back to the menu and pause the music when B is pressed. The state these
 * methods change is mCurrentScreen, along with sound through beep and MediaPlayer.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Media;

namespace girlfriend
{
    /// <summary>
    /// This is the main type for your game
    /// </summary>
    public partial class Game1 : Microsoft.Xna.Framework.Game
    {
        #region Update Screen Methods
	/// <summary>
	/// Runs input for the pdialog4 screen. It does not take one snapshot: it calls GamePad.GetState
	/// and Keyboard.GetState again for each test, so each condition sees the device as it is at
	/// that moment. Pressing A moves to ScreenState.kpdialog4 and plays beep, while B and the
	/// directions change nothing.
	/// </summary>
	void Updatepdialog4Screen()
        {
            // Only the gamepad Back button leads to Exit(). No keyboard key does the same in this
            // check.
            if (GamePad.GetState(mPlayerOne).Buttons.Back == ButtonState.Pressed)
                Exit();

            // Stick axes run from -1 to 1, and positive Y means pushed up. The 0.8 threshold
            // therefore needs an almost full push: Y = 0.9 counts as up, but Y = 0.5 does not. The
            // stick, the D-pad and the arrow key are ORed, so any one of them is enough.
            if (GamePad.GetState(mPlayerOne).ThumbSticks.Left.Y > 0.8 || GamePad.GetState(mPlayerOne).DPad.Up == ButtonState.Pressed || Keyboard.GetState().IsKeyDown(Keys.Up))
            {
                
            }

            // Left mirrors this with X < -0.8. A stick resting between -0.8 and 0.8 on both axes
            // counts as no direction at all.
            if (GamePad.GetState(mPlayerOne).ThumbSticks.Left.X < -0.8 || GamePad.GetState(mPlayerOne).DPad.Left == ButtonState.Pressed || Keyboard.GetState().IsKeyDown(Keys.Left))
            {
               
            }

            // Right uses X > 0.8. A diagonal such as X = 0.85, Y = 0.85 passes both this test and
            // the Up test in the same call.
            if (GamePad.GetState(mPlayerOne).ThumbSticks.Left.X > 0.8 || GamePad.GetState(mPlayerOne).DPad.Right == ButtonState.Pressed || Keyboard.GetState().IsKeyDown(Keys.Right))
            {
                
            }

            // Down uses Y < -0.8 together with the D-pad and the Down arrow key.
            if (GamePad.GetState(mPlayerOne).ThumbSticks.Left.Y < -0.8 || GamePad.GetState(mPlayerOne).DPad.Down == ButtonState.Pressed || Keyboard.GetState().IsKeyDown(Keys.Down))
            {
                
            }

            // The tests are level-triggered. The condition stays true on every update while the
            // button or key is held, not only on the update where it was first pressed.
            if (GamePad.GetState(mPlayerOne).Buttons.A == ButtonState.Pressed || Keyboard.GetState().IsKeyDown(Keys.A))
            {
                // Only mCurrentScreen is assigned here. Whatever code reads that field next picks
                // up the new screen.
                mCurrentScreen = ScreenState.kpdialog4; beep.Play();
                
            }

            // B is tested after A. Since this branch assigns nothing, holding both in the same
            // update still leaves A's transition in place.
            if (GamePad.GetState(mPlayerOne).Buttons.B == ButtonState.Pressed || Keyboard.GetState().IsKeyDown(Keys.B))
            {
                
            }

        }

         /// <summary>
         /// Has the same layout as Updatepdialog4Screen. The only difference is that A leads to
         /// ScreenState.kpdialog5.
         /// </summary>
         void Updatepdialog5Screen()
        {
            if (GamePad.GetState(mPlayerOne).Buttons.Back == ButtonState.Pressed)
                Exit();

            if (GamePad.GetState(mPlayerOne).ThumbSticks.Left.Y > 0.8 || GamePad.GetState(mPlayerOne).DPad.Up == ButtonState.Pressed || Keyboard.GetState().IsKeyDown(Keys.Up))
            {
                
            }

            if (GamePad.GetState(mPlayerOne).ThumbSticks.Left.X < -0.8 || GamePad.GetState(mPlayerOne).DPad.Left == ButtonState.Pressed || Keyboard.GetState().IsKeyDown(Keys.Left))
            {
               
            }

            if (GamePad.GetState(mPlayerOne).ThumbSticks.Left.X > 0.8 || GamePad.GetState(mPlayerOne).DPad.Right == ButtonState.Pressed || Keyboard.GetState().IsKeyDown(Keys.Right))
            {
                
            }

            if (GamePad.GetState(mPlayerOne).ThumbSticks.Left.Y < -0.8 || GamePad.GetState(mPlayerOne).DPad.Down == ButtonState.Pressed || Keyboard.GetState().IsKeyDown(Keys.Down))
            {
                
            }

            if (GamePad.GetState(mPlayerOne).Buttons.A == ButtonState.Pressed || Keyboard.GetState().IsKeyDown(Keys.A))
            {
                // Sets the next screen and plays beep in one statement, the same step as in the
                // other pdialog handlers.
                mCurrentScreen = ScreenState.kpdialog5; beep.Play();
                
            }

            if (GamePad.GetState(mPlayerOne).Buttons.B == ButtonState.Pressed || Keyboard.GetState().IsKeyDown(Keys.B))
            {
                
            }

        }

        /// <summary>
        /// Uses the same layout again, and here A leads to ScreenState.kpdialog6.
        /// </summary>
        void Updatepdialog6Screen()
        {
            if (GamePad.GetState(mPlayerOne).Buttons.Back == ButtonState.Pressed)
                Exit();

            if (GamePad.GetState(mPlayerOne).ThumbSticks.Left.Y > 0.8 || GamePad.GetState(mPlayerOne).DPad.Up == ButtonState.Pressed || Keyboard.GetState().IsKeyDown(Keys.Up))
            {
                
            }

            if (GamePad.GetState(mPlayerOne).ThumbSticks.Left.X < -0.8 || GamePad.GetState(mPlayerOne).DPad.Left == ButtonState.Pressed || Keyboard.GetState().IsKeyDown(Keys.Left))
            {
               
            }

            if (GamePad.GetState(mPlayerOne).ThumbSticks.Left.X > 0.8 || GamePad.GetState(mPlayerOne).DPad.Right == ButtonState.Pressed || Keyboard.GetState().IsKeyDown(Keys.Right))
            {
                
            }

            if (GamePad.GetState(mPlayerOne).ThumbSticks.Left.Y < -0.8 || GamePad.GetState(mPlayerOne).DPad.Down == ButtonState.Pressed || Keyboard.GetState().IsKeyDown(Keys.Down))
            {
                
            }

            if (GamePad.GetState(mPlayerOne).Buttons.A == ButtonState.Pressed || Keyboard.GetState().IsKeyDown(Keys.A))
            {
                mCurrentScreen = ScreenState.kpdialog6; beep.Play();
                
            }

            if (GamePad.GetState(mPlayerOne).Buttons.B == ButtonState.Pressed || Keyboard.GetState().IsKeyDown(Keys.B))
            {
                
            }

        }

        /// <summary>
        /// Uses the same layout, and A leads to ScreenState.kpdialog7.
        /// </summary>
        void Updatepdialog7Screen()
        {
            if (GamePad.GetState(mPlayerOne).Buttons.Back == ButtonState.Pressed)
                Exit();

            if (GamePad.GetState(mPlayerOne).ThumbSticks.Left.Y > 0.8 || GamePad.GetState(mPlayerOne).DPad.Up == ButtonState.Pressed || Keyboard.GetState().IsKeyDown(Keys.Up))
            {
               
            }

            if (GamePad.GetState(mPlayerOne).ThumbSticks.Left.X < -0.8 || GamePad.GetState(mPlayerOne).DPad.Left == ButtonState.Pressed || Keyboard.GetState().IsKeyDown(Keys.Left))
            {
                
            }

            if (GamePad.GetState(mPlayerOne).ThumbSticks.Left.X > 0.8 || GamePad.GetState(mPlayerOne).DPad.Right == ButtonState.Pressed || Keyboard.GetState().IsKeyDown(Keys.Right))
            {
              
            }

            if (GamePad.GetState(mPlayerOne).ThumbSticks.Left.Y < -0.8 || GamePad.GetState(mPlayerOne).DPad.Down == ButtonState.Pressed || Keyboard.GetState().IsKeyDown(Keys.Down))
            {
                
            }

            if (GamePad.GetState(mPlayerOne).Buttons.A == ButtonState.Pressed || Keyboard.GetState().IsKeyDown(Keys.A))
            {
                mCurrentScreen = ScreenState.kpdialog7; beep.Play();
                
            }

            if (GamePad.GetState(mPlayerOne).Buttons.B == ButtonState.Pressed || Keyboard.GetState().IsKeyDown(Keys.B))
            {
                
            }

        }

        /// <summary>
        /// Uses the same layout, and A leads to ScreenState.kpdialog8.
        /// </summary>
        void Updatepdialog8Screen()
        {
            if (GamePad.GetState(mPlayerOne).Buttons.Back == ButtonState.Pressed)
                Exit();

            if (GamePad.GetState(mPlayerOne).ThumbSticks.Left.Y > 0.8 || GamePad.GetState(mPlayerOne).DPad.Up == ButtonState.Pressed || Keyboard.GetState().IsKeyDown(Keys.Up))
            {
              
            }

            if (GamePad.GetState(mPlayerOne).ThumbSticks.Left.X < -0.8 || GamePad.GetState(mPlayerOne).DPad.Left == ButtonState.Pressed || Keyboard.GetState().IsKeyDown(Keys.Left))
            {
               
            }

            if (GamePad.GetState(mPlayerOne).ThumbSticks.Left.X > 0.8 || GamePad.GetState(mPlayerOne).DPad.Right == ButtonState.Pressed || Keyboard.GetState().IsKeyDown(Keys.Right))
            {
                
            }

            if (GamePad.GetState(mPlayerOne).ThumbSticks.Left.Y < -0.8 || GamePad.GetState(mPlayerOne).DPad.Down == ButtonState.Pressed || Keyboard.GetState().IsKeyDown(Keys.Down))
            {
                
            }

            if (GamePad.GetState(mPlayerOne).Buttons.A == ButtonState.Pressed || Keyboard.GetState().IsKeyDown(Keys.A))
            {
                mCurrentScreen = ScreenState.kpdialog8; beep.Play();
                
            }

            if (GamePad.GetState(mPlayerOne).Buttons.B == ButtonState.Pressed || Keyboard.GetState().IsKeyDown(Keys.B))
            {
                
            }

        }

        /// <summary>
        /// Has the same input layout, but A ends the dialog chain by starting music instead of
        /// playing beep.
        /// </summary>
        void Updatepdialog9Screen()
        {
            if (GamePad.GetState(mPlayerOne).Buttons.Back == ButtonState.Pressed)
                Exit();

            if (GamePad.GetState(mPlayerOne).ThumbSticks.Left.Y > 0.8 || GamePad.GetState(mPlayerOne).DPad.Up == ButtonState.Pressed || Keyboard.GetState().IsKeyDown(Keys.Up))
            {
               
            }

            if (GamePad.GetState(mPlayerOne).ThumbSticks.Left.X < -0.8 || GamePad.GetState(mPlayerOne).DPad.Left == ButtonState.Pressed || Keyboard.GetState().IsKeyDown(Keys.Left))
            {
              
            }

            if (GamePad.GetState(mPlayerOne).ThumbSticks.Left.X > 0.8 || GamePad.GetState(mPlayerOne).DPad.Right == ButtonState.Pressed || Keyboard.GetState().IsKeyDown(Keys.Right))
            {
                
            }

            if (GamePad.GetState(mPlayerOne).ThumbSticks.Left.Y < -0.8 || GamePad.GetState(mPlayerOne).DPad.Down == ButtonState.Pressed || Keyboard.GetState().IsKeyDown(Keys.Down))
            {
                
            }

            if (GamePad.GetState(mPlayerOne).Buttons.A == ButtonState.Pressed || Keyboard.GetState().IsKeyDown(Keys.A))
            {
                // Moves to ScreenState.pend13 and starts psong through MediaPlayer.Play. That call
                // begins the song from its start in place of whatever the MediaPlayer was playing.
                // No beep is played on this transition.
                mCurrentScreen = ScreenState.pend13; MediaPlayer.Play(psong);
                
            }

            if (GamePad.GetState(mPlayerOne).Buttons.B == ButtonState.Pressed || Keyboard.GetState().IsKeyDown(Keys.B))
            {
                
            }

        }

        /// <summary>
        /// Handles the pend1 screen. Here the roles of the buttons are turned around: A does
        /// nothing, and B leads back to ScreenState.menu.
        /// </summary>
        void Updatepend1Screen()
        {
            if (GamePad.GetState(mPlayerOne).Buttons.Back == ButtonState.Pressed)
                Exit();

            if (GamePad.GetState(mPlayerOne).ThumbSticks.Left.Y > 0.8 || GamePad.GetState(mPlayerOne).DPad.Up == ButtonState.Pressed || Keyboard.GetState().IsKeyDown(Keys.Up))
            {
                
            }

            if (GamePad.GetState(mPlayerOne).ThumbSticks.Left.X < -0.8 || GamePad.GetState(mPlayerOne).DPad.Left == ButtonState.Pressed || Keyboard.GetState().IsKeyDown(Keys.Left))
            {
                
            }

            if (GamePad.GetState(mPlayerOne).ThumbSticks.Left.X > 0.8 || GamePad.GetState(mPlayerOne).DPad.Right == ButtonState.Pressed || Keyboard.GetState().IsKeyDown(Keys.Right))
            {
                
            }

            if (GamePad.GetState(mPlayerOne).ThumbSticks.Left.Y < -0.8 || GamePad.GetState(mPlayerOne).DPad.Down == ButtonState.Pressed || Keyboard.GetState().IsKeyDown(Keys.Down))
            {
                
            }

            // A is tested but has no effect on this screen. B and the gamepad Back button are the
            // only inputs that change anything.
            if (GamePad.GetState(mPlayerOne).Buttons.A == ButtonState.Pressed || Keyboard.GetState().IsKeyDown(Keys.A))
            {
                
            }

            if (GamePad.GetState(mPlayerOne).Buttons.B == ButtonState.Pressed || Keyboard.GetState().IsKeyDown(Keys.B))
            {
                // Switches back to the menu screen before the sounds are handled. All three
                // statements run in the same update, so their order only decides the order of the
                // calls within that update.
                mCurrentScreen = ScreenState.menu;
                beep.Play();
                // MediaPlayer.Pause keeps the song's current position. A later MediaPlayer.Resume
                // would continue from that point, while MediaPlayer.Play would start a song from
                // its beginning.
                MediaPlayer.Pause();
            }

        }

        /// <summary>
        /// Behaves the same as Updatepend1Screen, with the three statements of the B branch written
        /// on a single line.
        /// </summary>
        void Updatepend2Screen()
        {
            if (GamePad.GetState(mPlayerOne).Buttons.Back == ButtonState.Pressed)
                Exit();

            if (GamePad.GetState(mPlayerOne).ThumbSticks.Left.Y > 0.8 || GamePad.GetState(mPlayerOne).DPad.Up == ButtonState.Pressed || Keyboard.GetState().IsKeyDown(Keys.Up))
            {
                
            }

            if (GamePad.GetState(mPlayerOne).ThumbSticks.Left.X < -0.8 || GamePad.GetState(mPlayerOne).DPad.Left == ButtonState.Pressed || Keyboard.GetState().IsKeyDown(Keys.Left))
            {
                
            }

            if (GamePad.GetState(mPlayerOne).ThumbSticks.Left.X > 0.8 || GamePad.GetState(mPlayerOne).DPad.Right == ButtonState.Pressed || Keyboard.GetState().IsKeyDown(Keys.Right))
            {
                
            }

            if (GamePad.GetState(mPlayerOne).ThumbSticks.Left.Y < -0.8 || GamePad.GetState(mPlayerOne).DPad.Down == ButtonState.Pressed || Keyboard.GetState().IsKeyDown(Keys.Down))
            {
                
            }

            if (GamePad.GetState(mPlayerOne).Buttons.A == ButtonState.Pressed || Keyboard.GetState().IsKeyDown(Keys.A))
            {
                
            }

            if (GamePad.GetState(mPlayerOne).Buttons.B == ButtonState.Pressed || Keyboard.GetState().IsKeyDown(Keys.B))
            {
                // Goes back to ScreenState.menu, plays beep and pauses the music, in the same
                // order as in Updatepend1Screen.
                mCurrentScreen = ScreenState.menu; beep.Play();MediaPlayer.Pause();
            }

        }

        /// <summary>
        /// Handles the pend3 screen with the same rule: only B, or the gamepad Back button, leaves
        /// it.
        /// </summary>
        void Updatepend3Screen()
        {
            if (GamePad.GetState(mPlayerOne).Buttons.Back == ButtonState.Pressed)
                Exit();

            if (GamePad.GetState(mPlayerOne).ThumbSticks.Left.Y > 0.8 || GamePad.GetState(mPlayerOne).DPad.Up == ButtonState.Pressed || Keyboard.GetState().IsKeyDown(Keys.Up))
            {
                
            }

            if (GamePad.GetState(mPlayerOne).ThumbSticks.Left.X < -0.8 || GamePad.GetState(mPlayerOne).DPad.Left == ButtonState.Pressed || Keyboard.GetState().IsKeyDown(Keys.Left))
            {
                
            }

            if (GamePad.GetState(mPlayerOne).ThumbSticks.Left.X > 0.8 || GamePad.GetState(mPlayerOne).DPad.Right == ButtonState.Pressed || Keyboard.GetState().IsKeyDown(Keys.Right))
            {
                
            }

            if (GamePad.GetState(mPlayerOne).ThumbSticks.Left.Y < -0.8 || GamePad.GetState(mPlayerOne).DPad.Down == ButtonState.Pressed || Keyboard.GetState().IsKeyDown(Keys.Down))
            {
                
            }

            if (GamePad.GetState(mPlayerOne).Buttons.A == ButtonState.Pressed || Keyboard.GetState().IsKeyDown(Keys.A))
            {
                
            }

            if (GamePad.GetState(mPlayerOne).Buttons.B == ButtonState.Pressed || Keyboard.GetState().IsKeyDown(Keys.B))
            {
                // The music is paused rather than stopped here, so the song keeps its position
                // after the return to the menu.
                mCurrentScreen = ScreenState.menu; beep.Play(); MediaPlayer.Pause();
            }

        }
        #endregion
    }
}
