/*
 * Passes Player1 to profile's constructor and exposes its talnum and lastslot under
 * player-specific names.
 */
namespace Game
{
    /// <summary>
    /// Player1's profile.
    /// </summary>
    public class p1profile : profile
    {
        public p1profile() : base("Player1")
        {
        }

        /// <summary>
        /// Returns the stored array itself, not a copy.
        /// </summary>
        public int[] p1num
        {
            get { return talnum; }
        }

        public int p1i1
        {
            get { return lastslot; }
            set { lastslot = value; }
        }
    }
}
