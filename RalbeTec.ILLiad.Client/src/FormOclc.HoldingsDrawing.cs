/*
 * Custom-paints holding cells in a DevExpress grid: each holding is drawn as a white box holding
 * its symbol, with two small coloured boxes on its right showing days-to-respond for loans (top)
 * and articles (bottom). The cell-draw handler passes Holding values to the painter, which creates
 * its fonts once from the cell appearance and takes brushes and colours from dictionaries keyed by
 * day count. Closing the form disposes the fonts and brushes and empties both dictionaries.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using RalbeTec.ILLiad.DomainObjects;
using RalbeTec.Oclc.WorldCatSearching;
using DevExpress.XtraGrid.Views.Base;

namespace RalbeTec.ILLiad.Client
{
    public partial class FormOclc : FormRequestBase
    {
        private void CustomDrawHoldings(RowCellCustomDrawEventArgs e, Holding holding)
        {
            // Both fonts are built on first paint from the grid's own font, so they follow the
            // cell appearance; the day font is three quarters of its size.
            if (_symbolFont == null)
            {
                _symbolFont = new Font(e.Appearance.Font, FontStyle.Regular);
                _superFont = new Font(_symbolFont.FontFamily, _symbolFont.Size * 0.75f);
            }

            EMST supplyEMST = GetDaysToRespond(holding.Symbol, RequestType.Article);
            EMST borrowingEMST = GetDaysToRespond(holding.Symbol, RequestType.Loan);

            // A holding that is not a supplier has its symbol greyed out.
            Color symbolColor = holding.IsSupplier ? e.Appearance.ForeColor : Color.Gray;
            Pen borderPen = Pens.LightGray;
            var rect = e.Bounds;
            string symbol = holding.Symbol;

            string borrowingDays = borrowingEMST.DaysToRespond.ToString();
            string supplierDays = supplyEMST.DaysToRespond.ToString();
            Brush supplierBrush = GetDaysToRespondBrush(holding.IsSupplier, supplyEMST);
            Color supplierForeColor = GetDaysToRespondForeColor(holding.IsSupplier, supplyEMST);

            Brush borrowingBrush = GetDaysToRespondBrush(holding.IsSupplier, borrowingEMST);
            Color borrowingForeColor = GetDaysToRespondForeColor(holding.IsSupplier, borrowingEMST);

            // Layout example for a 100x40 cell: day boxes are 20 wide, and the symbol box is 80x40
            // shrunk by 5 per side to 70x30 at (+5,+5). Borrowing box is 20x15 at (+75,+5),
            // supplier box 20x15 at (+75,+20).
            int dayBoxWidth = (int)(e.Bounds.Width * 0.20);
            var daySize = new Size(e.Bounds.Width - dayBoxWidth, e.Bounds.Height);
            Rectangle holdingstartRect = new Rectangle(Point.Empty, daySize);
            holdingstartRect.Location = rect.Location;
            holdingstartRect.Inflate(-5, -5);

            var boxHeight = (int)(holdingstartRect.Height * 0.5);

            Rectangle borrowingBox = new Rectangle(Point.Empty, new Size(dayBoxWidth, boxHeight));
            // The supplier box takes the remainder of the height, so odd heights still fill it; a
            // height of 21 gives 10 and 11.
            Rectangle supplierBox = new Rectangle(Point.Empty, new Size(dayBoxWidth, holdingstartRect.Height - boxHeight));

            borrowingBox.Location = holdingstartRect.Location;
            borrowingBox.Offset(holdingstartRect.Width, 0);

            supplierBox.Location = holdingstartRect.Location;
            supplierBox.Offset(holdingstartRect.Width, borrowingBox.Height);
            
            e.Graphics.FillRectangle(Brushes.White, holdingstartRect);
            e.Graphics.DrawRectangle(borderPen, holdingstartRect);
            e.Graphics.FillRectangle(borrowingBrush, borrowingBox);
            e.Graphics.FillRectangle(supplierBrush, supplierBox);
            e.Graphics.DrawRectangle(borderPen, borrowingBox);
            e.Graphics.DrawRectangle(borderPen, supplierBox);

            TextRenderer.DrawText(e.Graphics, symbol, _symbolFont, holdingstartRect, symbolColor, _symbolFlags);
            TextRenderer.DrawText(e.Graphics, borrowingDays, _superFont, borrowingBox, borrowingForeColor, _dayFlags);
            TextRenderer.DrawText(e.Graphics, supplierDays, _superFont, supplierBox, supplierForeColor, _dayFlags);
        }

        private void gridViewHoldingsDefault_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
        {
            // Only Holding values in Symbol-prefixed columns are painted here, and Handled
            // suppresses the grid's default drawing; every other cell is drawn normally.
            if (e.Column.FieldName.StartsWith("Symbol"))
            {
                var holding = e.CellValue as Holding;
                if (holding != null)
                {
                    CustomDrawHoldings(e, holding);
                    e.Handled = true;
                    return;
                }
            }
        }

        /// <summary>
        /// Looks up the colour directly by day count with no fallback, so the dictionary must hold
        /// every DaysToRespond value that can occur.
        /// </summary>
        private Color GetDaysToRespondForeColor(bool supplier, EMST emstEntry)
        {

            return _daysToRespondColors[emstEntry.DaysToRespond];
        }

        private Brush GetDaysToRespondBrush(bool supplier, EMST emstEntry)
        {
            Brush brush;
            // Non-supplier entries use the negated day count as key, so 3 days becomes -3; a
            // missing key falls back to the brush under key 4.
            if (!_daysToRespondBrushes.TryGetValue(emstEntry.DaysToRespond * (supplier ? 1 : -1), out brush))
            {
                brush = _daysToRespondBrushes[4];
            }
            return brush;
        }

        private void FormOclc_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Both fonts are created together, so one check covers both.
            if (_superFont != null)
            {
                _superFont.Dispose();
                _symbolFont.Dispose();
            }

            foreach (var pair in _daysToRespondBrushes)
            {
                var brush = pair.Value;
                if (brush != null)
                {
                    brush.Dispose();
                }
            }

            // Clearing after disposal keeps later lookups from returning disposed brushes.
            _daysToRespondBrushes.Clear();
            _daysToRespondColors.Clear();
        }

        protected override void Dispose(bool disposing)
        {
            // Releases the container of designer-created components before the base form is
            // disposed.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
