/*
 * Orders tradeables by the Mass stat of each one's AnyThing.
 */
using System;
using RimWorld;

namespace RimBank.Trade
{
    public class TradeableComparer_Mass : TradeableComparer
    {
        public override int Compare(Tradeable lt, Tradeable rt)
        {
            // With Descending (-1), the float CompareTo result is negated.
            return (int)Flag * lt.AnyThing.GetStatValue(
                StatDefOf.Mass
                ).CompareTo(rt.AnyThing.GetStatValue(
                StatDefOf.Mass
                ));
        }
    }
}
