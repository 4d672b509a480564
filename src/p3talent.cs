namespace Game
{
    /// <summary>
    /// Player3's talents, to take one of them.
    /// </summary>
    public class p3talent : taketalent
    {
        public p3talent() : base(3)
        {
        }

        public int[] p3t
        {
            get { return slot; }
        }
    }
}
