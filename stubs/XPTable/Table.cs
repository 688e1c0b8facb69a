// Stand-in for the XPTable library: a painted table control that shows a ColumnModel and a TableModel and edits their cells.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using XPTable.Editors;
using XPTable.Events;

namespace XPTable.Models
{
    /// <summary>
    /// A control that paints the visible columns of its ColumnModel as a header with the rows of
    /// its TableModel below, and resizes its scroll bars and repaints whenever either model raises
    /// Changed. A left click in the body selects the cell under the pointer and, if the column is
    /// Editable, first adds any cells the row lacks, then raises BeginEditing, which may cancel. A
    /// CheckBoxColumn flips Checked at once; other columns show a hidden text or combo editor over
    /// the cell. Enter, leaving the editor, scrolling, a new click or a combo choice ends the edit
    /// and keeps it; Escape drops it. Only a kept, non-null, changed text is written back and
    /// reported through CellPropertyChanged. A model change that takes the edited cell out of the
    /// table ends the edit without writing.
    /// </summary>
    public class Table : Control, ISupportInitialize
    {
        private readonly VScrollBar vbar = new VScrollBar { Dock = DockStyle.Right, Visible = false };
        private readonly HScrollBar hbar = new HScrollBar { Dock = DockStyle.Bottom, Visible = false };
        private readonly TextCellEditor textEditor = new TextCellEditor();
        private readonly ComboBoxCellEditor comboEditor = new ComboBoxCellEditor();
        private ColumnModel columnModel;
        private TableModel tableModel;
        private Font headerFont;
        private string noItemsText = "";
        private int selRow = -1, selCol = -1;
        private ICellEditor editor;
        private Cell editCell;
        private int editRow, editCol;

        public event CellEditEventHandler BeginEditing;

        // Raised after the user has changed a cell (text, check box or combo); changes made from code raise nothing.
        public event CellEventHandler CellPropertyChanged;

        public Table()
        {
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.UserPaint | ControlStyles.Selectable, true);
            BackColor = SystemColors.Window;
            Controls.Add(vbar);
            Controls.Add(hbar);
            vbar.ValueChanged += (s, e) => { EndEdit(true); Invalidate(); };
            hbar.ValueChanged += (s, e) => { EndEdit(true); Invalidate(); };
            foreach (ICellEditor ed in new ICellEditor[] { textEditor, comboEditor })
            {
                Controls.Add(ed.Control);
                ed.Control.KeyDown += EditorKeyDown;
                ed.Control.Leave += (s, e) => EndEdit(true);
            }
            ComboBox combo = (ComboBox)comboEditor.Control;
            combo.SelectionChangeCommitted += (s, e) => BeginInvoke(new Action(() => EndEdit(true)));
            combo.DropDownClosed += (s, e) => BeginInvoke(new Action(() => EndEdit(true)));
        }

        public ColumnModel ColumnModel
        {
            get { return columnModel; }
            set
            {
                if (columnModel != null)
                    columnModel.Changed -= ModelChanged;
                columnModel = value;
                if (columnModel != null)
                    columnModel.Changed += ModelChanged;
                ModelChanged(this, EventArgs.Empty);
            }
        }

        public TableModel TableModel
        {
            get { return tableModel; }
            set
            {
                if (tableModel != null)
                    tableModel.Changed -= ModelChanged;
                tableModel = value;
                if (tableModel != null)
                    tableModel.Changed += ModelChanged;
                ModelChanged(this, EventArgs.Empty);
            }
        }

        public Font HeaderFont
        {
            get { return headerFont ?? Font; }
            set { headerFont = value; ModelChanged(this, EventArgs.Empty); }
        }

        // Shown in the table's body while it has no rows.
        public string NoItemsText
        {
            get { return noItemsText; }
            set { noItemsText = value ?? ""; Invalidate(); }
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
            ModelChanged(this, EventArgs.Empty);
        }

        private int HeaderHeight => HeaderFont.Height + 6;

        private int RowHeight => Font.Height + 4;

        private int RowCount => tableModel == null ? 0 : tableModel.Rows.Count;

        private int BodyWidth => ClientSize.Width - (vbar.Visible ? vbar.Width : 0);

        private int BodyHeight => ClientSize.Height - (hbar.Visible ? hbar.Height : 0) - HeaderHeight;

