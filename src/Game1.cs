/*
 * Sets up an XNA game with a preferred 1280 by 720 back buffer. It registers the gamer services
 * component and loads one sound effect, six songs and a long set of full-screen textures through
 * the content manager. The constructor creates the graphics device manager and sets the content
 * root. Initialize adds the component and then calls the base class, which creates the device and
 * calls LoadContent. LoadContent fills each texture, song and sound field by asset name and ends
 * by setting the current screen to ControllerDetect, so that screen state is set only once content
 * has loaded.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.GamerServices;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Media;

namespace girlfriend
{
    /// <summary>
    /// This is the main type for your game.
    /// </summary>
    public partial class Game1 : Microsoft.Xna.Framework.Game
    {
        /// <summary>
        /// Created in the constructor so it registers with the game before the graphics device
        /// exists; the preferred size set there takes effect when the device is created.
        /// </summary>
        GraphicsDeviceManager graphics;
        /// <summary>
        /// Stays null until LoadContent runs, because a SpriteBatch needs the GraphicsDevice, which
        /// only exists by then.
        /// </summary>
        SpriteBatch spriteBatch;

        /// <summary>
        /// The single short sound effect, loaded from the asset named "beep".
        /// </summary>
        SoundEffect beep;
        /// <summary>
        /// Six songs loaded by matching asset names in LoadContent; Song objects are played through
        /// MediaPlayer, unlike the SoundEffect above.
        /// </summary>
        Song inttune, failtune, psong, esong, igsong, thsong;

        /// <summary>
        /// Background for the ControllerDetect screen, which is the screen LoadContent selects
        /// first.
        /// </summary>
        Texture2D mControllerDetectScreenBackground;
        /// <summary>
        /// Eight textures loaded from assets "kpdialog1" through "kpdialog8"; each field number
        /// matches its asset number.
        /// </summary>
        Texture2D mkpdialog1ScreenBackground;
        Texture2D mkpdialog2ScreenBackground;
        Texture2D mkpdialog3ScreenBackground;
        Texture2D mkpdialog4ScreenBackground;
        Texture2D mkpdialog5ScreenBackground;
        Texture2D mkpdialog6ScreenBackground;
        Texture2D mkpdialog7ScreenBackground;
        Texture2D mkpdialog8ScreenBackground;
        /// <summary>
        /// Nine textures loaded from "pdialog1" through "pdialog9".
        /// </summary>
        Texture2D mpdialog1ScreenBackground;
        Texture2D mpdialog2ScreenBackground;
        Texture2D mpdialog3ScreenBackground;
        Texture2D mpdialog4ScreenBackground;
        Texture2D mpdialog5ScreenBackground;
        Texture2D mpdialog6ScreenBackground;
        Texture2D mpdialog7ScreenBackground;
        Texture2D mpdialog8ScreenBackground;
        Texture2D mpdialog9ScreenBackground;
        /// <summary>
        /// Thirteen textures loaded from "pend1" through "pend13".
        /// </summary>
        Texture2D mpend1ScreenBackground;
        Texture2D mpend2ScreenBackground;
        Texture2D mpend3ScreenBackground;
        Texture2D mpend4ScreenBackground;
        Texture2D mpend5ScreenBackground;
        Texture2D mpend6ScreenBackground;
        Texture2D mpend7ScreenBackground;
        Texture2D mpend8ScreenBackground;
        Texture2D mpend9ScreenBackground;
        Texture2D mpend10ScreenBackground;
        Texture2D mpend11ScreenBackground;
        Texture2D mpend12ScreenBackground;
        Texture2D mpend13ScreenBackground;
        /// <summary>
        /// Eight textures loaded from "edialog1" through "edialog8".
        /// </summary>
        Texture2D medialog1ScreenBackground;
        Texture2D medialog2ScreenBackground;
        Texture2D medialog3ScreenBackground;
        Texture2D medialog4ScreenBackground;
        Texture2D medialog5ScreenBackground;
        Texture2D medialog6ScreenBackground;
        Texture2D medialog7ScreenBackground;
        Texture2D medialog8ScreenBackground;
        /// <summary>
        /// Seven textures loaded from "kedialog1" through "kedialog7".
        /// </summary>
        Texture2D mkedialog1ScreenBackground;
        Texture2D mkedialog2ScreenBackground;
        Texture2D mkedialog3ScreenBackground;
        Texture2D mkedialog4ScreenBackground;
        Texture2D mkedialog5ScreenBackground;
        Texture2D mkedialog6ScreenBackground;
        Texture2D mkedialog7ScreenBackground;
        /// <summary>
        /// Eleven textures loaded from "eend1" through "eend11".
        /// </summary>
        Texture2D meend1ScreenBackground;
        Texture2D meend2ScreenBackground;
        Texture2D meend3ScreenBackground;
        Texture2D meend4ScreenBackground;
        Texture2D meend5ScreenBackground;
        Texture2D meend6ScreenBackground;
        Texture2D meend7ScreenBackground;
        Texture2D meend8ScreenBackground;
        Texture2D meend9ScreenBackground;
        Texture2D meend10ScreenBackground;
        Texture2D meend11ScreenBackground;
        /// <summary>
        /// Seven textures loaded from "igdialog1" through "igdialog7".
        /// </summary>
        Texture2D migdialog1ScreenBackground;
        Texture2D migdialog2ScreenBackground;
        Texture2D migdialog3ScreenBackground;
        Texture2D migdialog4ScreenBackground;
        Texture2D migdialog5ScreenBackground;
        Texture2D migdialog6ScreenBackground;
        Texture2D migdialog7ScreenBackground;
        /// <summary>
        /// Six textures loaded from "kigdialog1" through "kigdialog6".
        /// </summary>
        Texture2D mkigdialog1ScreenBackground;
        Texture2D mkigdialog2ScreenBackground;
        Texture2D mkigdialog3ScreenBackground;
        Texture2D mkigdialog4ScreenBackground;
        Texture2D mkigdialog5ScreenBackground;
        Texture2D mkigdialog6ScreenBackground;
        /// <summary>
        /// Ten textures loaded from "igend1" through "igend10".
        /// </summary>
        Texture2D migend1ScreenBackground;
        Texture2D migend2ScreenBackground;
        Texture2D migend3ScreenBackground;
        Texture2D migend4ScreenBackground;
        Texture2D migend5ScreenBackground;
        Texture2D migend6ScreenBackground;
        Texture2D migend7ScreenBackground;
        Texture2D migend8ScreenBackground;
        Texture2D migend9ScreenBackground;
        Texture2D migend10ScreenBackground;
        /// <summary>
        /// Seven textures loaded from "thdialog1" through "thdialog7".
        /// </summary>
        Texture2D mthdialog1ScreenBackground;
        Texture2D mthdialog2ScreenBackground;
        Texture2D mthdialog3ScreenBackground;
        Texture2D mthdialog4ScreenBackground;
        Texture2D mthdialog5ScreenBackground;
        Texture2D mthdialog6ScreenBackground;
        Texture2D mthdialog7ScreenBackground;
        /// <summary>
        /// Six textures loaded from "kthdialog1" through "kthdialog6".
        /// </summary>
        Texture2D mkthdialog1ScreenBackground;
        Texture2D mkthdialog2ScreenBackground;
        Texture2D mkthdialog3ScreenBackground;
        Texture2D mkthdialog4ScreenBackground;
        Texture2D mkthdialog5ScreenBackground;
        Texture2D mkthdialog6ScreenBackground;
        /// <summary>
        /// Eight textures loaded from "thend1" through "thend8".
        /// </summary>
        Texture2D mthend1ScreenBackground;
        Texture2D mthend2ScreenBackground;
        Texture2D mthend3ScreenBackground;
        Texture2D mthend4ScreenBackground;
        Texture2D mthend5ScreenBackground;
        Texture2D mthend6ScreenBackground;
        Texture2D mthend7ScreenBackground;
        Texture2D mthend8ScreenBackground;

        /// <summary>
        /// Six single textures whose asset names are the field names without the leading "m" and
        /// the "ScreenBackground" suffix, for example "menutrial" and "deny".
        /// </summary>
        Texture2D mmenu1ScreenBackground;
        Texture2D mmenuScreenBackground;
        Texture2D mbook1ScreenBackground;
        Texture2D mbook2ScreenBackground;
        Texture2D mmenutrialScreenBackground;
        Texture2D mdenyScreenBackground;

        /// <summary>
        /// Holds the default enum value until LoadContent sets it to ControllerDetect as its last
        /// step.
        /// </summary>
        ScreenState mCurrentScreen;

        /// <summary>
        /// The screen whose handler ran last. Update compares it with mCurrentScreen to find a
        /// screen that has just opened.
        /// </summary>
        ScreenState mInputScreen;
 
        /// <summary>
        /// Never assigned in this code, so it holds PlayerIndex.One, the enum's zero value, until
        /// something sets it.
        /// </summary>
        PlayerIndex mPlayerOne;


        /// <summary>
        /// Runs before Initialize; only the graphics manager and content settings go here, because
        /// no graphics device exists yet.
        /// </summary>
        public Game1()
        {
            // Passing this registers the manager with the game, which is how the base class later
            // finds it to create the device.
            graphics = new GraphicsDeviceManager(this);
            // Every Content.Load name below is resolved relative to this folder, so "beep" maps to
            // the compiled asset "beep" inside Content.
            Content.RootDirectory = "Content";

            // These are only preferences read when the device is created; they are set before that
            // happens, so no ApplyChanges call is needed.
            graphics.PreferredBackBufferWidth = 1280;
            graphics.PreferredBackBufferHeight = 720;
        }

        /// <summary>
        /// Allows the game to perform any initialization it needs to before starting to run.
        /// This is where it can query for any required services and load any non-graphic
        /// related content.  Calling base.Initialize will enumerate through any components
        /// and initialize them as well.
        /// </summary>
        protected override void Initialize()
        {
            // Added before base.Initialize so the base call initializes it with the other
            // components; after that it updates each frame as a game component.
            Components.Add(new GamerServicesComponent(this));

            // Among other work, the base call creates the graphics device and calls LoadContent,
            // so by the time it returns every field loaded there is filled.
            base.Initialize();
        }

        /// <summary>
        /// LoadContent will be called once per game and is the place to load
        /// all of your content.
        /// </summary>
        protected override void LoadContent()
        {
            // Create a new SpriteBatch, which can be used to draw textures.
            spriteBatch = new SpriteBatch(GraphicsDevice);

            // Loaded first because ControllerDetect is the starting screen set at the end of this
            // method. Content.Load throws if an asset name has no compiled asset, which would stop
            // loading before mCurrentScreen is set.
            mControllerDetectScreenBackground = Content.Load<Texture2D>("ControllerDetectScreen");
            
            // The ContentManager caches assets by name, so loading the same name again elsewhere
            // would return the same instance rather than a second copy.
            beep = Content.Load<SoundEffect>("beep");
            // The songs are only loaded here; none is started in this method.
            failtune = Content.Load<Song>("failtune");
            inttune = Content.Load<Song>("inttune");
            psong = Content.Load<Song>("psong");
            esong = Content.Load<Song>("esong");
            igsong = Content.Load<Song>("igsong");
            thsong = Content.Load<Song>("thsong");

            // The groups below follow one pattern: field mXScreenBackground gets asset "X", with
            // groups kept together by their shared prefix.
            mkpdialog1ScreenBackground = Content.Load<Texture2D>("kpdialog1");
            mkpdialog2ScreenBackground = Content.Load<Texture2D>("kpdialog2");
            mkpdialog3ScreenBackground = Content.Load<Texture2D>("kpdialog3");
            mkpdialog4ScreenBackground = Content.Load<Texture2D>("kpdialog4");
            mkpdialog5ScreenBackground = Content.Load<Texture2D>("kpdialog5");
            mkpdialog6ScreenBackground = Content.Load<Texture2D>("kpdialog6");
            mkpdialog7ScreenBackground = Content.Load<Texture2D>("kpdialog7");
            mkpdialog8ScreenBackground = Content.Load<Texture2D>("kpdialog8");

            mpdialog1ScreenBackground = Content.Load<Texture2D>("pdialog1");
            mpdialog2ScreenBackground = Content.Load<Texture2D>("pdialog2");
            mpdialog3ScreenBackground = Content.Load<Texture2D>("pdialog3");
            mpdialog4ScreenBackground = Content.Load<Texture2D>("pdialog4");
            mpdialog5ScreenBackground = Content.Load<Texture2D>("pdialog5");
            mpdialog6ScreenBackground = Content.Load<Texture2D>("pdialog6");
            mpdialog7ScreenBackground = Content.Load<Texture2D>("pdialog7");
            mpdialog8ScreenBackground = Content.Load<Texture2D>("pdialog8");
            mpdialog9ScreenBackground = Content.Load<Texture2D>("pdialog9");

            // The end groups are larger than the dialog groups beside them; here the pend group
            // runs to 13 against 9 for pdialog.
            mpend1ScreenBackground = Content.Load<Texture2D>("pend1");
            mpend2ScreenBackground = Content.Load<Texture2D>("pend2");
            mpend3ScreenBackground = Content.Load<Texture2D>("pend3");
            mpend4ScreenBackground = Content.Load<Texture2D>("pend4");
            mpend5ScreenBackground = Content.Load<Texture2D>("pend5");
            mpend6ScreenBackground = Content.Load<Texture2D>("pend6");
            mpend7ScreenBackground = Content.Load<Texture2D>("pend7");
            mpend8ScreenBackground = Content.Load<Texture2D>("pend8");
            mpend9ScreenBackground = Content.Load<Texture2D>("pend9");
            mpend10ScreenBackground = Content.Load<Texture2D>("pend10");
            mpend11ScreenBackground = Content.Load<Texture2D>("pend11");
            mpend12ScreenBackground = Content.Load<Texture2D>("pend12");
            mpend13ScreenBackground = Content.Load<Texture2D>("pend13");

            // Loaded before the edialog group, the same k-first order used for the kpdialog,
            // kigdialog and kthdialog groups.
            mkedialog1ScreenBackground = Content.Load<Texture2D>("kedialog1");
            mkedialog2ScreenBackground = Content.Load<Texture2D>("kedialog2");
            mkedialog3ScreenBackground = Content.Load<Texture2D>("kedialog3");
            mkedialog4ScreenBackground = Content.Load<Texture2D>("kedialog4");
            mkedialog5ScreenBackground = Content.Load<Texture2D>("kedialog5");
            mkedialog6ScreenBackground = Content.Load<Texture2D>("kedialog6");
            mkedialog7ScreenBackground = Content.Load<Texture2D>("kedialog7");

            medialog1ScreenBackground = Content.Load<Texture2D>("edialog1");
            medialog2ScreenBackground = Content.Load<Texture2D>("edialog2");
            medialog3ScreenBackground = Content.Load<Texture2D>("edialog3");
            medialog4ScreenBackground = Content.Load<Texture2D>("edialog4");
            medialog5ScreenBackground = Content.Load<Texture2D>("edialog5");
            medialog6ScreenBackground = Content.Load<Texture2D>("edialog6");
            medialog7ScreenBackground = Content.Load<Texture2D>("edialog7");
            medialog8ScreenBackground = Content.Load<Texture2D>("edialog8");

            // Eleven assets, "eend1" through "eend11", with no gap in the numbering.
            meend1ScreenBackground = Content.Load<Texture2D>("eend1");
            meend2ScreenBackground = Content.Load<Texture2D>("eend2");
            meend3ScreenBackground = Content.Load<Texture2D>("eend3");
            meend4ScreenBackground = Content.Load<Texture2D>("eend4");
            meend5ScreenBackground = Content.Load<Texture2D>("eend5");
            meend6ScreenBackground = Content.Load<Texture2D>("eend6");
            meend7ScreenBackground = Content.Load<Texture2D>("eend7");
            meend8ScreenBackground = Content.Load<Texture2D>("eend8");
            meend9ScreenBackground = Content.Load<Texture2D>("eend9");
            meend10ScreenBackground = Content.Load<Texture2D>("eend10");
            meend11ScreenBackground = Content.Load<Texture2D>("eend11");

            // Six k-prefixed textures, one fewer than the seven in the igdialog group that
            // follows.
            mkigdialog1ScreenBackground = Content.Load<Texture2D>("kigdialog1");
            mkigdialog2ScreenBackground = Content.Load<Texture2D>("kigdialog2");
            mkigdialog3ScreenBackground = Content.Load<Texture2D>("kigdialog3");
            mkigdialog4ScreenBackground = Content.Load<Texture2D>("kigdialog4");
            mkigdialog5ScreenBackground = Content.Load<Texture2D>("kigdialog5");
            mkigdialog6ScreenBackground = Content.Load<Texture2D>("kigdialog6");

            migdialog1ScreenBackground = Content.Load<Texture2D>("igdialog1");
            migdialog2ScreenBackground = Content.Load<Texture2D>("igdialog2");
            migdialog3ScreenBackground = Content.Load<Texture2D>("igdialog3");
            migdialog4ScreenBackground = Content.Load<Texture2D>("igdialog4");
            migdialog5ScreenBackground = Content.Load<Texture2D>("igdialog5");
            migdialog6ScreenBackground = Content.Load<Texture2D>("igdialog6");
            migdialog7ScreenBackground = Content.Load<Texture2D>("igdialog7");

            // Ten assets, "igend1" through "igend10".
            migend1ScreenBackground = Content.Load<Texture2D>("igend1");
            migend2ScreenBackground = Content.Load<Texture2D>("igend2");
            migend3ScreenBackground = Content.Load<Texture2D>("igend3");
            migend4ScreenBackground = Content.Load<Texture2D>("igend4");
            migend5ScreenBackground = Content.Load<Texture2D>("igend5");
            migend6ScreenBackground = Content.Load<Texture2D>("igend6");
            migend7ScreenBackground = Content.Load<Texture2D>("igend7");
            migend8ScreenBackground = Content.Load<Texture2D>("igend8");
            migend9ScreenBackground = Content.Load<Texture2D>("igend9");
            migend10ScreenBackground = Content.Load<Texture2D>("igend10");

            // Six k-prefixed textures, again one fewer than the thdialog group.
            mkthdialog1ScreenBackground = Content.Load<Texture2D>("kthdialog1");
            mkthdialog2ScreenBackground = Content.Load<Texture2D>("kthdialog2");
            mkthdialog3ScreenBackground = Content.Load<Texture2D>("kthdialog3");
            mkthdialog4ScreenBackground = Content.Load<Texture2D>("kthdialog4");
            mkthdialog5ScreenBackground = Content.Load<Texture2D>("kthdialog5");
            mkthdialog6ScreenBackground = Content.Load<Texture2D>("kthdialog6");

            mthdialog1ScreenBackground = Content.Load<Texture2D>("thdialog1");
            mthdialog2ScreenBackground = Content.Load<Texture2D>("thdialog2");
            mthdialog3ScreenBackground = Content.Load<Texture2D>("thdialog3");
            mthdialog4ScreenBackground = Content.Load<Texture2D>("thdialog4");
            mthdialog5ScreenBackground = Content.Load<Texture2D>("thdialog5");
            mthdialog6ScreenBackground = Content.Load<Texture2D>("thdialog6");
            mthdialog7ScreenBackground = Content.Load<Texture2D>("thdialog7");

            // Eight assets, "thend1" through "thend8", the last numbered group loaded.
            mthend1ScreenBackground = Content.Load<Texture2D>("thend1");
            mthend2ScreenBackground = Content.Load<Texture2D>("thend2");
            mthend3ScreenBackground = Content.Load<Texture2D>("thend3");
            mthend4ScreenBackground = Content.Load<Texture2D>("thend4");
            mthend5ScreenBackground = Content.Load<Texture2D>("thend5");
            mthend6ScreenBackground = Content.Load<Texture2D>("thend6");
            mthend7ScreenBackground = Content.Load<Texture2D>("thend7");
            mthend8ScreenBackground = Content.Load<Texture2D>("thend8");

            // The "menu1" and "menu" assets are distinct names, so they load as two separate
            // textures.
            mmenu1ScreenBackground = Content.Load<Texture2D>("menu1");
            mmenuScreenBackground = Content.Load<Texture2D>("menu");
            mbook1ScreenBackground = Content.Load<Texture2D>("book1");
            mbook2ScreenBackground = Content.Load<Texture2D>("book2");
            mmenutrialScreenBackground = Content.Load<Texture2D>("menutrial");
            // Last texture loaded; all texture fields declared above are now assigned.
            mdenyScreenBackground = Content.Load<Texture2D>("deny");

            // Set only after all loads succeed, so the starting screen is chosen only once its
            // background, mControllerDetectScreenBackground, has been loaded.
            mCurrentScreen = ScreenState.ControllerDetect;
 
        }

        /// <summary>
        /// UnloadContent will be called once per game and is the place to unload
        /// all content.
        /// </summary>
        protected override void UnloadContent()
        {
        }
    }
}
