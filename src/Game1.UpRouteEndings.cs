/*
 * Handles input for the nine ending screens, pend4 through pend12, with one method per screen.
 * Each method polls player one's gamepad and the keyboard on every call. The Back button closes
 * the game. B on the pad or the B key switches mCurrentScreen to the menu, plays the beep sound
 * and pauses the media player. The methods keep no state of their own; the only values they change
 * are mCurrentScreen and the shared beep and MediaPlayer playback, and all of these belong to the
 * wider Game1 class.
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
        /// Runs one input pass for the pend4 screen. It reads only the current states and keeps
        /// nothing from the previous frame, so a button that is held down counts again on every
        /// call.
        /// </summary>
        void Updatepend4Screen()
        {
            // This snapshot is used only for the Back test. Every later condition calls
            // GamePad.GetState again, so each condition reads its own sample of the pad.
            GamePadState gamePadState = GamePad.GetState(mPlayerOne);
            GamePadButtons gamePadButtons = gamePadState.Buttons;
            
            // No return follows Exit(), so the checks below still run during this same call.
            if (gamePadButtons.Back == ButtonState.Pressed) Exit();

            // Stick values run from -1 to 1, and positive Y means pushed up. A push of 0.81
            // qualifies, while a half push of 0.5 does not. The D-pad or the Up arrow key also
            // counts.
            if ((GamePad.GetState(mPlayerOne).ThumbSticks.Left.Y > 0.8) ||
                (GamePad.GetState(mPlayerOne).DPad.Up == ButtonState.Pressed) ||
                (Keyboard.GetState().IsKeyDown(Keys.Up)))
            {
            }
            // Negative X means left. The three sources are joined with ||, so once one of them is
            // true the remaining ones are not read.
            if ((GamePad.GetState(mPlayerOne).ThumbSticks.Left.X < -0.8) ||
                (GamePad.GetState(mPlayerOne).DPad.Left == ButtonState.Pressed) ||
                (Keyboard.GetState().IsKeyDown(Keys.Left)))
            {
            }
            if ((GamePad.GetState(mPlayerOne).ThumbSticks.Left.X > 0.8) ||
                (GamePad.GetState(mPlayerOne).DPad.Right == ButtonState.Pressed) ||
                (Keyboard.GetState().IsKeyDown(Keys.Right)))
            {
            }
            if ((GamePad.GetState(mPlayerOne).ThumbSticks.Left.Y < -0.8) ||
                (GamePad.GetState(mPlayerOne).DPad.Down == ButtonState.Pressed) ||
                (Keyboard.GetState().IsKeyDown(Keys.Down)))
            {
            }
            // The keyboard A key mirrors the pad's A button. Keyboard.GetState takes no player
            // index, so it reads the keyboard whatever mPlayerOne holds.
            if ((GamePad.GetState(mPlayerOne).Buttons.A == ButtonState.Pressed) || 
                (Keyboard.GetState().IsKeyDown(Keys.A)))
            {
            }
            // Pressing B on the pad or the B key leaves this ending and returns to the menu.
            if ((GamePad.GetState(mPlayerOne).Buttons.B == ButtonState.Pressed) ||
                (Keyboard.GetState().IsKeyDown(Keys.B)))
            {
                // The new screen value applies from the next update, and the rest of this method
                // still finishes first.
                mCurrentScreen = ScreenState.menu;
                beep.Play();
                // Pause keeps the song's position, unlike Stop, so the track can later continue
                // from where it left off.
                MediaPlayer.Pause();
            }
        }
        /// <summary>
        /// Performs the same input pass for pend5 as pend4 does, with the same 0.8 thresholds, the
        /// same keys and the same return to the menu.
        /// </summary>
        void Updatepend5Screen()
        {
            GamePadState gamePadState = GamePad.GetState(mPlayerOne);
            GamePadButtons gamePadButtons = gamePadState.Buttons;

            // When no pad is connected, GetState reports every button as released and both sticks
            // at zero. In that case Back cannot fire, and only the keyboard tests below can match.
            if (gamePadButtons.Back == ButtonState.Pressed) Exit();

            // Up and Down are separate if statements rather than else-if, so a diagonal stick or
            // two held arrow keys can satisfy more than one test in the same call.
            if ((GamePad.GetState(mPlayerOne).ThumbSticks.Left.Y > 0.8) ||
                (GamePad.GetState(mPlayerOne).DPad.Up == ButtonState.Pressed) ||
                (Keyboard.GetState().IsKeyDown(Keys.Up)))
            {
            }
            if ((GamePad.GetState(mPlayerOne).ThumbSticks.Left.X < -0.8) ||
                (GamePad.GetState(mPlayerOne).DPad.Left == ButtonState.Pressed) ||
                (Keyboard.GetState().IsKeyDown(Keys.Left)))
            {
            }
            if ((GamePad.GetState(mPlayerOne).ThumbSticks.Left.X > 0.8) ||
                (GamePad.GetState(mPlayerOne).DPad.Right == ButtonState.Pressed) ||
                (Keyboard.GetState().IsKeyDown(Keys.Right)))
            {
            }
            if ((GamePad.GetState(mPlayerOne).ThumbSticks.Left.Y < -0.8) ||
                (GamePad.GetState(mPlayerOne).DPad.Down == ButtonState.Pressed) ||
                (Keyboard.GetState().IsKeyDown(Keys.Down)))
            {
            }
            if ((GamePad.GetState(mPlayerOne).Buttons.A == ButtonState.Pressed) ||
                (Keyboard.GetState().IsKeyDown(Keys.A)))
            {
            }
            // This test reads whether B is held rather than newly pressed, so the block runs on
            // each call made while B stays down.
            if ((GamePad.GetState(mPlayerOne).Buttons.B == ButtonState.Pressed) ||
                (Keyboard.GetState().IsKeyDown(Keys.B)))
            {
                mCurrentScreen = ScreenState.menu;
                beep.Play();
                MediaPlayer.Pause();
            }
        }
        /// <summary>
        /// Performs the input pass for pend6, line for line the same as the other ending screens in
        /// this class.
        /// </summary>
        void Updatepend6Screen()
        {
            GamePadState gamePadState = GamePad.GetState(mPlayerOne);
            GamePadButtons gamePadButtons = gamePadState.Buttons;

            // Back is tested on the snapshot taken above, while B below is read fresh. Both
            // readings come from the same pad index, mPlayerOne.
            if (gamePadButtons.Back == ButtonState.Pressed) Exit();

            // A stick value of exactly 0.8 does not count, because the comparison is strict.
            if ((GamePad.GetState(mPlayerOne).ThumbSticks.Left.Y > 0.8) ||
                (GamePad.GetState(mPlayerOne).DPad.Up == ButtonState.Pressed) ||
                (Keyboard.GetState().IsKeyDown(Keys.Up)))
            {
            }
            if ((GamePad.GetState(mPlayerOne).ThumbSticks.Left.X < -0.8) ||
                (GamePad.GetState(mPlayerOne).DPad.Left == ButtonState.Pressed) ||
                (Keyboard.GetState().IsKeyDown(Keys.Left)))
            {
            }
            if ((GamePad.GetState(mPlayerOne).ThumbSticks.Left.X > 0.8) ||
                (GamePad.GetState(mPlayerOne).DPad.Right == ButtonState.Pressed) ||
                (Keyboard.GetState().IsKeyDown(Keys.Right)))
            {
            }
            if ((GamePad.GetState(mPlayerOne).ThumbSticks.Left.Y < -0.8) ||
                (GamePad.GetState(mPlayerOne).DPad.Down == ButtonState.Pressed) ||
                (Keyboard.GetState().IsKeyDown(Keys.Down)))
            {
            }
            if ((GamePad.GetState(mPlayerOne).Buttons.A == ButtonState.Pressed) ||
                (Keyboard.GetState().IsKeyDown(Keys.A)))
            {
            }
            // Either source is enough: the pad's B button or the keyboard's B key.
            if ((GamePad.GetState(mPlayerOne).Buttons.B == ButtonState.Pressed) ||
                (Keyboard.GetState().IsKeyDown(Keys.B)))
            {
                // The screen changes first, then the sound plays, then the music pauses. None of
                // these three steps depends on the others having run.
                mCurrentScreen = ScreenState.menu;
                beep.Play();
                MediaPlayer.Pause();
            }
        }
        /// <summary>
        /// Performs the input pass for pend7, with the same Back, direction, A and B handling as
        /// the neighbouring methods.
        /// </summary>
        void Updatepend7Screen()
        {
            GamePadState gamePadState = GamePad.GetState(mPlayerOne);
            GamePadButtons gamePadButtons = gamePadState.Buttons;

            // Back is checked before any other input, but it does not stop the remaining tests
            // from being evaluated.
            if (gamePadButtons.Back == ButtonState.Pressed) Exit();

            if ((GamePad.GetState(mPlayerOne).ThumbSticks.Left.Y > 0.8) ||
                (GamePad.GetState(mPlayerOne).DPad.Up == ButtonState.Pressed) ||
                (Keyboard.GetState().IsKeyDown(Keys.Up)))
            {
            }
            // A stick at -0.9 on X passes this test, while -0.7 does not, because it stays inside
            // the 0.8 band.
            if ((GamePad.GetState(mPlayerOne).ThumbSticks.Left.X < -0.8) ||
                (GamePad.GetState(mPlayerOne).DPad.Left == ButtonState.Pressed) ||
                (Keyboard.GetState().IsKeyDown(Keys.Left)))
            {
            }
            if ((GamePad.GetState(mPlayerOne).ThumbSticks.Left.X > 0.8) ||
                (GamePad.GetState(mPlayerOne).DPad.Right == ButtonState.Pressed) ||
                (Keyboard.GetState().IsKeyDown(Keys.Right)))
            {
            }
            if ((GamePad.GetState(mPlayerOne).ThumbSticks.Left.Y < -0.8) ||
                (GamePad.GetState(mPlayerOne).DPad.Down == ButtonState.Pressed) ||
                (Keyboard.GetState().IsKeyDown(Keys.Down)))
            {
            }
            if ((GamePad.GetState(mPlayerOne).Buttons.A == ButtonState.Pressed) ||
                (Keyboard.GetState().IsKeyDown(Keys.A)))
            {
            }
            // Returning to the menu is the only screen change this method makes.
            if ((GamePad.GetState(mPlayerOne).Buttons.B == ButtonState.Pressed) ||
                (Keyboard.GetState().IsKeyDown(Keys.B)))
            {
                mCurrentScreen = ScreenState.menu;
                beep.Play();
                MediaPlayer.Pause();
            }
        }
        /// <summary>
        /// Performs the input pass for pend8, with the same rules as the other ending screens.
        /// </summary>
        void Updatepend8Screen()
        {
            GamePadState gamePadState = GamePad.GetState(mPlayerOne);
            GamePadButtons gamePadButtons = gamePadState.Buttons;

            if (gamePadButtons.Back == ButtonState.Pressed) Exit();

            if ((GamePad.GetState(mPlayerOne).ThumbSticks.Left.Y > 0.8) ||
                (GamePad.GetState(mPlayerOne).DPad.Up == ButtonState.Pressed) ||
                (Keyboard.GetState().IsKeyDown(Keys.Up)))
            {
            }
            if ((GamePad.GetState(mPlayerOne).ThumbSticks.Left.X < -0.8) ||
                (GamePad.GetState(mPlayerOne).DPad.Left == ButtonState.Pressed) ||
                (Keyboard.GetState().IsKeyDown(Keys.Left)))
            {
            }
            // Positive X means right. The arrow key or the D-pad is an alternative to the stick.
            if ((GamePad.GetState(mPlayerOne).ThumbSticks.Left.X > 0.8) ||
                (GamePad.GetState(mPlayerOne).DPad.Right == ButtonState.Pressed) ||
                (Keyboard.GetState().IsKeyDown(Keys.Right)))
            {
            }
            if ((GamePad.GetState(mPlayerOne).ThumbSticks.Left.Y < -0.8) ||
                (GamePad.GetState(mPlayerOne).DPad.Down == ButtonState.Pressed) ||
                (Keyboard.GetState().IsKeyDown(Keys.Down)))
            {
            }
            if ((GamePad.GetState(mPlayerOne).Buttons.A == ButtonState.Pressed) ||
                (Keyboard.GetState().IsKeyDown(Keys.A)))
            {
            }
            // Pressing both A and B is allowed. The A test runs first and the B test runs after it
            // in the same call.
            if ((GamePad.GetState(mPlayerOne).Buttons.B == ButtonState.Pressed) ||
                (Keyboard.GetState().IsKeyDown(Keys.B)))
            {
                mCurrentScreen = ScreenState.menu;
                beep.Play();
                MediaPlayer.Pause();
            }
        }
        /// <summary>
        /// Performs the input pass for pend9, with the same thresholds and keys.
        /// </summary>
        void Updatepend9Screen()
        {
            GamePadState gamePadState = GamePad.GetState(mPlayerOne);
            GamePadButtons gamePadButtons = gamePadState.Buttons;

            if (gamePadButtons.Back == ButtonState.Pressed) Exit();

            if ((GamePad.GetState(mPlayerOne).ThumbSticks.Left.Y > 0.8) ||
                (GamePad.GetState(mPlayerOne).DPad.Up == ButtonState.Pressed) ||
                (Keyboard.GetState().IsKeyDown(Keys.Up)))
            {
            }
            if ((GamePad.GetState(mPlayerOne).ThumbSticks.Left.X < -0.8) ||
                (GamePad.GetState(mPlayerOne).DPad.Left == ButtonState.Pressed) ||
                (Keyboard.GetState().IsKeyDown(Keys.Left)))
            {
            }
            if ((GamePad.GetState(mPlayerOne).ThumbSticks.Left.X > 0.8) ||
                (GamePad.GetState(mPlayerOne).DPad.Right == ButtonState.Pressed) ||
                (Keyboard.GetState().IsKeyDown(Keys.Right)))
            {
            }
            // Negative Y means pushed down. For example, a reading of -0.85 satisfies this test.
            if ((GamePad.GetState(mPlayerOne).ThumbSticks.Left.Y < -0.8) ||
                (GamePad.GetState(mPlayerOne).DPad.Down == ButtonState.Pressed) ||
                (Keyboard.GetState().IsKeyDown(Keys.Down)))
            {
            }
            if ((GamePad.GetState(mPlayerOne).Buttons.A == ButtonState.Pressed) ||
                (Keyboard.GetState().IsKeyDown(Keys.A)))
            {
            }
            // Holding B on the pad and the B key together has the same effect as pressing either
            // one alone.
            if ((GamePad.GetState(mPlayerOne).Buttons.B == ButtonState.Pressed) ||
                (Keyboard.GetState().IsKeyDown(Keys.B)))
            {
                mCurrentScreen = ScreenState.menu;
                beep.Play();
                MediaPlayer.Pause();
            }
        }
        /// <summary>
        /// Performs the input pass for pend10, matching the other ending screens.
        /// </summary>
        void Updatepend10Screen()
        {
            GamePadState gamePadState = GamePad.GetState(mPlayerOne);
            GamePadButtons gamePadButtons = gamePadState.Buttons;

            if (gamePadButtons.Back == ButtonState.Pressed) Exit();

            if ((GamePad.GetState(mPlayerOne).ThumbSticks.Left.Y > 0.8) ||
                (GamePad.GetState(mPlayerOne).DPad.Up == ButtonState.Pressed) ||
                (Keyboard.GetState().IsKeyDown(Keys.Up)))
            {
            }
            if ((GamePad.GetState(mPlayerOne).ThumbSticks.Left.X < -0.8) ||
                (GamePad.GetState(mPlayerOne).DPad.Left == ButtonState.Pressed) ||
                (Keyboard.GetState().IsKeyDown(Keys.Left)))
            {
            }
            if ((GamePad.GetState(mPlayerOne).ThumbSticks.Left.X > 0.8) ||
                (GamePad.GetState(mPlayerOne).DPad.Right == ButtonState.Pressed) ||
                (Keyboard.GetState().IsKeyDown(Keys.Right)))
            {
            }
            // Down also counts from the D-pad or the Down arrow key, independently of the Up test
            // above.
            if ((GamePad.GetState(mPlayerOne).ThumbSticks.Left.Y < -0.8) ||
                (GamePad.GetState(mPlayerOne).DPad.Down == ButtonState.Pressed) ||
                (Keyboard.GetState().IsKeyDown(Keys.Down)))
            {
            }
            if ((GamePad.GetState(mPlayerOne).Buttons.A == ButtonState.Pressed) ||
                (Keyboard.GetState().IsKeyDown(Keys.A)))
            {
            }
            // Both the keyboard and pad-one input can return the game to the menu from here.
            if ((GamePad.GetState(mPlayerOne).Buttons.B == ButtonState.Pressed) ||
                (Keyboard.GetState().IsKeyDown(Keys.B)))
            {
                mCurrentScreen = ScreenState.menu;
                beep.Play();
                MediaPlayer.Pause();
            }
        }
        /// <summary>
        /// Performs the input pass for pend11, with the same checks and order as the others.
        /// </summary>
        void Updatepend11Screen()
        {
            GamePadState gamePadState = GamePad.GetState(mPlayerOne);
            GamePadButtons gamePadButtons = gamePadState.Buttons;

            if (gamePadButtons.Back == ButtonState.Pressed) Exit();

            if ((GamePad.GetState(mPlayerOne).ThumbSticks.Left.Y > 0.8) ||
                (GamePad.GetState(mPlayerOne).DPad.Up == ButtonState.Pressed) ||
                (Keyboard.GetState().IsKeyDown(Keys.Up)))
            {
            }
            if ((GamePad.GetState(mPlayerOne).ThumbSticks.Left.X < -0.8) ||
                (GamePad.GetState(mPlayerOne).DPad.Left == ButtonState.Pressed) ||
                (Keyboard.GetState().IsKeyDown(Keys.Left)))
            {
            }
            if ((GamePad.GetState(mPlayerOne).ThumbSticks.Left.X > 0.8) ||
                (GamePad.GetState(mPlayerOne).DPad.Right == ButtonState.Pressed) ||
                (Keyboard.GetState().IsKeyDown(Keys.Right)))
            {
            }
            if ((GamePad.GetState(mPlayerOne).ThumbSticks.Left.Y < -0.8) ||
                (GamePad.GetState(mPlayerOne).DPad.Down == ButtonState.Pressed) ||
                (Keyboard.GetState().IsKeyDown(Keys.Down)))
            {
            }
            if ((GamePad.GetState(mPlayerOne).Buttons.A == ButtonState.Pressed) ||
                (Keyboard.GetState().IsKeyDown(Keys.A)))
            {
            }
            // The menu return happens here exactly as it does on the other ending screens.
            if ((GamePad.GetState(mPlayerOne).Buttons.B == ButtonState.Pressed) ||
                (Keyboard.GetState().IsKeyDown(Keys.B)))
            {
                mCurrentScreen = ScreenState.menu;
                beep.Play();
                MediaPlayer.Pause();
            }
        }
        /// <summary>
        /// Performs the input pass for pend12, the last of the ending screens handled in this
        /// class.
        /// </summary>
        void Updatepend12Screen()
        {
            GamePadState gamePadState = GamePad.GetState(mPlayerOne);
            GamePadButtons gamePadButtons = gamePadState.Buttons;

            // The Back test uses the saved snapshot, so it reflects the pad's state at the start
            // of this call.
            if (gamePadButtons.Back == ButtonState.Pressed) Exit();

            if ((GamePad.GetState(mPlayerOne).ThumbSticks.Left.Y > 0.8) ||
                (GamePad.GetState(mPlayerOne).DPad.Up == ButtonState.Pressed) ||
                (Keyboard.GetState().IsKeyDown(Keys.Up)))
            {
            }
            if ((GamePad.GetState(mPlayerOne).ThumbSticks.Left.X < -0.8) ||
                (GamePad.GetState(mPlayerOne).DPad.Left == ButtonState.Pressed) ||
                (Keyboard.GetState().IsKeyDown(Keys.Left)))
            {
            }
            if ((GamePad.GetState(mPlayerOne).ThumbSticks.Left.X > 0.8) ||
                (GamePad.GetState(mPlayerOne).DPad.Right == ButtonState.Pressed) ||
                (Keyboard.GetState().IsKeyDown(Keys.Right)))
            {
            }
            if ((GamePad.GetState(mPlayerOne).ThumbSticks.Left.Y < -0.8) ||
                (GamePad.GetState(mPlayerOne).DPad.Down == ButtonState.Pressed) ||
                (Keyboard.GetState().IsKeyDown(Keys.Down)))
            {
            }
            if ((GamePad.GetState(mPlayerOne).Buttons.A == ButtonState.Pressed) ||
                (Keyboard.GetState().IsKeyDown(Keys.A)))
            {
            }
            // The menu return, the beep and the music pause all happen together in this block.
            if ((GamePad.GetState(mPlayerOne).Buttons.B == ButtonState.Pressed) ||
                (Keyboard.GetState().IsKeyDown(Keys.B)))
            {
                mCurrentScreen = ScreenState.menu;
                beep.Play();
                // Pausing here leaves the song's position intact, the same as on every other
                // ending screen.
                MediaPlayer.Pause();
            }
        }
    }
}
