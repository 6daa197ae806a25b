/*
 * Opens the main window, clicks its "バージョン情報" item and, inside the resulting FormVersionInfo,
 * checks the list view's rows: ten names in fixed order, the versions of some of them, and that
 * every named row shows a version.
 */
using System.Linq;
using System.Windows.Forms;
using Hand.Fendevio.Hojin30;
using Xunit;

namespace Hand.Fendevio.Tests
{
    public class VersionTests
    {
        [Fact]
        public void TheVersionDialogListsEveryModuleWithItsVersion()
        {
            using (FormMain main = User.Window())
            {
                User.Answer(() => MainWindowTests.Click(main, "バージョン情報"), User.On<FormVersionInfo>(form =>
                {
                    // Find with true searches nested controls too, and the first match is taken.
                    ListViewItem[] rows = ((ListView)form.Controls.Find("ultraListView1", true)[0]).Items.Cast<ListViewItem>().ToArray();
                    // The tenth, empty-named row is expected as well.
                    Assert.Equal(new[] { "Lambda2.dll", "DenshiMaster2.dll", "FendevioCommon2.dll", "FendevioShared30.dll", "GenkaData24.dll", "HojinPrn30.dll", "Master.xml", "SchemaCheck.dll", "SchemaMap.txt", "" },
                        rows.Select(r => r.Text));
                    Assert.Equal(new[] { "3.0.1.0", "4.0.0.0", "3.0.1.0", "1.0.1.0" }, rows.Take(4).Select(r => r.SubItems[1].Text));
                    Assert.Equal("1.0.7.0", rows[7].SubItems[1].Text);
                    // Only the first nine rows need a version; the empty tenth row is excluded.
                    Assert.All(rows.Take(9), r => Assert.NotEqual("", r.SubItems[1].Text));
                    form.Close();
                }));
            }
        }
    }
}
