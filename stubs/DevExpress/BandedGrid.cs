// Stands in for DevExpress: DevExpress.XtraGrid.Views.BandedGrid (a grid view whose column headers sit under band headers).
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;

namespace DevExpress.XtraGrid.Views.BandedGrid
{
    public class BandedGridColumn : GridColumn
    {
        internal GridBand Band;
    }

    public class BandedGridColumnCollection : List<BandedGridColumn>
    {
        readonly GridBand band;
        internal BandedGridColumnCollection(GridBand band) { this.band = band; }
        public new void Add(BandedGridColumn column) { column.Band = band; base.Add(column); band.View?.UpdateOrder(); }
    }

    public class GridBand
    {
        internal BandedGridView View;
        public GridBand() { Columns = new BandedGridColumnCollection(this); }
        public BandedGridColumnCollection Columns { get; }
        public AppearanceObjectEx AppearanceHeader { get; } = new AppearanceObjectEx();
        public string Caption { get; set; } = "";
        public string Name { get; set; }
        /// <summary>
        /// Width is only stored in this stub and sizes no columns, unlike DevExpress, where a
        /// band's width sets its columns' widths.
        /// </summary>
        public int Width { get; set; }
        /// <summary>
        /// Here Visible only decides whether the band counts toward showing the caption row, and
        /// the band's columns stay shown; DevExpress hides a hidden band together with its columns.
        /// </summary>
        public bool Visible { get; set; } = true;
    }

    public class GridBandCollection : List<GridBand>
    {
        readonly BandedGridView view;
        internal GridBandCollection(BandedGridView view) { this.view = view; }
        public new void Add(GridBand band) { band.View = view; base.Add(band); view.ApplyOptions(); }
        public void AddRange(GridBand[] bands) { foreach (var b in bands) Add(b); }
    }

    /// <summary>A grid view that draws band captions above the column headers of the band's columns.</summary>
    public class BandedGridView : GridView
    {
        public BandedGridView() { Bands = new GridBandCollection(this); }
        public GridBandCollection Bands { get; }
        /// <summary>
        /// A band row appears only when some visible band has a caption, whereas DevExpress shows
        /// band headers even when their captions are empty.
        /// </summary>
        bool HasBands => Bands.Any(b => b.Visible && b.Caption.Length > 0);
        internal override int HeaderHeight => base.HeaderHeight * (HasBands ? 2 : 1);
        /// <summary>Columns go band by band, in the order they were added to their band.</summary>
        internal override int OrderOf(GridColumn c)
        {
            for (int b = 0; b < Bands.Count; b++)
            {
                int i = Bands[b].Columns.IndexOf(c as BandedGridColumn);
                if (i >= 0) return b * 10000 + i;
            }
            return 1000000 + c.VisibleIndex;
        }

        internal override void OnCellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            if (e.RowIndex != -1 || e.ColumnIndex < 0 || !HasBands) return;
            var pane = Pane;
            var col = pane.Columns[e.ColumnIndex].Tag as BandedGridColumn;
            var band = col?.Band ?? Bands.FirstOrDefault(b => b.Columns.Contains(col));
            var cell = e.CellBounds;
            int half = cell.Height / 2;
            var g = e.Graphics;
            var headerStyle = pane.ColumnHeadersDefaultCellStyle;
            using (var back = new SolidBrush(headerStyle.BackColor.IsEmpty ? SystemColors.Control : headerStyle.BackColor)) g.FillRectangle(back, cell);
            // the band part: spans the band's visible columns, clipped to this cell
            var span = Rectangle.Empty;
            if (band != null)
                foreach (var c in band.Columns.Where(c => c.Visible && c.GridColumnCell != null && c.GridColumnCell.DataGridView == pane))
                {
                    var r = pane.GetColumnDisplayRectangle(c.GridColumnCell.Index, false);
                    if (r.Width > 0) span = span.IsEmpty ? r : Rectangle.Union(span, r);
                }
            if (span.IsEmpty) span = cell;
            var bandRect = new Rectangle(span.X, cell.Y, span.Width, half);
            var state = g.Save();
            g.SetClip(cell);
            g.DrawRectangle(SystemPens.ControlDark, bandRect.X, bandRect.Y, bandRect.Width - 1, bandRect.Height - 1);
            var ba = band?.AppearanceHeader;
            TextRenderer.DrawText(g, band?.Caption ?? "", ba != null && ba.HasFont ? ba.Font : (headerStyle.Font ?? pane.Font), bandRect,
                ba != null && ba.HasFore ? ba.ForeColor : SystemColors.ControlText, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis);
            g.Restore(state);
            var colRect = new Rectangle(cell.X, cell.Y + half, cell.Width, cell.Height - half);
            g.DrawRectangle(SystemPens.ControlDark, colRect.X, colRect.Y, colRect.Width - 1, colRect.Height - 1);
            var ca = col?.AppearanceHeader;
            TextRenderer.DrawText(g, Convert.ToString(e.FormattedValue), ca != null && ca.HasFont ? ca.Font : (headerStyle.Font ?? pane.Font), Rectangle.Inflate(colRect, -2, 0),
                ca != null && ca.HasFore ? ca.ForeColor : SystemColors.ControlText, ca != null && ca.HasAlign ? ca.TextFlags(0) : TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis);
            e.Handled = true;
        }
    }
}
