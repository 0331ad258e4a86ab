/*
 * Runs the per-frame input for a chain of dialogue screens. Each pdialog screen waits for A and
 * then hands over to the kpdialog screen with the same number. Each kpdialog screen maps the
 * stick, the D-pad and the arrow keys to its possible outcomes. Every method polls the first
 * player's gamepad and the keyboard, calls Exit on Back, and otherwise only plays sounds and
 * writes the shared mCurrentScreen field. A choice that leads to another pdialog screen plays only
 * the beep, while a choice that leads to a pend screen also starts failtune through MediaPlayer.
 * The one route that avoids every pend screen goes kpdialog3 Right, kpdialog4 Down, kpdialog5
 * Right, kpdialog6 Right, kpdialog7 Left, kpdialog8 Left, reaching pdialog4 through pdialog9 in
 * turn.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Media;



namespace girlfriend
{
    public partial class Game1 : Microsoft.Xna.Framework.Game
    {
        /// <summary>
        /// Maps the kpdialog3 answers: Up leads to pend3, Left to pend4 and Right to pdialog4,
        /// while Down, A and B change nothing. The checks are separate ifs with no else, so when
        /// two inputs are held in one frame every matching branch runs and the last one wins. For
        /// example, holding Up and Right together plays the beep twice and starts failtune, yet
        /// mCurrentScreen ends at pdialog4.
        /// </summary>
        private void Updatekpdialog3Screen()
        {
            // Exit() does not return from this method, so the direction and button checks below
            // still run in the same frame and can still change mCurrentScreen and play sounds.
            if (GamePad.GetState(mPlayerOne).Buttons.Back == ButtonState.Pressed)
                Exit();
            // Input is read as a held level, not as a press edge. A choice therefore fires on
            // every frame the input stays down, but Update holds the screen it leads to back
            // until the input is let go. The stick must pass 0.8 of its full travel, so a light
            // touch does nothing. A diagonal such as X = 0.85, Y = 0.85 counts as both Up and
            // Right.
            if (GamePad.GetState(mPlayerOne).ThumbSticks.Left.Y > 0.8f
                || GamePad.GetState(mPlayerOne).DPad.Up == ButtonState.Pressed || Keyboard.GetState().IsKeyDown(Keys.Up))
            {
                mCurrentScreen = ScreenState.pend3;
                beep.Play();
                // MediaPlayer.Play replaces whatever song is playing. Each branch that ends on a
                // pend screen does this, while branches that lead to a pdialog screen leave the
                // music alone.
                MediaPlayer.Play(failtune);

            }
            if (GamePad.GetState(mPlayerOne).ThumbSticks.Left.X < -0.8f
                || GamePad.GetState(mPlayerOne).DPad.Left == ButtonState.Pressed || Keyboard.GetState().IsKeyDown(Keys.Left))
            {
                mCurrentScreen = ScreenState.pend4;
                beep.Play();
                MediaPlayer.Play(failtune);
            }
            if (GamePad.GetState(mPlayerOne).ThumbSticks.Left.X > 0.8f
                || GamePad.GetState(mPlayerOne).DPad.Right == ButtonState.Pressed || Keyboard.GetState().IsKeyDown(Keys.Right))
            {
                // This is the only choice on this screen that continues the dialogue. It beeps but
                // starts no music, so any song that is already playing keeps going.
                mCurrentScreen = ScreenState.pdialog4;
                beep.Play();
            }
            // Down, A and B are read but their bodies are empty, so holding only these leaves
            // mCurrentScreen unchanged for the frame.
            if (GamePad.GetState(mPlayerOne).ThumbSticks.Left.Y < -0.8f
                || GamePad.GetState(mPlayerOne).DPad.Down == ButtonState.Pressed || Keyboard.GetState().IsKeyDown(Keys.Down))
            {

            }
            if (GamePad.GetState(mPlayerOne).Buttons.A == ButtonState.Pressed
                || Keyboard.GetState().IsKeyDown(Keys.A))
            {

            }
            if (GamePad.GetState(mPlayerOne).Buttons.B == ButtonState.Pressed
                || Keyboard.GetState().IsKeyDown(Keys.B))
            {

            }
        }



        /// <summary>
        /// Maps the kpdialog4 answers: Up leads to pend5, Left to pend7, Right to pend6, and Down
        /// to pdialog5, which is the only outcome here that is not a pend screen. Down is checked
        /// after the other directions, so Down held with another direction still ends on pdialog5,
        /// even though the earlier branch has already beeped and started failtune.
        /// </summary>
        private void Updatekpdialog4Screen()
        {
            if (GamePad.GetState(mPlayerOne).Buttons.Back == ButtonState.Pressed)
                Exit();
            if (GamePad.GetState(mPlayerOne).ThumbSticks.Left.Y > 0.8f
                || GamePad.GetState(mPlayerOne).DPad.Up == ButtonState.Pressed || Keyboard.GetState().IsKeyDown(Keys.Up))
            {
                mCurrentScreen = ScreenState.pend5;
                beep.Play();
                MediaPlayer.Play(failtune);

            }
            if (GamePad.GetState(mPlayerOne).ThumbSticks.Left.X < -0.8f
                || GamePad.GetState(mPlayerOne).DPad.Left == ButtonState.Pressed || Keyboard.GetState().IsKeyDown(Keys.Left))
            {
                mCurrentScreen = ScreenState.pend7;
                beep.Play();
                MediaPlayer.Play(failtune);
            }
            if (GamePad.GetState(mPlayerOne).ThumbSticks.Left.X > 0.8f
                || GamePad.GetState(mPlayerOne).DPad.Right == ButtonState.Pressed || Keyboard.GetState().IsKeyDown(Keys.Right))
            {
                // Right maps to pend6 while Left maps to pend7, so the pend numbers do not follow
                // the order in which the checks run.
                mCurrentScreen = ScreenState.pend6;
                beep.Play();
                MediaPlayer.Play(failtune);
            }
            if (GamePad.GetState(mPlayerOne).ThumbSticks.Left.Y < -0.8f
                || GamePad.GetState(mPlayerOne).DPad.Down == ButtonState.Pressed || Keyboard.GetState().IsKeyDown(Keys.Down))
            {
                // Down is the continuing answer on this screen. On kpdialog3 and kpdialog5, Down
                // does nothing.
                mCurrentScreen = ScreenState.pdialog5;
                beep.Play();
            }
            if (GamePad.GetState(mPlayerOne).Buttons.A == ButtonState.Pressed
                || Keyboard.GetState().IsKeyDown(Keys.A))
            {

            }
            if (GamePad.GetState(mPlayerOne).Buttons.B == ButtonState.Pressed
                || Keyboard.GetState().IsKeyDown(Keys.B))
            {

            }
        }



        /// <summary>
        /// Maps the kpdialog5 answers: Up leads to pend8, Left to pend9 and Right to pdialog6,
        /// while Down, A and B do nothing. The layout matches kpdialog3 with the outcome numbers
        /// shifted. A diagonal that counts as Up and Right therefore lands on pdialog6 after
        /// failtune has already been started.
        /// </summary>
        private void Updatekpdialog5Screen()
        {
            if (GamePad.GetState(mPlayerOne).Buttons.Back == ButtonState.Pressed)
                Exit();
            if (GamePad.GetState(mPlayerOne).ThumbSticks.Left.Y > 0.8f
                || GamePad.GetState(mPlayerOne).DPad.Up == ButtonState.Pressed || Keyboard.GetState().IsKeyDown(Keys.Up))
            {
                mCurrentScreen = ScreenState.pend8;
                beep.Play();
                MediaPlayer.Play(failtune);

            }
            if (GamePad.GetState(mPlayerOne).ThumbSticks.Left.X < -0.8f
                || GamePad.GetState(mPlayerOne).DPad.Left == ButtonState.Pressed || Keyboard.GetState().IsKeyDown(Keys.Left))
            {
                mCurrentScreen = ScreenState.pend9;
                beep.Play();
                MediaPlayer.Play(failtune);
            }
            if (GamePad.GetState(mPlayerOne).ThumbSticks.Left.X > 0.8f
                || GamePad.GetState(mPlayerOne).DPad.Right == ButtonState.Pressed || Keyboard.GetState().IsKeyDown(Keys.Right))
            {
                // The order of the checks puts this Right branch after Up and Left, so it
                // overrides either of them within the same frame.
                mCurrentScreen = ScreenState.pdialog6;
                beep.Play();
            }
            if (GamePad.GetState(mPlayerOne).ThumbSticks.Left.Y < -0.8f
                || GamePad.GetState(mPlayerOne).DPad.Down == ButtonState.Pressed || Keyboard.GetState().IsKeyDown(Keys.Down))
            {

            }
            if (GamePad.GetState(mPlayerOne).Buttons.A == ButtonState.Pressed
                || Keyboard.GetState().IsKeyDown(Keys.A))
            {

            }
            if (GamePad.GetState(mPlayerOne).Buttons.B == ButtonState.Pressed
                || Keyboard.GetState().IsKeyDown(Keys.B))
            {

            }
        }



        /// <summary>
        /// Maps the kpdialog6 answers: Left leads to pend10 and Right to pdialog7. Up and Down have
        /// empty bodies, so only the horizontal axis matters. A stick at X = 0.5 crosses neither
        /// 0.8 nor -0.8, and nothing happens.
        /// </summary>
        private void Updatekpdialog6Screen()
        {
            if (GamePad.GetState(mPlayerOne).Buttons.Back == ButtonState.Pressed)
                Exit();
            if (GamePad.GetState(mPlayerOne).ThumbSticks.Left.Y > 0.8f
                || GamePad.GetState(mPlayerOne).DPad.Up == ButtonState.Pressed || Keyboard.GetState().IsKeyDown(Keys.Up))
            {

            }
            if (GamePad.GetState(mPlayerOne).ThumbSticks.Left.X < -0.8f
                || GamePad.GetState(mPlayerOne).DPad.Left == ButtonState.Pressed || Keyboard.GetState().IsKeyDown(Keys.Left))
            {
                mCurrentScreen = ScreenState.pend10;
                beep.Play();
                MediaPlayer.Play(failtune);
            }
            if (GamePad.GetState(mPlayerOne).ThumbSticks.Left.X > 0.8f
                || GamePad.GetState(mPlayerOne).DPad.Right == ButtonState.Pressed || Keyboard.GetState().IsKeyDown(Keys.Right))
            {
                // This is the continuing choice. It beeps and sets pdialog7 without touching
                // MediaPlayer.
                mCurrentScreen = ScreenState.pdialog7;
                beep.Play();
            }
            if (GamePad.GetState(mPlayerOne).ThumbSticks.Left.Y < -0.8f
                || GamePad.GetState(mPlayerOne).DPad.Down == ButtonState.Pressed || Keyboard.GetState().IsKeyDown(Keys.Down))
            {

            }
            if (GamePad.GetState(mPlayerOne).Buttons.A == ButtonState.Pressed
                || Keyboard.GetState().IsKeyDown(Keys.A))
            {

            }
            if (GamePad.GetState(mPlayerOne).Buttons.B == ButtonState.Pressed
                || Keyboard.GetState().IsKeyDown(Keys.B))
            {

            }
        }



        /// <summary>
        /// Maps the kpdialog7 answers: Left continues to pdialog8 and Right goes to pend11, the
        /// mirror image of kpdialog6. Right is checked after Left, so a frame with both the Left
        /// and Right arrow keys held ends on pend11.
        /// </summary>
        private void Updatekpdialog7Screen()
        {
            if (GamePad.GetState(mPlayerOne).Buttons.Back == ButtonState.Pressed)
                Exit();
            if (GamePad.GetState(mPlayerOne).ThumbSticks.Left.Y > 0.8f
                || GamePad.GetState(mPlayerOne).DPad.Up == ButtonState.Pressed || Keyboard.GetState().IsKeyDown(Keys.Up))
            {

            }
            if (GamePad.GetState(mPlayerOne).ThumbSticks.Left.X < -0.8f
                || GamePad.GetState(mPlayerOne).DPad.Left == ButtonState.Pressed || Keyboard.GetState().IsKeyDown(Keys.Left))
            {
                // Unlike the two screens before it, the continuing answer here sits on Left. It
                // plays only the beep.
                mCurrentScreen = ScreenState.pdialog8;
                beep.Play();
            }
            if (GamePad.GetState(mPlayerOne).ThumbSticks.Left.X > 0.8f
                || GamePad.GetState(mPlayerOne).DPad.Right == ButtonState.Pressed || Keyboard.GetState().IsKeyDown(Keys.Right))
            {
                mCurrentScreen = ScreenState.pend11;
                beep.Play();
                MediaPlayer.Play(failtune);
            }
            if (GamePad.GetState(mPlayerOne).ThumbSticks.Left.Y < -0.8f
                || GamePad.GetState(mPlayerOne).DPad.Down == ButtonState.Pressed || Keyboard.GetState().IsKeyDown(Keys.Down))
            {

            }
            if (GamePad.GetState(mPlayerOne).Buttons.A == ButtonState.Pressed
                || Keyboard.GetState().IsKeyDown(Keys.A))
            {

            }
            if (GamePad.GetState(mPlayerOne).Buttons.B == ButtonState.Pressed
                || Keyboard.GetState().IsKeyDown(Keys.B))
            {

            }
        }



        /// <summary>
        /// Maps the kpdialog8 answers with the same layout as kpdialog7: Left leads to pdialog9 and
        /// Right to pend12, while Up, Down, A and B have empty bodies.
        /// </summary>
        private void Updatekpdialog8Screen()
        {
            if (GamePad.GetState(mPlayerOne).Buttons.Back == ButtonState.Pressed)
                Exit();
            if (GamePad.GetState(mPlayerOne).ThumbSticks.Left.Y > 0.8f
                || GamePad.GetState(mPlayerOne).DPad.Up == ButtonState.Pressed || Keyboard.GetState().IsKeyDown(Keys.Up))
            {

            }
            if (GamePad.GetState(mPlayerOne).ThumbSticks.Left.X < -0.8f
                || GamePad.GetState(mPlayerOne).DPad.Left == ButtonState.Pressed || Keyboard.GetState().IsKeyDown(Keys.Left))
            {
                mCurrentScreen = ScreenState.pdialog9;
                beep.Play();
            }
            if (GamePad.GetState(mPlayerOne).ThumbSticks.Left.X > 0.8f
                || GamePad.GetState(mPlayerOne).DPad.Right == ButtonState.Pressed || Keyboard.GetState().IsKeyDown(Keys.Right))
            {
                // Right is checked after Left, so it wins when both are held. It also starts
                // failtune.
                mCurrentScreen = ScreenState.pend12;
                beep.Play();
                MediaPlayer.Play(failtune);
            }
            if (GamePad.GetState(mPlayerOne).ThumbSticks.Left.Y < -0.8f
                || GamePad.GetState(mPlayerOne).DPad.Down == ButtonState.Pressed || Keyboard.GetState().IsKeyDown(Keys.Down))
            {

            }
            if (GamePad.GetState(mPlayerOne).Buttons.A == ButtonState.Pressed
                || Keyboard.GetState().IsKeyDown(Keys.A))
            {

            }
            if (GamePad.GetState(mPlayerOne).Buttons.B == ButtonState.Pressed
                || Keyboard.GetState().IsKeyDown(Keys.B))
            {

            }
        }



        /// <summary>
        /// pdialog1 reacts only to A, from either the gamepad A button or the keyboard A key. Every
        /// direction branch is empty, so the stick and arrows cannot move past this screen.
        /// </summary>
        private void Updatepdialog1Screen()
        {
            // Back is checked at the top of every handler here, so the game can be left from any
            // screen in the chain.
            if (GamePad.GetState(mPlayerOne).Buttons.Back == ButtonState.Pressed)
                Exit();
            if (GamePad.GetState(mPlayerOne).ThumbSticks.Left.Y > 0.8f
                || GamePad.GetState(mPlayerOne).DPad.Up == ButtonState.Pressed || Keyboard.GetState().IsKeyDown(Keys.Up))
            {

            }
            if (GamePad.GetState(mPlayerOne).ThumbSticks.Left.X < -0.8f
                || GamePad.GetState(mPlayerOne).DPad.Left == ButtonState.Pressed || Keyboard.GetState().IsKeyDown(Keys.Left))
            {

            }
            if (GamePad.GetState(mPlayerOne).ThumbSticks.Left.X > 0.8f
                || GamePad.GetState(mPlayerOne).DPad.Right == ButtonState.Pressed || Keyboard.GetState().IsKeyDown(Keys.Right))
            {

            }
            if (GamePad.GetState(mPlayerOne).ThumbSticks.Left.Y < -0.8f
                || GamePad.GetState(mPlayerOne).DPad.Down == ButtonState.Pressed || Keyboard.GetState().IsKeyDown(Keys.Down))
            {

            }
            // A is read as a held level, like the directions. It keeps the screen on kpdialog1
            // because kpdialog1 waits until A is let go and reacts to directions, not to A.
            if (GamePad.GetState(mPlayerOne).Buttons.A == ButtonState.Pressed
                || Keyboard.GetState().IsKeyDown(Keys.A))
            {
                mCurrentScreen = ScreenState.kpdialog1;
                beep.Play();
            }
            if (GamePad.GetState(mPlayerOne).Buttons.B == ButtonState.Pressed
                || Keyboard.GetState().IsKeyDown(Keys.B))
            {

            }
        }



        /// <summary>
        /// Follows the same rule as pdialog1: only A moves on, here to kpdialog2, and the direction
        /// and B checks do nothing.
        /// </summary>
        private void Updatepdialog2Screen()
        {
            if (GamePad.GetState(mPlayerOne).Buttons.Back == ButtonState.Pressed)
                Exit();
            if (GamePad.GetState(mPlayerOne).ThumbSticks.Left.Y > 0.8f
                || GamePad.GetState(mPlayerOne).DPad.Up == ButtonState.Pressed || Keyboard.GetState().IsKeyDown(Keys.Up))
            {

            }
            if (GamePad.GetState(mPlayerOne).ThumbSticks.Left.X < -0.8f
                || GamePad.GetState(mPlayerOne).DPad.Left == ButtonState.Pressed || Keyboard.GetState().IsKeyDown(Keys.Left))
            {

            }
            if (GamePad.GetState(mPlayerOne).ThumbSticks.Left.X > 0.8f
                || GamePad.GetState(mPlayerOne).DPad.Right == ButtonState.Pressed || Keyboard.GetState().IsKeyDown(Keys.Right))
            {

            }
            if (GamePad.GetState(mPlayerOne).ThumbSticks.Left.Y < -0.8f
                || GamePad.GetState(mPlayerOne).DPad.Down == ButtonState.Pressed || Keyboard.GetState().IsKeyDown(Keys.Down))
            {

            }
            if (GamePad.GetState(mPlayerOne).Buttons.A == ButtonState.Pressed
                || Keyboard.GetState().IsKeyDown(Keys.A))
            {
                // Beeps and changes the screen, leaving the music as it is.
                mCurrentScreen = ScreenState.kpdialog2;
                beep.Play();
            }
            if (GamePad.GetState(mPlayerOne).Buttons.B == ButtonState.Pressed
                || Keyboard.GetState().IsKeyDown(Keys.B))
            {

            }
        }



        /// <summary>
        /// Follows the same A-only rule, leading into kpdialog3, whose answers are handled at the
        /// top of this file.
        /// </summary>
        private void Updatepdialog3Screen()
        {
            if (GamePad.GetState(mPlayerOne).Buttons.Back == ButtonState.Pressed)
                Exit();
            if (GamePad.GetState(mPlayerOne).ThumbSticks.Left.Y > 0.8f
                || GamePad.GetState(mPlayerOne).DPad.Up == ButtonState.Pressed || Keyboard.GetState().IsKeyDown(Keys.Up))
            {

            }
            if (GamePad.GetState(mPlayerOne).ThumbSticks.Left.X < -0.8f
                || GamePad.GetState(mPlayerOne).DPad.Left == ButtonState.Pressed || Keyboard.GetState().IsKeyDown(Keys.Left))
            {

            }
            if (GamePad.GetState(mPlayerOne).ThumbSticks.Left.X > 0.8f
                || GamePad.GetState(mPlayerOne).DPad.Right == ButtonState.Pressed || Keyboard.GetState().IsKeyDown(Keys.Right))
            {

            }
            if (GamePad.GetState(mPlayerOne).ThumbSticks.Left.Y < -0.8f
                || GamePad.GetState(mPlayerOne).DPad.Down == ButtonState.Pressed || Keyboard.GetState().IsKeyDown(Keys.Down))
            {

            }
            if (GamePad.GetState(mPlayerOne).Buttons.A == ButtonState.Pressed
                || Keyboard.GetState().IsKeyDown(Keys.A))
            {
                // Sets the first kpdialog screen whose outcomes are mapped here. From kpdialog3
                // the stick, D-pad or arrows decide between pend3, pend4 and pdialog4.
                mCurrentScreen = ScreenState.kpdialog3;
                beep.Play();
            }
            if (GamePad.GetState(mPlayerOne).Buttons.B == ButtonState.Pressed
                || Keyboard.GetState().IsKeyDown(Keys.B))
            {

            }
        }
    }
}
