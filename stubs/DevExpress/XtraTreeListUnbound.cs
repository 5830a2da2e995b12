// Stand-in for DevExpress.XtraTreeList in unbound mode: columns, and nodes appended with one value per
// column (in column order) that the node's indexer reads and writes by field name. A node shows the
// text of the visible columns (by VisibleIndex, in the column's format), each cell passed through
// CustomDrawNodeCell first; BeforeExpand comes before a node opens, so its children can be loaded then.
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;

namespace DevExpress.Utils
{
    public enum HorzAlignment { Default, Near, Center, Far }

    public class TextOptions
    {
        public HorzAlignment HAlignment { get; set; }
    }

    public partial class AppearanceOptions
    {
        public bool UseTextOptions { get; set; }
    }

    public partial class AppearanceObject
    {
        public Color ForeColor { get; set; }
        public TextOptions TextOptions { get; } = new TextOptions();
    }
}

namespace DevExpress.XtraTreeList.Data
{
    public enum UnboundColumnType { Bound, Integer, Decimal, DateTime, String, Boolean, Object }
}

namespace DevExpress.XtraTreeList.Columns
{
    public class TreeListOptionsColumn
    {
        public bool AllowEdit { get; set; } = true;
    }

    public class TreeListColumn
    {
        public string Caption { get; set; } = string.Empty;
        public string FieldName { get; set; } = string.Empty;
        public string Name { get; set; } = string.Empty;
        public int Width { get; set; } = 75;
        public bool Visible { get; set; }
        public int VisibleIndex { get; set; } = -1;
        public TreeListOptionsColumn OptionsColumn { get; } = new TreeListOptionsColumn();
        public AppearanceObject AppearanceCell { get; } = new AppearanceObject();
        public FormatInfo Format { get; } = new FormatInfo();
        public Data.UnboundColumnType UnboundType { get; set; }
    }

    public class TreeListColumnCollection : Collection<TreeListColumn>
    {
        public void AddRange(TreeListColumn[] columns)
        {
            foreach (TreeListColumn column in columns)
                Add(column);
        }
    }
}

namespace DevExpress.XtraTreeList.Nodes
{
    public partial class TreeListNode
    {
        private readonly TreeList _owner;
        private readonly object[] _values;

        internal TreeListNode(TreeList owner, object[] values)
        {
            _owner = owner;
            _values = values;
        }

        /// <summary>The node's value in the column of that field name; null for an unknown field.</summary>
        public object this[string fieldName]
        {
            get
            {
                int i = _owner.ColumnIndex(fieldName);
                return i < 0 || i >= _values.Length ? null : _values[i];
            }
            set
            {
                int i = _owner.ColumnIndex(fieldName);
                if (i < 0 || i >= _values.Length)
                    return;
                _values[i] = value;
                _owner.Refresh(this);
            }
        }

        /// <summary>The top-level node this node hangs under (itself at the top).</summary>
        public TreeListNode RootNode
        {
            get
            {
                TreeNode node = this;
                while (node.Parent != null)
                    node = node.Parent;
                return (TreeListNode)node;
            }
        }
    }

    public partial class TreeListNodes
    {
        public void Clear()
        {
            _nodes.Clear();
        }
    }
}

namespace DevExpress.XtraTreeList
{
    public class TreeListOptionsBehavior
    {
        public bool Editable { get; set; } = true;
    }

    public class TreeListOptionsView
    {
        public bool ShowHorzLines { get; set; } = true;
        public bool ShowIndicator { get; set; } = true;
        public bool ShowVertLines { get; set; } = true;
    }

    public delegate void BeforeExpandEventHandler(object sender, BeforeExpandEventArgs e);
    public delegate void CustomDrawNodeCellEventHandler(object sender, CustomDrawNodeCellEventArgs e);
    public delegate void FocusedNodeChangedEventHandler(object sender, FocusedNodeChangedEventArgs e);

