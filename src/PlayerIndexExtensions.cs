using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.GamerServices;

namespace girlfriend
{
    /// <summary>
    /// Helpers that answer questions about the profile signed in at a controller's index.
    /// </summary>
    static class PlayerIndexExtensions
    {
        /// <summary>
        /// True when a profile is signed in at this index, it is signed in to LIVE, and it may
        /// purchase content. It is read afresh on every call, so a sign-in or sign-out between
        /// frames is seen at once.
        /// </summary>
        public static bool CanBuyGame(this PlayerIndex player)
        {
            SignedInGamer gamer = Gamer.SignedInGamers[player];
            return gamer != null && gamer.IsSignedInToLive && gamer.Privileges.AllowPurchaseContent;
        }
    }
}
