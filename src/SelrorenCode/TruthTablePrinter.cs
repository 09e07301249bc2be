using System;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Printing;
using System.Collections;
namespace DradaTia.SelrorenCode
{
    public class TruthTablePrinter
    {
        /// <summary>
        /// this class prints full truth table along with input labels and output lable
        /// </summary>
        #region Global variables
        
        static ArrayList ColumnLefts = new ArrayList();
        static ArrayList ColumnWidths = new ArrayList();
        static StringFormat stringFormat;
        static int TotalWidth;
        static int RowPosition;
        static bool NewPage;
        //we need some analysis of page number if the appearance got bigger
        static int PageNumber;
        //changed in each call to get the height of each row appearing in dataGrid
        static int CellHeight;
        static int RowsPerPage;
        //to print hight of column header
        static int HeaderHeight;
        //Print document is not the dataGridView so i got the printDocument form .NET
        static System.Drawing.Printing.PrintDocument printDocument  = new PrintDocument();
        //dataGridView to take its content and print it
        static DataGridView dataGridView = new DataGridView();

        #endregion
        
        #region functions

        /// <summary>
        /// calling this function will print the contents of the dataGrid
        /// </summary>
        /// <param name="dgv">the dataGrid that we want to print its contents</param>
        public static void PrintTruthTable(DataGridView dgv)
        {
            // Printing is turned off entirely through user settings.
            if (!Properties.Settings.Default.PrintTruthTable)
                return;

            try
            {
                //assign the dataGridView parameter to the global data grid
                dataGridView = dgv;
                //Always twick on this to get proper values
                RowsPerPage = 0;

                PrintPreviewDialog printDialog = new PrintPreviewDialog();

                printDialog.Top = 100;

                printDialog.Document = printDocument; //add the document to the dialog box...        

                // printDocument is static and reused on every call, so the handlers are added here
                // and removed on every exit path, a failed print too. Otherwise later calls would
                // raise each event more than once.
                printDocument.BeginPrint += new PrintEventHandler(printDocument_BeginPrint);
                printDocument.PrintPage += new PrintPageEventHandler(printDocument_PrintPage);

                // Preview appears only when that setting is on. Closing the preview without OK
                // detaches the handlers and prints nothing.
                if (Properties.Settings.Default.PrintPreview)
                    if (printDialog.ShowDialog() != DialogResult.OK)
                    {
                        printDocument.BeginPrint -= new PrintEventHandler(printDocument_BeginPrint);
                        printDocument.PrintPage -= new PrintPageEventHandler(printDocument_PrintPage);
                        return;
                    }

                // The preview and this Print each run the whole document, and BeginPrint resets
                // all counters each time, so the real print starts again at row 0, page 1.
                printDocument.PrintController = new StandardPrintController(); // Mono's preview leaves its own controller set
                printDocument.Print();

                printDocument.BeginPrint -= new PrintEventHandler(printDocument_BeginPrint);
                printDocument.PrintPage -= new PrintPageEventHandler(printDocument_PrintPage);
            }
            catch
            {
                printDocument.BeginPrint -= new PrintEventHandler(printDocument_BeginPrint);
                printDocument.PrintPage -= new PrintPageEventHandler(printDocument_PrintPage);
                //reporting this error
                ErrorMessage report = new ErrorMessage();
                report.BuildError("UKM16");
                report.Show();
            }
        }


