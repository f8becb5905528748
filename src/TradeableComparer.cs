/*
 * Base comparer for tradeables, where Flag (1 or -1) sets the sort direction.
 */
using RimWorld;

namespace RimBank.Trade

{
    public class TradeableComparer
    {
        public enum SortFlag
        {
            Ascending  =  1,
            Descending = -1
        }

        public SortFlag Flag = SortFlag.Ascending;

        public virtual int Compare(Tradeable lt, Tradeable rt)
        {
            // Treats every pair as equal.
            return 0;
        }
    }
}
