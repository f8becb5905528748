using RimWorld;

namespace RimBank.Trade
{
    public class TradeableComparer_HitPointsPct : TradeableComparer
    {
        TransferableComparer_HitPointsPercentage worker
            = new TransferableComparer_HitPointsPercentage();

        /// <summary>
        /// Reuses the game's hit points percentage comparer through a Transferable cast, with Flag
        /// setting direction.
        /// </summary>
        public override int Compare(Tradeable lt, Tradeable rt)
        {
            return (int)Flag * ((TransferableComparer)worker).Compare((Transferable)lt, (Transferable)rt);
        }
    }
}