    public class BeforeExpandEventArgs : NodeEventArgs
    {
        public BeforeExpandEventArgs(TreeListNode node) : base(node) { }
        public bool CanExpand { get; set; } = true;
    }

    public class FocusedNodeChangedEventArgs : NodeEventArgs
    {
        public FocusedNodeChangedEventArgs(TreeListNode node) : base(node) { }
    }

    public class CustomDrawNodeCellEventArgs : NodeEventArgs
    {
        public CustomDrawNodeCellEventArgs(TreeListNode node, TreeListColumn column, AppearanceObject appearance, string cellText) : base(node)
        {
            Column = column;
            Appearance = appearance;
            CellText = cellText;
        }

        public TreeListColumn Column { get; }
        public AppearanceObject Appearance { get; }
        public string CellText { get; set; }
    }

    public partial class TreeList : ISupportInitialize
    {
        private int _unboundLoad;

        public TreeListColumnCollection Columns { get; } = new TreeListColumnCollection();
        public TreeListOptionsBehavior OptionsBehavior { get; } = new TreeListOptionsBehavior();
        public TreeListOptionsView OptionsView { get; } = new TreeListOptionsView();
        public TreeListNode FocusedNode { get { return SelectedNode as TreeListNode; } }

        public event BeforeExpandEventHandler BeforeExpand;
        public event CustomDrawNodeCellEventHandler CustomDrawNodeCell;
        public event FocusedNodeChangedEventHandler FocusedNodeChanged;

        public void BeginInit() { }
        public void EndInit() { }

        public void BeginUnboundLoad()
        {
            _unboundLoad++;
            BeginUpdate();
        }

        public void EndUnboundLoad()
        {
            if (_unboundLoad == 0)
                return;
            _unboundLoad--;
            EndUpdate();
        }

        /// <summary>Adds a node holding nodeData (an object[] in column order) under parent, or at the top for null.</summary>
        public TreeListNode AppendNode(object nodeData, TreeListNode parent)
        {
            object[] source = nodeData as object[] ?? new object[0];
            object[] values = new object[Math.Max(source.Length, Columns.Count)];
            Array.Copy(source, values, source.Length);
            TreeListNode node = new TreeListNode(this, values);
            if (parent == null)
                base.Nodes.Add(node);
            else
                ((TreeNode)parent).Nodes.Add(node);
            Refresh(node);
            return node;
        }

        public void DeleteNode(TreeListNode node)
        {
            node.Remove();
        }

        public void SetFocusedNode(TreeListNode node)
        {
            SelectedNode = node;
        }

        internal int ColumnIndex(string fieldName)
        {
            for (int i = 0; i < Columns.Count; i++)
                if (string.Equals(Columns[i].FieldName, fieldName, StringComparison.OrdinalIgnoreCase))
                    return i;
            return -1;
        }

        /// <summary>Sets the node's text and colour from its visible cells.</summary>
        internal void Refresh(TreeListNode node)
        {
            Color color = Color.Empty;
            var cells = Columns.Where(c => c.Visible).OrderBy(c => c.VisibleIndex).Select(column =>
            {
                var e = new CustomDrawNodeCellEventArgs(node, column, new AppearanceObject { ForeColor = column.AppearanceCell.ForeColor }, column.Format.Format(node[column.FieldName]));
                CustomDrawNodeCell?.Invoke(this, e);
                if (color.IsEmpty)
                    color = e.Appearance.ForeColor;
                return e.CellText;
            }).Where(t => !string.IsNullOrEmpty(t)).ToList();
            node.Text = string.Join("    ", cells);
            node.ForeColor = color;
        }

        protected override void OnBeforeExpand(TreeViewCancelEventArgs e)
        {
            TreeListNode node = e.Node as TreeListNode;
            if (node != null && BeforeExpand != null)
            {
                BeforeExpandEventArgs args = new BeforeExpandEventArgs(node);
                BeforeExpand(this, args);
                e.Cancel = !args.CanExpand;
            }
            base.OnBeforeExpand(e);
        }
    }
}
