using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.UltraWinTree;
using Xunit;

namespace Hand.Fendevio.Tests
{
    /// <summary>
    /// The Infragistics stand-in's behaviour that the main window's menu toggles, its tool clicks
    /// and the tabbed dialogs rely on.
    /// </summary>
    public class InfragisticsStubTests
    {
        [Fact]
        public void AHiddenTreeNodeLeavesTheTreeViewAndComesBackInItsPlace()
        {
            var tree = new UltraTree();
            tree.Nodes.Add(new UltraTreeNode("法人税", "法人税"));
            foreach (string key in new[] { "H01011_HOJIN", "H01012_HOJIN", "H01021_HOJIN" })
                tree.Nodes["法人税"].Nodes.Add(new UltraTreeNode(key, key));

            tree.Nodes["法人税"].Nodes["H01011_HOJIN"].Visible = false;
            tree.Nodes["法人税"].Nodes["H01021_HOJIN"].Visible = false;
            Assert.Equal(new[] { "H01012_HOJIN" }, ((TreeView)tree).Nodes[0].Nodes.Cast<TreeNode>().Select(n => n.Name));

            tree.Nodes["法人税"].Nodes["H01021_HOJIN"].Visible = true;
            Assert.Equal(new[] { "H01012_HOJIN", "H01021_HOJIN" }, ((TreeView)tree).Nodes[0].Nodes.Cast<TreeNode>().Select(n => n.Name));
        }

        [Fact]
        public void AToolsStateReachesItsShownItemAndAClickNamesTheTool()
        {
            using (var form = new Form())
            {
                var manager = new UltraToolbarsManager { DockWithinContainer = form };
                string clicked = null;
                manager.ToolClick += (s, e) => clicked = e.Tool.Key;
                var bar = new UltraToolbar("再計算ツールバー");
                bar.Tools.Add(new ToolBase("DCHECK_DENSHI"));
                manager.Toolbars.Add(bar);
                manager.Tools.Add(new ToolBase("DCHECK_DENSHI"));
                ToolStripItem item = form.Controls.OfType<ToolStrip>().Single().Items[0];

                manager.Tools["DCHECK_DENSHI"].SharedProps.Enabled = false;
                Assert.False(item.Enabled);
                manager.Tools["DCHECK_DENSHI"].SharedProps.Enabled = true;
                item.PerformClick();
                Assert.Equal("DCHECK_DENSHI", clicked);
            }
        }

        [Fact]
        public void SelectingATabShowsOnlyItsPageAndRaisesSelectedTabChanged()
        {
            using (var form = new Form())
            {
                var tabs = new UltraTabControl();
                form.Controls.Add(tabs);
                for (int i = 0; i < 2; i++)
                {
                    var page = new UltraTabPageControl();
                    tabs.Controls.Add(page);
                    tabs.Tabs.Add(new UltraTab { TabPage = page });
                }
                int changed = 0;
                tabs.SelectedTabChanged += (s, e) => changed++;
                form.Show();

                tabs.Tabs[1].Selected = true;
                Assert.Equal(1, changed);
                Assert.Equal(1, tabs.SelectedTab.Index);
                Assert.True(tabs.Tabs[1].TabPage.Visible);
                Assert.False(tabs.Tabs[0].TabPage.Visible);
            }
        }
    }
}
