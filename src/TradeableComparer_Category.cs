using RimWorld;

namespace RimBank.Trade
{
    public class TradeableComparer_Category : TradeableComparer
    {
        private static TransferableComparer_Category worker
            = new TransferableComparer_Category();

        /// <summary>
        /// Tradeable is cast to Transferable to reuse the game's category comparer; Flag scales its
        /// sign.
        /// </summary>
        public override int Compare(Tradeable lt, Tradeable rt)
        {
            return (int)Flag * ((TransferableComparer)worker).Compare((Transferable)lt, (Transferable)rt);
        }
    }
}
