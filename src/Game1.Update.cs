/*
 * Runs the per-frame input step of a screen-based story game. Update first holds back all input
 * while anything is still held from the press that changed the screen. It then hands the frame to
 * the one handler that matches mCurrentScreen. Each handler reads the held state of the keyboard
 * and of the pad stored in mPlayerOne, and moves on by assigning mCurrentScreen, usually with a
 * beep and sometimes with a change of music. The controller detect handler is the one that fills
 * mPlayerOne for all the others. mCurrentScreen and mInputScreen are the shared state that ties a
 * handler's screen change to the release wait on later frames.
 */
#region Using Statements
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.GamerServices;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Media;
#endregion

namespace girlfriend
{
    /// <summary>
    /// This is the main type for your game.
    /// </summary>
    public partial class Game1 : Game
    {
        /// <summary>
        /// Input is read as held state each frame, with no edge detection. A screen that a handler
        /// has just opened waits until every key, button and stick is let go, so the press that
        /// opened it is not read again there.
        /// </summary>
        protected override void Update(GameTime gameTime)
        {
            // This state is read once, for the release check only; each handler below reads the
            // pad again. Only the pad in mPlayerOne counts, so buttons held on other pads do not
            // extend the wait.
            GamePadState heldPad = GamePad.GetState(mPlayerOne);
            GamePadButtons heldButtons = heldPad.Buttons;
            // The wait applies only when the screen differs from the one last dispatched. For
            // example, at menu1 the handler sees Up and sets pdialog1 while mInputScreen stays
            // menu1. On later frames Up is still held, so no handler runs. Only once no key is
            // down, none of the six buttons is pressed, the D-pad is idle and the stick is within
            // ±0.8 does pdialog1 get its first dispatch. A default GamePadDPad has every direction
            // released, and 0.8 matches the handlers' own stick threshold.
            if (mCurrentScreen != mInputScreen && (Keyboard.GetState().GetPressedKeys().Length > 0
                || heldButtons.A == ButtonState.Pressed || heldButtons.B == ButtonState.Pressed || heldButtons.X == ButtonState.Pressed
                || heldButtons.Y == ButtonState.Pressed || heldButtons.Start == ButtonState.Pressed || heldButtons.Back == ButtonState.Pressed
                || heldPad.DPad != new GamePadDPad() || heldPad.ThumbSticks.Left.X > 0.8 || heldPad.ThumbSticks.Left.X < -0.8
                || heldPad.ThumbSticks.Left.Y > 0.8 || heldPad.ThumbSticks.Left.Y < -0.8))
            {
                // base.Update still runs while input waits, so the framework's per-frame work is
                // not held back along with it.
                base.Update(gameTime);
                return;
            }
            // This is recorded before the handler runs. If the handler assigns a new screen, the
            // two fields differ on the next frame and the release wait begins. While they match,
            // held input reaches the handler on every frame.
            mInputScreen = mCurrentScreen;
            // Each case only forwards to its handler, and the handler alone picks the next screen.
            // A ScreenState value without a case here would take no input.
            switch (mCurrentScreen)
            {
                // This is the only handler that assigns mPlayerOne; every other handler reads the
                // pad it chose.
                case ScreenState.ControllerDetect:
                    UpdateControllerDetectScreen();
                    break;

                case ScreenState.kpdialog1:
                    Updatekpdialog1Screen();
                    break;

                case ScreenState.kpdialog2:
                    Updatekpdialog2Screen();
                    break;

                case ScreenState.kpdialog3:
                    Updatekpdialog3Screen();
                    break;

                case ScreenState.kpdialog4:
                    Updatekpdialog4Screen();
                    break;

                case ScreenState.kpdialog5:
                    Updatekpdialog5Screen();
                    break;

                case ScreenState.kpdialog6:
                    Updatekpdialog6Screen();
                    break;

                case ScreenState.kpdialog7:
                    Updatekpdialog7Screen();
                    break;

                case ScreenState.kpdialog8:
                    Updatekpdialog8Screen();
                    break;

                case ScreenState.pdialog1:
                    Updatepdialog1Screen();
                    break;

                case ScreenState.pdialog2:
                    Updatepdialog2Screen();
                    break;

                case ScreenState.pdialog3:
                    Updatepdialog3Screen();
                    break;

                case ScreenState.pdialog4:
                    Updatepdialog4Screen();
                    break;

                case ScreenState.pdialog5:
                    Updatepdialog5Screen();
                    break;

                case ScreenState.pdialog6:
                    Updatepdialog6Screen();
                    break;

                case ScreenState.pdialog7:
                    Updatepdialog7Screen();
                    break;

                case ScreenState.pdialog8:
                    Updatepdialog8Screen();
                    break;

                case ScreenState.pdialog9:
                    Updatepdialog9Screen();
                    break;

                case ScreenState.pend1:
                    Updatepend1Screen();
                    break;

                case ScreenState.pend2:
                    Updatepend2Screen();
                    break;

                case ScreenState.pend3:
                    Updatepend3Screen();
                    break;

                case ScreenState.pend4:
                    Updatepend4Screen();
                    break;

                case ScreenState.pend5:
                    Updatepend5Screen();
                    break;

                case ScreenState.pend6:
                    Updatepend6Screen();
                    break;

                case ScreenState.pend7:
                    Updatepend7Screen();
                    break;

                case ScreenState.pend8:
                    Updatepend8Screen();
                    break;

                case ScreenState.pend9:
                    Updatepend9Screen();
                    break;

                case ScreenState.pend10:
                    Updatepend10Screen();
                    break;

                case ScreenState.pend11:
                    Updatepend11Screen();
                    break;

                case ScreenState.pend12:
                    Updatepend12Screen();
                    break;

                case ScreenState.pend13:
                    Updatepend13Screen();
                    break;

                case ScreenState.edialog1:
                    Updateedialog1Screen();
                    break;

                case ScreenState.edialog2:
                    Updateedialog2Screen();
                    break;

                case ScreenState.edialog3:
                    Updateedialog3Screen();
                    break;

                case ScreenState.edialog4:
                    Updateedialog4Screen();
                    break;

                case ScreenState.edialog5:
                    Updateedialog5Screen();
                    break;

                case ScreenState.edialog6:
                    Updateedialog6Screen();
                    break;

                case ScreenState.edialog7:
                    Updateedialog7Screen();
                    break;

                case ScreenState.edialog8:
                    Updateedialog8Screen();
                    break;

                case ScreenState.kedialog1:
                    Updatekedialog1Screen();
                    break;

                case ScreenState.kedialog2:
                    Updatekedialog2Screen();
                    break;

                case ScreenState.kedialog3:
                    Updatekedialog3Screen();
                    break;

                case ScreenState.kedialog4:
                    Updatekedialog4Screen();
                    break;

                case ScreenState.kedialog5:
                    Updatekedialog5Screen();
                    break;

                case ScreenState.kedialog6:
                    Updatekedialog6Screen();
                    break;

                case ScreenState.kedialog7:
                    Updatekedialog7Screen();
                    break;

                case ScreenState.eend1:
                    Updateeend1Screen();
                    break;

                case ScreenState.eend2:
                    Updateeend2Screen();
                    break;

                case ScreenState.eend3:
                    Updateeend3Screen();
                    break;

                case ScreenState.eend4:
                    Updateeend4Screen();
                    break;

                case ScreenState.eend5:
                    Updateeend5Screen();
                    break;

                case ScreenState.eend6:
                    Updateeend6Screen();
                    break;

                case ScreenState.eend7:
                    Updateeend7Screen();
                    break;
                case ScreenState.eend8:
                    Updateeend8Screen();
                    break;

                case ScreenState.eend9:
                    Updateeend9Screen();
                    break;

                case ScreenState.eend10:
                    Updateeend10Screen();
                    break;

                case ScreenState.eend11:
                    Updateeend11Screen();
                    break;

                case ScreenState.igdialog1:
                    Updateigdialog1Screen();
                    break;

                case ScreenState.igdialog2:
                    Updateigdialog2Screen();
                    break;

                case ScreenState.igdialog3:
                    Updateigdialog3Screen();
                    break;

                case ScreenState.igdialog4:
                    Updateigdialog4Screen();
                    break;

                case ScreenState.igdialog5:
                    Updateigdialog5Screen();
                    break;

                case ScreenState.igdialog6:
                    Updateigdialog6Screen();
                    break;

                case ScreenState.igdialog7:
                    Updateigdialog7Screen();
                    break;

                case ScreenState.kigdialog1:
                    Updatekigdialog1Screen();
                    break;

                case ScreenState.kigdialog2:
                    Updatekigdialog2Screen();
                    break;

                case ScreenState.kigdialog3:
                    Updatekigdialog3Screen();
                    break;

                case ScreenState.kigdialog4:
                    Updatekigdialog4Screen();
                    break;

                case ScreenState.kigdialog5:
                    Updatekigdialog5Screen();
                    break;

                case ScreenState.kigdialog6:
                    Updatekigdialog6Screen();
                    break;

                case ScreenState.igend1:
                    Updateigend1Screen();
                    break;

                case ScreenState.igend2:
                    Updateigend2Screen();
                    break;

                case ScreenState.igend3:
                    Updateigend3Screen();
                    break;

                case ScreenState.igend4:
                    Updateigend4Screen();
                    break;

                case ScreenState.igend5:
                    Updateigend5Screen();
                    break;

                case ScreenState.igend6:
                    Updateigend6Screen();
                    break;

                case ScreenState.igend7:
                    Updateigend7Screen();
                    break;

                case ScreenState.igend8:
                    Updateigend8Screen();
                    break;
                case ScreenState.igend9:
                    Updateigend9Screen();
                    break;

                case ScreenState.igend10:
                    Updateigend10Screen();
                    break;

                case ScreenState.thdialog1:
                    Updatethdialog1Screen();
                    break;

                case ScreenState.thdialog2:
                    Updatethdialog2Screen();
                    break;

                case ScreenState.thdialog3:
                    Updatethdialog3Screen();
                    break;

                case ScreenState.thdialog4:
                    Updatethdialog4Screen();
                    break;

                case ScreenState.thdialog5:
                    Updatethdialog5Screen();
                    break;

                case ScreenState.thdialog6:
                    Updatethdialog6Screen();
                    break;

                case ScreenState.thdialog7:
                    Updatethdialog7Screen();
                    break;

                case ScreenState.kthdialog1:
                    Updatekthdialog1Screen();
                    break;

                case ScreenState.kthdialog2:
                    Updatekthdialog2Screen();
                    break;

                case ScreenState.kthdialog3:
                    Updatekthdialog3Screen();
                    break;

                case ScreenState.kthdialog4:
                    Updatekthdialog4Screen();
                    break;

                case ScreenState.kthdialog5:
                    Updatekthdialog5Screen();
                    break;

                case ScreenState.kthdialog6:
                    Updatekthdialog6Screen();
                    break;

                case ScreenState.thend1:
                    Updatethend1Screen();
                    break;

                case ScreenState.thend2:
                    Updatethend2Screen();
                    break;

                case ScreenState.thend3:
                    Updatethend3Screen();
                    break;

                case ScreenState.thend4:
                    Updatethend4Screen();
                    break;

                case ScreenState.thend5:
                    Updatethend5Screen();
                    break;

                case ScreenState.thend6:
                    Updatethend6Screen();
                    break;

                case ScreenState.thend7:
                    Updatethend7Screen();
                    break;

                case ScreenState.thend8:
                    Updatethend8Screen();
                    break;

                case ScreenState.menu1:
                    Updatemenu1Screen();
                    break;

                case ScreenState.menu:
                    UpdatemenuScreen();
                    break;

                // book1 is entered by A on menu1.
                case ScreenState.book1:
                    Updatebook1Screen();
                    break;

                case ScreenState.book2:
                    Updatebook2Screen();
                    break;                              

                // menu sends play here on Start in trial mode, or on keyboard B.
                case ScreenState.menutrial:
                    UpdatemenutrialScreen();
                    break;

                // The trial menu sends play here when the chosen pad's profile cannot buy the
                // game.
                case ScreenState.deny:
                    UpdatedenyScreen();
                    break;                              
            }

            // Reached on the dispatch path as well, so base.Update runs once per frame whichever
            // path is taken.
            base.Update(gameTime);
        }

