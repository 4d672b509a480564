/*
 * Passes Player4 to profile's constructor and exposes its talnum and lastslot under
 * player-specific names.
 */
namespace Game
{
    /// <summary>
    /// Player4's profile.
    /// </summary>
    public class p4profile : profile
    {
        public p4profile() : base("Player4")
        {
        }

        /// <summary>
        /// Returns the stored array itself, not a copy.
        /// </summary>
        public int[] p4num
        {
            get { return talnum; }
        }

        public int p4i4
        {
            get { return lastslot; }
            set { lastslot = value; }
        }
    }
}
