using RimWorld;

namespace RimBank.Trade
{
    public class TradeableComparer_HitPointsPct : TradeableComparer
    {
        TransferableComparer_HitPointsPercentage worker
            = new TransferableComparer_HitPointsPercentage();

        /// <summary>
        /// Reuses the game's hit points percentage comparer, with Flag
        /// setting direction.
        /// </summary>
        public override int Compare(Tradeable lt, Tradeable rt)
        {
            return (int)Flag * worker.Compare(lt, rt);
        }
    }
}
