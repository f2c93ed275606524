// Stands in for DevExpress: DevExpress.XtraTreeList (a tree of DataSource rows, with check boxes) on a WinForms TreeView.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;

namespace DevExpress.XtraTreeList
{
    public class TreeListOptionsBehavior { public bool Editable { get; set; } = true; }
    public class TreeListOptionsSelection { public bool EnableAppearanceFocusedCell { get; set; } = true; }
    public class TreeListOptionsView
    {
        internal Action Changed;
        bool checkBoxes;
        public bool ShowCheckBoxes { get { return checkBoxes; } set { checkBoxes = value; Changed?.Invoke(); } }
    }

    public class NodeEventArgs : EventArgs
    {
        public NodeEventArgs(TreeListNode node) { Node = node; }
        public TreeListNode Node { get; }
    }
    public delegate void NodeEventHandler(object sender, NodeEventArgs e);

    /// <summary>Lists the rows of its DataSource as a tree: a row whose ParentFieldName value is another row's KeyFieldName value is its child.</summary>
    public class TreeList : Control, ISupportInitialize
    {
        internal readonly TreeView View = new TreeView { Dock = DockStyle.Fill, HideSelection = false };
        object dataSource;
        public TreeList()
        {
            Nodes = new TreeListNodes(this, null);
            Controls.Add(View);
            OptionsView.Changed = () => View.CheckBoxes = OptionsView.ShowCheckBoxes;
            View.AfterCheck += (s, e) =>
            {
                if (e.Action != TreeViewAction.Unknown && e.Node.Tag is TreeListNode n) AfterCheckNode?.Invoke(this, new NodeEventArgs(n));
            };
            Size = new Size(200, 200);
        }
        public TreeListColumnCollection Columns { get; } = new TreeListColumnCollection();
        public TreeListNodes Nodes { get; }
        public TreeListOptionsBehavior OptionsBehavior { get; } = new TreeListOptionsBehavior();
        public TreeListOptionsSelection OptionsSelection { get; } = new TreeListOptionsSelection();
        public TreeListOptionsView OptionsView { get; } = new TreeListOptionsView();
        public string KeyFieldName { get; set; } = "ID";
        public string ParentFieldName { get; set; } = "ParentID";
        public event NodeEventHandler AfterCheckNode;
        public object DataSource { get { return dataSource; } set { dataSource = value; Fill(); } }
        public void BeginInit() { }
        public void EndInit() { Fill(); }

        void Fill()
        {
            View.BeginUpdate();
            try
            {
                View.Nodes.Clear();
                Nodes.List.Clear();
                var table = dataSource as DataTable ?? (dataSource as DataView)?.Table;
                if (table == null) return;
                var rows = (dataSource as DataView ?? table.DefaultView).Cast<DataRowView>().Select(r => r.Row).ToList();
                bool tree = table.Columns.Contains(KeyFieldName) && table.Columns.Contains(ParentFieldName);
                var byKey = new Dictionary<string, TreeListNode>();
                var made = rows.Select(r => new TreeListNode(this, r)).ToList();
                if (tree) foreach (var n in made) byKey[Convert.ToString(n.Row[KeyFieldName])] = n;
                foreach (var n in made)
                {
                    TreeListNode parent = null;
                    if (tree) byKey.TryGetValue(Convert.ToString(n.Row[ParentFieldName]), out parent);
                    if (parent == n) parent = null;
                    (parent?.Nodes ?? Nodes).Add(n);
                }
                // Every node is expanded after each fill; DevExpress's TreeList leaves bound nodes
                // collapsed until ExpandAll is called or a node is expanded.
                View.ExpandAll();
            }
            finally { View.EndUpdate(); }
        }
        /// <summary>
        /// A node shows the values of the visible columns, in VisibleIndex order, joined into one
        /// line of text, or the row's first field when no column matches; DevExpress draws each
        /// column in its own cell.
        /// </summary>
        internal string TextOf(DataRow row)
        {
            var cols = Columns.Where(c => c.Visible && row.Table.Columns.Contains(c.FieldName)).OrderBy(c => c.VisibleIndex).ToList();
            if (cols.Count == 0) return row.ItemArray.Length > 0 ? Convert.ToString(row[0]) : "";
            return string.Join("   ", cols.Select(c => Convert.ToString(row[c.FieldName])));
        }
    }
}

namespace DevExpress.XtraTreeList.Columns
{
    public class TreeListColumn
    {
        public string Caption { get; set; }
        public string FieldName { get; set; } = "";
        public string Name { get; set; }
        public bool Visible { get; set; } = true;
        public int VisibleIndex { get; set; }
        public int Width { get; set; }
    }

    public class TreeListColumnCollection : List<TreeListColumn>
    {
        public void AddRange(TreeListColumn[] columns) { base.AddRange(columns); }
        public TreeListColumn this[string fieldName] => this.FirstOrDefault(c => c.FieldName == fieldName);
    }
}

namespace DevExpress.XtraTreeList.Nodes
{
    public class TreeListNodes : IEnumerable<TreeListNode>
    {
        internal readonly List<TreeListNode> List = new List<TreeListNode>();
        readonly TreeList tree; readonly TreeListNode owner;
        internal TreeListNodes(TreeList tree, TreeListNode owner) { this.tree = tree; this.owner = owner; }
        internal void Add(TreeListNode n)
        {
            List.Add(n);
            n.ParentNode = owner;
            (owner == null ? tree.View.Nodes : owner.Item.Nodes).Add(n.Item);
        }
        public int Count => List.Count;
        public TreeListNode this[int index] => List[index];
        public IEnumerator<TreeListNode> GetEnumerator() => List.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => List.GetEnumerator();
    }

    /// <summary>A row of the tree: its data row, its check box and its children.</summary>
    public class TreeListNode
    {
        internal readonly TreeNode Item;
        internal readonly DataRow Row;
        internal TreeListNode(TreeList tree, DataRow row)
        {
            Row = row;
            Item = new TreeNode(tree.TextOf(row)) { Tag = this };
            Nodes = new TreeListNodes(tree, this);
        }
        public TreeListNodes Nodes { get; }
        public TreeListNode ParentNode { get; internal set; }
        public bool HasChildren => Nodes.Count > 0;
        public bool Checked { get { return Item.Checked; } set { Item.Checked = value; } }
        public object GetValue(string fieldName) => Row.Table.Columns.Contains(fieldName) ? Row[fieldName] : null;
        public object GetValue(TreeListColumn column) => GetValue(column.FieldName);
        /// <summary>
        /// The value goes only into the DataRow: the node text, built by TextOf when the node is
        /// made, stays as it was until the next Fill, whereas DevExpress repaints the cell.
        /// </summary>
        public void SetValue(string fieldName, object value) { if (Row.Table.Columns.Contains(fieldName)) Row[fieldName] = value ?? DBNull.Value; }
        public void SetValue(TreeListColumn column, object value) { SetValue(column.FieldName, value); }
    }
}
