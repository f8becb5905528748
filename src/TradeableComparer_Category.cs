using RimWorld;

namespace RimBank.Trade
{
    public class TradeableComparer_Category : TradeableComparer
    {
        private static TransferableComparer_Category worker
            = new TransferableComparer_Category();

        /// <summary>
        /// Reuses the game's category comparer; Flag scales its
        /// sign.
        /// </summary>
        public override int Compare(Tradeable lt, Tradeable rt)
        {
            return (int)Flag * worker.Compare(lt, rt);
        }
    }
}
