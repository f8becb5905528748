/*
 * Builds three tradeables and sorts one shared list in place with each comparer, first ascending
 * and then descending, printing the label order after each sort.
 */
using System;
using System.Collections.Generic;
using RimBank.Trade;
using RimWorld;

// Plays the trade screen's part: sorts a few tradeables with each comparer, both directions.
var items = new List<Tradeable>();
foreach (var (label, category, hp, value, mass, quality) in new[]
{
    ("Cloth", "Textiles", 50, 10f, 0.5f, 0),
    ("Axe", "Melee", 30, 40f, 1.5f, 2),
    ("Beer", "Food", 100, 5f, 2f, 1),
})
{
    // Every item has MaxHitPoints 100, so the hit-point percentages are 0.5, 0.3 and 1.0, in the
    // same order as the raw hit points.
    var thing = new Thing { Label = label, Category = category, HitPoints = hp, MaxHitPoints = 100, MarketValue = value, Quality = quality };
    thing.Stats[StatDefOf.Mass] = mass;
    items.Add(new Tradeable { Thing = thing });
}

foreach (var comparer in new TradeableComparer[]
{
    new TradeableComparer_Name(), new TradeableComparer_Category(), new TradeableComparer_HitPointsPct(),
    new TradeableComparer_MarketValue(), new TradeableComparer_Mass(), new TradeableComparer_Quality(),
})
{
    foreach (var flag in new[] { TradeableComparer.SortFlag.Ascending, TradeableComparer.SortFlag.Descending })
    {
        comparer.Flag = flag;
        // List.Sort is unstable, but no two items tie on any field, so each printed order is
        // fixed.
        items.Sort(comparer.Compare);
        Console.WriteLine($"{comparer.GetType().Name} {flag}: {string.Join(", ", items.ConvertAll(t => t.Label))}");
    }
}
