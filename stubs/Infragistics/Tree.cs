// Stand-in for the Infragistics control library, written from this program's calls: the tree is a TreeView.
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinTree
{
    public class UltraTree : TreeView, ISupportInitialize
    {
        public UltraTree() { Nodes = new TreeNodesCollection(base.Nodes); }
        public new TreeNodesCollection Nodes { get; }
        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }

    public class UltraTreeNode : TreeNode
    {
        bool visible = true;

        public UltraTreeNode(string key, string text) : base(text)
        {
            Name = key;
            Nodes = new TreeNodesCollection(base.Nodes);
        }

        public new TreeNodesCollection Nodes { get; }
        internal TreeNodesCollection Owner;

        /// <summary>A hidden node leaves the TreeView but stays in Nodes, where its key finds it.</summary>
        public bool Visible
        {
            get { return visible; }
            set { visible = value; Owner?.Show(this); }
        }
    }

    /// <summary>All nodes by key, hidden ones too; the visible ones stand in the TreeView in order.</summary>
    public class TreeNodesCollection : KeyedCollection<string, UltraTreeNode>
    {
        readonly TreeNodeCollection shown;
        internal TreeNodesCollection(TreeNodeCollection shown) { this.shown = shown; }

        protected override string GetKeyForItem(UltraTreeNode node) { return node.Name; }

        protected override void InsertItem(int index, UltraTreeNode node)
        {
            base.InsertItem(index, node);
            node.Owner = this;
            Show(node);
        }

        protected override void RemoveItem(int index)
        {
            shown.Remove(this[index]);
            base.RemoveItem(index);
        }

        protected override void ClearItems()
        {
            shown.Clear();
            base.ClearItems();
        }

        internal void Show(UltraTreeNode node)
        {
            if (!node.Visible) shown.Remove(node);
            else if (!shown.Contains(node)) shown.Insert(this.Take(IndexOf(node)).Count(n => n.Visible), node);
        }
    }
}
