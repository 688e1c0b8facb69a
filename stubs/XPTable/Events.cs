// Stand-in for the XPTable library: the cell events and the editors a Table uses to edit cells.
using System;
using System.Windows.Forms;
using XPTable.Editors;
using XPTable.Models;

namespace XPTable.Events
{
    public delegate void CellEventHandler(object sender, CellEventArgs e);

    public delegate void CellEditEventHandler(object sender, CellEditEventArgs e);

    public class CellEventArgs : EventArgs
    {
        public CellEventArgs(Cell cell, int row, int column)
        {
            Cell = cell;
            Row = row;
            Column = column;
        }

        public Cell Cell { get; }

        public int Row { get; }

        public int Column { get; }
    }

    public class CellEditEventArgs : CellEventArgs
    {
        public CellEditEventArgs(Cell cell, ICellEditor editor, int row, int column) : base(cell, row, column)
        {
            Editor = editor;
        }

        public ICellEditor Editor { get; }

        public bool Cancel { get; set; }
    }
}

namespace XPTable.Editors
{
    public interface ICellEditor
    {
        Control Control { get; }

        // The edited text, or null when nothing was chosen.
        string Text { get; set; }
    }

    public class TextCellEditor : ICellEditor
    {
        private readonly TextBox box = new TextBox { Visible = false };

        public Control Control => box;

        public string Text
        {
            get { return box.Text; }
            set { box.Text = value ?? ""; box.SelectAll(); }
        }
    }

    public class ComboBoxCellEditor : ICellEditor
    {
        private readonly ComboBox box = new ComboBox { Visible = false, DropDownStyle = ComboBoxStyle.DropDownList };

        public Control Control => box;

        public ComboBox.ObjectCollection Items => box.Items;

        public string Text
        {
            get { return box.SelectedIndex < 0 ? null : box.GetItemText(box.SelectedItem); }
            set { box.SelectedIndex = box.FindStringExact(value ?? ""); }
        }
    }
}

// src/ imports these namespaces but uses none of their types; each holds one internal marker so the imports resolve.
namespace XPTable.Renderers
{
    internal static class Namespace
    {
    }
}

namespace XPTable.Sorting
{
    internal static class Namespace
    {
    }
}

namespace XPTable.ComponentModel
{
    internal static class Namespace
    {
    }
}