        private List<Column> VisibleColumns()
        {
            List<Column> list = new List<Column>();
            if (columnModel != null)
                foreach (Column c in columnModel.Columns)
                    if (c.Visible)
                        list.Add(c);
            return list;
        }

        private void ModelChanged(object sender, EventArgs e)
        {
            if (IsHandleCreated && InvokeRequired)
            {
                BeginInvoke(new Action(() => ModelChanged(sender, e)));
                return;
            }
            if (editCell != null && (editCell.Row == null || editCell.Row.TableModel != tableModel))
                EndEdit(false);
            UpdateScrollBars();
            Invalidate();
        }

        protected override void OnLayout(LayoutEventArgs e)
        {
            UpdateScrollBars();
            base.OnLayout(e);
        }

        protected override void OnFontChanged(EventArgs e)
        {
            base.OnFontChanged(e);
            UpdateScrollBars();
        }

        private void UpdateScrollBars()
        {
            int total = 0;
            foreach (Column c in VisibleColumns())
                total += c.Width;
            int rows = RowCount, rh = RowHeight, hh = HeaderHeight;
            Size cs = ClientSize;
            bool v = hh + rows * rh > cs.Height, h = total > cs.Width - (v ? vbar.Width : 0);
            if (h && !v)
                v = hh + rows * rh > cs.Height - hbar.Height;
            int fit = Math.Max(1, (cs.Height - (h ? hbar.Height : 0) - hh) / rh);
            int width = Math.Max(1, cs.Width - (v ? vbar.Width : 0));
            vbar.Visible = v;
            hbar.Visible = h;
            vbar.LargeChange = fit;
            vbar.Maximum = Math.Max(0, rows - 1);
            vbar.Value = Math.Max(0, Math.Min(vbar.Value, rows - fit));
            hbar.LargeChange = width;
            hbar.Maximum = Math.Max(0, total - 1);
            hbar.Value = Math.Max(0, Math.Min(hbar.Value, total - width));
        }

        private int TopRow => vbar.Visible ? vbar.Value : 0;

        private int Left0 => hbar.Visible ? -hbar.Value : 0;

        private Rectangle CellBounds(int row, int col)
        {
            int x = Left0;
            foreach (Column c in VisibleColumns())
            {
                if (c.Index() == col)
                    return new Rectangle(x, HeaderHeight + (row - TopRow) * RowHeight, c.Width, RowHeight);
                x += c.Width;
            }
            return Rectangle.Empty;
        }

        private static TextFormatFlags Flags(ColumnAlignment a)
        {
            TextFormatFlags f = TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis | TextFormatFlags.NoPrefix | TextFormatFlags.SingleLine;
            return f | (a == ColumnAlignment.Center ? TextFormatFlags.HorizontalCenter : a == ColumnAlignment.Right ? TextFormatFlags.Right : TextFormatFlags.Left);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            int bw = BodyWidth, hh = HeaderHeight, rh = RowHeight, bottom = hh + BodyHeight;
            g.SetClip(new Rectangle(0, 0, bw, bottom));
            List<Column> cols = VisibleColumns();
            int x = Left0;
            g.FillRectangle(SystemBrushes.Control, 0, 0, bw, hh);
            foreach (Column c in cols)
            {
                Rectangle r = new Rectangle(x, 0, c.Width, hh);
                g.DrawRectangle(SystemPens.ControlDark, r.X, r.Y, r.Width - 1, r.Height - 1);
                r.Inflate(-3, 0);
                TextRenderer.DrawText(g, c.Text, HeaderFont, r, SystemColors.ControlText, Flags(c.Alignment));
                x += c.Width;
            }
            if (RowCount == 0)
            {
                TextRenderer.DrawText(g, noItemsText, Font, new Rectangle(0, hh, bw, Math.Min(BodyHeight, 3 * rh)), SystemColors.GrayText, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.WordBreak);
                return;
            }
            for (int i = TopRow, y = hh; i < RowCount && y < bottom; i++, y += rh)
            {
                Row row = tableModel.Rows[i];
                x = Left0;
                foreach (Column c in cols)
                {
                    int ci = c.Index();
                    Cell cell = ci < row.Cells.Count ? row.Cells[ci] : null;
                    Rectangle r = new Rectangle(x, y, c.Width, rh);
                    Color back = cell != null && !cell.BackColor.IsEmpty ? cell.BackColor : !row.BackColor.IsEmpty ? row.BackColor : BackColor;
                    Color fore = cell != null && !cell.ForeColor.IsEmpty ? cell.ForeColor : !row.ForeColor.IsEmpty ? row.ForeColor : ForeColor;
                    using (SolidBrush b = new SolidBrush(back))
                        g.FillRectangle(b, r);
                    if (c is CheckBoxColumn)
                    {
                        int s = Math.Min(13, rh - 2);
                        int cx = c.Alignment == ColumnAlignment.Center ? r.X + (r.Width - s) / 2 : c.Alignment == ColumnAlignment.Right ? r.Right - s - 3 : r.X + 3;
                        ControlPaint.DrawCheckBox(g, cx, r.Y + (rh - s) / 2, s, s, ButtonState.Flat | (cell != null && cell.Checked ? ButtonState.Checked : ButtonState.Normal));
                    }
                    else if (cell != null)
                        TextRenderer.DrawText(g, cell.Text, Font, Rectangle.Inflate(r, -3, 0), fore, Flags(c.Alignment));
                    g.DrawRectangle(SystemPens.ControlLight, r.X, r.Y, r.Width - 1, r.Height - 1);
                    if (i == selRow && ci == selCol)
                        g.DrawRectangle(SystemPens.Highlight, r.X, r.Y, r.Width - 2, r.Height - 2);
                    x += c.Width;
                }
            }
        }

