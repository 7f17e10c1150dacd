// Stand-in for DevExpress.Spreadsheet.Workbook (Office File API): the members the program calls, handed on to the
// ClosedXML package (NuGet). DevExpress counts rows and columns from 0, ClosedXML from 1.
using System;
using ClosedXML.Excel;

namespace DevExpress.Spreadsheet
{
    public class Workbook : IDisposable
    {
        private XLWorkbook skoroszyt = new XLWorkbook();

        public Workbook()
        {
            skoroszyt.AddWorksheet("Sheet1");
            Worksheets = new WorksheetCollection(skoroszyt);
        }

        public WorksheetCollection Worksheets { get; private set; }

        public void LoadDocument(string plik)
        {
            skoroszyt.Dispose();
            skoroszyt = new XLWorkbook(plik);
            Worksheets = new WorksheetCollection(skoroszyt);
        }

        public void SaveDocument(string plik)
        {
            skoroszyt.SaveAs(plik);
        }

        public void Dispose()
        {
            skoroszyt.Dispose();
        }
    }

    public class WorksheetCollection
    {
        private readonly XLWorkbook skoroszyt;

        internal WorksheetCollection(XLWorkbook skoroszyt)
        {
            this.skoroszyt = skoroszyt;
        }

        public Worksheet this[int indeks] { get { return new Worksheet(skoroszyt.Worksheet(indeks + 1)); } }
    }

    public class Worksheet
    {
        internal Worksheet(IXLWorksheet arkusz)
        {
            Rows = new RowCollection(arkusz);
            Cells = new CellCollection(arkusz);
        }

        public RowCollection Rows { get; private set; }
        public CellCollection Cells { get; private set; }
    }

    public class RowCollection
    {
        private readonly IXLWorksheet arkusz;

        internal RowCollection(IXLWorksheet arkusz)
        {
            this.arkusz = arkusz;
        }

        public Row this[int indeks] { get { return new Row(arkusz.Row(indeks + 1)); } }
    }

    /// <summary>Wiersz arkusza: Value wpisuje wartość do każdej komórki wiersza.</summary>
    public class Row
    {
        private readonly IXLRow wiersz;

        internal Row(IXLRow wiersz)
        {
            this.wiersz = wiersz;
        }

        /// <summary>
        /// This setter writes the value into every cell of the row, from column 1 to the last
        /// column of the sheet. This matches DevExpress, where a row is a range. There is no getter
        /// here, unlike DevExpress, where Row.Value can also be read.
        /// </summary>
        public object Value
        {
            set { wiersz.Cells(1, XLHelper.MaxColumnNumber).Value = XLCellValue.FromObject(value); }
        }
    }

    public class CellCollection
    {
        private readonly IXLWorksheet arkusz;

        internal CellCollection(IXLWorksheet arkusz)
        {
            this.arkusz = arkusz;
        }

        public Cell this[int wiersz, int kolumna] { get { return new Cell(arkusz.Cell(wiersz + 1, kolumna + 1)); } }
    }

    public class Cell
    {
        private readonly IXLCell komorka;

        internal Cell(IXLCell komorka)
        {
            this.komorka = komorka;
        }

        /// <summary>
        /// Write-only in this stub, unlike DevExpress, where Cell.Value can also be read.
        /// </summary>
        public object Value
        {
            set { komorka.Value = XLCellValue.FromObject(value); }
        }
    }
}
