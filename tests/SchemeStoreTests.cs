/*
 * Checks Clsxt_ICSchemeMain against the database: adding, listing, loading, modifying and deleting
 * schemes with their key/value details. It also covers the name check, rollback after a failed
 * modify, failure without a connection, and unique IDs from ClsPub.CreateBillID. Each test
 * instance gets its own random view name in HBillName, so rows from other tests or earlier runs
 * stay out of its lists. NewScheme builds an unsaved scheme for the current user, Add saves it and
 * returns the key AddBill set, and Details reads the stored detail rows straight from
 * xt_ICSchemeSub.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Pub_Class;
using Pub_Control;
using Xunit;

public class SchemeStoreTests : TestBase
{
    private readonly string sView = "view_" + Guid.NewGuid().ToString("N");

    private Clsxt_ICSchemeMain NewScheme(string sName, params string[] sKeyValues)
    {
        Clsxt_ICSchemeMain oScheme = new Clsxt_ICSchemeMain();
        oScheme.HName = sName;
        oScheme.HUserCode = ClsPub.CurUserName;
        oScheme.HBillName = sView;
        // Arguments come as key, value pairs; an odd count throws on the last key.
        for (int i = 0; i < sKeyValues.Length; i += 2)
        {
            oScheme.DetailColl.Add(new Clsxt_ICSchemeSub { HKey = sKeyValues[i], HValue = sKeyValues[i + 1] });
        }
        return oScheme;
    }

    private static long Add(Clsxt_ICSchemeMain oScheme)
    {
        string sReturn = "";
        // sReturn holds AddBill's error text, which is shown if the assertion fails.
        Assert.True(oScheme.AddBill(ref sReturn, 0), sReturn);
        return oScheme.HInterID;
    }

    private static List<string> Details(long lKey)
    {
        // lKey is a long, so joining it into the SQL gives plain digits.
        return new ClsSqlHelper().RunProcReturn("select HKey,HValue from xt_ICSchemeSub where HInterID=" + lKey + " order by HKey", "t")
            .Tables[0].Rows.Cast<System.Data.DataRow>().Select(r => r["HKey"] + "=" + r["HValue"]).ToList();
    }

    [Fact]
    public void SchemesAreSavedListedLoadedModifiedAndDeleted()
    {
        string sReturn = "";
        long lDefault = Add(NewScheme("默认方案", "cmb1", "物料名称"));
        long lNamed = Add(NewScheme("a'b", "cmb1", "物料代码", "cmbvalue1", "01'"));
        Assert.NotEqual(lDefault, lNamed);
        // A quote in a name or value must be stored exactly as written.
        Assert.Equal(new[] { "cmb1=物料代码", "cmbvalue1=01'" }, Details(lNamed));

        Clsxt_ICSchemeMain oList = new Clsxt_ICSchemeMain();
        Assert.True(oList.GetBillList(sView, ref sReturn), sReturn);
        // The list holds only a'b: the scheme named 默认方案 is left out of GetBillList, and
        // ShowDefault loads it instead.
        Assert.Equal(new[] { "a'b" }, oList.MainColl.Select(m => m.HName));
        Assert.Equal(lNamed, oList.MainColl[0].HInterID);

        Clsxt_ICSchemeMain oDefault = new Clsxt_ICSchemeMain();
        Assert.True(oDefault.ShowDefault(sView));
        Assert.Equal(lDefault, oDefault.HInterID);
        Assert.Equal("物料名称", oDefault.DetailColl.Single().HValue);

        Clsxt_ICSchemeMain oNamed = new Clsxt_ICSchemeMain();
        Assert.True(oNamed.ShowBill(lNamed, ref sReturn), sReturn);
        Assert.Equal("a'b", oNamed.HName);
        Assert.Equal(2, oNamed.DetailColl.Count);

        // Renamed, with its details replaced as a whole, under the same key, by a caller that
        // holds only the key.
        Clsxt_ICSchemeMain oModified = NewScheme("c'd", "cmb2", "规格型号");
        // oModified was never loaded or added; ModifyBill takes the key as an argument.
        Assert.True(oModified.ModifyBill(lNamed, ref sReturn), sReturn);
        Assert.True(oNamed.ShowBill(lNamed, ref sReturn), sReturn);
        Assert.Equal("c'd", oNamed.HName);
        Assert.Equal(new[] { "cmb2=规格型号" }, Details(lNamed));

        Assert.True(oNamed.DeleteBill(lNamed, ref sReturn), sReturn);
        // After the delete, neither the main row nor its details remain. With only the default
        // scheme left, the list call reports false.
        Assert.False(oNamed.ShowBill(lNamed, ref sReturn));
        Assert.Empty(Details(lNamed));
        Assert.False(oList.GetBillList(sView, ref sReturn));
    }

    [Fact]
    public void NameCheckCountsOwnRowOnlyForNewScheme()
    {
        string sReturn = "";
        // The scheme is named after the view, so no other test can hold this name.
        Clsxt_ICSchemeMain oScheme = NewScheme(sView);
        long lKey = Add(oScheme);
        Assert.True(oScheme.IsExistBillNo(ref sReturn, sView, ClsPub.Enum_BillStatus.INIT, 0));
        Assert.Equal("名称重复", sReturn);
        // In MODIFY, the row with the given key is the one being edited and does not count; a row
        // with any other key does.
        Assert.False(oScheme.IsExistBillNo(ref sReturn, sView, ClsPub.Enum_BillStatus.MODIFY, lKey));
        Assert.True(oScheme.IsExistBillNo(ref sReturn, sView, ClsPub.Enum_BillStatus.MODIFY, lKey + 1));
        // A name with a quote that is not stored is not reported, and the quote does not break the
        // check.
        Assert.False(oScheme.IsExistBillNo(ref sReturn, sView + "'x", ClsPub.Enum_BillStatus.INIT, 0));
    }

    [Fact]
    public void FailedModifyRollsBackAndMissingKeyKeepsDetails()
    {
        string sReturn = "";
        long lKey = Add(NewScheme("keep", "cmb1", "物料代码"));
        Clsxt_ICSchemeMain oBroken = NewScheme("lost");
        // A null HBillName makes ModifyBill fail. The reload below shows that the old name and
        // details remain.
        oBroken.HBillName = null;
        Assert.False(oBroken.ModifyBill(lKey, ref sReturn));
        Assert.NotEqual("", sReturn);

        Clsxt_ICSchemeMain oScheme = new Clsxt_ICSchemeMain();
        Assert.True(oScheme.ShowBill(lKey, ref sReturn), sReturn);
        Assert.Equal("keep", oScheme.HName);
        Assert.False(oScheme.ShowBill(-1, ref sReturn));
        // A failed load reports 单据未找到！ and leaves the details from the previous load in place.
        Assert.Equal("单据未找到！", sReturn);
        Assert.Equal("物料代码", oScheme.DetailColl.Single().HValue);
    }

    [Fact]
    public void WithoutDatabaseEachCallReportsFailure()
    {
        string sReturn = "";
        // AppPath now points at a folder that does not exist, so ReadIni returns the not-found
        // marker as the connection string and connecting fails. Each call is expected to return
        // false with a message instead of throwing.
        ClsPub.AppPath = ClsPub.AppPath + "/none";
        Clsxt_ICSchemeMain oScheme = NewScheme("x", "cmb1", "y");
        Assert.False(oScheme.AddBill(ref sReturn, 0));
        Assert.NotEqual("", sReturn);
        sReturn = "";
        Assert.False(oScheme.DeleteBill(1, ref sReturn));
        Assert.NotEqual("", sReturn);
        Assert.False(oScheme.ShowDefault(sView));
    }

    [Fact]
    public void BillIDsAreUniqueAcrossConcurrentCalls()
    {
        string sReturn = "";
        string sType = "T" + Guid.NewGuid().ToString("N").Substring(0, 8);
        // Eight calls run in parallel on a new bill type. The first insert starts the counter at 1
        // and each later call raises it, so the sorted IDs must be exactly 1 to 8 with no repeats.
        long[] lIDs = Enumerable.Range(0, 8).AsParallel().Select(i => ClsPub.CreateBillID(sType, ref sReturn)).ToArray();
        Assert.Equal(Enumerable.Range(1, 8).Select(i => (long)i), lIDs.OrderBy(l => l));
    }
}
