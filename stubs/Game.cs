// Stand-in for the host game's types, so the comparers build and run here; not the game's code.
using System.Collections.Generic;

namespace RimWorld
{
    public class StatDef
    {
    }

    public static class StatDefOf
    {
        public static StatDef Mass = new StatDef();
    }

    public class Thing
    {
        public string Label;
        public string Category;
        public int HitPoints;
        public int MaxHitPoints;
        public float MarketValue;
        public int Quality;
        public Dictionary<StatDef, float> Stats = new Dictionary<StatDef, float>();
    }

    public static class StatExtension
    {
        public static float GetStatValue(this Thing thing, StatDef stat)
        {
            // This stub reads a stored value, so a stat missing from Stats throws
            // KeyNotFoundException; RimWorld's GetStatValue computes the value through the stat's
            // worker instead.
            return thing.Stats[stat];
        }
    }

    public abstract class Transferable
    {
        public abstract Thing AnyThing { get; }
    }

    public class Tradeable : Transferable
    {
        public Thing Thing;

        public override Thing AnyThing => Thing;

        public string Label => Thing.Label;
    }

    public abstract class TransferableComparer
    {
        public abstract int Compare(Transferable lhs, Transferable rhs);
    }

    public class TransferableComparer_Category : TransferableComparer
    {
        public override int Compare(Transferable lhs, Transferable rhs)
        {
            return string.CompareOrdinal(lhs.AnyThing.Category, rhs.AnyThing.Category);
        }
    }

    public class TransferableComparer_HitPointsPercentage : TransferableComparer
    {
        public override int Compare(Transferable lhs, Transferable rhs)
        {
            return Pct(lhs.AnyThing).CompareTo(Pct(rhs.AnyThing));
        }

        private static float Pct(Thing thing)
        {
            return (float)thing.HitPoints / thing.MaxHitPoints;
        }
    }

    public class TransferableComparer_MarketValue : TransferableComparer
    {
        public override int Compare(Transferable lhs, Transferable rhs)
        {
            return lhs.AnyThing.MarketValue.CompareTo(rhs.AnyThing.MarketValue);
        }
    }

    public class TransferableComparer_Quality : TransferableComparer
    {
        public override int Compare(Transferable lhs, Transferable rhs)
        {
            return lhs.AnyThing.Quality.CompareTo(rhs.AnyThing.Quality);
        }
    }
}
