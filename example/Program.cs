// The library's start: a caller's record classes saved, loaded, changed and deleted through the dashboard service.
using System;
using SuperMap.RealEstate.PlatForm.Dashboard.References;

namespace Dashboard.Example
{
    /// <summary>
    /// Adds nothing to the record class; the example uses only the members it inherits.
    /// </summary>
    class GrossMargin : CATERINGGROSSMARGIN { }

    class MaterialRank : RAWMATERIALRANK { }

    static class Program
    {
        static void Main()
        {
            var margin = new GrossMargin { STATISTICS_MONTH = 202611, PROVINCE_ID = 33, SERVERPART_ID = 7, REVENUE_AMOUNT = 1200.5, GROSSPROFIT_RATE = 0.35 };
            // The insert comes before the rank is built, because the rank copies margin's
            // CATERINGGROSSMARGIN_ID as its link.
            margin.Insert();
            Console.WriteLine($"saved gross margin {margin.KeyID}: month {margin.STATISTICS_MONTH}, revenue {margin.REVENUE_AMOUNT}");

            var rank = new MaterialRank { CATERINGGROSSMARGIN_ID = margin.CATERINGGROSSMARGIN_ID, SUPPLIER_ID = 12, PURCHASE_COUNT = 40, PURCHASE_AMOUNT = 300 };
            rank.Insert();
            Console.WriteLine($"saved rank {rank.KeyID} of gross margin {rank.CATERINGGROSSMARGIN_ID}: amount {rank.PURCHASE_AMOUNT}");

            // A second object given only the key; Select fills its other fields from the stored
            // row.
            var loaded = new MaterialRank { RAWMATERIALRANK_ID = rank.RAWMATERIALRANK_ID };
            loaded.Select();
            Console.WriteLine($"loaded rank {loaded.KeyID}: supplier {loaded.SUPPLIER_ID}, count {loaded.PURCHASE_COUNT}, amount {loaded.PURCHASE_AMOUNT}");

            loaded.PURCHASE_AMOUNT = 360;
            // Saved through loaded, so rank, a separate object for the same row, holds the old
            // amount until rank.Select rereads it below.
            loaded.Update();
            margin.Select();
            margin.REVENUE_AMOUNT = 1500;
            margin.Update();
            rank.Select();
            // Rereads the stored row, so the printed revenue is what Update saved, 1500.
            margin.Select();
            Console.WriteLine($"changed rank {rank.KeyID}: amount {rank.PURCHASE_AMOUNT}; gross margin {margin.KeyID}: revenue {margin.REVENUE_AMOUNT}");

            rank.Delete();
            margin.Delete();
            // Exists is asked after each Delete, so it reports whether the row is still stored.
            Console.WriteLine($"deleted rank {rank.KeyID} (exists: {rank.Exists()}) and gross margin {margin.KeyID} (exists: {margin.Exists()})");
        }
    }
}
