/*
 * Checks the helpers the dialogs build on: ClsIni's lookups and in-place updates,
 * ClsPub.GetGridView when no saved layout matches, and isLong's parsing.
 */
using System.IO;
using System.Windows.Forms;
using Pub_Class;
using Xunit;

public class PubClassTests : TestBase
{
    [Fact]
    public void IniReportsMissingEntriesAndUpdatesInPlace()
    {
        string sFile = Path.Combine(ClsPub.AppPath, "ControlInfo.ini");
        // The test folder starts with no ControlInfo.ini, so the first read reports not found.
        Assert.Equal("没有找到！", ClsIni.ReadIni("物料", "cmb1", sFile));
        ClsIni.WriteIni("物料", "cmb1", "物料名称", sFile);
        ClsIni.WriteIni("物料", "cmb2", "图号", sFile);
        ClsIni.WriteIni("其它", "cmb1", "规格型号", sFile);
        ClsIni.WriteIni("物料", "CMB1", "物料代码", sFile);
        Assert.Equal("物料代码", ClsIni.ReadIni("物料", "cmb1", sFile));
        Assert.Equal("图号", ClsIni.ReadIni("物料", "cmb2", sFile));
        Assert.Equal("规格型号", ClsIni.ReadIni("其它", "cmb1", sFile));
        Assert.Equal("没有找到！", ClsIni.ReadIni("物料", "cmb3", sFile));
        Assert.Equal("没有找到！", ClsIni.ReadIni("无", "cmb1", sFile));
        // The CMB1 write replaced cmb1 instead of adding a line, leaving two headers and three
        // entries.
        Assert.Equal(5, File.ReadAllLines(sFile).Length);
    }

    [Fact]
    public void GridWithoutSavedLayoutKeepsItsOwn()
    {
        DataGridView grd = new DataGridView();
        grd.Columns.Add("物料名称", "");
        grd.Columns[0].Width = 120;
        // With no GridView.ini, the read gives the not-found marker, which has no comma and is
        // skipped.
        ClsPub.GetGridView(grd, "frmHlpInfo", ClsPub.AppPath);
        ClsIni.WriteIni("other", "物料名称", "50,False", Path.Combine(ClsPub.AppPath, "GridView.ini"));
        // An entry under another section does not apply under the frmHlpInfo section.
        ClsPub.GetGridView(grd, "frmHlpInfo", ClsPub.AppPath);
        Assert.Equal(120, grd.Columns[0].Width);
        Assert.True(grd.Columns[0].Visible);
    }

    [Fact]
    public void TextThatIsNoNumberCountsAsZero()
    {
        Assert.Equal(42, ClsPub.isLong(" 42 "));
        // Text that does not parse gives 0, and so does null.
        Assert.Equal(0, ClsPub.isLong("4x"));
        Assert.Equal(0, ClsPub.isLong(null));
    }
}
