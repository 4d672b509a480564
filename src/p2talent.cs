namespace Game
{
    /// <summary>
    /// Player2's talents, to take one of them.
    /// </summary>
    public class p2talent : taketalent
    {
        public p2talent() : base(2)
        {
        }

        public int[] p2t
        {
            get { return slot; }
        }
    }
}
