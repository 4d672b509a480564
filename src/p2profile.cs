/*
 * Passes Player2 to profile's constructor and exposes its talnum and lastslot under
 * player-specific names.
 */
namespace Game
{
    /// <summary>
    /// Player2's profile.
    /// </summary>
    public class p2profile : profile
    {
        public p2profile() : base("Player2")
        {
        }

        /// <summary>
        /// Returns the stored array itself, not a copy.
        /// </summary>
        public int[] p2num
        {
            get { return talnum; }
        }

        public int p2i2
        {
            get { return lastslot; }
            set { lastslot = value; }
        }
    }
}
