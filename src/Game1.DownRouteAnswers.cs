/*
 * Input handlers for a branching chain of dialog and answer screens. Each method reads player
 * one's gamepad and the keyboard, and the game exits on Back. A matching input writes the next
 * state into mCurrentScreen, the one piece of shared state that links these methods, and plays a
 * sound. The kthdialog answer screens move on with Left or Right, and the sixth also with Up. The
 * thdialog5 to thdialog7 screens here move on only with A. Losing answers go to thend1 through
 * thend7 and start failtune, while thdialog7's A leads to thend8 and thsong.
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
        /// Leaves thdialog5 for the kthdialog5 answer screen when A is pressed on the pad or
        /// keyboard, with a beep. Directions and B change nothing here.
        /// </summary>
        private void Updatethdialog5Screen()
        {
            // This sampled state is used for Back, A and B. Each direction check below calls
            // GetState again, and each call returns the pad as it is at that moment.
            GamePadState gamePadState = GamePad.GetState(mPlayerOne);
            // Exit only asks the game to close and does not return from this method, so the rest
            // of the checks still run in this call.
            if (gamePadState.Buttons.Back == ButtonState.Pressed)
                this.Exit();

            // Thumbstick axes run from -1 to 1, with positive Y meaning up, so 0.8 needs the stick
            // pushed most of the way. For example, Y = 0.85 counts as Up and Y = 0.5 does not.
            // Stick, D-pad and arrow key are joined by OR.
            if (GamePad.GetState(mPlayerOne).ThumbSticks.Left.Y > 0.8F || GamePad.GetState(mPlayerOne).DPad.Up == ButtonState.Pressed || Keyboard.GetState().IsKeyDown(Keys.Up))
            {
            }
            if (GamePad.GetState(mPlayerOne).ThumbSticks.Left.X < -0.8F || GamePad.GetState(mPlayerOne).DPad.Left == ButtonState.Pressed || Keyboard.GetState().IsKeyDown(Keys.Left))
            {
            }
            if (GamePad.GetState(mPlayerOne).ThumbSticks.Left.X > 0.8F || GamePad.GetState(mPlayerOne).DPad.Right == ButtonState.Pressed || Keyboard.GetState().IsKeyDown(Keys.Right))
            {
            }
            if (GamePad.GetState(mPlayerOne).ThumbSticks.Left.Y < -0.8F || GamePad.GetState(mPlayerOne).DPad.Down == ButtonState.Pressed || Keyboard.GetState().IsKeyDown(Keys.Down))
            {
            }
            // Nothing compares this with an earlier reading, so the branch fires on every call
            // while A is held, not only on the first press.
            if (gamePadState.Buttons.A == ButtonState.Pressed || Keyboard.GetState().IsKeyDown(Keys.A))
            {
                // Writing mCurrentScreen is the whole hand-off: the next screen's handling is
                // chosen from this value, not from any return value.
                mCurrentScreen = ScreenState.kthdialog5;
                beep.Play();
            }
            if (gamePadState.Buttons.B == ButtonState.Pressed || Keyboard.GetState().IsKeyDown(Keys.B))
            {
            }
        }

        /// <summary>
        /// Same shape as Updatethdialog5Screen, except that A leads to the kthdialog6 answer
        /// screen.
        /// </summary>
        private void Updatethdialog6Screen()
        {
            GamePadState gamePadState = GamePad.GetState(mPlayerOne);
            if (gamePadState.Buttons.Back == ButtonState.Pressed)
                this.Exit();

            if (GamePad.GetState(mPlayerOne).ThumbSticks.Left.Y > 0.8F || GamePad.GetState(mPlayerOne).DPad.Up == ButtonState.Pressed || Keyboard.GetState().IsKeyDown(Keys.Up))
            {
            }
            if (GamePad.GetState(mPlayerOne).ThumbSticks.Left.X < -0.8F || GamePad.GetState(mPlayerOne).DPad.Left == ButtonState.Pressed || Keyboard.GetState().IsKeyDown(Keys.Left))
            {
            }
            if (GamePad.GetState(mPlayerOne).ThumbSticks.Left.X > 0.8F || GamePad.GetState(mPlayerOne).DPad.Right == ButtonState.Pressed || Keyboard.GetState().IsKeyDown(Keys.Right))
            {
            }
            if (GamePad.GetState(mPlayerOne).ThumbSticks.Left.Y < -0.8F || GamePad.GetState(mPlayerOne).DPad.Down == ButtonState.Pressed || Keyboard.GetState().IsKeyDown(Keys.Down))
            {
            }
            if (gamePadState.Buttons.A == ButtonState.Pressed || Keyboard.GetState().IsKeyDown(Keys.A))
            {
                // The A key or button leads to kthdialog6, the only answer screen that accepts Up
                // as well as Left and Right.
                mCurrentScreen = ScreenState.kthdialog6;
                beep.Play();
            }
            if (gamePadState.Buttons.B == ButtonState.Pressed || Keyboard.GetState().IsKeyDown(Keys.B))
            {
            }
        }

        /// <summary>
        /// Last dialog screen. A goes to thend8 and starts thsong, and unlike the other A
        /// transitions in this class it plays no beep.
        /// </summary>
        private void Updatethdialog7Screen()
        {
            GamePadState gamePadState = GamePad.GetState(mPlayerOne);
            if (gamePadState.Buttons.Back == ButtonState.Pressed)
                this.Exit();

            if (GamePad.GetState(mPlayerOne).ThumbSticks.Left.Y > 0.8F || GamePad.GetState(mPlayerOne).DPad.Up == ButtonState.Pressed || Keyboard.GetState().IsKeyDown(Keys.Up))
            {
            }
            if (GamePad.GetState(mPlayerOne).ThumbSticks.Left.X < -0.8F || GamePad.GetState(mPlayerOne).DPad.Left == ButtonState.Pressed || Keyboard.GetState().IsKeyDown(Keys.Left))
            {
            }
            if (GamePad.GetState(mPlayerOne).ThumbSticks.Left.X > 0.8F || GamePad.GetState(mPlayerOne).DPad.Right == ButtonState.Pressed || Keyboard.GetState().IsKeyDown(Keys.Right))
            {
            }
            if (GamePad.GetState(mPlayerOne).ThumbSticks.Left.Y < -0.8F || GamePad.GetState(mPlayerOne).DPad.Down == ButtonState.Pressed || Keyboard.GetState().IsKeyDown(Keys.Down))
            {
            }
            if (gamePadState.Buttons.A == ButtonState.Pressed || Keyboard.GetState().IsKeyDown(Keys.A))
            {
                mCurrentScreen = ScreenState.thend8;
                // MediaPlayer plays one song at a time, so starting thsong replaces whatever song
                // was playing.
                MediaPlayer.Play(thsong);
            }
            if (gamePadState.Buttons.B == ButtonState.Pressed || Keyboard.GetState().IsKeyDown(Keys.B))
            {
            }
        }

        /// <summary>
        /// First answer screen. Left leads to thend1 and starts failtune, Right continues to
        /// thdialog2, and both play beep.
        /// </summary>
        private void Updatekthdialog1Screen()
        {
            GamePadState gamePadState = GamePad.GetState(mPlayerOne);
            if (gamePadState.Buttons.Back == ButtonState.Pressed)
                this.Exit();

            if (GamePad.GetState(mPlayerOne).ThumbSticks.Left.Y > 0.8F || GamePad.GetState(mPlayerOne).DPad.Up == ButtonState.Pressed || Keyboard.GetState().IsKeyDown(Keys.Up))
            {
            }
            if (GamePad.GetState(mPlayerOne).ThumbSticks.Left.X < -0.8F || GamePad.GetState(mPlayerOne).DPad.Left == ButtonState.Pressed || Keyboard.GetState().IsKeyDown(Keys.Left))
            {
                // The direction checks are separate ifs, not else-ifs. If Left and Right are held
                // together, both branches run in order: failtune starts and beep.Play is called
                // twice, but Right's thdialog2 is the value left in mCurrentScreen.
                mCurrentScreen = ScreenState.thend1;
                beep.Play();
                // failtune is started through MediaPlayer, so it replaces any song already
                // playing, while beep is played separately.
                MediaPlayer.Play(failtune);
            }
            if (GamePad.GetState(mPlayerOne).ThumbSticks.Left.X > 0.8F || GamePad.GetState(mPlayerOne).DPad.Right == ButtonState.Pressed || Keyboard.GetState().IsKeyDown(Keys.Right))
            {
                mCurrentScreen = ScreenState.thdialog2;
                beep.Play();
            }
            if (GamePad.GetState(mPlayerOne).ThumbSticks.Left.Y < -0.8F || GamePad.GetState(mPlayerOne).DPad.Down == ButtonState.Pressed || Keyboard.GetState().IsKeyDown(Keys.Down))
            {
            }
            if (gamePadState.Buttons.A == ButtonState.Pressed || Keyboard.GetState().IsKeyDown(Keys.A))
            {
            }
            if (gamePadState.Buttons.B == ButtonState.Pressed || Keyboard.GetState().IsKeyDown(Keys.B))
            {
            }
        }

        /// <summary>
        /// Second answer screen, with the same layout as the first: Left leads to thend2 with
        /// failtune, and Right continues to thdialog3.
        /// </summary>
        private void Updatekthdialog2Screen()
        {
            GamePadState gamePadState = GamePad.GetState(mPlayerOne);
            if (gamePadState.Buttons.Back == ButtonState.Pressed)
                this.Exit();

            if (GamePad.GetState(mPlayerOne).ThumbSticks.Left.Y > 0.8F || GamePad.GetState(mPlayerOne).DPad.Up == ButtonState.Pressed || Keyboard.GetState().IsKeyDown(Keys.Up))
            {
            }
            if (GamePad.GetState(mPlayerOne).ThumbSticks.Left.X < -0.8F || GamePad.GetState(mPlayerOne).DPad.Left == ButtonState.Pressed || Keyboard.GetState().IsKeyDown(Keys.Left))
            {
                mCurrentScreen = ScreenState.thend2;
                beep.Play();
                MediaPlayer.Play(failtune);
            }
            if (GamePad.GetState(mPlayerOne).ThumbSticks.Left.X > 0.8F || GamePad.GetState(mPlayerOne).DPad.Right == ButtonState.Pressed || Keyboard.GetState().IsKeyDown(Keys.Right))
            {
                // Right continues the chain toward thdialog3 with only a beep, so any music that
                // is playing keeps going.
                mCurrentScreen = ScreenState.thdialog3;
                beep.Play();
            }
            if (GamePad.GetState(mPlayerOne).ThumbSticks.Left.Y < -0.8F || GamePad.GetState(mPlayerOne).DPad.Down == ButtonState.Pressed || Keyboard.GetState().IsKeyDown(Keys.Down))
            {
            }
            if (gamePadState.Buttons.A == ButtonState.Pressed || Keyboard.GetState().IsKeyDown(Keys.A))
            {
            }
            if (gamePadState.Buttons.B == ButtonState.Pressed || Keyboard.GetState().IsKeyDown(Keys.B))
            {
            }
        }

        /// <summary>
        /// Third answer screen, with the sides swapped: Left continues to thdialog4 and Right leads
        /// to thend3. Don't assume Right is always the continuing choice.
        /// </summary>
        private void Updatekthdialog3Screen()
        {
            GamePadState gamePadState = GamePad.GetState(mPlayerOne);
            if (gamePadState.Buttons.Back == ButtonState.Pressed)
                this.Exit();

            if (GamePad.GetState(mPlayerOne).ThumbSticks.Left.Y > 0.8F || GamePad.GetState(mPlayerOne).DPad.Up == ButtonState.Pressed || Keyboard.GetState().IsKeyDown(Keys.Up))
            {
            }
            if (GamePad.GetState(mPlayerOne).ThumbSticks.Left.X < -0.8F || GamePad.GetState(mPlayerOne).DPad.Left == ButtonState.Pressed || Keyboard.GetState().IsKeyDown(Keys.Left))
            {
                // Left is the continuing choice here, so it only beeps and does not change the
                // music.
                mCurrentScreen = ScreenState.thdialog4;
                beep.Play();
            }
            if (GamePad.GetState(mPlayerOne).ThumbSticks.Left.X > 0.8F || GamePad.GetState(mPlayerOne).DPad.Right == ButtonState.Pressed || Keyboard.GetState().IsKeyDown(Keys.Right))
            {
                // Right is checked after Left, so if both are held this branch runs last. Its
                // thend3 overwrites thdialog4 and failtune starts.
                mCurrentScreen = ScreenState.thend3;
                beep.Play();
                MediaPlayer.Play(failtune);
            }
            if (GamePad.GetState(mPlayerOne).ThumbSticks.Left.Y < -0.8F || GamePad.GetState(mPlayerOne).DPad.Down == ButtonState.Pressed || Keyboard.GetState().IsKeyDown(Keys.Down))
            {
            }
            if (gamePadState.Buttons.A == ButtonState.Pressed || Keyboard.GetState().IsKeyDown(Keys.A))
            {
            }
            if (gamePadState.Buttons.B == ButtonState.Pressed || Keyboard.GetState().IsKeyDown(Keys.B))
            {
            }
        }

        /// <summary>
        /// Fourth answer screen: Left leads to thend4 with failtune, and Right continues to
        /// thdialog5. Updatethdialog5Screen then waits for A before showing kthdialog5.
        /// </summary>
        private void Updatekthdialog4Screen()
        {
            GamePadState gamePadState = GamePad.GetState(mPlayerOne);
            if (gamePadState.Buttons.Back == ButtonState.Pressed)
                this.Exit();

            if (GamePad.GetState(mPlayerOne).ThumbSticks.Left.Y > 0.8F || GamePad.GetState(mPlayerOne).DPad.Up == ButtonState.Pressed || Keyboard.GetState().IsKeyDown(Keys.Up))
            {
            }
            if (GamePad.GetState(mPlayerOne).ThumbSticks.Left.X < -0.8F || GamePad.GetState(mPlayerOne).DPad.Left == ButtonState.Pressed || Keyboard.GetState().IsKeyDown(Keys.Left))
            {
                mCurrentScreen = ScreenState.thend4;
                beep.Play();
                MediaPlayer.Play(failtune);
            }
            if (GamePad.GetState(mPlayerOne).ThumbSticks.Left.X > 0.8F || GamePad.GetState(mPlayerOne).DPad.Right == ButtonState.Pressed || Keyboard.GetState().IsKeyDown(Keys.Right))
            {
                // Right hands control to thdialog5, whose handler in this class ignores
                // directions, so a held Right does not carry on into the next answer.
                mCurrentScreen = ScreenState.thdialog5;
                beep.Play();
            }
            if (GamePad.GetState(mPlayerOne).ThumbSticks.Left.Y < -0.8F || GamePad.GetState(mPlayerOne).DPad.Down == ButtonState.Pressed || Keyboard.GetState().IsKeyDown(Keys.Down))
            {
            }
            if (gamePadState.Buttons.A == ButtonState.Pressed || Keyboard.GetState().IsKeyDown(Keys.A))
            {
            }
            if (gamePadState.Buttons.B == ButtonState.Pressed || Keyboard.GetState().IsKeyDown(Keys.B))
            {
            }
        }

        /// <summary>
        /// Fifth answer screen: Left leads to thend5 with failtune, and Right continues to
        /// thdialog6, which advances to kthdialog6 on A.
        /// </summary>
        private void Updatekthdialog5Screen()
        {
            GamePadState gamePadState = GamePad.GetState(mPlayerOne);
            if (gamePadState.Buttons.Back == ButtonState.Pressed)
                this.Exit();

            if (GamePad.GetState(mPlayerOne).ThumbSticks.Left.Y > 0.8F || GamePad.GetState(mPlayerOne).DPad.Up == ButtonState.Pressed || Keyboard.GetState().IsKeyDown(Keys.Up))
            {
            }
            if (GamePad.GetState(mPlayerOne).ThumbSticks.Left.X < -0.8F || GamePad.GetState(mPlayerOne).DPad.Left == ButtonState.Pressed || Keyboard.GetState().IsKeyDown(Keys.Left))
            {
                mCurrentScreen = ScreenState.thend5;
                beep.Play();
                MediaPlayer.Play(failtune);
            }
            if (GamePad.GetState(mPlayerOne).ThumbSticks.Left.X > 0.8F || GamePad.GetState(mPlayerOne).DPad.Right == ButtonState.Pressed || Keyboard.GetState().IsKeyDown(Keys.Right))
            {
                mCurrentScreen = ScreenState.thdialog6;
                beep.Play();
            }
            if (GamePad.GetState(mPlayerOne).ThumbSticks.Left.Y < -0.8F || GamePad.GetState(mPlayerOne).DPad.Down == ButtonState.Pressed || Keyboard.GetState().IsKeyDown(Keys.Down))
            {
            }
            if (gamePadState.Buttons.A == ButtonState.Pressed || Keyboard.GetState().IsKeyDown(Keys.A))
            {
            }
            if (gamePadState.Buttons.B == ButtonState.Pressed || Keyboard.GetState().IsKeyDown(Keys.B))
            {
            }
        }

        /// <summary>
        /// Sixth and last answer screen, with three choices. Up continues to thdialog7, Left leads
        /// to thend7 and Right leads to thend6, and both of those start failtune.
        /// </summary>
        private void Updatekthdialog6Screen()
        {
            GamePadState gamePadState = GamePad.GetState(mPlayerOne);
            if (gamePadState.Buttons.Back == ButtonState.Pressed)
                this.Exit();

            // Up is checked first. If a side direction is held at the same time, its branch runs
            // afterwards and its thend screen replaces thdialog7, after beeps for both.
            if (GamePad.GetState(mPlayerOne).ThumbSticks.Left.Y > 0.8F || GamePad.GetState(mPlayerOne).DPad.Up == ButtonState.Pressed || Keyboard.GetState().IsKeyDown(Keys.Up))
            {
                mCurrentScreen = ScreenState.thdialog7;
                beep.Play();
            }
            if (GamePad.GetState(mPlayerOne).ThumbSticks.Left.X < -0.8F || GamePad.GetState(mPlayerOne).DPad.Left == ButtonState.Pressed || Keyboard.GetState().IsKeyDown(Keys.Left))
            {
                // Left goes to thend7, not thend6, so the ending numbers here don't follow the
                // order of the checks.
                mCurrentScreen = ScreenState.thend7;
                beep.Play();
                MediaPlayer.Play(failtune);
            }
            if (GamePad.GetState(mPlayerOne).ThumbSticks.Left.X > 0.8F || GamePad.GetState(mPlayerOne).DPad.Right == ButtonState.Pressed || Keyboard.GetState().IsKeyDown(Keys.Right))
            {
                // Right is the last direction checked, so when Right is held together with Up or
                // Left, thend6 is the screen that remains.
                mCurrentScreen = ScreenState.thend6;
                beep.Play();
                MediaPlayer.Play(failtune);
            }
            // Down has no transition on this screen, so only Up, Left and Right choose an answer.
            if (GamePad.GetState(mPlayerOne).ThumbSticks.Left.Y < -0.8F || GamePad.GetState(mPlayerOne).DPad.Down == ButtonState.Pressed || Keyboard.GetState().IsKeyDown(Keys.Down))
            {
            }
            if (gamePadState.Buttons.A == ButtonState.Pressed || Keyboard.GetState().IsKeyDown(Keys.A))
            {
            }
            if (gamePadState.Buttons.B == ButtonState.Pressed || Keyboard.GetState().IsKeyDown(Keys.B))
            {
            }
        }
    }
}
