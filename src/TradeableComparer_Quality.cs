using RimWorld;

namespace RimBank.Trade
{
    public class TradeableComparer_Quality : TradeableComparer
    {
        private static TransferableComparer_Quality worker
            = new TransferableComparer_Quality();

        /// <summary>
        /// Delegates to the game's quality comparer; Flag multiplies the
        /// result's sign.
        /// </summary>
        public override int Compare(Tradeable lt, Tradeable rt)
        {
            return (int)Flag * worker.Compare(lt, rt);
        }
    }
}
