/*
 * Drives one branch of a dialogue tree, with one method per screen, each run once per frame while
 * mCurrentScreen names that screen. Every dialogue method reads the first player's gamepad and the
 * keyboard, exits the game on Back, and maps the stick, D-pad or arrow keys to the next screen by
 * writing mCurrentScreen. On each dialogue screen exactly one direction moves on to the next
 * dialogue with a beep. The other directions lead to an ending screen and start failtune. The only
 * path that avoids every ending is Right, Right, Right, Left, Left, Right, Left, which reaches
 * edialog8. The two ending methods here send the player back to the menu on B and pause the music.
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
        /// Up leads to eend2, Left to eend1 and Right on to edialog2. The three checks are separate
        /// ifs, not else-ifs, so when more than one direction is held in a frame, each matching
        /// branch runs in turn: each plays its beep, and the last match, in the order Up, Left,
        /// Right, sets the screen.
        /// </summary>
        void Updatekedialog1Screen()
        {
            // The snapshot taken here is used only for the Back test; each direction condition
            // calls GetState again instead of reusing it.
            GamePadState currentStateOne = GamePad.GetState(mPlayerOne);
            GamePadButtons buttonsOne = currentStateOne.Buttons;
        
            if (buttonsOne.Back == ButtonState.Pressed) this.Exit();
            // A stick axis runs from -1 to 1 with positive Y pointing up, so 0.8 means the stick
            // must be pushed over 80% of the way; for example Y = 0.85 counts as Up while 0.5 does
            // not. Stick, D-pad and arrow key are interchangeable here.
            if (GamePad.GetState(mPlayerOne).ThumbSticks.Left.Y > .8 || GamePad.GetState(mPlayerOne).DPad.Up == ButtonState.Pressed || Keyboard.GetState().IsKeyDown(Keys.Up)
               )
            {
                this.mCurrentScreen = ScreenState.eend2;
                
                beep.Play();
                // Endings start failtune as they are entered, while the dialogue-to-dialogue
                // branch further down only beeps and leaves whatever is playing untouched.
                MediaPlayer.Play(failtune);
            }
            if (GamePad.GetState(mPlayerOne).ThumbSticks.Left.X < -.8 || GamePad.GetState(mPlayerOne).DPad.Left == ButtonState.Pressed || Keyboard.GetState().IsKeyDown(Keys.Left)
               )
            {
                this.mCurrentScreen = ScreenState.eend1;
                
                beep.Play();
                MediaPlayer.Play(failtune);
            }
            // Input is read as held state, not as a fresh press. A direction still held on the
            // next frame is not read by the screen it leads to; Update waits until it is let go.
            if (GamePad.GetState(mPlayerOne).ThumbSticks.Left.X > .8 || GamePad.GetState(mPlayerOne).DPad.Right == ButtonState.Pressed || Keyboard.GetState().IsKeyDown(Keys.Right)
               )
            {
                this.mCurrentScreen = ScreenState.edialog2;
                
                beep.Play();
            }
        }
        /// <summary>
        /// Same layout as the first dialogue: Up goes to eend3, Left to eend4 and Right continues
        /// to edialog3.
        /// </summary>
        void Updatekedialog2Screen()
        {
            GamePadState currentStateOne = GamePad.GetState(mPlayerOne);
            GamePadButtons buttonsOne = currentStateOne.Buttons;
        
            if (buttonsOne.Back == ButtonState.Pressed) this.Exit();
            if (GamePad.GetState(mPlayerOne).ThumbSticks.Left.Y > .8 || GamePad.GetState(mPlayerOne).DPad.Up == ButtonState.Pressed || Keyboard.GetState().IsKeyDown(Keys.Up)
               )
            {
                this.mCurrentScreen = ScreenState.eend3;
            
                beep.Play();
                MediaPlayer.Play(failtune);
            }
            if (GamePad.GetState(mPlayerOne).ThumbSticks.Left.X < -.8 || GamePad.GetState(mPlayerOne).DPad.Left == ButtonState.Pressed || Keyboard.GetState().IsKeyDown(Keys.Left)
               )
            {
                this.mCurrentScreen = ScreenState.eend4;
            
                beep.Play();
                MediaPlayer.Play(failtune);
            }
            if (GamePad.GetState(mPlayerOne).ThumbSticks.Left.X > .8 || GamePad.GetState(mPlayerOne).DPad.Right == ButtonState.Pressed || Keyboard.GetState().IsKeyDown(Keys.Right)
               )
            {
                this.mCurrentScreen = ScreenState.edialog3;
            
                beep.Play();
            }
        }
        /// <summary>
        /// This screen tests no Up: only Left (eend5) and Right (edialog4) change the screen, and
        /// pushing Up leaves it as it is.
        /// </summary>
        void Updatekedialog3Screen()
        {
            GamePadState currentStateOne = GamePad.GetState(mPlayerOne);
            GamePadButtons buttonsOne = currentStateOne.Buttons;
        
            if (buttonsOne.Back == ButtonState.Pressed) this.Exit();
            if (GamePad.GetState(mPlayerOne).ThumbSticks.Left.X < -.8 || GamePad.GetState(mPlayerOne).DPad.Left == ButtonState.Pressed || Keyboard.GetState().IsKeyDown(Keys.Left)
               )
            {
                this.mCurrentScreen = ScreenState.eend5;
            
                beep.Play();
                MediaPlayer.Play(failtune);
            }
            if (GamePad.GetState(mPlayerOne).ThumbSticks.Left.X > .8 || GamePad.GetState(mPlayerOne).DPad.Right == ButtonState.Pressed || Keyboard.GetState().IsKeyDown(Keys.Right)
               )
            {
                this.mCurrentScreen = ScreenState.edialog4;
            
                beep.Play();
            }
        }
        /// <summary>
        /// Here the continuing direction is Left (edialog5), while both Right and Up end the
        /// dialogue, at eend7 and eend6. Because Right is tested after Left, holding both ends at
        /// eend7, even though edialog5 was set first in the same call.
        /// </summary>
        void Updatekedialog4Screen()
        {
            GamePadState currentStateOne = GamePad.GetState(mPlayerOne);
            GamePadButtons buttonsOne = currentStateOne.Buttons;
        
            if (buttonsOne.Back == ButtonState.Pressed) this.Exit();
            if (GamePad.GetState(mPlayerOne).ThumbSticks.Left.Y > .8 || GamePad.GetState(mPlayerOne).DPad.Up == ButtonState.Pressed || Keyboard.GetState().IsKeyDown(Keys.Up)
               )
            {
                this.mCurrentScreen = ScreenState.eend6;
                
                beep.Play();
                MediaPlayer.Play(failtune);
            }
            if (GamePad.GetState(mPlayerOne).ThumbSticks.Left.X < -.8 || GamePad.GetState(mPlayerOne).DPad.Left == ButtonState.Pressed || Keyboard.GetState().IsKeyDown(Keys.Left)
               )
            {
                this.mCurrentScreen = ScreenState.edialog5;
                
                beep.Play();
            }
            if (GamePad.GetState(mPlayerOne).ThumbSticks.Left.X > .8 || GamePad.GetState(mPlayerOne).DPad.Right == ButtonState.Pressed || Keyboard.GetState().IsKeyDown(Keys.Right)
               )
            {
                this.mCurrentScreen = ScreenState.eend7;
                
                beep.Play();
                MediaPlayer.Play(failtune);
            }
        }
        /// <summary>
        /// Left continues to edialog6 and Right ends at eend8; Up is not tested.
        /// </summary>
        void Updatekedialog5Screen()
        {
            GamePadState currentStateOne = GamePad.GetState(mPlayerOne);
            GamePadButtons buttonsOne = currentStateOne.Buttons;
        
            if (buttonsOne.Back == ButtonState.Pressed) this.Exit();
            if (GamePad.GetState(mPlayerOne).ThumbSticks.Left.X < -.8 || GamePad.GetState(mPlayerOne).DPad.Left == ButtonState.Pressed || Keyboard.GetState().IsKeyDown(Keys.Left)
               )
            {
                this.mCurrentScreen = ScreenState.edialog6;
                
                beep.Play();
            }
            if (GamePad.GetState(mPlayerOne).ThumbSticks.Left.X > .8 || GamePad.GetState(mPlayerOne).DPad.Right == ButtonState.Pressed || Keyboard.GetState().IsKeyDown(Keys.Right)
               )
            {
                this.mCurrentScreen = ScreenState.eend8;
            
                beep.Play();
                MediaPlayer.Play(failtune);
            }
        }
        /// <summary>
        /// Right continues to edialog7 and Left ends at eend9; Up is not tested.
        /// </summary>
        void Updatekedialog6Screen()
        {
            GamePadState currentStateOne = GamePad.GetState(mPlayerOne);
            GamePadButtons buttonsOne = currentStateOne.Buttons;
        
            if (buttonsOne.Back == ButtonState.Pressed) this.Exit();
            if (GamePad.GetState(mPlayerOne).ThumbSticks.Left.X < -.8 || GamePad.GetState(mPlayerOne).DPad.Left == ButtonState.Pressed || Keyboard.GetState().IsKeyDown(Keys.Left)
               )
            {
                this.mCurrentScreen = ScreenState.eend9;
                
                beep.Play();
                MediaPlayer.Play(failtune);
            }
            if (GamePad.GetState(mPlayerOne).ThumbSticks.Left.X > .8 || GamePad.GetState(mPlayerOne).DPad.Right == ButtonState.Pressed || Keyboard.GetState().IsKeyDown(Keys.Right)
               )
            {
                this.mCurrentScreen = ScreenState.edialog7;
            
                beep.Play();
            }
        }
        /// <summary>
        /// Left continues to edialog8, the furthest dialogue this file reaches, and Right ends at
        /// eend10.
        /// </summary>
        void Updatekedialog7Screen()
        {
            GamePadState currentStateOne = GamePad.GetState(mPlayerOne);
            GamePadButtons buttonsOne = currentStateOne.Buttons;
        
            if (buttonsOne.Back == ButtonState.Pressed) this.Exit();
            if (GamePad.GetState(mPlayerOne).ThumbSticks.Left.X < -.8 || GamePad.GetState(mPlayerOne).DPad.Left == ButtonState.Pressed || Keyboard.GetState().IsKeyDown(Keys.Left)
               )
            {
                this.mCurrentScreen = ScreenState.edialog8;
                
                beep.Play();
            }
            if (GamePad.GetState(mPlayerOne).ThumbSticks.Left.X > .8 || GamePad.GetState(mPlayerOne).DPad.Right == ButtonState.Pressed || Keyboard.GetState().IsKeyDown(Keys.Right)
               )
            {
                this.mCurrentScreen = ScreenState.eend10;
                
                beep.Play();
                MediaPlayer.Play(failtune);
            }
        }
        /// <summary>
        /// Ending screen reached from the first dialogue's Left choice. Only Back and B are read,
        /// so directions do nothing here.
        /// </summary>
        void Updateeend1Screen()
        {
            GamePadState currentStateOne = GamePad.GetState(mPlayerOne);
            GamePadButtons buttonsOne = currentStateOne.Buttons;
        
            if (buttonsOne.Back == ButtonState.Pressed) this.Exit();
            // B is tested as held state, from the gamepad snapshot or the keyboard, so it fires on
            // the first frame it is down.
            if (buttonsOne.B == ButtonState.Pressed || Keyboard.GetState().IsKeyDown(Keys.B))
            {
                this.mCurrentScreen = ScreenState.menu;
                
                beep.Play();
                // The music is paused, not stopped, when leaving for the menu, and nothing in this
                // method starts other audio.
                MediaPlayer.Pause();
            }
        }
        /// <summary>
        /// Ending reached by Up on the first dialogue; it is handled exactly like eend1, returning
        /// to the menu on B and pausing the music.
        /// </summary>
        void Updateeend2Screen()
        {
            GamePadState currentStateOne = GamePad.GetState(mPlayerOne);
            GamePadButtons buttonsOne = currentStateOne.Buttons;
        
            if (buttonsOne.Back == ButtonState.Pressed) this.Exit();
            if (buttonsOne.B == ButtonState.Pressed || Keyboard.GetState().IsKeyDown(Keys.B))
            {
                this.mCurrentScreen = ScreenState.menu;
                
                beep.Play();
                MediaPlayer.Pause();
            }
        }
    }
}
