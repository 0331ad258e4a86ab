/*
 * Per-frame input handlers for a chain of dialog screens. Each handler reads the first player's
 * gamepad and the keyboard and, on a matching input, writes the next ScreenState into
 * mCurrentScreen and plays a sound. The igdialog handlers move to the matching kigdialog screen on
 * A with a beep. The seventh one instead goes to igend10 and starts igsong through MediaPlayer.
 * The kigdialog handlers act on Left and Right: one direction leads to the next igdialog screen,
 * the other to an ending that starts failtune. Every handler exits the game on the gamepad Back
 * button.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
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
        /// Handles input while the first dialog screen is shown. Only Back and A do anything here,
        /// so the four direction checks below have no effect on this screen.
        /// </summary>
        private void Updateigdialog1Screen()
        {
            // The button snapshot is polled once, but each direction test below calls
            // GamePad.GetState again. So the buttons and the stick or D-pad values can come from
            // separate polls within one call.
            var state = GamePad.GetState(mPlayerOne);
            GamePadButtons buttons = state.Buttons;
            // Back is read only from the gamepad and has no keyboard equivalent. Exit() does not
            // leave this method, so the checks after it still run in the same call. The stick
            // counts as Up only past 0.8 of its -1 to 1 range: a Y of 0.85 qualifies and 0.5 does
            // not. The D-pad or the keyboard Up arrow qualify as well.
            if (buttons.Back == ButtonState.Pressed) Exit(); if (GamePad.GetState(mPlayerOne).ThumbSticks.Left.Y > 0.8 || (GamePad.GetState(mPlayerOne).DPad.Up == ButtonState.Pressed || Keyboard.GetState().IsKeyDown(Keys.Up))) { }
            // Left, Right and Down use the same 0.8 magnitude test on the other sign or the other
            // axis. For example, an X of -0.9 is Left and an X of 0.9 is Right.
            if (GamePad.GetState(mPlayerOne).ThumbSticks.Left.X < -0.8 || (GamePad.GetState(mPlayerOne).DPad.Left == ButtonState.Pressed || Keyboard.GetState().IsKeyDown(Keys.Left))) { }
            if (GamePad.GetState(mPlayerOne).ThumbSticks.Left.X > 0.8 || (GamePad.GetState(mPlayerOne).DPad.Right == ButtonState.Pressed || Keyboard.GetState().IsKeyDown(Keys.Right))) { }
            if (GamePad.GetState(mPlayerOne).ThumbSticks.Left.Y < -0.8 || (GamePad.GetState(mPlayerOne).DPad.Down == ButtonState.Pressed || Keyboard.GetState().IsKeyDown(Keys.Down))) { }
            // A is read as held state, not as a fresh press, so this sets kigdialog1 and calls
            // beep.Play on every call while A is down. The kigdialog1 handler ignores A, so
            // holding A does not carry on past that screen.
            if (buttons.A == ButtonState.Pressed || Keyboard.GetState().IsKeyDown(Keys.A)) { mCurrentScreen = ScreenState.kigdialog1; beep.Play(); }
            if (buttons.B == ButtonState.Pressed || Keyboard.GetState().IsKeyDown(Keys.B)) { }
        }

        /// <summary>
        /// Same layout as the first handler, but A leads to kigdialog2.
        /// </summary>
        private void Updateigdialog2Screen()
        {
            var state = GamePad.GetState(mPlayerOne);
            GamePadButtons buttons = state.Buttons;
            if (buttons.Back == ButtonState.Pressed) Exit(); if (GamePad.GetState(mPlayerOne).ThumbSticks.Left.Y > 0.8 || (GamePad.GetState(mPlayerOne).DPad.Up == ButtonState.Pressed || Keyboard.GetState().IsKeyDown(Keys.Up))) { }
            if (GamePad.GetState(mPlayerOne).ThumbSticks.Left.X < -0.8 || (GamePad.GetState(mPlayerOne).DPad.Left == ButtonState.Pressed || Keyboard.GetState().IsKeyDown(Keys.Left))) { }
            if (GamePad.GetState(mPlayerOne).ThumbSticks.Left.X > 0.8 || (GamePad.GetState(mPlayerOne).DPad.Right == ButtonState.Pressed || Keyboard.GetState().IsKeyDown(Keys.Right))) { }
            if (GamePad.GetState(mPlayerOne).ThumbSticks.Left.Y < -0.8 || (GamePad.GetState(mPlayerOne).DPad.Down == ButtonState.Pressed || Keyboard.GetState().IsKeyDown(Keys.Down))) { }
            // Like every igdialog handler up to the sixth, A only sets the screen and beeps, and
            // the next screen's handler ignores A.
            if (buttons.A == ButtonState.Pressed || Keyboard.GetState().IsKeyDown(Keys.A)) { mCurrentScreen = ScreenState.kigdialog2; beep.Play(); }
            if (buttons.B == ButtonState.Pressed || Keyboard.GetState().IsKeyDown(Keys.B)) { }
        }

        /// <summary>
        /// Third dialog screen. A leads to kigdialog3.
        /// </summary>
        private void Updateigdialog3Screen()
        {
            var state = GamePad.GetState(mPlayerOne);
            GamePadButtons buttons = state.Buttons;
            if (buttons.Back == ButtonState.Pressed) Exit(); if (GamePad.GetState(mPlayerOne).ThumbSticks.Left.Y > 0.8 || (GamePad.GetState(mPlayerOne).DPad.Up == ButtonState.Pressed || Keyboard.GetState().IsKeyDown(Keys.Up))) { }
            if (GamePad.GetState(mPlayerOne).ThumbSticks.Left.X < -0.8 || (GamePad.GetState(mPlayerOne).DPad.Left == ButtonState.Pressed || Keyboard.GetState().IsKeyDown(Keys.Left))) { }
            if (GamePad.GetState(mPlayerOne).ThumbSticks.Left.X > 0.8 || (GamePad.GetState(mPlayerOne).DPad.Right == ButtonState.Pressed || Keyboard.GetState().IsKeyDown(Keys.Right))) { }
            if (GamePad.GetState(mPlayerOne).ThumbSticks.Left.Y < -0.8 || (GamePad.GetState(mPlayerOne).DPad.Down == ButtonState.Pressed || Keyboard.GetState().IsKeyDown(Keys.Down))) { }
            if (buttons.A == ButtonState.Pressed || Keyboard.GetState().IsKeyDown(Keys.A)) { mCurrentScreen = ScreenState.kigdialog3; beep.Play(); }
            if (buttons.B == ButtonState.Pressed || Keyboard.GetState().IsKeyDown(Keys.B)) { }
        }

        /// <summary>
        /// Fourth dialog screen. A leads to kigdialog4.
        /// </summary>
        private void Updateigdialog4Screen()
        {
            var state = GamePad.GetState(mPlayerOne);
            GamePadButtons buttons = state.Buttons;
            if (buttons.Back == ButtonState.Pressed) Exit(); if (GamePad.GetState(mPlayerOne).ThumbSticks.Left.Y > 0.8 || (GamePad.GetState(mPlayerOne).DPad.Up == ButtonState.Pressed || Keyboard.GetState().IsKeyDown(Keys.Up))) { }
            if (GamePad.GetState(mPlayerOne).ThumbSticks.Left.X < -0.8 || (GamePad.GetState(mPlayerOne).DPad.Left == ButtonState.Pressed || Keyboard.GetState().IsKeyDown(Keys.Left))) { }
            if (GamePad.GetState(mPlayerOne).ThumbSticks.Left.X > 0.8 || (GamePad.GetState(mPlayerOne).DPad.Right == ButtonState.Pressed || Keyboard.GetState().IsKeyDown(Keys.Right))) { }
            if (GamePad.GetState(mPlayerOne).ThumbSticks.Left.Y < -0.8 || (GamePad.GetState(mPlayerOne).DPad.Down == ButtonState.Pressed || Keyboard.GetState().IsKeyDown(Keys.Down))) { }
            if (buttons.A == ButtonState.Pressed || Keyboard.GetState().IsKeyDown(Keys.A)) { mCurrentScreen = ScreenState.kigdialog4; beep.Play(); }
            if (buttons.B == ButtonState.Pressed || Keyboard.GetState().IsKeyDown(Keys.B)) { }
        }

        /// <summary>
        /// Fifth dialog screen. A leads to kigdialog5.
        /// </summary>
        private void Updateigdialog5Screen()
        {
            var state = GamePad.GetState(mPlayerOne);
            GamePadButtons buttons = state.Buttons;
            if (buttons.Back == ButtonState.Pressed) Exit(); if (GamePad.GetState(mPlayerOne).ThumbSticks.Left.Y > 0.8 || (GamePad.GetState(mPlayerOne).DPad.Up == ButtonState.Pressed || Keyboard.GetState().IsKeyDown(Keys.Up))) { }
            if (GamePad.GetState(mPlayerOne).ThumbSticks.Left.X < -0.8 || (GamePad.GetState(mPlayerOne).DPad.Left == ButtonState.Pressed || Keyboard.GetState().IsKeyDown(Keys.Left))) { }
            if (GamePad.GetState(mPlayerOne).ThumbSticks.Left.X > 0.8 || (GamePad.GetState(mPlayerOne).DPad.Right == ButtonState.Pressed || Keyboard.GetState().IsKeyDown(Keys.Right))) { }
            if (GamePad.GetState(mPlayerOne).ThumbSticks.Left.Y < -0.8 || (GamePad.GetState(mPlayerOne).DPad.Down == ButtonState.Pressed || Keyboard.GetState().IsKeyDown(Keys.Down))) { }
            if (buttons.A == ButtonState.Pressed || Keyboard.GetState().IsKeyDown(Keys.A)) { mCurrentScreen = ScreenState.kigdialog5; beep.Play(); }
            if (buttons.B == ButtonState.Pressed || Keyboard.GetState().IsKeyDown(Keys.B)) { }
        }

        /// <summary>
        /// Sixth dialog screen. A leads to kigdialog6.
        /// </summary>
        private void Updateigdialog6Screen()
        {
            var state = GamePad.GetState(mPlayerOne);
            GamePadButtons buttons = state.Buttons;
            if (buttons.Back == ButtonState.Pressed) Exit(); if (GamePad.GetState(mPlayerOne).ThumbSticks.Left.Y > 0.8 || (GamePad.GetState(mPlayerOne).DPad.Up == ButtonState.Pressed || Keyboard.GetState().IsKeyDown(Keys.Up))) { }
            if (GamePad.GetState(mPlayerOne).ThumbSticks.Left.X < -0.8 || (GamePad.GetState(mPlayerOne).DPad.Left == ButtonState.Pressed || Keyboard.GetState().IsKeyDown(Keys.Left))) { }
            if (GamePad.GetState(mPlayerOne).ThumbSticks.Left.X > 0.8 || (GamePad.GetState(mPlayerOne).DPad.Right == ButtonState.Pressed || Keyboard.GetState().IsKeyDown(Keys.Right))) { }
            if (GamePad.GetState(mPlayerOne).ThumbSticks.Left.Y < -0.8 || (GamePad.GetState(mPlayerOne).DPad.Down == ButtonState.Pressed || Keyboard.GetState().IsKeyDown(Keys.Down))) { }
            if (buttons.A == ButtonState.Pressed || Keyboard.GetState().IsKeyDown(Keys.A)) { mCurrentScreen = ScreenState.kigdialog6; beep.Play(); }
            if (buttons.B == ButtonState.Pressed || Keyboard.GetState().IsKeyDown(Keys.B)) { }
        }

        /// <summary>
        /// Last igdialog handler. Unlike the others, A ends the chain at igend10 instead of opening
        /// a kigdialog screen.
        /// </summary>
        private void Updateigdialog7Screen()
        {
            var state = GamePad.GetState(mPlayerOne);
            GamePadButtons buttons = state.Buttons;
            if (buttons.Back == ButtonState.Pressed) Exit(); if (GamePad.GetState(mPlayerOne).ThumbSticks.Left.Y > 0.8 || (GamePad.GetState(mPlayerOne).DPad.Up == ButtonState.Pressed || Keyboard.GetState().IsKeyDown(Keys.Up))) { }
            if (GamePad.GetState(mPlayerOne).ThumbSticks.Left.X < -0.8 || (GamePad.GetState(mPlayerOne).DPad.Left == ButtonState.Pressed || Keyboard.GetState().IsKeyDown(Keys.Left))) { }
            if (GamePad.GetState(mPlayerOne).ThumbSticks.Left.X > 0.8 || (GamePad.GetState(mPlayerOne).DPad.Right == ButtonState.Pressed || Keyboard.GetState().IsKeyDown(Keys.Right))) { }
            if (GamePad.GetState(mPlayerOne).ThumbSticks.Left.Y < -0.8 || (GamePad.GetState(mPlayerOne).DPad.Down == ButtonState.Pressed || Keyboard.GetState().IsKeyDown(Keys.Down))) { }
            // No beep plays here. MediaPlayer plays one song at a time, so starting igsong
            // replaces any song MediaPlayer was playing.
            if (buttons.A == ButtonState.Pressed || Keyboard.GetState().IsKeyDown(Keys.A)) { mCurrentScreen = ScreenState.igend10; MediaPlayer.Play(igsong); }
            if (buttons.B == ButtonState.Pressed || Keyboard.GetState().IsKeyDown(Keys.B)) { }
        }

        /// <summary>
        /// Choice screen reached from the first dialog. Left continues the route, Right leads to an
        /// ending, and A and B do nothing here.
        /// </summary>
        private void Updatekigdialog1Screen()
        {
            var state = GamePad.GetState(mPlayerOne);
            GamePadButtons buttons = state.Buttons;
            if (buttons.Back == ButtonState.Pressed) Exit(); if (GamePad.GetState(mPlayerOne).ThumbSticks.Left.Y > 0.8 || (GamePad.GetState(mPlayerOne).DPad.Up == ButtonState.Pressed || Keyboard.GetState().IsKeyDown(Keys.Up))) { }
            // Left moves on to igdialog2. That handler ignores Left, so keeping the key held
            // triggers nothing further there.
            if (GamePad.GetState(mPlayerOne).ThumbSticks.Left.X < -0.8 || (GamePad.GetState(mPlayerOne).DPad.Left == ButtonState.Pressed || Keyboard.GetState().IsKeyDown(Keys.Left))) { mCurrentScreen = ScreenState.igdialog2; beep.Play(); }
            // Right jumps to the igend1 ending and starts failtune. The checks run in order, so if
            // Left and Right are both active in one call, both branches run. Two beeps play, and
            // mCurrentScreen ends as igend1 because this assignment comes last.
            if (GamePad.GetState(mPlayerOne).ThumbSticks.Left.X > 0.8 || (GamePad.GetState(mPlayerOne).DPad.Right == ButtonState.Pressed || Keyboard.GetState().IsKeyDown(Keys.Right))) { mCurrentScreen = ScreenState.igend1; beep.Play(); MediaPlayer.Play(failtune); }
            if (GamePad.GetState(mPlayerOne).ThumbSticks.Left.Y < -0.8 || (GamePad.GetState(mPlayerOne).DPad.Down == ButtonState.Pressed || Keyboard.GetState().IsKeyDown(Keys.Down))) { }
            if (buttons.A == ButtonState.Pressed || Keyboard.GetState().IsKeyDown(Keys.A)) { }
            if (buttons.B == ButtonState.Pressed || Keyboard.GetState().IsKeyDown(Keys.B)) { }
        }

        /// <summary>
        /// Second choice screen, with the sides swapped compared to kigdialog1: here Left leads to
        /// an ending and Right continues.
        /// </summary>
        private void Updatekigdialog2Screen()
        {
            var state = GamePad.GetState(mPlayerOne);
            GamePadButtons buttons = state.Buttons;
            if (buttons.Back == ButtonState.Pressed) Exit(); if (GamePad.GetState(mPlayerOne).ThumbSticks.Left.Y > 0.8 || (GamePad.GetState(mPlayerOne).DPad.Up == ButtonState.Pressed || Keyboard.GetState().IsKeyDown(Keys.Up))) { }
            // Left goes to the igend2 ending, beeps and starts failtune through MediaPlayer.
            if (GamePad.GetState(mPlayerOne).ThumbSticks.Left.X < -0.8 || (GamePad.GetState(mPlayerOne).DPad.Left == ButtonState.Pressed || Keyboard.GetState().IsKeyDown(Keys.Left))) { mCurrentScreen = ScreenState.igend2; beep.Play(); MediaPlayer.Play(failtune); }
            // Right continues to igdialog3, whose handler responds only to A and Back. If both
            // directions are active in one call, this later assignment wins, so the screen becomes
            // igdialog3 even though the Left branch has already started failtune.
            if (GamePad.GetState(mPlayerOne).ThumbSticks.Left.X > 0.8 || (GamePad.GetState(mPlayerOne).DPad.Right == ButtonState.Pressed || Keyboard.GetState().IsKeyDown(Keys.Right))) { mCurrentScreen = ScreenState.igdialog3; beep.Play(); }
            if (GamePad.GetState(mPlayerOne).ThumbSticks.Left.Y < -0.8 || (GamePad.GetState(mPlayerOne).DPad.Down == ButtonState.Pressed || Keyboard.GetState().IsKeyDown(Keys.Down))) { }
            if (buttons.A == ButtonState.Pressed || Keyboard.GetState().IsKeyDown(Keys.A)) { }
            if (buttons.B == ButtonState.Pressed || Keyboard.GetState().IsKeyDown(Keys.B)) { }
        }
    }
}
