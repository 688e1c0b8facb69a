// Stand-in for the XPTable library: the column, row and cell models that a Table shows.
using System;
using System.Collections.ObjectModel;
using System.Drawing;

namespace XPTable.Models
{
    /// <summary>
    /// Cells, rows and columns join their owners through ItemCollection, which sets or clears each
    /// item's back reference as it enters or leaves and then calls the owner's change callback. A
    /// Cell or Row property change climbs through Row to TableModel, and a Column change reaches
    /// its ColumnModel; the Table listens to the Changed events of both models. Setting a Cell's
    /// Text or Checked to its current value raises nothing, while every set of a colour or a Column
    /// property is reported.
    /// </summary>
    public enum ColumnAlignment
    {
        Left,
        Center,
        Right
    }

    // A list that tells its owner when an item comes in or goes out and when it changed.
    public class ItemCollection<T> : Collection<T>
    {
        private readonly Action<T, bool> link;
        private readonly Action changed;

        internal ItemCollection(Action<T, bool> link, Action changed)
        {
            this.link = link;
            this.changed = changed;
        }

        public void AddRange(params T[] items)
        {
            foreach (T item in items)
                Add(item);
        }

        protected override void InsertItem(int index, T item)
        {
            base.InsertItem(index, item);
            link(item, true);
            changed();
        }

        protected override void SetItem(int index, T item)
        {
            link(this[index], false);
            base.SetItem(index, item);
            link(item, true);
            changed();
        }

        protected override void RemoveItem(int index)
        {
            T item = this[index];
            base.RemoveItem(index);
            link(item, false);
            changed();
        }

        protected override void ClearItems()
        {
            foreach (T item in this)
                link(item, false);
            base.ClearItems();
            changed();
        }
    }

    public class Cell
    {
        private string text = "";
        private bool check;
        private Color foreColor, backColor;

        public Cell()
        {
        }

        public Cell(string text)
        {
            this.text = text;
        }

        public Cell(string text, bool check)
        {
            this.text = text;
            this.check = check;
        }

        public Row Row { get; internal set; }

        public int Index => Row == null ? -1 : Row.Cells.IndexOf(this);

        public string Text
        {
            get { return text; }
            set { if (value != text) { text = value; Changed(); } }
        }

        public bool Checked
        {
            get { return check; }
            set { if (value != check) { check = value; Changed(); } }
        }

        public Color ForeColor
        {
            get { return foreColor; }
            set { foreColor = value; Changed(); }
        }

        public Color BackColor
        {
            get { return backColor; }
            set { backColor = value; Changed(); }
        }

        private void Changed()
        {
            Row?.OnChanged();
        }
    }

    public class Row
    {
        private Color foreColor, backColor;

        public Row()
        {
            Cells = new ItemCollection<Cell>((c, add) => c.Row = add ? this : null, OnChanged);
        }

        public Row(params Cell[] cells) : this()
        {
            Cells.AddRange(cells);
        }

        public ItemCollection<Cell> Cells { get; }

        public TableModel TableModel { get; internal set; }

        public int Index => TableModel == null ? -1 : TableModel.Rows.IndexOf(this);

        public Color ForeColor
        {
            get { return foreColor; }
            set { foreColor = value; OnChanged(); }
        }

        public Color BackColor
        {
            get { return backColor; }
            set { backColor = value; OnChanged(); }
        }

        internal void OnChanged()
        {
            TableModel?.OnChanged();
        }
    }

    public class TableModel
    {
        public TableModel()
        {
            Rows = new ItemCollection<Row>((r, add) => r.TableModel = add ? this : null, OnChanged);
        }

        public ItemCollection<Row> Rows { get; }

        internal event EventHandler Changed;

        internal void OnChanged()
        {
            Changed?.Invoke(this, EventArgs.Empty);
        }
    }

    public class Column
    {
        private string text = "";
        private int width = 75;
        private bool visible = true, editable = true;
        private ColumnAlignment alignment;

        public ColumnModel ColumnModel { get; internal set; }

        public string Text
        {
            get { return text; }
            set { text = value; Changed(); }
        }

        public int Width
        {
            get { return width; }
            set { width = value; Changed(); }
        }

        public bool Visible
        {
            get { return visible; }
            set { visible = value; Changed(); }
        }

        public bool Editable
        {
            get { return editable; }
            set { editable = value; Changed(); }
        }

        public ColumnAlignment Alignment
        {
            get { return alignment; }
            set { alignment = value; Changed(); }
        }

        private void Changed()
        {
            ColumnModel?.OnChanged();
        }
    }

    public class TextColumn : Column
    {
    }

    public class CheckBoxColumn : Column
    {
    }

    public class ComboBoxColumn : Column
    {
    }

    public class ColumnModel
    {
        public ColumnModel()
        {
            Columns = new ItemCollection<Column>((c, add) => c.ColumnModel = add ? this : null, OnChanged);
        }

        public ItemCollection<Column> Columns { get; }

        internal event EventHandler Changed;

        internal void OnChanged()
        {
            Changed?.Invoke(this, EventArgs.Empty);
        }
    }
}
