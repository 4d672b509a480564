namespace Game
{
    /// <summary>
    /// Player1's talents, to take one of them.
    /// </summary>
    public class p1talent : taketalent
    {
        public p1talent() : base(1)
        {
        }

        public int[] p1t
        {
            get { return slot; }
        }
    }
}
