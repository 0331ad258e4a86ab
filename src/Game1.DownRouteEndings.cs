/*
 * Input handlers for eight ending screens and the first book page, each reading player one's
 * gamepad (index in mPlayerOne) and the keyboard and acting by writing mCurrentScreen. The ending
 * handlers share one pattern: pad Back exits the game, and pad or keyboard B sets the screen to
 * the menu, plays the beep cue and pauses MediaPlayer. The book page handler moves on to book2 on
 * Right. Each check tests whether a button or key is held now, not a fresh press, so a held input
 * matches on every call that sees it down.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.GamerServices;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Media;

namespace girlfriend {
    /// <summary>
    /// This is the main type for your game
    /// </summary>
    public partial class Game1 : Microsoft.Xna.Framework.Game {
            
        #region Screens
        /// <summary>
        /// Input for the first ending screen; only Back and B change anything here. Each test calls
        /// GamePad.GetState again rather than reading one saved state, so two checks in the same
        /// call may see different snapshots.
        /// </summary>
        void Updatethend1Screen()
        {
            // Only the pad has this exit path, since no key is checked with Back. There is no
            // return after Exit, so the checks below still run in this same call.
            if (GamePad.GetState(mPlayerOne).Buttons.Back == ButtonState.Pressed)
                this.Exit();

            // A direction counts when the stick axis passes 0.8 in size or the matching D-pad
            // button or arrow key is held. For example, Y of 0.85 counts as up, while 0.5 does
            // not. On XNA thumbsticks positive Y is up and negative Y is down.
            if ((GamePad.GetState(mPlayerOne).ThumbSticks.Left.Y > 0.8f) || (GamePad.GetState(mPlayerOne).DPad.Up == ButtonState.Pressed) || (Keyboard.GetState().IsKeyDown(Keys.Up)))
            {

            }

            if ((GamePad.GetState(mPlayerOne).ThumbSticks.Left.X < -0.8f) || (GamePad.GetState(mPlayerOne).DPad.Left == ButtonState.Pressed) || (Keyboard.GetState().IsKeyDown(Keys.Left)))
            {

            }

            if ((GamePad.GetState(mPlayerOne).ThumbSticks.Left.X > 0.8f) || (GamePad.GetState(mPlayerOne).DPad.Right == ButtonState.Pressed) || (Keyboard.GetState().IsKeyDown(Keys.Right)))
            {

            }

            if ((GamePad.GetState(mPlayerOne).ThumbSticks.Left.Y < -0.8f) || (GamePad.GetState(mPlayerOne).DPad.Down == ButtonState.Pressed) || (Keyboard.GetState().IsKeyDown(Keys.Down)))
            {

            }

            // for xbox
            if ((GamePad.GetState(mPlayerOne).Buttons.A == ButtonState.Pressed) || (Keyboard.GetState().IsKeyDown(Keys.A)))
            {

            }

            // Keyboard B and gamepad B both leave the ending. The screen switch comes before the
            // sound cue. Because B is read as held, Update holds the menu screen back until B is
            // let go.
            if ((GamePad.GetState(mPlayerOne).Buttons.B == ButtonState.Pressed) || (Keyboard.GetState().IsKeyDown(Keys.B)))
            {
                // The menu value is written directly, so the ending is left the moment B is seen
                // as held, whether from pad or keyboard.
                mCurrentScreen = ScreenState.menu;
                beep.Play();
                // Pause keeps the current song and its position in MediaPlayer rather than
                // stopping it, so any later resume continues from where the ending left off.
                MediaPlayer.Pause();
            }
        }

        /// <summary>
        /// Same handling as the first ending: pad Back exits, and B on pad or keyboard returns to
        /// the menu with the beep and a music pause.
        /// </summary>
        void Updatethend2Screen()
        {
            if (GamePad.GetState(mPlayerOne).Buttons.Back == ButtonState.Pressed)
                this.Exit();

            if ((GamePad.GetState(mPlayerOne).ThumbSticks.Left.Y > 0.8f) || (GamePad.GetState(mPlayerOne).DPad.Up == ButtonState.Pressed) || (Keyboard.GetState().IsKeyDown(Keys.Up)))
            {

            }

            if ((GamePad.GetState(mPlayerOne).ThumbSticks.Left.X < -0.8f) || (GamePad.GetState(mPlayerOne).DPad.Left == ButtonState.Pressed) || (Keyboard.GetState().IsKeyDown(Keys.Left)))
            {

            }

            if ((GamePad.GetState(mPlayerOne).ThumbSticks.Left.X > 0.8f) || (GamePad.GetState(mPlayerOne).DPad.Right == ButtonState.Pressed) || (Keyboard.GetState().IsKeyDown(Keys.Right)))
            {

            }

            if ((GamePad.GetState(mPlayerOne).ThumbSticks.Left.Y < -0.8f) || (GamePad.GetState(mPlayerOne).DPad.Down == ButtonState.Pressed) || (Keyboard.GetState().IsKeyDown(Keys.Down)))
            {

            }

            // for xbox
            if ((GamePad.GetState(mPlayerOne).Buttons.A == ButtonState.Pressed) || (Keyboard.GetState().IsKeyDown(Keys.A)))
            {

            }

            if ((GamePad.GetState(mPlayerOne).Buttons.B == ButtonState.Pressed) || (Keyboard.GetState().IsKeyDown(Keys.B)))
            {
                // Returning to the menu here reuses the exact sequence of the first ending:
                // screen, then cue, then pause. Changing one ending's exit means changing all
                // eight copies to keep them alike.
                mCurrentScreen = ScreenState.menu;
                beep.Play();
                MediaPlayer.Pause();
            }
        }

        /// <summary>
        /// Third ending screen handler, identical in behaviour to the first; only Back and B have
        /// effects.
        /// </summary>
        void Updatethend3Screen()
        {
            if (GamePad.GetState(mPlayerOne).Buttons.Back == ButtonState.Pressed)
                this.Exit();

            if ((GamePad.GetState(mPlayerOne).ThumbSticks.Left.Y > 0.8f) || (GamePad.GetState(mPlayerOne).DPad.Up == ButtonState.Pressed) || (Keyboard.GetState().IsKeyDown(Keys.Up)))
            {

            }

            if ((GamePad.GetState(mPlayerOne).ThumbSticks.Left.X < -0.8f) || (GamePad.GetState(mPlayerOne).DPad.Left == ButtonState.Pressed) || (Keyboard.GetState().IsKeyDown(Keys.Left)))
            {

            }

            if ((GamePad.GetState(mPlayerOne).ThumbSticks.Left.X > 0.8f) || (GamePad.GetState(mPlayerOne).DPad.Right == ButtonState.Pressed) || (Keyboard.GetState().IsKeyDown(Keys.Right)))
            {

            }

            if ((GamePad.GetState(mPlayerOne).ThumbSticks.Left.Y < -0.8f) || (GamePad.GetState(mPlayerOne).DPad.Down == ButtonState.Pressed) || (Keyboard.GetState().IsKeyDown(Keys.Down)))
            {

            }

            // for xbox
            if ((GamePad.GetState(mPlayerOne).Buttons.A == ButtonState.Pressed) || (Keyboard.GetState().IsKeyDown(Keys.A)))
            {

            }

            if ((GamePad.GetState(mPlayerOne).Buttons.B == ButtonState.Pressed) || (Keyboard.GetState().IsKeyDown(Keys.B)))
            {
                mCurrentScreen = ScreenState.menu;
                beep.Play();
                // Pausing rather than stopping leaves the song loaded in MediaPlayer after the
                // switch to the menu.
                MediaPlayer.Pause();
            }
        }

        /// <summary>
        /// Fourth ending screen handler with the same Back and B handling as the other endings.
        /// </summary>
        void Updatethend4Screen()
        {
            if (GamePad.GetState(mPlayerOne).Buttons.Back == ButtonState.Pressed)
                this.Exit();

            if ((GamePad.GetState(mPlayerOne).ThumbSticks.Left.Y > 0.8f) || (GamePad.GetState(mPlayerOne).DPad.Up == ButtonState.Pressed) || (Keyboard.GetState().IsKeyDown(Keys.Up)))
            {

            }

            if ((GamePad.GetState(mPlayerOne).ThumbSticks.Left.X < -0.8f) || (GamePad.GetState(mPlayerOne).DPad.Left == ButtonState.Pressed) || (Keyboard.GetState().IsKeyDown(Keys.Left)))
            {

            }

            if ((GamePad.GetState(mPlayerOne).ThumbSticks.Left.X > 0.8f) || (GamePad.GetState(mPlayerOne).DPad.Right == ButtonState.Pressed) || (Keyboard.GetState().IsKeyDown(Keys.Right)))
            {

            }

            if ((GamePad.GetState(mPlayerOne).ThumbSticks.Left.Y < -0.8f) || (GamePad.GetState(mPlayerOne).DPad.Down == ButtonState.Pressed) || (Keyboard.GetState().IsKeyDown(Keys.Down)))
            {

            }

            // for xbox
            if ((GamePad.GetState(mPlayerOne).Buttons.A == ButtonState.Pressed) || (Keyboard.GetState().IsKeyDown(Keys.A)))
            {

            }

            if ((GamePad.GetState(mPlayerOne).Buttons.B == ButtonState.Pressed) || (Keyboard.GetState().IsKeyDown(Keys.B)))
            {
                // Because B is tested as held, this assignment repeats on every call that runs
                // while B stays down.
                mCurrentScreen = ScreenState.menu;
                beep.Play();
                MediaPlayer.Pause();
            }
        }

        /// <summary>
        /// Fifth ending screen handler; pad Back exits, B returns to the menu with the cue and a
        /// music pause.
        /// </summary>
        void Updatethend5Screen()
        {
            if (GamePad.GetState(mPlayerOne).Buttons.Back == ButtonState.Pressed)
                this.Exit();

            if ((GamePad.GetState(mPlayerOne).ThumbSticks.Left.Y > 0.8f) || (GamePad.GetState(mPlayerOne).DPad.Up == ButtonState.Pressed) || (Keyboard.GetState().IsKeyDown(Keys.Up)))
            {

            }

            if ((GamePad.GetState(mPlayerOne).ThumbSticks.Left.X < -0.8f) || (GamePad.GetState(mPlayerOne).DPad.Left == ButtonState.Pressed) || (Keyboard.GetState().IsKeyDown(Keys.Left)))
            {

            }

            if ((GamePad.GetState(mPlayerOne).ThumbSticks.Left.X > 0.8f) || (GamePad.GetState(mPlayerOne).DPad.Right == ButtonState.Pressed) || (Keyboard.GetState().IsKeyDown(Keys.Right)))
            {

            }

            if ((GamePad.GetState(mPlayerOne).ThumbSticks.Left.Y < -0.8f) || (GamePad.GetState(mPlayerOne).DPad.Down == ButtonState.Pressed) || (Keyboard.GetState().IsKeyDown(Keys.Down)))
            {

            }

            // for xbox
            if ((GamePad.GetState(mPlayerOne).Buttons.A == ButtonState.Pressed) || (Keyboard.GetState().IsKeyDown(Keys.A)))
            {

            }

            if ((GamePad.GetState(mPlayerOne).Buttons.B == ButtonState.Pressed) || (Keyboard.GetState().IsKeyDown(Keys.B)))
            {
                // Keyboard B and pad B are joined with ||, so either one alone is enough to leave
                // this ending.
                mCurrentScreen = ScreenState.menu;
                beep.Play();
                MediaPlayer.Pause();
            }
        }

        /// <summary>
        /// Sixth ending screen handler, matching the others in checks, thresholds and results.
        /// </summary>
        void Updatethend6Screen()
        {
            if (GamePad.GetState(mPlayerOne).Buttons.Back == ButtonState.Pressed)
                this.Exit();

            if ((GamePad.GetState(mPlayerOne).ThumbSticks.Left.Y > 0.8f) || (GamePad.GetState(mPlayerOne).DPad.Up == ButtonState.Pressed) || (Keyboard.GetState().IsKeyDown(Keys.Up)))
            {

            }

            if ((GamePad.GetState(mPlayerOne).ThumbSticks.Left.X < -0.8f) || (GamePad.GetState(mPlayerOne).DPad.Left == ButtonState.Pressed) || (Keyboard.GetState().IsKeyDown(Keys.Left)))
            {

            }

            if ((GamePad.GetState(mPlayerOne).ThumbSticks.Left.X > 0.8f) || (GamePad.GetState(mPlayerOne).DPad.Right == ButtonState.Pressed) || (Keyboard.GetState().IsKeyDown(Keys.Right)))
            {

            }

            if ((GamePad.GetState(mPlayerOne).ThumbSticks.Left.Y < -0.8f) || (GamePad.GetState(mPlayerOne).DPad.Down == ButtonState.Pressed) || (Keyboard.GetState().IsKeyDown(Keys.Down)))
            {

            }

            // for xbox
            if ((GamePad.GetState(mPlayerOne).Buttons.A == ButtonState.Pressed) || (Keyboard.GetState().IsKeyDown(Keys.A)))
            {

            }

            if ((GamePad.GetState(mPlayerOne).Buttons.B == ButtonState.Pressed) || (Keyboard.GetState().IsKeyDown(Keys.B)))
            {
                mCurrentScreen = ScreenState.menu;
                beep.Play();
                // The beep is started before the music is paused, so both calls happen in the same
                // update.
                MediaPlayer.Pause();
            }
        }

        /// <summary>
        /// Seventh ending screen handler; its checks and effects are the same as the first
        /// ending's.
        /// </summary>
        void Updatethend7Screen()
        {
            if (GamePad.GetState(mPlayerOne).Buttons.Back == ButtonState.Pressed)
                this.Exit();

            if ((GamePad.GetState(mPlayerOne).ThumbSticks.Left.Y > 0.8f) || (GamePad.GetState(mPlayerOne).DPad.Up == ButtonState.Pressed) || (Keyboard.GetState().IsKeyDown(Keys.Up)))
            {

            }

            if ((GamePad.GetState(mPlayerOne).ThumbSticks.Left.X < -0.8f) || (GamePad.GetState(mPlayerOne).DPad.Left == ButtonState.Pressed) || (Keyboard.GetState().IsKeyDown(Keys.Left)))
            {

            }

            if ((GamePad.GetState(mPlayerOne).ThumbSticks.Left.X > 0.8f) || (GamePad.GetState(mPlayerOne).DPad.Right == ButtonState.Pressed) || (Keyboard.GetState().IsKeyDown(Keys.Right)))
            {

            }

            if ((GamePad.GetState(mPlayerOne).ThumbSticks.Left.Y < -0.8f) || (GamePad.GetState(mPlayerOne).DPad.Down == ButtonState.Pressed) || (Keyboard.GetState().IsKeyDown(Keys.Down)))
            {

            }

            // for xbox
            if ((GamePad.GetState(mPlayerOne).Buttons.A == ButtonState.Pressed) || (Keyboard.GetState().IsKeyDown(Keys.A)))
            {

            }

            if ((GamePad.GetState(mPlayerOne).Buttons.B == ButtonState.Pressed) || (Keyboard.GetState().IsKeyDown(Keys.B)))
            {
                // Same menu return as the other endings: screen state, beep, then MediaPlayer
                // pause.
                mCurrentScreen = ScreenState.menu;
                beep.Play();
                MediaPlayer.Pause();
            }
        }

        /// <summary>
        /// Eighth ending screen handler, the last of the ending set, with the same Back exit and B
        /// return to the menu.
        /// </summary>
        void Updatethend8Screen()
        {
            if (GamePad.GetState(mPlayerOne).Buttons.Back == ButtonState.Pressed)
                this.Exit();

            if ((GamePad.GetState(mPlayerOne).ThumbSticks.Left.Y > 0.8f) || (GamePad.GetState(mPlayerOne).DPad.Up == ButtonState.Pressed) || (Keyboard.GetState().IsKeyDown(Keys.Up)))
            {

            }

            if ((GamePad.GetState(mPlayerOne).ThumbSticks.Left.X < -0.8f) || (GamePad.GetState(mPlayerOne).DPad.Left == ButtonState.Pressed) || (Keyboard.GetState().IsKeyDown(Keys.Left)))
            {

            }

            if ((GamePad.GetState(mPlayerOne).ThumbSticks.Left.X > 0.8f) || (GamePad.GetState(mPlayerOne).DPad.Right == ButtonState.Pressed) || (Keyboard.GetState().IsKeyDown(Keys.Right)))
            {

            }

            if ((GamePad.GetState(mPlayerOne).ThumbSticks.Left.Y < -0.8f) || (GamePad.GetState(mPlayerOne).DPad.Down == ButtonState.Pressed) || (Keyboard.GetState().IsKeyDown(Keys.Down)))
            {

            }

            // for xbox
            if ((GamePad.GetState(mPlayerOne).Buttons.A == ButtonState.Pressed) || (Keyboard.GetState().IsKeyDown(Keys.A)))
            {

            }

            if ((GamePad.GetState(mPlayerOne).Buttons.B == ButtonState.Pressed) || (Keyboard.GetState().IsKeyDown(Keys.B)))
            {
                // Writing the menu value here is the only way this handler leaves the ending apart
                // from the pad Back exit.
                mCurrentScreen = ScreenState.menu;
                beep.Play();
                MediaPlayer.Pause();
            }
        }

        /// <summary>
        /// Input for the first book page. As in the endings, pad Back exits the game, but here
        /// Right moves forward to the next page instead of B returning to the menu.
        /// </summary>
        void Updatebook1Screen()
        {
            if (GamePad.GetState(mPlayerOne).Buttons.Back == ButtonState.Pressed)
                this.Exit();

            // Uses the same 0.8 stick threshold and the same D-pad and arrow-key pairing as the
            // ending screens.
            if ((GamePad.GetState(mPlayerOne).ThumbSticks.Left.Y > 0.8f) || (GamePad.GetState(mPlayerOne).DPad.Up == ButtonState.Pressed) || (Keyboard.GetState().IsKeyDown(Keys.Up)))
            {

            }

            if ((GamePad.GetState(mPlayerOne).ThumbSticks.Left.X < -0.8f) || (GamePad.GetState(mPlayerOne).DPad.Left == ButtonState.Pressed) || (Keyboard.GetState().IsKeyDown(Keys.Left)))
            {

            }

            if ((GamePad.GetState(mPlayerOne).ThumbSticks.Left.X > 0.8f) || (GamePad.GetState(mPlayerOne).DPad.Right == ButtonState.Pressed) || (Keyboard.GetState().IsKeyDown(Keys.Right)))
            {
                // Right on stick, D-pad or keyboard sets the screen to book2 and plays the beep.
                // Unlike the endings, the music is not paused. Since Right is tested as held, it
                // matches on each call while it stays down.
                mCurrentScreen = ScreenState.book2;
                beep.Play();
            }

            if ((GamePad.GetState(mPlayerOne).ThumbSticks.Left.Y < -0.8f) || (GamePad.GetState(mPlayerOne).DPad.Down == ButtonState.Pressed) || (Keyboard.GetState().IsKeyDown(Keys.Down)))
            {

            }

            // for xbox
            if ((GamePad.GetState(mPlayerOne).Buttons.A == ButtonState.Pressed && !Guide.IsTrialMode) || (Keyboard.GetState().IsKeyDown(Keys.B)))
            {

            }

            // && binds inside each parenthesised pair, so pad B counts only while
            // Guide.IsTrialMode is true, while the Enter key counts whether or not trial mode is
            // on.
            if ((GamePad.GetState(mPlayerOne).Buttons.B == ButtonState.Pressed && Guide.IsTrialMode) || (Keyboard.GetState().IsKeyDown(Keys.Enter)))
            {

            }
        }
        #endregion
    }
}