        protected override void OnMouseWheel(MouseEventArgs e)
        {
            base.OnMouseWheel(e);
            if (vbar.Visible)
                vbar.Value = Math.Max(0, Math.Min(vbar.Maximum - vbar.LargeChange + 1, vbar.Value - Math.Sign(e.Delta) * 3));
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            EndEdit(true);
            Focus();
            if (e.Button != MouseButtons.Left || e.Y < HeaderHeight || e.X >= BodyWidth)
                return;
            int row = TopRow + (e.Y - HeaderHeight) / RowHeight;
            int x = Left0;
            foreach (Column c in VisibleColumns())
            {
                if (e.X >= x && e.X < x + c.Width && row < RowCount)
                {
                    selRow = row;
                    selCol = c.Index();
                    Invalidate();
                    StartEdit(row, c);
                    return;
                }
                x += c.Width;
            }
        }

        private void StartEdit(int row, Column column)
        {
            if (!column.Editable)
                return;
            int ci = column.Index();
            Row r = tableModel.Rows[row];
            while (r.Cells.Count <= ci)
                r.Cells.Add(new Cell());
            Cell cell = r.Cells[ci];
            ICellEditor ed = column is CheckBoxColumn ? null : column is ComboBoxColumn ? (ICellEditor)comboEditor : textEditor;
            CellEditEventArgs args = new CellEditEventArgs(cell, ed, row, ci);
            BeginEditing?.Invoke(this, args);
            if (args.Cancel)
                return;
            if (ed == null)
            {
                cell.Checked = !cell.Checked;
                CellPropertyChanged?.Invoke(this, new CellEventArgs(cell, row, ci));
                return;
            }
            editor = ed;
            editCell = cell;
            editRow = row;
            editCol = ci;
            Rectangle b = CellBounds(row, ci);
            ed.Control.Bounds = new Rectangle(b.X, b.Y, b.Width, Math.Max(b.Height, ed.Control.Height));
            ed.Text = cell.Text;
            ed.Control.Visible = true;
            ed.Control.Focus();
            if (ed == comboEditor)
                ((ComboBox)ed.Control).DroppedDown = true;
        }

        private void EndEdit(bool commit)
        {
            ICellEditor ed = editor;
            if (ed == null)
                return;
            editor = null;
            Cell cell = editCell;
            editCell = null;
            string text = ed.Text;
            ed.Control.Visible = false;
            if (commit && text != null && text != cell.Text)
            {
                cell.Text = text;
                CellPropertyChanged?.Invoke(this, new CellEventArgs(cell, editRow, editCol));
            }
            Focus();
        }

        private void EditorKeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Escape)
            {
                e.Handled = true;
                EndEdit(e.KeyCode == Keys.Enter);
            }
        }
    }

    internal static class ColumnExtensions
    {
        public static int Index(this Column c)
        {
            return c.ColumnModel == null ? -1 : c.ColumnModel.Columns.IndexOf(c);
        }
    }
}
