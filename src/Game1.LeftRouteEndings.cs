/*
 * Nine screen-update methods, each written the same way, read the gamepad at mPlayerOne and the
 * keyboard on every call and act on the buttons held at that moment. Gamepad Back quits the game.
 * B on the gamepad or the B key sets mCurrentScreen to ScreenState.menu, plays beep and pauses
 * MediaPlayer, all in the same call. None of the methods keeps state of its own: they share only
 * mCurrentScreen, mPlayerOne, beep and the global MediaPlayer. A button that is held therefore
 * counts again on every call, because nothing tracks the previous frame's state.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Media;

namespace girlfriend
{
    public partial class Game1 : Microsoft.Xna.Framework.Game
    {
        /// <summary>
        /// Handles input for the eend3 screen. Each check calls GetState again instead of reusing
        /// one snapshot, so two checks in the same call can in principle see different readings.
        /// </summary>
        private void Updateeend3Screen()
        {
            // No return follows Exit, so the rest of this method still runs in the same call.
            // Pressing Back and B together therefore still reaches the menu switch below.
            if (GamePad.GetState(mPlayerOne).Buttons.Back == ButtonState.Pressed)
                Exit();

			if (GamePad.GetState(mPlayerOne).ThumbSticks.Left.Y > 0.8 ||
                 GamePad.GetState(mPlayerOne).DPad.Up == ButtonState.Pressed ||
                 Keyboard.GetState().IsKeyDown(Keys.Up))
            {
            }
			if (GamePad.GetState(mPlayerOne).ThumbSticks.Left.X < -0.8 ||
                GamePad.GetState(mPlayerOne).DPad.Left == ButtonState.Pressed ||
                Keyboard.GetState().IsKeyDown(Keys.Left))
            {
            }
			if (GamePad.GetState(mPlayerOne).ThumbSticks.Left.X > 0.8 ||
                GamePad.GetState(mPlayerOne).DPad.Right == ButtonState.Pressed ||
                Keyboard.GetState().IsKeyDown(Keys.Right))
            {
            }
			if (GamePad.GetState(mPlayerOne).ThumbSticks.Left.Y < -0.8 ||
                GamePad.GetState(mPlayerOne).DPad.Down == ButtonState.Pressed ||
                Keyboard.GetState().IsKeyDown(Keys.Down))
            {}
			if (GamePad.GetState(mPlayerOne).Buttons.A == ButtonState.Pressed ||
                Keyboard.GetState().IsKeyDown(Keys.A))
            {
            }

            // The || means either source is enough. When the gamepad B is pressed, the right side
            // short-circuits and Keyboard.GetState is not called for this test.
            if (GamePad.GetState(mPlayerOne).Buttons.B == ButtonState.Pressed ||
                Keyboard.GetState().IsKeyDown(Keys.B))
            {
                // Writing mCurrentScreen is the step that leaves this screen. The beep and the
                // pause that follow are side effects that happen in the same frame.
                mCurrentScreen = ScreenState.menu;
                beep.Play();
                // MediaPlayer.Pause halts the current song without stopping it, so its position is
                // kept and MediaPlayer.Resume could continue from there.
                MediaPlayer.Pause();
            }
        }
        /// <summary>
        /// Handles input for the eend4 screen with the same sequence of checks as
        /// Updateeend3Screen. A change to the menu handling here does not carry over to the other
        /// screens, because each method has its own copy.
        /// </summary>
        private void Updateeend4Screen()
        {
            
            // Gamepad Back ends the game from this screen as well. There is no keyboard equivalent
            // in this test, so a keyboard-only player leaves through B instead.
            if (GamePad.GetState(mPlayerOne).Buttons.Back == ButtonState.Pressed)
                Exit();

			if (GamePad.GetState(mPlayerOne).ThumbSticks.Left.Y > 0.8 ||
                GamePad.GetState(mPlayerOne).DPad.Up == ButtonState.Pressed ||
                Keyboard.GetState().IsKeyDown(Keys.Up))
            {
            }
			if (GamePad.GetState(mPlayerOne).ThumbSticks.Left.X < -0.8 ||
                GamePad.GetState(mPlayerOne).DPad.Left == ButtonState.Pressed ||
                Keyboard.GetState().IsKeyDown(Keys.Left))
            {
            }
			if (GamePad.GetState(mPlayerOne).ThumbSticks.Left.X > 0.8 ||
                GamePad.GetState(mPlayerOne).DPad.Right == ButtonState.Pressed ||
                Keyboard.GetState().IsKeyDown(Keys.Right))
            {
            }
			if (GamePad.GetState(mPlayerOne).ThumbSticks.Left.Y < -0.8 ||
                GamePad.GetState(mPlayerOne).DPad.Down == ButtonState.Pressed ||
                Keyboard.GetState().IsKeyDown(Keys.Down))
            {}
			if (GamePad.GetState(mPlayerOne).Buttons.A == ButtonState.Pressed ||
                Keyboard.GetState().IsKeyDown(Keys.A))
            {
            }

            // Because this reads held state rather than a new press, a B that is still down when
            // this screen first runs switches to the menu on that first call.
            if (GamePad.GetState(mPlayerOne).Buttons.B == ButtonState.Pressed ||
                Keyboard.GetState().IsKeyDown(Keys.B))
            {
                // mCurrentScreen is the single field every screen method writes, so whichever
                // assignment runs last in a frame decides the next screen.
                mCurrentScreen = ScreenState.menu;
                beep.Play();
                MediaPlayer.Pause();
            }
        }
        /// <summary>
        /// Handles input for the eend5 screen. Its body matches the eend3 and eend4 methods line
        /// for line.
        /// </summary>
        private void Updateeend5Screen()
        {
            if (GamePad.GetState(mPlayerOne).Buttons.Back == ButtonState.Pressed)
                Exit();

			if (GamePad.GetState(mPlayerOne).ThumbSticks.Left.Y > 0.8 ||
                GamePad.GetState(mPlayerOne).DPad.Up == ButtonState.Pressed ||
                Keyboard.GetState().IsKeyDown(Keys.Up))
            {
            }
			if (GamePad.GetState(mPlayerOne).ThumbSticks.Left.X < -0.8 ||
                GamePad.GetState(mPlayerOne).DPad.Left == ButtonState.Pressed ||
                Keyboard.GetState().IsKeyDown(Keys.Left))
            {
            }
			if (GamePad.GetState(mPlayerOne).ThumbSticks.Left.X > 0.8 ||
                GamePad.GetState(mPlayerOne).DPad.Right == ButtonState.Pressed ||
                Keyboard.GetState().IsKeyDown(Keys.Right))
            {
            }
			if (GamePad.GetState(mPlayerOne).ThumbSticks.Left.Y < -0.8 ||
                GamePad.GetState(mPlayerOne).DPad.Down == ButtonState.Pressed ||
                Keyboard.GetState().IsKeyDown(Keys.Down))
            {}
			if (GamePad.GetState(mPlayerOne).Buttons.A == ButtonState.Pressed ||
                Keyboard.GetState().IsKeyDown(Keys.A))
            {
            }

            // Gamepad B and keyboard B are tested in one condition, so holding both still runs the
            // block only once per call.
            if (GamePad.GetState(mPlayerOne).Buttons.B == ButtonState.Pressed ||
                Keyboard.GetState().IsKeyDown(Keys.B))
            {
                mCurrentScreen = ScreenState.menu;
                beep.Play();
                // The song is paused here, not on the menu side, so the menu starts with the music
                // already paused unless other code resumes it.
                MediaPlayer.Pause();
            }
        }
        /// <summary>
        /// Handles input for the eend6 screen with the same input mapping as the screens above.
        /// </summary>
        private void Updateeend6Screen()
        {
            if (GamePad.GetState(mPlayerOne).Buttons.Back == ButtonState.Pressed)
                Exit();

			if (GamePad.GetState(mPlayerOne).ThumbSticks.Left.Y > 0.8 ||
                GamePad.GetState(mPlayerOne).DPad.Up == ButtonState.Pressed ||
                Keyboard.GetState().IsKeyDown(Keys.Up))
            {
            }
			if (GamePad.GetState(mPlayerOne).ThumbSticks.Left.X < -0.8 ||
                GamePad.GetState(mPlayerOne).DPad.Left == ButtonState.Pressed ||
                Keyboard.GetState().IsKeyDown(Keys.Left))
            {
            }
			if (GamePad.GetState(mPlayerOne).ThumbSticks.Left.X > 0.8 ||
                GamePad.GetState(mPlayerOne).DPad.Right == ButtonState.Pressed ||
                Keyboard.GetState().IsKeyDown(Keys.Right))
            {
            }
			if (GamePad.GetState(mPlayerOne).ThumbSticks.Left.Y < -0.8 ||
                GamePad.GetState(mPlayerOne).DPad.Down == ButtonState.Pressed ||
                Keyboard.GetState().IsKeyDown(Keys.Down))
            {}
			if (GamePad.GetState(mPlayerOne).Buttons.A == ButtonState.Pressed ||
                Keyboard.GetState().IsKeyDown(Keys.A))
            {
            }

            // This is the only test in the method that changes state besides Back. The three
            // statements inside it run in order within this one call.
            if (GamePad.GetState(mPlayerOne).Buttons.B == ButtonState.Pressed ||
                Keyboard.GetState().IsKeyDown(Keys.B))
            {
                mCurrentScreen = ScreenState.menu;
                beep.Play();
                // Pausing a player that is already paused leaves it paused, so repeated B frames
                // do no harm to the music state.
                MediaPlayer.Pause();
            }
        }
        /// <summary>
        /// Handles input for the eend7 screen. It reads the pad at mPlayerOne, so a second
        /// controller's Back or B is not seen here.
        /// </summary>
        private void Updateeend7Screen()
        {
            if (GamePad.GetState(mPlayerOne).Buttons.Back == ButtonState.Pressed)
                Exit();

			if (GamePad.GetState(mPlayerOne).ThumbSticks.Left.Y > 0.8 ||
                GamePad.GetState(mPlayerOne).DPad.Up == ButtonState.Pressed ||
                Keyboard.GetState().IsKeyDown(Keys.Up))
            {
            }
			if (GamePad.GetState(mPlayerOne).ThumbSticks.Left.X < -0.8 ||
                GamePad.GetState(mPlayerOne).DPad.Left == ButtonState.Pressed ||
                Keyboard.GetState().IsKeyDown(Keys.Left))
            {
            }
			if (GamePad.GetState(mPlayerOne).ThumbSticks.Left.X > 0.8 ||
                GamePad.GetState(mPlayerOne).DPad.Right == ButtonState.Pressed ||
                Keyboard.GetState().IsKeyDown(Keys.Right))
            {
            }
			if (GamePad.GetState(mPlayerOne).ThumbSticks.Left.Y < -0.8 ||
                GamePad.GetState(mPlayerOne).DPad.Down == ButtonState.Pressed ||
                Keyboard.GetState().IsKeyDown(Keys.Down))
            {}
			if (GamePad.GetState(mPlayerOne).Buttons.A == ButtonState.Pressed ||
                Keyboard.GetState().IsKeyDown(Keys.A))
            {
            }

            // As on the other screens, B is the path back to the menu. It can be triggered from
            // the gamepad or from the keyboard's B key.
            if (GamePad.GetState(mPlayerOne).Buttons.B == ButtonState.Pressed ||
                Keyboard.GetState().IsKeyDown(Keys.B))
            {
                mCurrentScreen = ScreenState.menu;
                // beep is played after the screen has already changed, so the sound belongs to the
                // same frame as the switch.
                beep.Play();
                MediaPlayer.Pause();
            }
        }
        /// <summary>
        /// Handles input for the eend8 screen. Its layout is the same as the other screen methods
        /// in this class.
        /// </summary>
        private void Updateeend8Screen()
        {
            if (GamePad.GetState(mPlayerOne).Buttons.Back == ButtonState.Pressed)
                Exit();

			if (GamePad.GetState(mPlayerOne).ThumbSticks.Left.Y > 0.8 ||
                GamePad.GetState(mPlayerOne).DPad.Up == ButtonState.Pressed ||
                Keyboard.GetState().IsKeyDown(Keys.Up))
            {
            }
			if (GamePad.GetState(mPlayerOne).ThumbSticks.Left.X < -0.8 ||
                GamePad.GetState(mPlayerOne).DPad.Left == ButtonState.Pressed ||
                Keyboard.GetState().IsKeyDown(Keys.Left))
            {
            }
			if (GamePad.GetState(mPlayerOne).ThumbSticks.Left.X > 0.8 ||
                GamePad.GetState(mPlayerOne).DPad.Right == ButtonState.Pressed ||
                Keyboard.GetState().IsKeyDown(Keys.Right))
            {
            }
			if (GamePad.GetState(mPlayerOne).ThumbSticks.Left.Y < -0.8 ||
                GamePad.GetState(mPlayerOne).DPad.Down == ButtonState.Pressed ||
                Keyboard.GetState().IsKeyDown(Keys.Down))
            {}
			if (GamePad.GetState(mPlayerOne).Buttons.A == ButtonState.Pressed ||
                Keyboard.GetState().IsKeyDown(Keys.A))
            {
            }

            // Both halves of this condition are read fresh on every call. Leaving B held across
            // frames repeats the menu assignment, the beep and the pause for as long as this
            // method keeps being called.
            if (GamePad.GetState(mPlayerOne).Buttons.B == ButtonState.Pressed ||
                Keyboard.GetState().IsKeyDown(Keys.B))
            {
                mCurrentScreen = ScreenState.menu;
                beep.Play();
                // Pauses the global MediaPlayer, which affects whatever song is playing, not just
                // a track tied to this screen.
                MediaPlayer.Pause();
            }
        }
        /// <summary>
        /// Handles input for the eend9 screen with the Back-then-B order used throughout this
        /// class.
        /// </summary>
        private void Updateeend9Screen()
        {
            if (GamePad.GetState(mPlayerOne).Buttons.Back == ButtonState.Pressed)
                Exit();

			if (GamePad.GetState(mPlayerOne).ThumbSticks.Left.Y > 0.8 ||
                GamePad.GetState(mPlayerOne).DPad.Up == ButtonState.Pressed ||
                Keyboard.GetState().IsKeyDown(Keys.Up))
            {
            }
			if (GamePad.GetState(mPlayerOne).ThumbSticks.Left.X < -0.8 ||
                GamePad.GetState(mPlayerOne).DPad.Left == ButtonState.Pressed ||
                Keyboard.GetState().IsKeyDown(Keys.Left))
            {
            }
			if (GamePad.GetState(mPlayerOne).ThumbSticks.Left.X > 0.8 ||
                GamePad.GetState(mPlayerOne).DPad.Right == ButtonState.Pressed ||
                Keyboard.GetState().IsKeyDown(Keys.Right))
            {
            }
			if (GamePad.GetState(mPlayerOne).ThumbSticks.Left.Y < -0.8 ||
                GamePad.GetState(mPlayerOne).DPad.Down == ButtonState.Pressed ||
                Keyboard.GetState().IsKeyDown(Keys.Down))
            {}
			if (GamePad.GetState(mPlayerOne).Buttons.A == ButtonState.Pressed ||
                Keyboard.GetState().IsKeyDown(Keys.A))
            {
            }

            // When both buttons are held, Back's Exit runs first and this block still runs after
            // it in the same call.
            if (GamePad.GetState(mPlayerOne).Buttons.B == ButtonState.Pressed ||
                Keyboard.GetState().IsKeyDown(Keys.B))
            {
                mCurrentScreen = ScreenState.menu;
                beep.Play();
                MediaPlayer.Pause();
            }
        }
        /// <summary>
        /// Handles input for the eend10 screen. Its logic is identical to eend9, so both screens
        /// react to the same buttons in the same way.
        /// </summary>
        private void Updateeend10Screen()
        {
            if (GamePad.GetState(mPlayerOne).Buttons.Back == ButtonState.Pressed)
                Exit();

			if (GamePad.GetState(mPlayerOne).ThumbSticks.Left.Y > 0.8 ||
                GamePad.GetState(mPlayerOne).DPad.Up == ButtonState.Pressed ||
                Keyboard.GetState().IsKeyDown(Keys.Up))
            {
            }
			if (GamePad.GetState(mPlayerOne).ThumbSticks.Left.X < -0.8 ||
                GamePad.GetState(mPlayerOne).DPad.Left == ButtonState.Pressed ||
                Keyboard.GetState().IsKeyDown(Keys.Left))
            {
            }
			if (GamePad.GetState(mPlayerOne).ThumbSticks.Left.X > 0.8 ||
                GamePad.GetState(mPlayerOne).DPad.Right == ButtonState.Pressed ||
                Keyboard.GetState().IsKeyDown(Keys.Right))
            {
            }
			if (GamePad.GetState(mPlayerOne).ThumbSticks.Left.Y < -0.8 ||
                GamePad.GetState(mPlayerOne).DPad.Down == ButtonState.Pressed ||
                Keyboard.GetState().IsKeyDown(Keys.Down))
            {}
			if (GamePad.GetState(mPlayerOne).Buttons.A == ButtonState.Pressed ||
                Keyboard.GetState().IsKeyDown(Keys.A))
            {
            }

            if (GamePad.GetState(mPlayerOne).Buttons.B == ButtonState.Pressed ||
                Keyboard.GetState().IsKeyDown(Keys.B))
            {
                // Hands control to the menu screen through the shared mCurrentScreen field.
                mCurrentScreen = ScreenState.menu;
                beep.Play();
                MediaPlayer.Pause();
            }
        }
        /// <summary>
        /// Handles input for the eend11 screen, the last of the nine identical methods in this
        /// class.
        /// </summary>
        private void Updateeend11Screen()
        {
            if (GamePad.GetState(mPlayerOne).Buttons.Back == ButtonState.Pressed)
                Exit();

			if (GamePad.GetState(mPlayerOne).ThumbSticks.Left.Y > 0.8 ||
                GamePad.GetState(mPlayerOne).DPad.Up == ButtonState.Pressed ||
                Keyboard.GetState().IsKeyDown(Keys.Up))
            {
            }
			if (GamePad.GetState(mPlayerOne).ThumbSticks.Left.X < -0.8 ||
                GamePad.GetState(mPlayerOne).DPad.Left == ButtonState.Pressed ||
                Keyboard.GetState().IsKeyDown(Keys.Left))
            {
            }
			if (GamePad.GetState(mPlayerOne).ThumbSticks.Left.X > 0.8 ||
                GamePad.GetState(mPlayerOne).DPad.Right == ButtonState.Pressed ||
                Keyboard.GetState().IsKeyDown(Keys.Right))
            {
            }
			if (GamePad.GetState(mPlayerOne).ThumbSticks.Left.Y < -0.8 ||
                GamePad.GetState(mPlayerOne).DPad.Down == ButtonState.Pressed ||
                Keyboard.GetState().IsKeyDown(Keys.Down))
            {}
			if (GamePad.GetState(mPlayerOne).Buttons.A == ButtonState.Pressed ||
                Keyboard.GetState().IsKeyDown(Keys.A))
            {
            }

            // Keyboard B mirrors gamepad B here. Either one returns to the menu, matching every
            // other screen method in this class.
            if (GamePad.GetState(mPlayerOne).Buttons.B == ButtonState.Pressed ||
                Keyboard.GetState().IsKeyDown(Keys.B))
            {
                mCurrentScreen = ScreenState.menu;
                beep.Play();
                // Ends with the music paused, so the state of MediaPlayer on reaching the menu is
                // the same from every screen in this class.
                MediaPlayer.Pause();
            }
        }
    }
}
