using RimWorld;

namespace RimBank.Trade
{
    public class TradeableComparer_MarketValue : TradeableComparer
    {
        private static TransferableComparer_MarketValue worker
            = new TransferableComparer_MarketValue();

        /// <summary>
        /// Delegates to the game's market value comparer; Flag multiplies
        /// the sign.
        /// </summary>
        public override int Compare(Tradeable lt, Tradeable rt)
        {
            return (int)Flag * worker.Compare(lt, rt);
        }
    }
}
