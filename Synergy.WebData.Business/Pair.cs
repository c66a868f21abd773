namespace Synergy.WebData.Business
{
    /// <summary>
    /// Two values carried together, such as a key and the text shown for it in a list.
    /// </summary>
    public class Pair<TFirst, TSecond>
    {
        public Pair()
        {
        }

        public Pair(TFirst first, TSecond second)
        {
            First = first;
            Second = second;
        }

        public TFirst First { get; set; }
        public TSecond Second { get; set; }
    }
}
