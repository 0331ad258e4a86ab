/*
 * Handles input for a run of dialogue screens, with one handler per screen. Each handler polls the
 * first player's controller (mPlayerOne) and the keyboard. Every handler ends the game on the
 * controller's Back button, and otherwise changes state only by writing a new ScreenState into the
 * shared mCurrentScreen field and playing a sound. Screens edialog1 to edialog7 move on A to the
 * kedialog state with the same number and play the beep effect; edialog8 moves on A to eend11 and
 * starts the esong track through MediaPlayer. The pend13 screen ignores A and returns to the menu
 * on B, pausing the music.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Media;

namespace girlfriend
{
    public partial class Game1 : Microsoft.Xna.Framework.Game
    {
        /// <summary>
        /// Handles the edialog6 screen: A moves to kedialog6, Back quits, and the stick and
        /// direction inputs are polled but change nothing.
        /// </summary>
        private void Updateedialog6Screen()
        {
          // The state is read once here, and its Buttons copy is what the Back, A and B tests
          // below use, so those three tests see one snapshot for this call; each direction test
          // polls the controller again.
          GamePadState gamePadState = GamePad.GetState(mPlayerOne);
          GamePadButtons gamePadButtons = gamePadState.Buttons;
          // Only the controller can quit; no keyboard key does. Exit is not followed by a return,
          // so the A and B checks below still run in the same call and can still change
          // mCurrentScreen.
          if(gamePadButtons.Back == ButtonState.Pressed) { this.Exit(); }
          // A direction counts when the stick is pushed past 0.8 of its travel on that axis, or
          // when the D-pad or arrow key is down. For example, a left stick Y of 0.85 passes the Up
          // test while 0.5 does not; Down, Left and Right use the same size of push with the sign
          // or axis changed to match.
          if(GamePad.GetState(mPlayerOne).ThumbSticks.Left.Y > 0.8f || GamePad.GetState(mPlayerOne).DPad.Up == ButtonState.Pressed || Keyboard.GetState().IsKeyDown(Keys.Up)) { }
          if(GamePad.GetState(mPlayerOne).ThumbSticks.Left.X < -0.8f || GamePad.GetState(mPlayerOne).DPad.Left == ButtonState.Pressed || Keyboard.GetState().IsKeyDown(Keys.Left)) { }
          if(GamePad.GetState(mPlayerOne).ThumbSticks.Left.X > 0.8f || GamePad.GetState(mPlayerOne).DPad.Right == ButtonState.Pressed || Keyboard.GetState().IsKeyDown(Keys.Right)) { }
          if(GamePad.GetState(mPlayerOne).ThumbSticks.Left.Y < -0.8f || GamePad.GetState(mPlayerOne).DPad.Down == ButtonState.Pressed || Keyboard.GetState().IsKeyDown(Keys.Down)) { }
          // Pad A and the keyboard A key are treated the same. A is read as held, not as a fresh
          // press. A press that lasts several frames is therefore still down after the screen
          // changes, so Update holds the next screen's handler back until A is let go and that
          // handler does not see it.
          if(gamePadButtons.A == ButtonState.Pressed || Keyboard.GetState().IsKeyDown(Keys.A))
          {
             // This assignment is the whole transition as far as this handler goes; no other field
             // is changed.
             mCurrentScreen = ScreenState.kedialog6;
             // The beep plays in the same call that sets the new screen, so the sound and the
             // change happen together.
             beep.Play();
          }
          if(gamePadButtons.B == ButtonState.Pressed || Keyboard.GetState().IsKeyDown(Keys.B))
          {
          }
}

        /// <summary>
        /// Same pattern as the edialog6 handler, leading from edialog7 to kedialog7 on A.
        /// </summary>
        private void Updateedialog7Screen()
        {
            GamePadState gamePadState = GamePad.GetState(mPlayerOne);
            GamePadButtons gamePadButtons = gamePadState.Buttons;
            if (gamePadButtons.Back == ButtonState.Pressed) { this.Exit(); }
            if (GamePad.GetState(mPlayerOne).ThumbSticks.Left.Y > 0.8f || GamePad.GetState(mPlayerOne).DPad.Up == ButtonState.Pressed || Keyboard.GetState().IsKeyDown(Keys.Up)) { }
            if (GamePad.GetState(mPlayerOne).ThumbSticks.Left.X < -0.8f || GamePad.GetState(mPlayerOne).DPad.Left == ButtonState.Pressed || Keyboard.GetState().IsKeyDown(Keys.Left)) { }
            if (GamePad.GetState(mPlayerOne).ThumbSticks.Left.X > 0.8f || GamePad.GetState(mPlayerOne).DPad.Right == ButtonState.Pressed || Keyboard.GetState().IsKeyDown(Keys.Right)) { }
            if (GamePad.GetState(mPlayerOne).ThumbSticks.Left.Y < -0.8f || GamePad.GetState(mPlayerOne).DPad.Down == ButtonState.Pressed || Keyboard.GetState().IsKeyDown(Keys.Down)) { }
            // A on the controller or the A key on the keyboard, read as down at this moment.
            if (gamePadButtons.A == ButtonState.Pressed || Keyboard.GetState().IsKeyDown(Keys.A))
            {
                mCurrentScreen = ScreenState.kedialog7;
                beep.Play();
            }
            if (gamePadButtons.B == ButtonState.Pressed || Keyboard.GetState().IsKeyDown(Keys.B))
            {
            }
        }

        /// <summary>
        /// Unlike the other edialog handlers, this one leaves for an ending state rather than a
        /// kedialog state, and it uses MediaPlayer for its sound.
        /// </summary>
        private void Updateedialog8Screen()
        {
            GamePadState gamePadState = GamePad.GetState(mPlayerOne);
            GamePadButtons gamePadButtons = gamePadState.Buttons;
            if (gamePadButtons.Back == ButtonState.Pressed) { this.Exit(); }
            if (GamePad.GetState(mPlayerOne).ThumbSticks.Left.Y > 0.8f || GamePad.GetState(mPlayerOne).DPad.Up == ButtonState.Pressed || Keyboard.GetState().IsKeyDown(Keys.Up)) { }
            if (GamePad.GetState(mPlayerOne).ThumbSticks.Left.X < -0.8f || GamePad.GetState(mPlayerOne).DPad.Left == ButtonState.Pressed || Keyboard.GetState().IsKeyDown(Keys.Left)) { }
            if (GamePad.GetState(mPlayerOne).ThumbSticks.Left.X > 0.8f || GamePad.GetState(mPlayerOne).DPad.Right == ButtonState.Pressed || Keyboard.GetState().IsKeyDown(Keys.Right)) { }
            if (GamePad.GetState(mPlayerOne).ThumbSticks.Left.Y < -0.8f || GamePad.GetState(mPlayerOne).DPad.Down == ButtonState.Pressed || Keyboard.GetState().IsKeyDown(Keys.Down)) { }
            if (gamePadButtons.A == ButtonState.Pressed || Keyboard.GetState().IsKeyDown(Keys.A))
            {
                // eend11 is the state entered here, in place of the matching kedialog state the
                // earlier screens lead to.
                mCurrentScreen = ScreenState.eend11;
                // MediaPlayer.Play starts esong from its beginning and replaces whatever song the
                // media player had. No beep plays on this transition, so the song is the only
                // sound cue.
                MediaPlayer.Play(esong);
            }
            if (gamePadButtons.B == ButtonState.Pressed || Keyboard.GetState().IsKeyDown(Keys.B))
            {
            }
        }

        /// <summary>
        /// Handles the pend13 screen, where the buttons swap roles: B leads back to the menu and A
        /// does nothing.
        /// </summary>
        private void Updatepend13Screen()
        {
            GamePadState gamePadState = GamePad.GetState(mPlayerOne);
            GamePadButtons gamePadButtons = gamePadState.Buttons;
            if (gamePadButtons.Back == ButtonState.Pressed) { this.Exit(); }
            if (GamePad.GetState(mPlayerOne).ThumbSticks.Left.Y > 0.8f || GamePad.GetState(mPlayerOne).DPad.Up == ButtonState.Pressed || Keyboard.GetState().IsKeyDown(Keys.Up)) { }
            if (GamePad.GetState(mPlayerOne).ThumbSticks.Left.X < -0.8f || GamePad.GetState(mPlayerOne).DPad.Left == ButtonState.Pressed || Keyboard.GetState().IsKeyDown(Keys.Left)) { }
            if (GamePad.GetState(mPlayerOne).ThumbSticks.Left.X > 0.8f || GamePad.GetState(mPlayerOne).DPad.Right == ButtonState.Pressed || Keyboard.GetState().IsKeyDown(Keys.Right)) { }
            if (GamePad.GetState(mPlayerOne).ThumbSticks.Left.Y < -0.8f || GamePad.GetState(mPlayerOne).DPad.Down == ButtonState.Pressed || Keyboard.GetState().IsKeyDown(Keys.Down)) { }
            if (gamePadButtons.A == ButtonState.Pressed || Keyboard.GetState().IsKeyDown(Keys.A)) { }
            // B on the controller or the B key on the keyboard. It is tested after A, so a frame
            // with both down still returns to the menu.
            if (gamePadButtons.B == ButtonState.Pressed || Keyboard.GetState().IsKeyDown(Keys.B))
            {
                // Leaving this screen sends play back to the menu state, through the same field
                // that every other handler here writes.
                mCurrentScreen = ScreenState.menu;
                beep.Play();
                // Pause halts the current song but keeps it in MediaPlayer at its position, unlike
                // a stop. A later Play call, such as the one in the edialog8 handler, starts a
                // song over from its beginning.
                MediaPlayer.Pause();
            }
        }

        /// <summary>
        /// Handles edialog1, the lowest-numbered dialogue screen here; A leads to kedialog1 with a
        /// beep.
        /// </summary>
        private void Updateedialog1Screen()
        {
            GamePadState gamePadState = GamePad.GetState(mPlayerOne);
            GamePadButtons gamePadButtons = gamePadState.Buttons;
            if (gamePadButtons.Back == ButtonState.Pressed) { this.Exit(); }
            if (GamePad.GetState(mPlayerOne).ThumbSticks.Left.Y > 0.8f || GamePad.GetState(mPlayerOne).DPad.Up == ButtonState.Pressed || Keyboard.GetState().IsKeyDown(Keys.Up)) { }
            if (GamePad.GetState(mPlayerOne).ThumbSticks.Left.X < -0.8f || GamePad.GetState(mPlayerOne).DPad.Left == ButtonState.Pressed || Keyboard.GetState().IsKeyDown(Keys.Left)) { }
            if (GamePad.GetState(mPlayerOne).ThumbSticks.Left.X > 0.8f || GamePad.GetState(mPlayerOne).DPad.Right == ButtonState.Pressed || Keyboard.GetState().IsKeyDown(Keys.Right)) { }
            if (GamePad.GetState(mPlayerOne).ThumbSticks.Left.Y < -0.8f || GamePad.GetState(mPlayerOne).DPad.Down == ButtonState.Pressed || Keyboard.GetState().IsKeyDown(Keys.Down)) { }
            if (gamePadButtons.A == ButtonState.Pressed || Keyboard.GetState().IsKeyDown(Keys.A))
            {
                mCurrentScreen = ScreenState.kedialog1;
                beep.Play();
            }
            if (gamePadButtons.B == ButtonState.Pressed || Keyboard.GetState().IsKeyDown(Keys.B))
            {
            }
        }

        /// <summary>
        /// Handles edialog2: A goes to kedialog2 with a beep, and Back quits.
        /// </summary>
        private void Updateedialog2Screen()
        {
            GamePadState gamePadState = GamePad.GetState(mPlayerOne);
            GamePadButtons gamePadButtons = gamePadState.Buttons;
            if (gamePadButtons.Back == ButtonState.Pressed) { this.Exit(); }
            if (GamePad.GetState(mPlayerOne).ThumbSticks.Left.Y > 0.8f || GamePad.GetState(mPlayerOne).DPad.Up == ButtonState.Pressed || Keyboard.GetState().IsKeyDown(Keys.Up)) { }
            if (GamePad.GetState(mPlayerOne).ThumbSticks.Left.X < -0.8f || GamePad.GetState(mPlayerOne).DPad.Left == ButtonState.Pressed || Keyboard.GetState().IsKeyDown(Keys.Left)) { }
            if (GamePad.GetState(mPlayerOne).ThumbSticks.Left.X > 0.8f || GamePad.GetState(mPlayerOne).DPad.Right == ButtonState.Pressed || Keyboard.GetState().IsKeyDown(Keys.Right)) { }
            if (GamePad.GetState(mPlayerOne).ThumbSticks.Left.Y < -0.8f || GamePad.GetState(mPlayerOne).DPad.Down == ButtonState.Pressed || Keyboard.GetState().IsKeyDown(Keys.Down)) { }
            if (gamePadButtons.A == ButtonState.Pressed || Keyboard.GetState().IsKeyDown(Keys.A))
            {
                // Each edialogN handler pairs with the kedialogN state of the same number, so a
                // renumbered screen needs this value changed to match.
                mCurrentScreen = ScreenState.kedialog2;
                beep.Play();
            }
            if (gamePadButtons.B == ButtonState.Pressed || Keyboard.GetState().IsKeyDown(Keys.B))
            {
            }
        }

        /// <summary>
        /// Handles edialog3 in the same way: A goes to kedialog3.
        /// </summary>
        private void Updateedialog3Screen()
        {
            GamePadState gamePadState = GamePad.GetState(mPlayerOne);
            GamePadButtons gamePadButtons = gamePadState.Buttons;
            // Back is taken from the snapshot above, so a press that starts after that read is not
            // seen until the next call.
            if (gamePadButtons.Back == ButtonState.Pressed) { this.Exit(); }
            if (GamePad.GetState(mPlayerOne).ThumbSticks.Left.Y > 0.8f || GamePad.GetState(mPlayerOne).DPad.Up == ButtonState.Pressed || Keyboard.GetState().IsKeyDown(Keys.Up)) { }
            if (GamePad.GetState(mPlayerOne).ThumbSticks.Left.X < -0.8f || GamePad.GetState(mPlayerOne).DPad.Left == ButtonState.Pressed || Keyboard.GetState().IsKeyDown(Keys.Left)) { }
            if (GamePad.GetState(mPlayerOne).ThumbSticks.Left.X > 0.8f || GamePad.GetState(mPlayerOne).DPad.Right == ButtonState.Pressed || Keyboard.GetState().IsKeyDown(Keys.Right)) { }
            if (GamePad.GetState(mPlayerOne).ThumbSticks.Left.Y < -0.8f || GamePad.GetState(mPlayerOne).DPad.Down == ButtonState.Pressed || Keyboard.GetState().IsKeyDown(Keys.Down)) { }
            if (gamePadButtons.A == ButtonState.Pressed || Keyboard.GetState().IsKeyDown(Keys.A))
            {
                mCurrentScreen = ScreenState.kedialog3;
                beep.Play();
            }
            if (gamePadButtons.B == ButtonState.Pressed || Keyboard.GetState().IsKeyDown(Keys.B))
            {
            }
        }

        /// <summary>
        /// Handles edialog4: A leads to kedialog4.
        /// </summary>
        private void Updateedialog4Screen()
        {
            GamePadState gamePadState = GamePad.GetState(mPlayerOne);
            GamePadButtons gamePadButtons = gamePadState.Buttons;
            if (gamePadButtons.Back == ButtonState.Pressed) { this.Exit(); }
            if (GamePad.GetState(mPlayerOne).ThumbSticks.Left.Y > 0.8f || GamePad.GetState(mPlayerOne).DPad.Up == ButtonState.Pressed || Keyboard.GetState().IsKeyDown(Keys.Up)) { }
            if (GamePad.GetState(mPlayerOne).ThumbSticks.Left.X < -0.8f || GamePad.GetState(mPlayerOne).DPad.Left == ButtonState.Pressed || Keyboard.GetState().IsKeyDown(Keys.Left)) { }
            if (GamePad.GetState(mPlayerOne).ThumbSticks.Left.X > 0.8f || GamePad.GetState(mPlayerOne).DPad.Right == ButtonState.Pressed || Keyboard.GetState().IsKeyDown(Keys.Right)) { }
            if (GamePad.GetState(mPlayerOne).ThumbSticks.Left.Y < -0.8f || GamePad.GetState(mPlayerOne).DPad.Down == ButtonState.Pressed || Keyboard.GetState().IsKeyDown(Keys.Down)) { }
            if (gamePadButtons.A == ButtonState.Pressed || Keyboard.GetState().IsKeyDown(Keys.A))
            {
                // The target is fixed; no input on this screen can lead anywhere other than
                // kedialog4 or the exit.
                mCurrentScreen = ScreenState.kedialog4;
                beep.Play();
            }
            if (gamePadButtons.B == ButtonState.Pressed || Keyboard.GetState().IsKeyDown(Keys.B))
            {
            }
        }

        /// <summary>
        /// Handles edialog5: A leads to kedialog5 with the beep.
        /// </summary>
        private void Updateedialog5Screen()
        {
            GamePadState gamePadState = GamePad.GetState(mPlayerOne);
            GamePadButtons gamePadButtons = gamePadState.Buttons;
            if (gamePadButtons.Back == ButtonState.Pressed) { this.Exit(); }
            if (GamePad.GetState(mPlayerOne).ThumbSticks.Left.Y > 0.8f || GamePad.GetState(mPlayerOne).DPad.Up == ButtonState.Pressed || Keyboard.GetState().IsKeyDown(Keys.Up)) { }
            if (GamePad.GetState(mPlayerOne).ThumbSticks.Left.X < -0.8f || GamePad.GetState(mPlayerOne).DPad.Left == ButtonState.Pressed || Keyboard.GetState().IsKeyDown(Keys.Left)) { }
            if (GamePad.GetState(mPlayerOne).ThumbSticks.Left.X > 0.8f || GamePad.GetState(mPlayerOne).DPad.Right == ButtonState.Pressed || Keyboard.GetState().IsKeyDown(Keys.Right)) { }
            if (GamePad.GetState(mPlayerOne).ThumbSticks.Left.Y < -0.8f || GamePad.GetState(mPlayerOne).DPad.Down == ButtonState.Pressed || Keyboard.GetState().IsKeyDown(Keys.Down)) { }
            if (gamePadButtons.A == ButtonState.Pressed || Keyboard.GetState().IsKeyDown(Keys.A))
            {
                // This is the same beep effect that each edialog transition here plays; only the
                // edialog8 step is different, starting music instead.
                mCurrentScreen = ScreenState.kedialog5;
                beep.Play();
            }
            if (gamePadButtons.B == ButtonState.Pressed || Keyboard.GetState().IsKeyDown(Keys.B))
            {
            }
        }
    }
}
