namespace Game
{
    /// <summary>
    /// Player4's talents, to take one of them.
    /// </summary>
    public class p4talent : taketalent
    {
        public p4talent() : base(4)
        {
        }

        public int[] p4t
        {
            get { return slot; }
        }
    }
}
