/*
 * Passes Player3 to profile's constructor and exposes its talnum and lastslot under
 * player-specific names.
 */
namespace Game
{
    /// <summary>
    /// Player3's profile.
    /// </summary>
    public class p3profile : profile
    {
        public p3profile() : base("Player3")
        {
        }

        /// <summary>
        /// Returns the stored array itself, not a copy.
        /// </summary>
        public int[] p3num
        {
            get { return talnum; }
        }

        public int p3i3
        {
            get { return lastslot; }
            set { lastslot = value; }
        }
    }
}