        #region control Detect Screen Updating
        /// <summary>
        /// Takes the lowest-numbered pad holding A as the player's pad. For example, if pads 1 and
        /// 3 both hold A, x reaches 1 first and mPlayerOne becomes pad 1. Keyboard A is tested
        /// inside the same loop, so on its own it succeeds at x = 0 and picks pad 0. If nothing is
        /// pressed, both the screen and mPlayerOne stay as they were.
        /// </summary>
        void UpdateControllerDetectScreen()
        {
            // Indices 0 to 3 cover the four pads XNA reads.
            for (int x = 0; x < 4; x++)
            {
                // The keyboard is read again on each pass, but that part of the test does not
                // depend on x.
                if (
                    GamePad.GetState((PlayerIndex)
                        x).Buttons.A ==
                    ButtonState.Pressed ||
                    Keyboard.GetState().
                        IsKeyDown(Keys.A))
                {
                    // The cast maps the loop index straight onto PlayerIndex, whose values One to
                    // Four are 0 to 3.
                    mPlayerOne = (PlayerIndex)x;
                    // Leaving the detect screen is what stops the scan. Any later frame, once A is
                    // let go, runs the menu handler, not this loop.
                    mCurrentScreen = ScreenState.menu;
                    // Menu music starts here. The branch choices on menu1 pause it, and B on
                    // kpdialog1 sends play back here, where it starts again.
                    MediaPlayer.Play(inttune);
                    beep.Play(); 
                    // Returning at the first match keeps a higher-numbered pad from overwriting
                    // mPlayerOne.
                    return;
                }
            }
        }
        #endregion
   
