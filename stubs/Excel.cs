// Stand-in for Microsoft.Office.Interop.Excel: Excel is a host program that does not run here and
// there is no COM. Only the members that frmLog's export calls are here. A worksheet keeps every
// value written into its cells, and SaveAs writes its used rows to the file, one line each, cells
// separated by tabs, row 1 first. Formatting and the file format are accepted and change nothing.
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace Microsoft.Office.Interop.Excel
{
    public enum XlHAlign
    {
        xlHAlignCenter
    }

    public enum XlWBATemplate
    {
        xlWBATWorksheet
    }

    public enum XlFileFormat
    {
        xlExcel8,
        xlOpenXMLWorkbook
    }

    public class Application
    {
        public bool Visible;
        public bool DisplayAlerts;
        public Workbooks Workbooks = new Workbooks();

        public void Quit()
        {
        }
    }

    public class Workbooks
    {
        public Workbook Add(XlWBATemplate template)
        {
            return new Workbook();
        }

        public void Close()
        {
        }
    }

    public class Workbook
    {
        /// <summary>
        /// Numbered from 1; the template gives one worksheet.
        /// </summary>
        public Dictionary<int, Worksheet> Sheets = new Dictionary<int, Worksheet> { { 1, new Worksheet() } };

        public void Close()
        {
        }
    }

    public class Font
    {
        public object Bold;
        public object Size;
        public object Color;
    }

    public class Worksheet
    {
        public string Name;
        internal Dictionary<int, Dictionary<int, object>> cells = new Dictionary<int, Dictionary<int, object>>();

        /// <summary>
        /// Indexed by an address such as "A1".
        /// </summary>
        public Range Range
        {
            get { return new Range(this, 0, 0); }
        }

        /// <summary>
        /// Indexed by row and column, both from 1.
        /// </summary>
        public Range Cells
        {
            get { return new Range(this, 0, 0); }
        }

        public void SaveAs(string fileName, object fileFormat)
        {
            int rows = 0, columns = 0;
            foreach (KeyValuePair<int, Dictionary<int, object>> row in cells)
            {
                rows = System.Math.Max(rows, row.Key);
                foreach (int column in row.Value.Keys)
                {
                    columns = System.Math.Max(columns, column);
                }
            }

            StringBuilder text = new StringBuilder();
            for (int row = 1; row <= rows; row++)
            {
                for (int column = 1; column <= columns; column++)
                {
                    object value = null;
                    if (cells.ContainsKey(row))
                    {
                        cells[row].TryGetValue(column, out value);
                    }
                    text.Append(column > 1 ? "\t" : "").Append(value);
                }
                text.AppendLine();
            }
            File.WriteAllText(fileName, text.ToString());
        }
    }

    public class Range
    {
        private Worksheet sheet;
        private int row;
        private int column;

        public Font Font = new Font();
        public object HorizontalAlignment;
        public object NumberFormat;

        internal Range(Worksheet sheet, int row, int column)
        {
            this.sheet = sheet;
            this.row = row;
            this.column = column;
        }

        public Range this[string address]
        {
            get
            {
                int letters = 0, column = 0;
                while (char.IsLetter(address[letters]))
                {
                    column = column * 26 + char.ToUpper(address[letters]) - 'A' + 1;
                    letters++;
                }
                return new Range(sheet, int.Parse(address.Substring(letters)), column);
            }
        }

        public object this[int row, int column]
        {
            set
            {
                if (!sheet.cells.ContainsKey(row))
                {
                    sheet.cells[row] = new Dictionary<int, object>();
                }
                sheet.cells[row][column] = value;
            }
        }

        public object Value
        {
            set { this[row, column] = value; }
        }

        public Range EntireColumn
        {
            get { return this; }
        }

        public void AutoFit()
        {
        }
    }
}
