/*
 * Checks the RimBank comparers against one fixed set of three items. Each comparer must give a
 * known ascending order, and the exact reverse of it under the Descending flag. The base comparer
 * must rank a pair equal, and the mass comparer must throw when a tradeable has no thing.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using RimBank.Trade;
using RimWorld;
using Xunit;

public class ComparerTests
{
    private static Tradeable Item(string label, string category, int hp, int maxHp, float value, float mass, int quality)
    {
        var thing = new Thing { Label = label, Category = category, HitPoints = hp, MaxHitPoints = maxHp, MarketValue = value, Quality = quality };
        // Mass is kept only in the Stats table, which the stub's GetStatValue reads by key.
        thing.Stats[StatDefOf.Mass] = mass;
        return new Tradeable { Thing = thing };
    }

    // Each comparer's order is another permutation; raw hit points would give Beer Cloth Axe.
    private static List<Tradeable> Items() => new List<Tradeable>
    {
        Item("Cloth", "Textiles", 50, 100, 10f, 0.5f, 0),
        Item("Axe", "Melee", 60, 200, 40f, 1.5f, 2),
        Item("Beer", "Food", 40, 40, 5f, 2f, 1),
    };

    [Theory]
    [InlineData(typeof(TradeableComparer_Name), "Axe Beer Cloth")]
    [InlineData(typeof(TradeableComparer_Category), "Beer Axe Cloth")]
    [InlineData(typeof(TradeableComparer_HitPointsPct), "Axe Cloth Beer")]
    [InlineData(typeof(TradeableComparer_MarketValue), "Beer Cloth Axe")]
    [InlineData(typeof(TradeableComparer_Mass), "Cloth Axe Beer")]
    [InlineData(typeof(TradeableComparer_Quality), "Cloth Beer Axe")]
    public void SortsBothDirections(Type type, string ascending)
    {
        var comparer = (TradeableComparer)Activator.CreateInstance(type);
        var expected = ascending.Split(' ');
        foreach (var flag in new[] { TradeableComparer.SortFlag.Ascending, TradeableComparer.SortFlag.Descending })
        {
            comparer.Flag = flag;
            // Each pass gets a fresh list, so the descending sort does not start from the
            // ascending result.
            var list = Items();
            list.Sort(comparer.Compare);
            // Expecting the reversed ascending order only holds because no two items tie on any
            // compared field. With a tie, the unstable List.Sort could put them either way.
            Assert.Equal(flag == TradeableComparer.SortFlag.Ascending ? expected : expected.Reverse(), list.Select(t => t.Label));
        }
    }

    [Fact]
    public void BaseRanksEveryPairEqual()
    {
        var items = Items();
        Assert.Equal(0, new TradeableComparer().Compare(items[0], items[1]));
    }

    [Fact]
    public void MassThrowsWithoutAnyThing()
    {
        Assert.Throws<NullReferenceException>(() => new TradeableComparer_Mass().Compare(new Tradeable(), Items()[0]));
    }
}
