/*
 * xUnit tests that run the record classes and the service client against DashboardService, hosted
 * in this process by ServiceHostFixture, which xUnit creates once for the class and disposes after
 * its tests. The record tests insert a row, read it into a second object, update through one
 * object and reselect through the other, then delete. Others fill a record from a queried DataRow
 * and commit or roll back two records that share one Transaction. The client tests send SQL,
 * paging and procedure calls directly, and make logged writes whose log details are then rolled
 * back one by one.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.ServiceModel;
using Dashboard.Service;
using SuperMap.RealEstate.Data;
using SuperMap.RealEstate.PlatForm.Dashboard.References;
using SuperMap.RealEstate.ServiceModel;
using SuperMap.RealEstate.ServiceModel.Logging;
using Xunit;
using Model = SuperMap.RealEstate.PlatForm.Dashboard.Model;

namespace Dashboard.Tests
{
    /// <summary>
    /// Exposes the three base constructors the tests use: plain, with a Transaction, and filled
    /// from a DataRow.
    /// </summary>
    class GrossMargin : CATERINGGROSSMARGIN
    {
        public GrossMargin() { }
        public GrossMargin(Transaction transaction) : base(transaction) { }
        public GrossMargin(DataRow dataRow) : base(dataRow) { }
    }

    class MaterialRank : RAWMATERIALRANK
    {
        public MaterialRank() { }
        /// <summary>
        /// Takes another record so the rank runs in that record's transaction, which the commit and
        /// rollback test relies on.
        /// </summary>
        public MaterialRank(IBusinessModel outer) : base(outer) { }
    }

    /// <summary>The stand-in service, hosted in the test process from the tests' App.config.</summary>
    public class ServiceHostFixture : IDisposable
    {
        /// <summary>
        /// Opened in the constructor and closed in Dispose; xUnit makes one fixture for the test
        /// class, so every test there shares this host.
        /// </summary>
        readonly ServiceHost host = new ServiceHost(typeof(DashboardService));
        public ServiceHostFixture() => host.Open();
        public void Dispose() => host.Close();
    }

    public class DashboardTests : IClassFixture<ServiceHostFixture>
    {
        static Dictionary<string, object> Values(object model) =>
            model.GetType().GetProperties().ToDictionary(p => p.Name, p => p.GetValue(model));

        /// <summary>Gives every property its own value and returns them by name.</summary>
        static Dictionary<string, object> FillAll(object model)
        {
            // n counts properties in the order reflection gives them: a string becomes text plus
            // n, a DateTime 8:30 on day n of November 2026, any other type n, plus 0.25 for
            // double; a seventh property gets 7.25 if double?, 7 if int?. Because n is also the
            // day, more than 30 properties would throw.
            int n = 0;
            foreach (var property in model.GetType().GetProperties())
            {
                var type = Nullable.GetUnderlyingType(property.PropertyType) ?? property.PropertyType;
                n++;
                property.SetValue(model, type == typeof(string) ? "text" + n : type == typeof(DateTime)
                    ? new DateTime(2026, 11, n, 8, 30, 0) : Convert.ChangeType(n + (type == typeof(double) ? 0.25 : 0), type));
            }
            return Values(model);
        }

        /// <summary>
        /// Pairs each name with the value after it: ("id", 5) gives {id: 5}; an odd last item is
        /// dropped by the integer division.
        /// </summary>
        static Dictionary<string, object> Parameters(params object[] nameValues) =>
            Enumerable.Range(0, nameValues.Length / 2).ToDictionary(i => (string)nameValues[2 * i], i => nameValues[2 * i + 1]);

        [Fact]
        public void GrossMarginRecordIsSavedLoadedChangedAndDeleted()
        {
            var margin = new GrossMargin();
            var sent = FillAll(margin.PropertyObject);
            // FillAll gave the key a number too; clearing it lets the next check show that Insert
            // brought a key back.
            margin.CATERINGGROSSMARGIN_ID = null;
            margin.Insert();
            Assert.NotNull(margin.CATERINGGROSSMARGIN_ID);
            Assert.Equal(margin.CATERINGGROSSMARGIN_ID.ToString(), margin.KeyID);

            var loaded = new GrossMargin { CATERINGGROSSMARGIN_ID = margin.CATERINGGROSSMARGIN_ID };
            Assert.True(loaded.Select());
            // sent held the cleared key; putting the stored one in lets one comparison check that
            // every field came back as sent.
            sent["CATERINGGROSSMARGIN_ID"] = margin.CATERINGGROSSMARGIN_ID;
            Assert.Equal(sent, Values(loaded.PropertyObject));

            loaded.GROSSPROFIT_RATE = 0.4;
            Assert.True(loaded.Update());
            // margin is a separate object from loaded, so it sees the new rate only after Select
            // rereads the row.
            Assert.True(margin.Select());
            Assert.Equal(0.4, margin.GROSSPROFIT_RATE);
            Assert.True(margin.Exists());

            margin.Delete();
            Assert.False(margin.Exists());
        }

        [Fact]
        public void RawMaterialRankRecordIsSavedLoadedChangedAndDeleted()
        {
            var rank = new MaterialRank();
            var sent = FillAll(rank.PropertyObject);
            rank.RAWMATERIALRANK_ID = null;
            rank.Insert();
            Assert.NotNull(rank.RAWMATERIALRANK_ID);
            Assert.Equal(rank.RAWMATERIALRANK_ID.ToString(), rank.KeyID);

            var loaded = new MaterialRank { RAWMATERIALRANK_ID = rank.RAWMATERIALRANK_ID };
            Assert.True(loaded.Select());
            sent["RAWMATERIALRANK_ID"] = rank.RAWMATERIALRANK_ID;
            Assert.Equal(sent, Values(loaded.PropertyObject));

            loaded.PURCHASE_AVGPRICE = 7.5;
            Assert.True(loaded.Update());
            Assert.True(rank.Select());
            Assert.Equal(7.5, rank.PURCHASE_AVGPRICE);
            Assert.True(rank.Exists());

            rank.Delete();
            Assert.False(rank.Exists());
        }

        [Fact]
        public void RecordErrorPaths()
        {
            // int.MaxValue is taken as a key no row has; the failed Select must leave
            // REVENUE_AMOUNT at 5 rather than clear the object.
            var missing = new GrossMargin { CATERINGGROSSMARGIN_ID = int.MaxValue, REVENUE_AMOUNT = 5 };
            Assert.False(missing.Select());
            Assert.Equal(5, missing.REVENUE_AMOUNT);
            Assert.Equal(string.Empty, new GrossMargin().KeyID);
            Assert.Throws<InvalidOperationException>(() => new GrossMargin().Select());
            // The service's own fault, not the reflection wrapper around it.
            Assert.ThrowsAny<FaultException>(() => new GrossMargin { CATERINGGROSSMARGIN_ID_Encrypt = new string('x', 200) }.Insert());
        }

        [Fact]
        public void RecordIsFilledFromQueryRow()
        {
            // Sets an int, a double, a short and a DateTime field and leaves the rest null, so the
            // row fill meets several column types and nulls.
            var margin = new GrossMargin { STATISTICS_MONTH = 202612, REVENUE_AMOUNT = 88.5, CATERINGGROSSMARGIN_TYPE = 2, RECORD_DATE = new DateTime(2026, 12, 1) };
            margin.Insert();
            using (var client = new ServiceClient())
            {
                var row = client.ExecuteDataSet("SELECT * FROM CATERINGGROSSMARGIN WHERE CATERINGGROSSMARGIN_ID = @id",
                    Parameters("id", margin.CATERINGGROSSMARGIN_ID), 0, 10).Tables[0].Rows[0];
                Assert.Equal(Values(margin.PropertyObject), Values(new GrossMargin(row).PropertyObject));
            }
        }

        [Fact]
        public void RecordsOfOneTransactionCommitOrRollBackTogether()
        {
            foreach (bool commit in new[] { false, true })
            {
                var transaction = new Transaction();
                var margin = new GrossMargin(transaction) { REVENUE_AMOUNT = 10 };
                margin.Insert();
                var rank = new MaterialRank(margin) { CATERINGGROSSMARGIN_ID = margin.CATERINGGROSSMARGIN_ID };
                rank.Insert();
                if (commit) transaction.Commit(); else transaction.Rollback();
                // Checked through new records outside the transaction, so only committed rows are
                // found.
                Assert.Equal(commit, new GrossMargin { CATERINGGROSSMARGIN_ID = margin.CATERINGGROSSMARGIN_ID }.Exists());
                Assert.Equal(commit, new MaterialRank { RAWMATERIALRANK_ID = rank.RAWMATERIALRANK_ID }.Exists());
            }
        }

        [Fact]
        public void SqlRunsThroughTheService()
        {
            using (var client = new ServiceClient())
            {
                // A random SERVERPART_ID from 1000000 up to int.MaxValue - 1 keeps this test's
                // rows apart from other rows.
                int part = new Random().Next(1000000, int.MaxValue);
                for (int i = 0; i < 3; i++)
                    Assert.Equal(1, client.ExecuteNonQuery("INSERT INTO CATERINGGROSSMARGIN (SERVERPART_ID, STAFFMEAL_COUNT) VALUES (@part, @count)",
                        Parameters("part", part, "count", i)));
                const string counts = "SELECT STAFFMEAL_COUNT FROM CATERINGGROSSMARGIN WHERE SERVERPART_ID = @part ORDER BY STAFFMEAL_COUNT";
                // The STAFFMEAL_COUNT rows are 0, 1 and 2 in order; starting at record 1 and
                // taking 1 gives the page [1].
                var page = client.ExecuteDataSet(counts, Parameters("part", part), 1, 1).Tables[0];
                Assert.Equal(new[] { 1 }, page.Rows.Cast<DataRow>().Select(r => (int)r[0]));

                Assert.Equal(3, client.ExecuteNonQuery1("UPDATE CATERINGGROSSMARGIN SET STAFFMEAL_COUNT = 0 WHERE SERVERPART_ID = @part",
                    Parameters("part", part), CommandType.Text));
                client.ExecuteNonQuery("CREATE OR REPLACE FUNCTION dashboard_remove_part(part integer) RETURNS void LANGUAGE sql "
                    + "AS 'DELETE FROM CATERINGGROSSMARGIN WHERE SERVERPART_ID = part'", null);
                // With CommandType.StoredProcedure the SQL is just the function name, called with
                // the part parameter.
                client.ExecuteNonQuery1("dashboard_remove_part", Parameters("part", part), CommandType.StoredProcedure);
                Assert.Empty(client.ExecuteDataSet(counts, Parameters("part", part), 0, 10).Tables[0].Rows);

                client.ExecuteNonQuery("CREATE OR REPLACE PROCEDURE dashboard_double(INOUT amount integer) LANGUAGE plpgsql "
                    + "AS 'BEGIN amount := amount * 2; END'", null);
                // The INOUT parameter goes in as 21 and comes back doubled, 42, under its name in
                // the returned dictionary.
                var output = client.ExecuteProcedure("CALL dashboard_double(@amount)", new Dictionary<string, DataParameterKey>
                    { { "amount", new DataParameterKey { Value = 21, Direction = ParameterDirection.InputOutput } } });
                Assert.Equal(42, output["amount"]);
            }
        }

        [Fact]
        public void LoggedWritesAreRolledBack()
        {
            using (var client = new ServiceClient())
            {
                // A new Guid as key value, so GetLogDataInfo matches only this test's log
                // transaction.
                var info = new ServiceLoggingInfo { LogTransaction_KeyValue = Guid.NewGuid().ToString(), LogTransaction_Model = 3, LogTransaction_State = 1 };
                client.InitServiceLoggingInfo();
                client.UpdateLogTransaction(info);
                // Three logged writes: insert first, update first, insert second, giving three log
                // details in that order.
                var first = client.CATERINGGROSSMARGIN_Insert(new Model.CATERINGGROSSMARGIN { REVENUE_AMOUNT = 100 }, info);
                first.REVENUE_AMOUNT = 200;
                client.CATERINGGROSSMARGIN_Update(first, info);
                var second = client.CATERINGGROSSMARGIN_Insert(new Model.CATERINGGROSSMARGIN { REVENUE_AMOUNT = 300 }, info);
                Model.CATERINGGROSSMARGIN Stored(Model.CATERINGGROSSMARGIN row) =>
                    client.CATERINGGROSSMARGIN_Search(new[] { new SearchParameter("CATERINGGROSSMARGIN_ID", row.CATERINGGROSSMARGIN_ID) }, null);

                long id = client.GetCurrLogTransactionID();
                var log = client.GetLogDataInfo(info.LogTransaction_KeyValue, 3, 1);
                Assert.Equal(new[] { id }, log.Tables[0].Rows.Cast<DataRow>().Select(r => (long)r["logtransaction_id"]));
                var details = log.Tables[1].Rows;
                Assert.Equal(3, details.Count);

                // Detail 1 is the update, which holds the row as it was before, so rolling it back
                // restores revenue 100.
                client.RollBack_LogRowDetail((long)details[1]["logrowdetail_id"]);
                Assert.Equal(100, Stored(first).REVENUE_AMOUNT);
                // Detail 2 is the second insert, with no earlier row, so undoing its action
                // deletes that row.
                client.RollBack_LogAction((long)details[2]["logaction_id"]);
                Assert.Null(Stored(second));
                // Undoes what the log transaction still holds, the first insert, after which the
                // test expects no details left.
                client.RollBack_LogTransaction(id);
                Assert.Null(Stored(first));
                Assert.Empty(client.GetLogDataInfo(info.LogTransaction_KeyValue, 3, 1).Tables[1].Rows);
            }
        }
    }
}
