// Stand-in for Xbox LIVE's Gamer Services, which are not rebuilt here. MonoGame has no
// Microsoft.Xna.Framework.GamerServices namespace, so this file holds only the members the game
// calls: the game is always a trial, there is no store, and nobody is ever signed in. Only a
// test's own call, through the internal members below, makes the game paid or signs a profile in.
using System;

namespace Microsoft.Xna.Framework.GamerServices
{
    /// <summary>
    /// Registered by Game1.Initialize. It is a plain component with nothing to update here.
    /// </summary>
    public class GamerServicesComponent : GameComponent
    {
        public GamerServicesComponent(Game game)
            : base(game)
        {
        }
    }

    /// <summary>
    /// The trial flag and the marketplace offer.
    /// </summary>
    public static class Guide
    {
        static bool mIsTrialMode = true;

        /// <summary>
        /// A billing stand-in answers unpaid, so this is true unless a test has changed it.
        /// </summary>
        public static bool IsTrialMode
        {
            get { return mIsTrialMode; }
        }

        /// <summary>
        /// Only a test calls this.
        /// </summary>
        internal static void SetTrialMode(bool isTrialMode)
        {
            mIsTrialMode = isTrialMode;
        }

        /// <summary>
        /// There is no store here: this writes one line naming the player that was offered the
        /// game, and the game stays a trial.
        /// </summary>
        public static void ShowMarketplace(PlayerIndex player)
        {
            Console.WriteLine("Marketplace offered to player " + player);
        }
    }

    /// <summary>
    /// A gamer profile.
    /// </summary>
    public abstract class Gamer
    {
        static readonly SignedInGamerCollection mSignedInGamers = new SignedInGamerCollection();

        /// <summary>
        /// The profiles signed in at each PlayerIndex.
        /// </summary>
        public static SignedInGamerCollection SignedInGamers
        {
            get { return mSignedInGamers; }
        }
    }

    /// <summary>
    /// A profile signed in on this machine.
    /// </summary>
    public class SignedInGamer : Gamer
    {
        readonly bool mIsSignedInToLive;
        readonly GamerPrivileges mPrivileges;

        internal SignedInGamer(bool isSignedInToLive, bool allowPurchaseContent)
        {
            mIsSignedInToLive = isSignedInToLive;
            mPrivileges = new GamerPrivileges(allowPurchaseContent);
        }

        public bool IsSignedInToLive
        {
            get { return mIsSignedInToLive; }
        }

        public GamerPrivileges Privileges
        {
            get { return mPrivileges; }
        }
    }

    /// <summary>
    /// What a signed-in profile may do.
    /// </summary>
    public class GamerPrivileges
    {
        readonly bool mAllowPurchaseContent;

        internal GamerPrivileges(bool allowPurchaseContent)
        {
            mAllowPurchaseContent = allowPurchaseContent;
        }

        public bool AllowPurchaseContent
        {
            get { return mAllowPurchaseContent; }
        }
    }

    /// <summary>
    /// One slot per PlayerIndex; a slot holds null while nobody is signed in there.
    /// </summary>
    public class SignedInGamerCollection
    {
        readonly SignedInGamer[] mGamers = new SignedInGamer[4];

        public SignedInGamer this[PlayerIndex index]
        {
            get { return mGamers[(int)index]; }
        }

        /// <summary>
        /// Only a test calls this; null signs the profile at that index out.
        /// </summary>
        internal void SignIn(PlayerIndex index, SignedInGamer gamer)
        {
            mGamers[(int)index] = gamer;
        }
    }
}