        /// <summary>
        /// a requiered function for printing as it determines what will be printed
        /// on each page
        /// </summary>
        /// <param name="sender">the component who invoked the method</param>
        /// <param name="e">contains info about current page being printed</param>
        static void printDocument_PrintPage(object sender, PrintPageEventArgs e)
        {
            try
            {
                int topMargin = e.MarginBounds.Top;
                int leftMargin = e.MarginBounds.Left;

                //Calculating the width of every column
                if (PageNumber == 1)
                {
                    // Column positions are measured only on the first page and reused by index on
                    // later pages, so they must stay in the same order as dataGridView.Columns.
                    foreach (DataGridViewColumn dgvColumn in dataGridView.Columns)
                    {
                        //calculates the width of every single cell depending on the total width and the page width
                        int width = (int)Math.Floor((double)dgvColumn.Width / TotalWidth * TotalWidth *
                                ((double)e.MarginBounds.Width / TotalWidth));

                        // Overwritten for every column, so the last column's measured header
                        // height plus 11 units of padding is what all headers use.
                        HeaderHeight = (int)(e.Graphics.MeasureString(dgvColumn.HeaderText,
                                                    dgvColumn.InheritedStyle.Font, width).Height) + 11;

                        //Save width and height of headers
                        ColumnLefts.Add(leftMargin);
                        ColumnWidths.Add(width);
                        leftMargin += width;
                    }
                }

                while (RowPosition <= dataGridView.Rows.Count - 1)
                {
                    DataGridViewRow row = dataGridView.Rows[RowPosition];
                    // Skips the grid's placeholder row for new entries so it is never printed.
                    if (row.IsNewRow)
                    {
                        RowPosition++;
                        continue;
                    }
                    CellHeight = row.Height;

                    //continue printing on the next page
                    if (topMargin + CellHeight >= e.MarginBounds.Top + e.MarginBounds.Height)
                    {
                        DrawFooter(e, RowsPerPage);
                        NewPage = true;
                        PageNumber++;
                        // Tells the print engine to raise PrintPage again. All progress is carried
                        // in the static fields, not in the event args.
                        e.HasMorePages = true;
                        return;
                    }
                    else
                    {
                        if (NewPage)
                        {
                            //doc title
                            using (Font titleFont = new Font(FontFamily.GenericSerif, 14, FontStyle.Bold, GraphicsUnit.Point))
                                e.Graphics.DrawString("Truth Table", titleFont, Brushes.Black, e.MarginBounds.Left,
                                e.MarginBounds.Top - e.Graphics.MeasureString("Truth Table", titleFont, 
                                e.MarginBounds.Width).Height - 13);

                            // Each new page restarts at the top margin and draws the shaded,
                            // bordered header before any rows.
                            topMargin = e.MarginBounds.Top;
                            int i = 0;
                            foreach (DataGridViewColumn dgvGridCol in dataGridView.Columns)
                            {
                                
                                e.Graphics.FillRectangle(Brushes.LightGray, new 
                                                        Rectangle((int)ColumnLefts[i], topMargin, 
                                                        (int)ColumnWidths[i], HeaderHeight));

                                e.Graphics.DrawRectangle(Pens.Black, new Rectangle((int)ColumnLefts[i],
                                                        topMargin, (int)ColumnWidths[i], HeaderHeight));

                                e.Graphics.DrawString(dgvGridCol.HeaderText, dgvGridCol.InheritedStyle.Font, 
                                                    Brushes.Black, new RectangleF((int)ColumnLefts[i],
                                                    topMargin, (int)ColumnWidths[i], HeaderHeight), stringFormat);
                                i++;
                            }
                            NewPage = false;
                            topMargin += HeaderHeight;
                        }

                        // Cell j is drawn in column j's saved slot, so cells rely on the same
                        // order as the columns measured on page 1.
                        int j = 0;
                        //where the body of the table is printed
                        foreach (DataGridViewCell cell in row.Cells)
                        {
                            e.Graphics.DrawString(cell.Value.ToString(), cell.InheritedStyle.Font,
                                                       Brushes.Black, new RectangleF((int)ColumnLefts[j],
                                                       topMargin, (int)ColumnWidths[j], CellHeight), stringFormat);
                            e.Graphics.DrawRectangle(Pens.Black, new Rectangle((int)ColumnLefts[j],
                                                    topMargin, (int)ColumnWidths[j], CellHeight));
                            j++;

                        }
                        //to print next row
                        topMargin += CellHeight;
                        // RowsPerPage is counted only while on page 1, and the footer uses it as
                        // the rows per page for every page.
                        RowPosition++;
                        //Increase number of rows in each iteration for calculating number of pages
                        if (PageNumber == 1)
                            RowsPerPage++;
                    }
                }
                // When page 1 printed no rows, the method leaves before drawing a footer. This
                // also keeps DrawFooter from dividing by zero.
                if (RowsPerPage == 0)
                    return;
                DrawFooter(e, RowsPerPage);
                e.HasMorePages = false;
            }
            catch
            {
                //reporting this error
                ErrorMessage report = new ErrorMessage();
                report.BuildError("UKM16");
                report.Show();
            }
        }
        

        /// <summary>
        /// preparing printer...
        /// </summary>
        /// <param name="sender">component who invoked the method</param>
        /// <param name="e">data about the print job</param>
        static void printDocument_BeginPrint(object sender, PrintEventArgs e)
        {
            try
            {
                //we create a string to format our output 
                stringFormat = new StringFormat();
                //the string will be central in the middle
                stringFormat.Alignment = StringAlignment.Center;

                stringFormat.LineAlignment = StringAlignment.Center;
                //trins off the page bound
                stringFormat.Trimming = StringTrimming.EllipsisCharacter;
                //Clearing these variables for use them again and not appending data to them
                ColumnLefts.Clear();
                ColumnWidths.Clear();
                //reset the current cell's height to zero (starting echo page)
                CellHeight = 0;
                //defines how many rows we can fit on a page
                RowsPerPage = 0;
                //initializing the total width of the colums
                TotalWidth = 0;

                //Calculating Total Width of DataGridView
                //Only sumation of the columns's characteristc width that is shown on the dateGrid
                foreach (DataGridViewColumn dgvGridCol in dataGridView.Columns)
                {
                    // TotalWidth is the sum of the on-screen column widths. It is the denominator
                    // for scaling the columns to the page.
                    TotalWidth += dgvGridCol.Width;
                }
                //we start the page numbering
                PageNumber = 1;
                // NewPage starts true so the first page draws its header before the first row.
                NewPage = true;
                //we start printing from the first row on that page
                RowPosition = 0;
            }
            catch
            {
                //reporting this error
                ErrorMessage report = new ErrorMessage();
                report.BuildError("UKM16");
                report.Show();
            }
        }


        /// <summary>
        /// prints a footer for each page with page number
        /// </summary>
        /// <param name="e">for the margin bounds</param>
        /// <param name="rowsPerPage">number of rows printed on one page</param>
        static void DrawFooter(PrintPageEventArgs e, int rowsPerPage)
        {
            // Total pages = ceiling(row count / rows per page), e.g. 20 rows at 8 per page gives
            // "x of 3". The placeholder new row is left out of the count.
            double cnt = 0f;

            //calculating number of rows to print
            if (dataGridView.Rows[dataGridView.Rows.Count - 1].IsNewRow)
            {
                cnt = dataGridView.Rows.Count - 1;
            }
            else
            {
                cnt = dataGridView.Rows.Count;
            }
            //current page and total number of pages
            string pageNum = PageNumber.ToString() + " of " + Math.Ceiling(cnt / rowsPerPage);

            //printing the page numbers and the app name below it
            e.Graphics.DrawString(pageNum, dataGridView.Font, Brushes.Black,
                e.MarginBounds.Right, e.MarginBounds.Top + e.MarginBounds.Height + 31);
            e.Graphics.DrawString("DradaTia", dataGridView.Font, Brushes.Black,
                e.MarginBounds.Left, e.MarginBounds.Top + e.MarginBounds.Height + 31);
        }

        #endregion
    }
}
