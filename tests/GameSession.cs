using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Text;
using System.Threading;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Media;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace girlfriend.Tests
{
    /// <summary>
    /// Runs the real Game1 the way Program does, on the one game thread, and lets a test press keys
    /// and pad buttons through SDL's own event queue. Each press is held for exactly one frame.
    /// </summary>
    sealed class GameSession : IDisposable
    {
        const string Sdl = "libSDL2-2.0.so.0";

        readonly BlockingCollection<Command> mCommands = new BlockingCollection<Command>();
        readonly ManualResetEventSlim mExited = new ManualResetEventSlim();
        Game1 mGame;
        IntPtr mPad;
        Exception mFailure;

        public GameSession()
        {
            GameThread.Add(Run);
            Send(() => { });
        }

        /// <summary>
        /// The name of the screen Game1 is on.
        /// </summary>
        public string Screen
        {
            get { return Query(g => typeof(Game1).GetField("mCurrentScreen", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(g).ToString()); }
        }

        /// <summary>
        /// The song MediaPlayer holds and its state, such as "inttune Playing".
        /// </summary>
        public string Song
        {
            get { return Query(g => MediaPlayer.Queue.ActiveSong.Name + " " + MediaPlayer.State); }
        }

        public bool HasExited
        {
            get { return mExited.IsSet; }
        }

        /// <summary>
        /// Presses keys one after another, each for one frame.
        /// </summary>
        public GameSession Press(params Keys[] keys)
        {
            foreach (Keys key in keys)
            {
                Send(() => PushKey(0x300, key), () => PushKey(0x301, key), () => { });
            }
            return this;
        }

        /// <summary>
        /// Holds a key down for several frames, as a person's press does.
        /// </summary>
        public GameSession Hold(Keys key, int frames)
        {
            Action[] held = new Action[frames + 2];
            for (int i = 0; i < held.Length; i++)
            {
                held[i] = () => { };
            }
            held[0] = () => PushKey(0x300, key);
            held[frames] = () => PushKey(0x301, key);
            Send(held);
            return this;
        }

        /// <summary>
        /// Plugs SDL's virtual pad in; it becomes PlayerIndex.One.
        /// </summary>
        public GameSession AttachPad()
        {
            Send(() =>
            {
                int device = SDL_JoystickAttachVirtual(2, 6, 15, 0);
                byte[] guid = new byte[33];
                SDL_JoystickGetGUIDString(SDL_JoystickGetDeviceGUID(device), guid, guid.Length);
                SDL_GameControllerAddMapping(Encoding.ASCII.GetString(guid, 0, 32) + ",Virtual pad,a:b0,b:b1,x:b2,y:b3,back:b4,guide:b5,start:b6,leftstick:b7,rightstick:b8,leftshoulder:b9,rightshoulder:b10,dpup:b11,dpdown:b12,dpleft:b13,dpright:b14,leftx:a0,lefty:a1,rightx:a2,righty:a3,lefttrigger:a4,righttrigger:a5,");
                mPad = SDL_JoystickOpen(device);
            }, () => { }, () => { });
            Assert.True(Query(g => GamePad.GetState(PlayerIndex.One).IsConnected));
            return this;
        }

        /// <summary>
        /// Presses pad buttons one after another, each for one frame.
        /// </summary>
        public GameSession Pad(params Buttons[] buttons)
        {
            foreach (Buttons button in buttons)
            {
                int index = Array.IndexOf(PadButtons, button);
                Send(() => SDL_JoystickSetVirtualButton(mPad, index, 1), () => SDL_JoystickSetVirtualButton(mPad, index, 0), () => { });
            }
            return this;
        }

        /// <summary>
        /// Ends the game if it still runs, and rethrows what Game1 threw while it ran.
        /// </summary>
        public void Dispose()
        {
            if (!mExited.IsSet)
            {
                Send(() => mGame.Exit());
            }
            mExited.Wait();
            if (mFailure != null)
            {
                throw new Exception("Game1 threw while it ran", mFailure);
            }
        }

        T Query<T>(Func<Game1, T> read)
        {
            T value = default(T);
            Send(() => value = read(mGame));
            return value;
        }

        void Send(params Action[] frames)
        {
            Command command = new Command(frames);
            mCommands.Add(command);
            WaitHandle.WaitAny(new[] { command.Done.WaitHandle, mExited.WaitHandle }, TimeSpan.FromSeconds(60));
            if (mFailure != null)
            {
                throw new Exception("Game1 threw while it ran", mFailure);
            }
        }

        void Run()
        {
            try
            {
                using (Game1 game = new Game1())
                {
                    mGame = game;
                    // One Update and one Draw for each pass of SDL's event loop, so a press
                    // held for one frame is seen by exactly one screen handler.
                    game.IsFixedTimeStep = false;
                    game.Components.Add(new Driver(game, mCommands));
                    game.Run();
                }
            }
            catch (Exception e)
            {
                mFailure = e;
            }
            finally
            {
                // The GL context of a game is queued here to be deleted by the next game's loop,
                // after SDL has closed the display it lived on; deleting it then crashes Mesa.
                // The display's closing has freed it already, so the next game must not see it.
                ((List<IntPtr>)typeof(GraphicsDevice).GetField("_disposeContexts", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null)).Clear();
                mExited.Set();
            }
        }

        /// <summary>
        /// MonoGame binds its UI thread once per process, so every game runs on this one thread.
        /// </summary>
        static readonly BlockingCollection<Action> GameThread = StartGameThread();

        static BlockingCollection<Action> StartGameThread()
        {
            BlockingCollection<Action> runs = new BlockingCollection<Action>();
            Thread thread = new Thread(() =>
            {
                foreach (Action run in runs.GetConsumingEnumerable())
                {
                    run();
                }
            });
            thread.IsBackground = true;
            thread.Start();
            return runs;
        }

        static void PushKey(int type, Keys key)
        {
            byte[] sdlEvent = new byte[56];
            BitConverter.GetBytes(type).CopyTo(sdlEvent, 0);
            sdlEvent[12] = (byte)(type == 0x300 ? 1 : 0);
            BitConverter.GetBytes(KeySym(key)).CopyTo(sdlEvent, 20);
            SDL_PushEvent(sdlEvent);
        }

        static int KeySym(Keys key)
        {
            switch (key)
            {
                case Keys.Enter: return 13;
                case Keys.Right: return 0x4000004F;
                case Keys.Left: return 0x40000050;
                case Keys.Down: return 0x40000051;
                case Keys.Up: return 0x40000052;
                default: return 'a' + (key - Keys.A);
            }
        }

        static readonly Buttons[] PadButtons =
        {
            Buttons.A, Buttons.B, Buttons.X, Buttons.Y, Buttons.Back, Buttons.BigButton, Buttons.Start,
            Buttons.LeftStick, Buttons.RightStick, Buttons.LeftShoulder, Buttons.RightShoulder,
            Buttons.DPadUp, Buttons.DPadDown, Buttons.DPadLeft, Buttons.DPadRight
        };

        sealed class Command
        {
            public readonly Action[] Frames;
            public readonly ManualResetEventSlim Done = new ManualResetEventSlim();

            public Command(Action[] frames)
            {
                Frames = frames;
            }
        }

        /// <summary>
        /// Runs after Game1's screen handler every frame: one action of the current command a
        /// frame, waiting for the test's next command once one is done.
        /// </summary>
        sealed class Driver : GameComponent
        {
            readonly BlockingCollection<Command> mCommands;
            Command mCurrent;
            int mFrame;

            public Driver(Game game, BlockingCollection<Command> commands)
                : base(game)
            {
                mCommands = commands;
            }

            public override void Update(GameTime gameTime)
            {
                if (mCurrent == null && !mCommands.TryTake(out mCurrent, TimeSpan.FromSeconds(60)))
                {
                    Game.Exit();
                    return;
                }
                mCurrent.Frames[mFrame++]();
                if (mFrame == mCurrent.Frames.Length)
                {
                    mCurrent.Done.Set();
                    mCurrent = null;
                    mFrame = 0;
                }
            }
        }

        [StructLayout(LayoutKind.Sequential)]
        struct JoystickGuid
        {
            public long Low, High;
        }

        [DllImport(Sdl)]
        static extern int SDL_PushEvent(byte[] sdlEvent);

        [DllImport(Sdl)]
        static extern int SDL_JoystickAttachVirtual(int type, int axes, int buttons, int hats);

        [DllImport(Sdl)]
        static extern JoystickGuid SDL_JoystickGetDeviceGUID(int device);

        [DllImport(Sdl)]
        static extern void SDL_JoystickGetGUIDString(JoystickGuid guid, byte[] text, int size);

        [DllImport(Sdl)]
        static extern int SDL_GameControllerAddMapping([MarshalAs(UnmanagedType.LPUTF8Str)] string mapping);

        [DllImport(Sdl)]
        static extern IntPtr SDL_JoystickOpen(int device);

        [DllImport(Sdl)]
        static extern int SDL_JoystickSetVirtualButton(IntPtr joystick, int button, byte value);
    }
}