        #region menu Screen Updating
                /// <summary>
                /// Title menu: Start leads either to the trial menu or to menu1, depending on
                /// Guide.IsTrialMode. Keyboard B and Enter stand in for the two outcomes.
                /// </summary>
                void UpdatemenuScreen()
        {
            // Only Back on the chosen pad exits here; no keyboard key does.
            if(GamePad.GetState(mPlayerOne).Buttons.Back ==ButtonState.Pressed )
            {
                Exit();
            }

                if (GamePad.GetState(mPlayerOne).ThumbSticks.Left.Y > 0.8 ||
                     GamePad.GetState(mPlayerOne).DPad.Up ==
                     ButtonState.Pressed ||
                     Keyboard.GetState().
                         IsKeyDown(Keys.Up))
                {
                }
                if (GamePad.GetState(mPlayerOne).ThumbSticks.Left.X < -0.8 ||
                     GamePad.GetState(mPlayerOne).DPad.Left ==
                     ButtonState.Pressed ||
                     Keyboard.GetState().
                         IsKeyDown(Keys.Left))
                {
                }
                if (GamePad.GetState(mPlayerOne).ThumbSticks.Left.X > 0.8 ||
                     GamePad.GetState(mPlayerOne).DPad.Right ==
                     ButtonState.Pressed ||
                     Keyboard.GetState().
                         IsKeyDown(Keys.Right))
                {
                }
                if (GamePad.GetState(mPlayerOne).ThumbSticks.Left.Y < -0.8 ||
                     GamePad.GetState(mPlayerOne).DPad.Down ==
                     ButtonState.Pressed ||
                     Keyboard.GetState().
                         IsKeyDown(Keys.Down))
                {
                }
            // The two Start checks test IsTrialMode in opposite senses, so a pad press sets
            // exactly one of the two screens. Keyboard B ignores trial mode.
            if((GamePad.GetState(mPlayerOne).Buttons.Start ==ButtonState.Pressed && Guide.IsTrialMode) ||Keyboard.GetState().IsKeyDown(Keys.B))
            {
                mCurrentScreen = ScreenState.menutrial;
            }

            // This check comes after the trial check, so if keyboard B and Enter are down on the
            // same frame, menu1 is the screen that stays set.
            if ((GamePad.GetState(mPlayerOne).Buttons.Start == ButtonState.Pressed && !Guide.IsTrialMode) || Keyboard.GetState().IsKeyDown(Keys.Enter))
            {
                mCurrentScreen = ScreenState.menu1;
            }
        }
        #endregion
        #region menutrial Screen Updating
        /// <summary>
        /// Trial menu: Left starts the branch at edialog1, and A moves on to menu1. X either opens
        /// the marketplace or shows deny, depending on whether the chosen pad's profile may buy.
        /// </summary>
        void UpdatemenutrialScreen()
        {
            if (GamePad.GetState(mPlayerOne).Buttons.Back == ButtonState.Pressed)
            {
                Exit();
            }

            if (GamePad.GetState(mPlayerOne).ThumbSticks.Left.Y > 0.8 ||
                 GamePad.GetState(mPlayerOne).DPad.Up ==
                 ButtonState.Pressed ||
                 Keyboard.GetState().
                     IsKeyDown(Keys.Up))
            {
            }
            if (GamePad.GetState(mPlayerOne).ThumbSticks.Left.X < -0.8 ||
                 GamePad.GetState(mPlayerOne).DPad.Left ==
                 ButtonState.Pressed ||
                 Keyboard.GetState().
                   IsKeyDown(Keys.Left))
                {
                // This is the same target as Left on menu1, and it pauses the menu music just as
                // the branch starts there do.
                mCurrentScreen = ScreenState.edialog1;
                MediaPlayer.Pause();
                beep.Play();
            }
            if (GamePad.GetState(mPlayerOne).ThumbSticks.Left.X > 0.8 ||
                 GamePad.GetState(mPlayerOne).DPad.Right ==
                 ButtonState.Pressed ||
                 Keyboard.GetState().
                   IsKeyDown(Keys.Right))
            {
            }
            if (GamePad.GetState(mPlayerOne).ThumbSticks.Left.Y < -0.8 ||
                 GamePad.GetState(mPlayerOne).DPad.Down ==
                 ButtonState.Pressed ||
                 Keyboard.GetState().
                 IsKeyDown(Keys.Down))
            {
                
            }
            // A leads to menu1 without touching the music, so the menu tune keeps playing.
            if (GamePad.GetState(mPlayerOne).Buttons.A ==ButtonState.Pressed || Keyboard.GetState().IsKeyDown(Keys.A))
            {
                mCurrentScreen = ScreenState.menu1;
                beep.Play();
            }
            // CanBuyGame is asked of the chosen pad. Only when it allows a purchase does the Guide
            // open the marketplace. Play then returns to menu, where Start is read again against
            // the trial flag.
            if ((GamePad.GetState(mPlayerOne).Buttons.X == ButtonState.Pressed && mPlayerOne.CanBuyGame()) || Keyboard.GetState().IsKeyDown(Keys.B))
            {
                Guide.ShowMarketplace(mPlayerOne);
                mCurrentScreen = ScreenState.menu;
                beep.Play();
            }
            if ((GamePad.GetState(mPlayerOne).Buttons.X == ButtonState.Pressed && !mPlayerOne.CanBuyGame()) || Keyboard.GetState().IsKeyDown(Keys.B))
            {
                // No beep plays on this path, unlike the other moves from this screen.
                mCurrentScreen = ScreenState.deny;
            }
        }
        #endregion

