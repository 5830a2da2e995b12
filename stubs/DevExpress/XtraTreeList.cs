// Stand-in for DevExpress.XtraTreeList: TreeList on TreeView. A data source (a list of rows) is shown
// as a tree by KeyFieldName and ParentFieldName; each node shows the first other field and keeps its
// row, so GetDisplayText reads any field of it.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraTreeList.Nodes;

namespace DevExpress.XtraTreeList.Nodes
{
    public partial class TreeListNode : TreeNode
    {
        private bool _selected;

        internal TreeListNode(object row, PropertyDescriptorCollection fields)
        {
            Row = row;
            Fields = fields;
        }

        internal object Row { get; }
        internal PropertyDescriptorCollection Fields { get; }

        public new TreeListNodes Nodes { get { return new TreeListNodes(base.Nodes); } }

        public bool HasChildren { get { return base.Nodes.Count > 0; } }

        public bool Expanded
        {
            get { return IsExpanded; }
            set { if (value) Expand(); else Collapse(); }
        }

        /// <summary>Selected nodes are highlighted; without multi-selection the node also becomes the focused one.</summary>
        public bool Selected
        {
            get { return _selected; }
            set
            {
                _selected = value;
                BackColor = value ? SystemColors.Highlight : Color.Empty;
                ForeColor = value ? SystemColors.HighlightText : Color.Empty;
                TreeList list = TreeView as TreeList;
                if (value && list != null && !list.OptionsSelection.MultiSelect)
                    list.SelectedNode = this;
            }
        }

        /// <summary>The text of a field given by name or by its position in the row.</summary>
        public string GetDisplayText(object columnID)
        {
            PropertyDescriptor field = columnID is int ? Fields[(int)columnID] : Fields.Find(Convert.ToString(columnID), true);
            return field == null ? Text : Convert.ToString(field.GetValue(Row));
        }
    }

    public partial class TreeListNodes : IEnumerable
    {
        private readonly TreeNodeCollection _nodes;

        internal TreeListNodes(TreeNodeCollection nodes)
        {
            _nodes = nodes;
        }

        public int Count { get { return _nodes.Count; } }
        public TreeListNode this[int index] { get { return (TreeListNode)_nodes[index]; } }
        public IEnumerator GetEnumerator() { return _nodes.GetEnumerator(); }
    }
}

namespace DevExpress.XtraTreeList
{
    public delegate void NodeEventHandler(object sender, NodeEventArgs e);

    public class NodeEventArgs : EventArgs
    {
        public NodeEventArgs(TreeListNode node)
        {
            Node = node;
        }

        public TreeListNode Node { get; }
    }

    public class TreeListOptionsSelection
    {
        public bool MultiSelect { get; set; }
    }

    public partial class TreeList : TreeView
    {
        private object _dataSource;

        public TreeList()
        {
            HideSelection = false;
        }

        public TreeListOptionsSelection OptionsSelection { get; } = new TreeListOptionsSelection();
        public string KeyFieldName { get; set; } = "ID";
        public string ParentFieldName { get; set; } = "ParentID";
        public event NodeEventHandler AfterFocusNode;

        public new TreeListNodes Nodes { get { return new TreeListNodes(base.Nodes); } }

        public object DataSource
        {
            get { return _dataSource; }
            set
            {
                IBindingList old = ListBindingHelper.GetList(_dataSource) as IBindingList;
                if (old != null) old.ListChanged -= DataSourceListChanged;
                _dataSource = value;
                IBindingList list = ListBindingHelper.GetList(_dataSource) as IBindingList;
                if (list != null) list.ListChanged += DataSourceListChanged;
                PopulateNodes();
            }
        }

        private void DataSourceListChanged(object sender, ListChangedEventArgs e)
        {
            PopulateNodes();
        }

        private void PopulateNodes()
        {
            BeginUpdate();
            base.Nodes.Clear();
            IList rows = ListBindingHelper.GetList(_dataSource) as IList;
            if (rows != null)
            {
                PropertyDescriptorCollection fields = ListBindingHelper.GetListItemProperties(_dataSource);
                PropertyDescriptor key = fields.Find(KeyFieldName, true), parent = fields.Find(ParentFieldName, true), caption = null;
                foreach (PropertyDescriptor field in fields)
                    if (caption == null && field != key && field != parent) caption = field;
                Dictionary<object, TreeListNode> byKey = new Dictionary<object, TreeListNode>();
                List<TreeListNode> nodes = new List<TreeListNode>();
                foreach (object row in rows)
                {
                    TreeListNode node = new TreeListNode(row, fields) { Text = caption == null ? Convert.ToString(row) : Convert.ToString(caption.GetValue(row)) };
                    nodes.Add(node);
                    if (key != null && key.GetValue(row) != null) byKey[key.GetValue(row)] = node;
                }
                foreach (TreeListNode node in nodes)
                {
                    object parentKey = parent == null ? null : parent.GetValue(node.Row);
                    TreeListNode parentNode;
                    if (parentKey != null && byKey.TryGetValue(parentKey, out parentNode) && parentNode != node) ((TreeNode)parentNode).Nodes.Add(node);
                    else base.Nodes.Add(node);
                }
            }
            EndUpdate();
        }

        protected override void OnAfterSelect(TreeViewEventArgs e)
        {
            base.OnAfterSelect(e);
            AfterFocusNode?.Invoke(this, new NodeEventArgs(e.Node as TreeListNode));
            FocusedNodeChanged?.Invoke(this, new FocusedNodeChangedEventArgs(e.Node as TreeListNode));
        }
    }
}
