// Stand-in for the DevExpress tree list control (see README): a WinForms control whose rows
// hold one value per column and nest under a parent row.
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraTreeList.Nodes;

namespace DevExpress.XtraTreeList.Nodes
{
    public class TreeListNode
    {
        public TreeListNode(object[] values) { Values = values; Nodes = new TreeListNodes(); }
        public object[] Values { get; private set; }
        public TreeListNodes Nodes { get; private set; }
    }

    public class TreeListNodes : List<TreeListNode> { }
}

namespace DevExpress.XtraTreeList
{
    public class TreeList : Control
    {
        public TreeList() { Nodes = new TreeListNodes(); }
        public TreeListNodes Nodes { get; private set; }

        public TreeListNode AppendNode(object nodeData, TreeListNode parentNode)
        {
            TreeListNode node = new TreeListNode((object[])nodeData);
            (parentNode == null ? Nodes : parentNode.Nodes).Add(node);
            return node;
        }
    }
}