        #region menu1 Screen Updating
        /// <summary>
        /// Branch menu: each of the four directions sends play to a different first screen and
        /// pauses the menu music, while A opens book1.
        /// </summary>
        void Updatemenu1Screen()
        {
            if (GamePad.GetState(mPlayerOne).Buttons.Back == ButtonState.Pressed)
            {
                Exit();
            }

            // The checks run in order and each match overwrites mCurrentScreen. With Up and Left
            // held on the same frame, the later Left check wins and edialog1 is set, though both
            // beeps play.
            if (GamePad.GetState(mPlayerOne).ThumbSticks.Left.Y > 0.8 ||
                 GamePad.GetState(mPlayerOne).DPad.Up ==
                 ButtonState.Pressed ||
                 Keyboard.GetState().
                     IsKeyDown(Keys.Up))
            {
                mCurrentScreen = ScreenState.pdialog1;
                MediaPlayer.Pause();
                beep.Play();
            }
            if (GamePad.GetState(mPlayerOne).ThumbSticks.Left.X < -0.8 ||
                 GamePad.GetState(mPlayerOne).DPad.Left ==
                 ButtonState.Pressed ||
                 Keyboard.GetState().
                   IsKeyDown(Keys.Left))
            {
                mCurrentScreen = ScreenState.edialog1;
                MediaPlayer.Pause();
                beep.Play();
            }
            if (GamePad.GetState(mPlayerOne).ThumbSticks.Left.X > 0.8 ||
                 GamePad.GetState(mPlayerOne).DPad.Right ==
                 ButtonState.Pressed ||
                 Keyboard.GetState().
                   IsKeyDown(Keys.Right))
            {
                mCurrentScreen = ScreenState.igdialog1;
                MediaPlayer.Pause();
                beep.Play();
            }
            if (GamePad.GetState(mPlayerOne).ThumbSticks.Left.Y < -0.8 ||
                 GamePad.GetState(mPlayerOne).DPad.Down ==
                 ButtonState.Pressed ||
                 Keyboard.GetState().
                   IsKeyDown(Keys.Down))
            {
                mCurrentScreen = ScreenState.thdialog1;
                MediaPlayer.Pause();
                beep.Play();
            }
            if (GamePad.GetState(mPlayerOne).Buttons.A ==
                    ButtonState.Pressed || Keyboard.GetState().IsKeyDown(Keys.A))
                {
                    // book1 opens without a pause, so the menu music carries on under it.
                    mCurrentScreen = ScreenState.book1;
                    beep.Play();
                }
            if (GamePad.GetState(mPlayerOne).Buttons.B ==
                    ButtonState.Pressed || Keyboard.GetState().IsKeyDown(Keys.B))
            {
                
            }
        }
        #endregion
        #region kpdialog1 Screen Updating
        /// <summary>
        /// Two-way choice: Left continues to pdialog2, Right ends at pend1 with the fail music, and
        /// B returns to controller detection.
        /// </summary>
        void Updatekpdialog1Screen()
        {
            // As on the menus, Back on the chosen pad exits straight from this story screen.
            if (GamePad.GetState(mPlayerOne).Buttons.Back == ButtonState.Pressed)
            {
                Exit();
            }

            if (GamePad.GetState(mPlayerOne).ThumbSticks.Left.Y > 0.8 ||
                 GamePad.GetState(mPlayerOne).DPad.Up ==
                 ButtonState.Pressed ||
                 Keyboard.GetState().
                     IsKeyDown(Keys.Up))
            {
            }
            if (GamePad.GetState(mPlayerOne).ThumbSticks.Left.X < -0.8 ||
                 GamePad.GetState(mPlayerOne).DPad.Left ==
                 ButtonState.Pressed ||
                 Keyboard.GetState().
                   IsKeyDown(Keys.Left))
            {
                // Moving on inside the branch plays only the beep and leaves the music paused.
                mCurrentScreen = ScreenState.pdialog2;
                beep.Play();
            }
            if (GamePad.GetState(mPlayerOne).ThumbSticks.Left.X > 0.8 ||
                 GamePad.GetState(mPlayerOne).DPad.Right ==
                 ButtonState.Pressed ||
                 Keyboard.GetState().
                   IsKeyDown(Keys.Right))
            {
                mCurrentScreen = ScreenState.pend1;
                beep.Play();
                // Started after the beep. The menu music was paused when the branch began, and
                // Play switches the player to failtune.
                MediaPlayer.Play(failtune);
            }
            if (GamePad.GetState(mPlayerOne).ThumbSticks.Left.Y < -0.8 ||
                 GamePad.GetState(mPlayerOne).DPad.Down ==
                 ButtonState.Pressed ||
                 Keyboard.GetState().
                   IsKeyDown(Keys.Down))
            {
            }
            if (GamePad.GetState(mPlayerOne).Buttons.A ==ButtonState.Pressed || Keyboard.GetState().IsKeyDown(Keys.A))
            {
            }
            if (GamePad.GetState(mPlayerOne).Buttons.B ==ButtonState.Pressed || Keyboard.GetState().IsKeyDown(Keys.B))
            {
                // Returning to the detect screen lets a pad be picked again. After every input is
                // released, the next A there sets mPlayerOne anew and restarts the menu music.
                mCurrentScreen = ScreenState.ControllerDetect;
              
            }
        }
        #endregion
        #region kpdialog2 Screen Updating
        /// <summary>
        /// The choice from the previous screen with its sides swapped: Left ends at pend2 with the
        /// fail music, and Right continues to pdialog3.
        /// </summary>
        void Updatekpdialog2Screen()
        {
            if (GamePad.GetState(mPlayerOne).Buttons.Back == ButtonState.Pressed)
            {
                Exit();
            }

            if (GamePad.GetState(mPlayerOne).ThumbSticks.Left.Y > 0.8 ||
                 GamePad.GetState(mPlayerOne).DPad.Up ==
                 ButtonState.Pressed ||
                 Keyboard.GetState().
                     IsKeyDown(Keys.Up))
            {
            }
            if (GamePad.GetState(mPlayerOne).ThumbSticks.Left.X < -0.8 ||
                 GamePad.GetState(mPlayerOne).DPad.Left ==
                 ButtonState.Pressed ||
                 Keyboard.GetState().
                   IsKeyDown(Keys.Left))
            {
                mCurrentScreen = ScreenState.pend2;
                beep.Play();
                // As at pend1, the fail tune replaces the paused menu music on entering an ending
                // screen.
                MediaPlayer.Play(failtune);
            }
            if (GamePad.GetState(mPlayerOne).ThumbSticks.Left.X > 0.8 ||
                 GamePad.GetState(mPlayerOne).DPad.Right ==
                 ButtonState.Pressed ||
                 Keyboard.GetState().
                   IsKeyDown(Keys.Right))
            {
                // Here Right is the continuing choice, the reverse of kpdialog1. Only the beep
                // plays and the music stays paused.
                mCurrentScreen = ScreenState.pdialog3;
                beep.Play();
            }
            if (GamePad.GetState(mPlayerOne).ThumbSticks.Left.Y < -0.8 ||
                 GamePad.GetState(mPlayerOne).DPad.Down ==
                 ButtonState.Pressed ||
                 Keyboard.GetState().
                   IsKeyDown(Keys.Down))
            {
            }
            if (GamePad.GetState(mPlayerOne).Buttons.A ==ButtonState.Pressed || Keyboard.GetState().IsKeyDown(Keys.A))
            {
            }
            if (GamePad.GetState(mPlayerOne).Buttons.B ==ButtonState.Pressed || Keyboard.GetState().IsKeyDown(Keys.B))
            {
            }
        }
        #endregion
    }
}
