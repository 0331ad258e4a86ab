/*
 * Handles each update's input for a run of dialogue screens and the ending screens they lead to,
 * reading player one's pad and the keyboard and setting mCurrentScreen to pick the next screen. On
 * each dialogue screen exactly one direction moves on to the next dialogue screen with a beep,
 * while some others jump to an ending screen and start failtune through MediaPlayer. On the ending
 * screens, apart from Back, only B acts: it returns to the menu and pauses the music. Every method
 * exits the game on Back. The checks are separate ifs rather than else-ifs, so when several inputs
 * are held at once each matching branch runs and the last one decides the screen.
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
		/// Input for the kigdialog3 screen: Right moves on to igdialog4, while Up and Left go to
		/// the endings igend3 and igend4 with the fail music.
		/// </summary>
		private void Updatekigdialog3Screen()
		{
			// gamePadState is read once for the face buttons, but each direction check below calls
			// GamePad.GetState again, so those checks see the pad as it is at that call.
			GamePadState gamePadState = GamePad.GetState(mPlayerOne);

			GamePadButtons gamePadButtons = gamePadState.Buttons;
			// No return follows Exit, so the direction and button checks below still run during
			// this same update.
			if (gamePadButtons.Back == ButtonState.Pressed)
			{
				Exit();
			}
			#region igend     (Up button)
			// A stick counts as Up only past 0.8 of its -1 to 1 range, so a half push (Y = 0.5) is
			// ignored; the D-pad and the Up arrow key each trigger it as well.
			if ((GamePad.GetState(mPlayerOne).ThumbSticks.Left.Y > 0.8 || GamePad.GetState(mPlayerOne).DPad.Up == ButtonState.Pressed) || Keyboard.GetState().IsKeyDown(Keys.Up))
			{
				mCurrentScreen = ScreenState.igend3;
				beep.Play();
				// The beep and failtune start together, so the ending screen opens with its music
				// already playing.
				MediaPlayer.Play(failtune);
			}
			#endregion
			#region igend     (left button)
			// Left mirrors the Up test on the X axis: X must be below -0.8, so X = -0.6 is
			// ignored.
			if ((GamePad.GetState(mPlayerOne).ThumbSticks.Left.X < -0.8 || GamePad.GetState(mPlayerOne).DPad.Left == ButtonState.Pressed) || Keyboard.GetState().IsKeyDown(Keys.Left))
			{
				mCurrentScreen = ScreenState.igend4;
				beep.Play();
				MediaPlayer.Play(failtune);
			}
			#endregion
			#region igdialog (Right button)
			// Because this check comes after Up and Left, holding Up and Right together first sets
			// igend3, beeps and starts failtune, then resets the screen to igdialog4 and beeps
			// again, leaving igdialog4 with failtune playing.
			if ((GamePad.GetState(mPlayerOne).ThumbSticks.Left.X > 0.8 || GamePad.GetState(mPlayerOne).DPad.Right == ButtonState.Pressed) || Keyboard.GetState().IsKeyDown(Keys.Right))
			{
				// If Right is still held on the next update, Update holds igdialog4 back until it
				// is let go, so that screen does not see this press.
				mCurrentScreen = ScreenState.igdialog4;
				// No MediaPlayer call is made here, so whatever is already playing carries on into
				// the next dialogue screen.
				beep.Play();

			}
			#endregion
			#region Down button
			if ((GamePad.GetState(mPlayerOne).ThumbSticks.Left.Y < -0.8 || GamePad.GetState(mPlayerOne).DPad.Down == ButtonState.Pressed) || Keyboard.GetState().IsKeyDown(Keys.Down))
			{
			}
			#endregion
			#region menu      
			// On the keyboard, the A and B keys stand in for the pad buttons.
			// A does nothing during dialogue. Only the ending screens act on a face button.
			if (gamePadButtons.A == ButtonState.Pressed || Keyboard.GetState().IsKeyDown(Keys.A))
			{

			}
			#endregion
			#region exit      (Button B)
			if (gamePadButtons.B == ButtonState.Pressed || Keyboard.GetState().IsKeyDown(Keys.B))
			{

			}
			#endregion

		}
		/// <summary>
		/// Input for the kigdialog4 screen, the only dialogue screen here where all four directions
		/// act: Up moves on to igdialog5, and Left, Right and Down lead to igend6, igend5 and
		/// igend7.
		/// </summary>
		private void Updatekigdialog4Screen()
		{
			GamePadState gamePadState = GamePad.GetState(mPlayerOne);

			GamePadButtons gamePadButtons = gamePadState.Buttons;
			if (gamePadButtons.Back == ButtonState.Pressed)
			{
				// As on every screen in this class, Back exits the game before any direction is
				// tested.
				Exit();
			}
			#region igdialog     (Up button)
			if ((GamePad.GetState(mPlayerOne).ThumbSticks.Left.Y > 0.8 || GamePad.GetState(mPlayerOne).DPad.Up == ButtonState.Pressed) || Keyboard.GetState().IsKeyDown(Keys.Up))
			{
				// Up is the way forward here, unlike the previous screen, where Right was.
				mCurrentScreen = ScreenState.igdialog5;
				beep.Play();

			}
			#endregion
			#region igend     (left button)
			if ((GamePad.GetState(mPlayerOne).ThumbSticks.Left.X < -0.8 || GamePad.GetState(mPlayerOne).DPad.Left == ButtonState.Pressed) || Keyboard.GetState().IsKeyDown(Keys.Left))
			{
				mCurrentScreen = ScreenState.igend6;
				beep.Play();
				MediaPlayer.Play(failtune);
			}
			#endregion
			#region igend     (Right button)
			// Each ending branch plays the beep and then starts failtune, the same pair of calls
			// used for every ending in this class.
			if ((GamePad.GetState(mPlayerOne).ThumbSticks.Left.X > 0.8 || GamePad.GetState(mPlayerOne).DPad.Right == ButtonState.Pressed) || Keyboard.GetState().IsKeyDown(Keys.Right))
			{
				mCurrentScreen = ScreenState.igend5;
				beep.Play();
				MediaPlayer.Play(failtune);
			}
			#endregion
			#region igend     (Down button)
			// Down is tested last, so a diagonal stick at X = 0.9, Y = -0.9 first sets igend5
			// through Right and then igend7 here, ending on igend7 with two beeps and failtune
			// started twice.
			if ((GamePad.GetState(mPlayerOne).ThumbSticks.Left.Y < -0.8 || GamePad.GetState(mPlayerOne).DPad.Down == ButtonState.Pressed) || Keyboard.GetState().IsKeyDown(Keys.Down))
			{
				mCurrentScreen = ScreenState.igend7;
				beep.Play();
				MediaPlayer.Play(failtune);
			}
			#endregion
			#region menu      
			if (gamePadButtons.A == ButtonState.Pressed || Keyboard.GetState().IsKeyDown(Keys.A))
			{

			}
			#endregion
			#region exit      (Button B)
			if (gamePadButtons.B == ButtonState.Pressed || Keyboard.GetState().IsKeyDown(Keys.B))
			{

			}
			#endregion
		}
		/// <summary>
		/// Input for the kigdialog5 screen: Left leads to the ending igend8, and Right moves on to
		/// igdialog6.
		/// </summary>
		private void Updatekigdialog5Screen()
		{
			GamePadState gamePadState = GamePad.GetState(mPlayerOne);

			GamePadButtons gamePadButtons = gamePadState.Buttons;
			if (gamePadButtons.Back == ButtonState.Pressed)
			{
				Exit();
			}
			#region Up button
			if ((GamePad.GetState(mPlayerOne).ThumbSticks.Left.Y > 0.8 || GamePad.GetState(mPlayerOne).DPad.Up == ButtonState.Pressed) || Keyboard.GetState().IsKeyDown(Keys.Up))
			{

			}
			#endregion
			#region igend     (left button)
			if ((GamePad.GetState(mPlayerOne).ThumbSticks.Left.X < -0.8 || GamePad.GetState(mPlayerOne).DPad.Left == ButtonState.Pressed) || Keyboard.GetState().IsKeyDown(Keys.Left))
			{
				// Left goes to igend8 and starts failtune.
				mCurrentScreen = ScreenState.igend8;
				beep.Play();
				MediaPlayer.Play(failtune);
			}
			#endregion
			#region igdialog     (Right button)
			// Right is tested after Left, so if both are held in one update the screen ends as
			// igdialog6.
			if ((GamePad.GetState(mPlayerOne).ThumbSticks.Left.X > 0.8 || GamePad.GetState(mPlayerOne).DPad.Right == ButtonState.Pressed) || Keyboard.GetState().IsKeyDown(Keys.Right))
			{
				mCurrentScreen = ScreenState.igdialog6;
				beep.Play();
			}
			#endregion
			#region Down button
			if ((GamePad.GetState(mPlayerOne).ThumbSticks.Left.Y < -0.8 || GamePad.GetState(mPlayerOne).DPad.Down == ButtonState.Pressed) || Keyboard.GetState().IsKeyDown(Keys.Down))
			{

			}
			#endregion
			#region menu      
			if (gamePadButtons.A == ButtonState.Pressed || Keyboard.GetState().IsKeyDown(Keys.A))
			{

			}
			#endregion
			#region exit      (Button B)
			if (gamePadButtons.B == ButtonState.Pressed || Keyboard.GetState().IsKeyDown(Keys.B))
			{

			}
			#endregion
		}
		/// <summary>
		/// Input for the kigdialog6 screen: Left moves on to igdialog7, and Right leads to the
		/// ending igend9.
		/// </summary>
		private void Updatekigdialog6Screen()
		{
			GamePadState gamePadState = GamePad.GetState(mPlayerOne);

			GamePadButtons gamePadButtons = gamePadState.Buttons;
			if (gamePadButtons.Back == ButtonState.Pressed)
			{
				Exit();
			}
			#region Up button
			if ((GamePad.GetState(mPlayerOne).ThumbSticks.Left.Y > 0.8 || GamePad.GetState(mPlayerOne).DPad.Up == ButtonState.Pressed) || Keyboard.GetState().IsKeyDown(Keys.Up))
			{

			}
			#endregion
			#region igdialog     (left button)
			if ((GamePad.GetState(mPlayerOne).ThumbSticks.Left.X < -0.8 || GamePad.GetState(mPlayerOne).DPad.Left == ButtonState.Pressed) || Keyboard.GetState().IsKeyDown(Keys.Left))
			{
				// Left is the way forward here, while on kigdialog3 and kigdialog5 Right was.
				mCurrentScreen = ScreenState.igdialog7;
				beep.Play();

			}
			#endregion
			#region igend     (Right button)
			if ((GamePad.GetState(mPlayerOne).ThumbSticks.Left.X > 0.8 || GamePad.GetState(mPlayerOne).DPad.Right == ButtonState.Pressed) || Keyboard.GetState().IsKeyDown(Keys.Right))
			{
				// Right is checked after Left, so holding both leaves igend9 with failtune
				// playing.
				mCurrentScreen = ScreenState.igend9;
				beep.Play();
				MediaPlayer.Play(failtune);
			}
			#endregion
			#region Down button
			if ((GamePad.GetState(mPlayerOne).ThumbSticks.Left.Y < -0.8 || GamePad.GetState(mPlayerOne).DPad.Down == ButtonState.Pressed) || Keyboard.GetState().IsKeyDown(Keys.Down))
			{

			}
			#endregion
			#region menu      
			if (gamePadButtons.A == ButtonState.Pressed || Keyboard.GetState().IsKeyDown(Keys.A))
			{

			}
			#endregion
			#region exit      (Button B)
			if (gamePadButtons.B == ButtonState.Pressed || Keyboard.GetState().IsKeyDown(Keys.B))
			{

			}
			#endregion
		}
		/// <summary>
		/// Input for the igend1 ending screen: the direction tests and A change nothing, so only
		/// Back or B leave it.
		/// </summary>
		private void Updateigend1Screen()
		{
			// The gamePadState snapshot is used for Back, A and B, while the direction tests poll
			// the pad again.
			GamePadState gamePadState = GamePad.GetState(mPlayerOne);
			GamePadButtons gamePadButtons = gamePadState.Buttons;
			if (gamePadButtons.Back == ButtonState.Pressed)
			{
				Exit();
			}
			#region game_over  (Up button)
			if ((GamePad.GetState(mPlayerOne).ThumbSticks.Left.Y > 0.8 || GamePad.GetState(mPlayerOne).DPad.Up == ButtonState.Pressed) || Keyboard.GetState().IsKeyDown(Keys.Up))
			{

			}
			#endregion
			#region game_over   (left button)
			if ((GamePad.GetState(mPlayerOne).ThumbSticks.Left.X < -0.8 || GamePad.GetState(mPlayerOne).DPad.Left == ButtonState.Pressed) || Keyboard.GetState().IsKeyDown(Keys.Left))
			{
			}
			#endregion
			#region game_over   (Right button)
			if ((GamePad.GetState(mPlayerOne).ThumbSticks.Left.X > 0.8 || GamePad.GetState(mPlayerOne).DPad.Right == ButtonState.Pressed) || Keyboard.GetState().IsKeyDown(Keys.Right))
			{
			}
			#endregion
			#region game_over   (Down button)    
			if ((GamePad.GetState(mPlayerOne).ThumbSticks.Left.Y < -0.8 || GamePad.GetState(mPlayerOne).DPad.Down == ButtonState.Pressed) || Keyboard.GetState().IsKeyDown(Keys.Down))
			{
			}
			#endregion
			#region Button A
			if (gamePadButtons.A == ButtonState.Pressed || Keyboard.GetState().IsKeyDown(Keys.A))
			{
			}
			#endregion
			#region menu      (Button B)
			// B returns to the menu. If B is still held on the next update, Update holds the menu
			// back until it is let go, so the menu does not see the same press.
			if (gamePadButtons.B == ButtonState.Pressed || Keyboard.GetState().IsKeyDown(Keys.B))
			{
				mCurrentScreen = ScreenState.menu;
				beep.Play();
				// Pause halts the music that is playing, such as the failtune started when an
				// ending was entered, without starting any other music for the menu.
				MediaPlayer.Pause();
			}
			#endregion
		}
		/// <summary>
		/// Input for the igend2 ending screen, which behaves like igend1: B goes back to the menu
		/// with a beep and pauses the music, and Back exits.
		/// </summary>
		private void Updateigend2Screen()
		{
			GamePadState gamePadState = GamePad.GetState(mPlayerOne);
			GamePadButtons gamePadButtons = gamePadState.Buttons;
			if (gamePadButtons.Back == ButtonState.Pressed)
			{
				Exit();
			}
			#region game_over  (Up button)
			if ((GamePad.GetState(mPlayerOne).ThumbSticks.Left.Y > 0.8 || GamePad.GetState(mPlayerOne).DPad.Up == ButtonState.Pressed) || Keyboard.GetState().IsKeyDown(Keys.Up))
			{

			}
			#endregion
			#region game_over   (left button)
			if ((GamePad.GetState(mPlayerOne).ThumbSticks.Left.X < -0.8 || GamePad.GetState(mPlayerOne).DPad.Left == ButtonState.Pressed) || Keyboard.GetState().IsKeyDown(Keys.Left))
			{
			}
			#endregion
			#region game_over   (Right button)
			if ((GamePad.GetState(mPlayerOne).ThumbSticks.Left.X > 0.8 || GamePad.GetState(mPlayerOne).DPad.Right == ButtonState.Pressed) || Keyboard.GetState().IsKeyDown(Keys.Right))
			{
			}
			#endregion
			#region game_over   (Down button)    
			if ((GamePad.GetState(mPlayerOne).ThumbSticks.Left.Y < -0.8 || GamePad.GetState(mPlayerOne).DPad.Down == ButtonState.Pressed) || Keyboard.GetState().IsKeyDown(Keys.Down))
			{
			}
			#endregion
			#region Button A
			if (gamePadButtons.A == ButtonState.Pressed || Keyboard.GetState().IsKeyDown(Keys.A))
			{
			}
			#endregion
			#region menu      (Button B)
			if (gamePadButtons.B == ButtonState.Pressed || Keyboard.GetState().IsKeyDown(Keys.B))
			{
				// Setting the menu state here hands the next update over to the menu screen's
				// input.
				mCurrentScreen = ScreenState.menu;
				beep.Play();
				MediaPlayer.Pause();
			}
			#endregion
		}
		/// <summary>
		/// Input for the igend3 ending screen, reached from kigdialog3 by Up; only B, leading back
		/// to the menu, and Back have an effect.
		/// </summary>
		private void Updateigend3Screen()
		{
			GamePadState gamePadState = GamePad.GetState(mPlayerOne);
			GamePadButtons gamePadButtons = gamePadState.Buttons;
			if (gamePadButtons.Back == ButtonState.Pressed)
			{
				Exit();
			}
			#region game_over  (Up button)
			if ((GamePad.GetState(mPlayerOne).ThumbSticks.Left.Y > 0.8 || GamePad.GetState(mPlayerOne).DPad.Up == ButtonState.Pressed) || Keyboard.GetState().IsKeyDown(Keys.Up))
			{

			}
			#endregion
			#region game_over   (left button)
			if ((GamePad.GetState(mPlayerOne).ThumbSticks.Left.X < -0.8 || GamePad.GetState(mPlayerOne).DPad.Left == ButtonState.Pressed) || Keyboard.GetState().IsKeyDown(Keys.Left))
			{
			}
			#endregion
			#region game_over   (Right button)
			if ((GamePad.GetState(mPlayerOne).ThumbSticks.Left.X > 0.8 || GamePad.GetState(mPlayerOne).DPad.Right == ButtonState.Pressed) || Keyboard.GetState().IsKeyDown(Keys.Right))
			{
			}
			#endregion
			#region game_over   (Down button)    
			if ((GamePad.GetState(mPlayerOne).ThumbSticks.Left.Y < -0.8 || GamePad.GetState(mPlayerOne).DPad.Down == ButtonState.Pressed) || Keyboard.GetState().IsKeyDown(Keys.Down))
			{
			}
			#endregion
			#region Button A
			if (gamePadButtons.A == ButtonState.Pressed || Keyboard.GetState().IsKeyDown(Keys.A))
			{
			}
			#endregion
			#region menu      (Button B)
			if (gamePadButtons.B == ButtonState.Pressed || Keyboard.GetState().IsKeyDown(Keys.B))
			{
				// B is the only exit from the ending to the menu; the beep plays and the music
				// pauses in the same update.
				mCurrentScreen = ScreenState.menu;
				beep.Play();
				MediaPlayer.Pause();
			}
			#endregion
		}
		/// <summary>
		/// Input for the igend4 ending screen, reached from kigdialog3 by Left; B goes back to the
		/// menu and Back exits.
		/// </summary>
		private void Updateigend4Screen()
		{
			GamePadState gamePadState = GamePad.GetState(mPlayerOne);
			GamePadButtons gamePadButtons = gamePadState.Buttons;
			if (gamePadButtons.Back == ButtonState.Pressed)
			{
				Exit();
			}
			#region game_over  (Up button)
			if ((GamePad.GetState(mPlayerOne).ThumbSticks.Left.Y > 0.8 || GamePad.GetState(mPlayerOne).DPad.Up == ButtonState.Pressed) || Keyboard.GetState().IsKeyDown(Keys.Up))
			{

			}
			#endregion
			#region game_over   (left button)
			if ((GamePad.GetState(mPlayerOne).ThumbSticks.Left.X < -0.8 || GamePad.GetState(mPlayerOne).DPad.Left == ButtonState.Pressed) || Keyboard.GetState().IsKeyDown(Keys.Left))
			{
			}
			#endregion
			#region game_over   (Right button)
			if ((GamePad.GetState(mPlayerOne).ThumbSticks.Left.X > 0.8 || GamePad.GetState(mPlayerOne).DPad.Right == ButtonState.Pressed) || Keyboard.GetState().IsKeyDown(Keys.Right))
			{
			}
			#endregion
			#region game_over   (Down button)    
			if ((GamePad.GetState(mPlayerOne).ThumbSticks.Left.Y < -0.8 || GamePad.GetState(mPlayerOne).DPad.Down == ButtonState.Pressed) || Keyboard.GetState().IsKeyDown(Keys.Down))
			{
			}
			#endregion
			#region Button A
			if (gamePadButtons.A == ButtonState.Pressed || Keyboard.GetState().IsKeyDown(Keys.A))
			{
			}
			#endregion
			#region menu      (Button B)
			if (gamePadButtons.B == ButtonState.Pressed || Keyboard.GetState().IsKeyDown(Keys.B))
			{
				// The menu state is set before the beep and the pause, but all three happen in
				// this update, so their order does not change what the player sees or hears.
				mCurrentScreen = ScreenState.menu;
				beep.Play();
				MediaPlayer.Pause();
			}
			#endregion
		}
		/// <summary>
		/// Input for the igend5 ending screen, reached from kigdialog4 by Right; it acts like the
		/// other endings, with B back to the menu and Back to exit.
		/// </summary>
		private void Updateigend5Screen()
		{
			GamePadState gamePadState = GamePad.GetState(mPlayerOne);
			GamePadButtons gamePadButtons = gamePadState.Buttons;
			if (gamePadButtons.Back == ButtonState.Pressed)
			{
				Exit();
			}
			#region game_over  (Up button)
			if ((GamePad.GetState(mPlayerOne).ThumbSticks.Left.Y > 0.8 || GamePad.GetState(mPlayerOne).DPad.Up == ButtonState.Pressed) || Keyboard.GetState().IsKeyDown(Keys.Up))
			{

			}
			#endregion
			#region game_over   (left button)
			if ((GamePad.GetState(mPlayerOne).ThumbSticks.Left.X < -0.8 || GamePad.GetState(mPlayerOne).DPad.Left == ButtonState.Pressed) || Keyboard.GetState().IsKeyDown(Keys.Left))
			{
			}
			#endregion
			#region game_over   (Right button)
			if ((GamePad.GetState(mPlayerOne).ThumbSticks.Left.X > 0.8 || GamePad.GetState(mPlayerOne).DPad.Right == ButtonState.Pressed) || Keyboard.GetState().IsKeyDown(Keys.Right))
			{
			}
			#endregion
			#region game_over   (Down button)    
			if ((GamePad.GetState(mPlayerOne).ThumbSticks.Left.Y < -0.8 || GamePad.GetState(mPlayerOne).DPad.Down == ButtonState.Pressed) || Keyboard.GetState().IsKeyDown(Keys.Down))
			{
			}
			#endregion
			#region Button A
			if (gamePadButtons.A == ButtonState.Pressed || Keyboard.GetState().IsKeyDown(Keys.A))
			{
			}
			#endregion
			#region menu      (Button B)
			if (gamePadButtons.B == ButtonState.Pressed || Keyboard.GetState().IsKeyDown(Keys.B))
			{
				// Returning to the menu ends this screen; the paused failtune is only started
				// again when a dialogue screen leads to another ending.
				mCurrentScreen = ScreenState.menu;
				beep.Play();
				MediaPlayer.Pause();
			}
			#endregion
		}

	}
}
