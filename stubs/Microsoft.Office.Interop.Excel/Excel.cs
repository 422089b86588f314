// Stand-in for Excel and its interop assembly, which these machines lack: only the members that
// the history window's export uses. The sheet keeps the values put into its cells and writes each
// one to standard output as "row,column: value"; the formatting members only keep what is set.
using System;
using System.Collections.Generic;

namespace Microsoft.Office.Interop.Excel
{
    public enum XlPageOrientation { xlPortrait = 1, xlLandscape = 2 }
    public enum XlPaperSize { xlPaperA4 = 9 }
    public enum XlHAlign { xlHAlignCenter = -4108 }

    public interface _Application
    {
        bool Visible { get; set; }
        Workbooks Workbooks { get; }
    }

    public class Application : _Application
    {
        public bool Visible { get; set; }
        public Workbooks Workbooks { get; } = new Workbooks();
    }

    public class Workbooks : List<_Workbook>
    {
        public _Workbook Add(object Template)
        {
            _Workbook w = new _Workbook();
            base.Add(w);
            return w;
        }
    }

    public class _Workbook
    {
        public Sheets Sheets { get; } = new Sheets();
        public _Worksheet ActiveSheet { get { return Sheets["Sheet1"]; } }
    }

    public class Sheets
    {
        private readonly _Worksheet sheet1 = new _Worksheet();

        public _Worksheet this[object Index]
        {
            // Any other name or index gives null in this stub, where Excel throws.
            get { return Index.Equals("Sheet1") || Index.Equals(1) ? sheet1 : null; }
        }
    }

    public class _Worksheet
    {
        /// <summary>The values put into the cells, by row and column.</summary>
        public Dictionary<Tuple<int, int>, object> Values { get; } = new Dictionary<Tuple<int, int>, object>();
        public PageSetup PageSetup { get; } = new PageSetup();
        public Range Cells { get { return new Range(this); } }

        /// <summary>
        /// Both cell arguments are ignored, so the formatting set on the returned range reaches no
        /// cells, unlike Excel, which applies it to the cells named.
        /// </summary>
        public Range get_Range(object Cell1, object Cell2 = null)
        {
            return new Range(this);
        }
    }

    public class PageSetup
    {
        public XlPageOrientation Orientation { get; set; }
        public XlPaperSize PaperSize { get; set; }
        public double TopMargin { get; set; }
        public double BottomMargin { get; set; }
        public double RightMargin { get; set; }
        public double LeftMargin { get; set; }
    }

    public class Font
    {
        public object Name { get; set; }
        public object Size { get; set; }
        public object Bold { get; set; }
    }

    public class Range
    {
        private readonly _Worksheet sheet;

        public Range(_Worksheet sheet)
        {
            this.sheet = sheet;
        }

        public object ColumnWidth { get; set; }
        public Font Font { get; } = new Font();
        public object MergeCells { get; set; }
        public object HorizontalAlignment { get; set; }
        public object NumberFormat { get; set; }

        public object this[object RowIndex, object ColumnIndex]
        {
            get { return sheet.Values[Tuple.Create((int)RowIndex, (int)ColumnIndex)]; }
            set
            {
                sheet.Values[Tuple.Create((int)RowIndex, (int)ColumnIndex)] = value;
                Console.WriteLine(RowIndex + "," + ColumnIndex + ": " + value);
            }
        }
    }
}
