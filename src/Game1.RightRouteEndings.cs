/*
 * Reads input for a run of ending screens and dialogue screens, and decides which screen comes
 * next. Each handler reads the gamepad at mPlayerOne and the keyboard, and checks the pad or key
 * behind each test at the moment it runs. The only state the handlers write is mCurrentScreen.
 * They also play the shared beep sound, and the ending handlers pause the MediaPlayer song. On the
 * ending screens B sends the player to the menu, on the dialogue screens A moves on to the
 * matching kthdialog screen, and Back on the pad closes the game from any of them.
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
        /// Handles one frame of input on this ending screen. Only Back and B have any effect. Back
        /// calls Exit. B writes ScreenState.menu into mCurrentScreen, beeps and pauses the music.
        /// </summary>
        private void Updateigend6Screen()
        {
            // No return follows Exit, so the later tests still run in the same call. If Back and B
            // are both down, the screen is also set to the menu before the method ends.
            if (GamePad.GetState(mPlayerOne).Buttons.Back == ButtonState.Pressed)
                Exit();

            // Each stick axis runs from -1 to 1 with positive Y meaning up, and it counts only
            // when pushed past 0.8. For example, a stick at Y = 0.5 does not count as Up, while
            // the D-pad or the Up arrow key counts at once. The body is empty, so Up does nothing
            // on this screen.
            if (GamePad.GetState(mPlayerOne).ThumbSticks.Left.Y > 0.8 || GamePad.GetState(mPlayerOne).DPad.Up == ButtonState.Pressed || Keyboard.GetState().IsKeyDown(Keys.Up))
            {

            }
            // A left push is a negative X past -0.8, mirroring the Right test below, which needs X
            // above 0.8.
            if (GamePad.GetState(mPlayerOne).ThumbSticks.Left.X < -0.8 || GamePad.GetState(mPlayerOne).DPad.Left == ButtonState.Pressed || Keyboard.GetState().IsKeyDown(Keys.Left))
            {

            }
            if (GamePad.GetState(mPlayerOne).ThumbSticks.Left.X > 0.8 || GamePad.GetState(mPlayerOne).DPad.Right == ButtonState.Pressed || Keyboard.GetState().IsKeyDown(Keys.Right))
            {

            }
            // Down uses Y below -0.8, the mirror of the Up test.
            if (GamePad.GetState(mPlayerOne).ThumbSticks.Left.Y < -0.8 || GamePad.GetState(mPlayerOne).DPad.Down == ButtonState.Pressed || Keyboard.GetState().IsKeyDown(Keys.Down))
            {

            }
            // The pad's A button and the keyboard A key are treated as the same input. The branch
            // is empty, so A leaves this ending screen unchanged.
            if (GamePad.GetState(mPlayerOne).Buttons.A == ButtonState.Pressed || Keyboard.GetState().IsKeyDown(Keys.A))
            {

            }
            // B (pad) or the B key leaves this ending screen for the menu. The switch to the menu
            // happens while B is still held, so Update holds the menu back until B is let go and
            // the menu does not act on the same press.
            if (GamePad.GetState(mPlayerOne).Buttons.B == ButtonState.Pressed || Keyboard.GetState().IsKeyDown(Keys.B))
            {
                mCurrentScreen = ScreenState.menu;
                // The beep plays once per frame while B is held on this screen. Because the screen
                // changes in the same call, it normally sounds only once, since later frames run
                // the menu handler instead.
                beep.Play();
                // Pause, not Stop, so the song keeps its place. Music that starts again from this
                // same song picks up where it left off.
                MediaPlayer.Pause();
            }
        }
        /// <summary>
        /// Same input handling as the previous ending screen. B returns to the menu with a beep and
        /// pauses the music, and Back exits. The stick, D-pad and A tests change nothing.
        /// </summary>
        private void Updateigend7Screen()
        {
            // Exit is not followed by a return, so B can still change mCurrentScreen in the same
            // call.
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
            // Tested on every call while held, so this branch runs again each frame B stays down
            // for as long as this handler is the one being called.
            if (GamePad.GetState(mPlayerOne).Buttons.B == ButtonState.Pressed || Keyboard.GetState().IsKeyDown(Keys.B))
            {
                mCurrentScreen = ScreenState.menu;
                beep.Play();
                // Pauses the music when leaving, as the other ending screens do, so the menu is
                // reached with the song halted.
                MediaPlayer.Pause();
            }
        }
        /// <summary>
        /// Another ending screen with the same rules. B goes back to the menu with a beep and a
        /// pause, and Back exits.
        /// </summary>
        private void Updateigend8Screen()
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
                // The new value takes effect only when mCurrentScreen is next read. The rest of
                // this call finishes unchanged, and there is nothing after this branch anyway.
                mCurrentScreen = ScreenState.menu;
                beep.Play();
                MediaPlayer.Pause();
            }
        }
        /// <summary>
        /// Ending screen handled the same way as the ones above. Only B and Back lead anywhere.
        /// </summary>
        private void Updateigend9Screen()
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
                // The same target as every ending handler here: each ending screen returns to
                // ScreenState.menu.
                mCurrentScreen = ScreenState.menu;
                beep.Play();
                MediaPlayer.Pause();
            }
        }
        /// <summary>
        /// The last ending handler in this group, identical in behaviour. B goes to the menu with a
        /// beep and a pause, and Back exits.
        /// </summary>
        private void Updateigend10Screen()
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
                mCurrentScreen = ScreenState.menu;
                beep.Play();
                // The song is paused here and never resumed in these handlers, so it stays paused
                // until some other code resumes it.
                MediaPlayer.Pause();
            }
        }
        /// <summary>
        /// Handles one frame of input on the first dialogue screen. A moves to
        /// ScreenState.kthdialog1 with a beep, and Back exits. B and the directions are tested but
        /// change nothing.
        /// </summary>
        private void Updatethdialog1Screen()
        {
            // As on the ending screens, the method goes on after Exit, so A can still set the next
            // screen in the same call.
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
            // A is tested as held, not as newly pressed. Update holds the next screen back until
            // A is let go, so holding A does not skip through several screens.
            if (GamePad.GetState(mPlayerOne).Buttons.A == ButtonState.Pressed || Keyboard.GetState().IsKeyDown(Keys.A))
            {
                // The dialogue handlers do not pause the music, so the song keeps playing through
                // the dialogue chain.
                mCurrentScreen = ScreenState.kthdialog1;
                beep.Play();
            }
            // B has no effect here: unlike the ending screens, a dialogue screen cannot be left
            // for the menu from this handler.
            if (GamePad.GetState(mPlayerOne).Buttons.B == ButtonState.Pressed || Keyboard.GetState().IsKeyDown(Keys.B))
            {

            }
        }
        /// <summary>
        /// Second dialogue screen. A sends it to ScreenState.kthdialog2, following the same pattern
        /// of thdialogN leading to kthdialogN.
        /// </summary>
        private void Updatethdialog2Screen()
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
                // The target differs from the first dialogue handler only in its number. Changing
                // the chain means editing the ScreenState value here.
                mCurrentScreen = ScreenState.kthdialog2;
                beep.Play();
            }
            if (GamePad.GetState(mPlayerOne).Buttons.B == ButtonState.Pressed || Keyboard.GetState().IsKeyDown(Keys.B))
            {

            }
        }
        /// <summary>
        /// Third dialogue screen. A leads to ScreenState.kthdialog3, with the same Back and B
        /// behaviour as the other dialogue handlers.
        /// </summary>
        private void Updatethdialog3Screen()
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
                // Sets the next screen before the beep, so the sound plays even though the screen
                // has already been switched.
                mCurrentScreen = ScreenState.kthdialog3;
                beep.Play();
            }
            if (GamePad.GetState(mPlayerOne).Buttons.B == ButtonState.Pressed || Keyboard.GetState().IsKeyDown(Keys.B))
            {

            }
        }
        /// <summary>
        /// Fourth and last dialogue handler in this group. A leads to ScreenState.kthdialog4 with a
        /// beep, and Back exits.
        /// </summary>
        private void Updatethdialog4Screen()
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
                // kthdialog4 is the furthest screen these handlers reach. Whatever follows it is
                // decided by that screen's own handler.
                mCurrentScreen = ScreenState.kthdialog4;
                beep.Play();
            }
            // Left empty like the B test on the other dialogue screens, so holding B here neither
            // moves on nor returns to the menu.
            if (GamePad.GetState(mPlayerOne).Buttons.B == ButtonState.Pressed || Keyboard.GetState().IsKeyDown(Keys.B))
            {

            }
        }

    }
}
