/*
 * Orders tradeables by their label string, with Flag choosing ascending or descending.
 */
using System;
using RimWorld;

namespace RimBank.Trade
{
    public class TradeableComparer_Name : TradeableComparer
    {
        public override int Compare(Tradeable lt, Tradeable rt)
        {
            return (int)Flag * lt.Label.CompareTo(rt.Label);
        }
    }
}
