/*
 * Runs a form that prints a book of puzzle pages, optionally followed by solution pages. The Print
 * button (when licensed) and the Print Preview button both drive the same printDocument_book and
 * then close the form. BeginPrint validates the page count, computes the games if none are held
 * yet, and resets the counters. PrintPage then emits one puzzle per page, followed by solution
 * pages with up to six grids each. The PrintPage handler and BeginPrint share the counters and the
 * game array as state.
 */
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Drawing.Imaging;
using System.Linq;
using System.Windows.Forms;
using mygame;

namespace winls {
    public partial class printbookdialogue : Form {
        /// <summary>
        /// If set, this timer is paused while games are calculated in BeginPrint and re-enabled
        /// afterwards, even on failure.
        /// </summary>
        public System.Windows.Forms.Timer tQueueFiller;
        public LogicShips_Windows_Interface LogicShipsInterface;

        /// <summary>
        /// Filled in BeginPrint only while null, so a later print or preview reuses the array
        /// already held.
        /// </summary>
        public LogicShipsUC.PreComputedGame[] PreComputedGames;
        public MainForm MainForm;

        /// <summary>
        /// The counters below are reset in every BeginPrint, so each print or preview run starts
        /// from page one.
        /// </summary>
        public int iGames;
        public int iPagesPrinted;
        public int iPagesToPrint;
        public int iSolutionsPrinted;
        public bool bLicensed;
        public string myname;

        public printbookdialogue() {
            InitializeComponent();

            richTextBox1.Text = "\nAll Grids printed with this program are © Quillbrook Games and are for personal use only.  Please contact Quillbrook Games if you need information on obtaining publishing rights.";

            // Centres all of the text, then collapses the selection to the start so nothing is
            // shown highlighted.
            richTextBox1.SelectAll();
            richTextBox1.SelectionAlignment = System.Windows.Forms.HorizontalAlignment.Center;
            richTextBox1.Select(0, 0);
        }

        private void button_print_Click(object sender, EventArgs e) {
            // Unlicensed users only get the nag, and the form stays open.
            if (!bLicensed) {
                LogicShipsInterface.nag("In the registered version of " + myname + " you can print books of up to 99 grids directly to your printer.");
                return;
            }
            // The print dialog is bound to printDocument_book, so OK prints with the chosen
            // settings; the form closes either way.
            DialogResult dia = printDialog1.ShowDialog();
            if (dia == DialogResult.OK) {
                printDocument_book.Print();
            }
            this.Close();
        }

        /// <summary>
        /// Values matching none of the three levels leave the combo box unchanged; BeginPrint later
        /// reads its text.
        /// </summary>
        public void SetDifficulty(int iDifficulty) {
            if (iDifficulty == (int)LogicShipsUC.Difficulty.Easy)
                comboBox_difficulty.SelectedText = "Quick";
            if (iDifficulty == (int)LogicShipsUC.Difficulty.Normal)
                comboBox_difficulty.SelectedText = "Normal";
            if (iDifficulty == (int)LogicShipsUC.Difficulty.Hard)
                comboBox_difficulty.SelectedText = "Tough";
        }

        private void printDocument_book_PrintPage(object sender, PrintPageEventArgs e) {
            // The first iGames pages are puzzles, labelled from 1.
            if (this.iPagesPrinted < this.iGames) {
                MainForm.print_pcg(LogicShipsInterface, PreComputedGames[iPagesPrinted].Starter(LogicShipsInterface.LS, PreComputedGames[iPagesPrinted].Master(LogicShipsInterface.LS)), e, "Page " + (iPagesPrinted + 1).ToString());
                iPagesPrinted++;
            }
            else {
                // two columns of three rows of grids
                float leftmargin = e.MarginBounds.Left;
                float topmargin = e.MarginBounds.Top;
                float rightmargin = e.MarginBounds.Right;
                float botmargin = e.MarginBounds.Bottom;
                // A grid may take 11/23 of the printable width (two columns) and 11/39 of the
                // height (three rows); the smaller wins. Example: 650 by 900 gives 310.9 and
                // 253.8, so width is 253.8.
                float widthacross = (rightmargin - leftmargin) / 23f * 11f;
                float widthdown = (botmargin - topmargin) / 39f * 11f;
                float width = 0;
                if (widthacross <= widthdown)
                    width = widthacross;
                if (widthacross > widthdown)
                    width = widthdown;
                int[] left = new int[2];
                // The left column sits on the margin; the right column ends flush on the right
                // margin.
                left[0] = (int)(leftmargin); left[1] = (int)(rightmargin - width);//column left positions on page
                int[] top = new int[3];
                // Rows start at thirds of the printable height.
                top[0] = (int)(topmargin + (botmargin - topmargin) / 3 * 0);
                top[1] = (int)(topmargin + (botmargin - topmargin) / 3 * 1);
                top[2] = (int)(topmargin + (botmargin - topmargin) / 3 * 2);//row top positions on page

                for (int i = 0; i < 3; i++) {
                    for (int j = 0; j < 2; j++) {
                        // Once every solution is drawn, the remaining slots on the last page stay
                        // blank.
                        if (iSolutionsPrinted < iGames) {
                            System.Drawing.Font myFont = new System.Drawing.Font("Times New Roman", 10);
                            String msg = "Solution - Page " + (iSolutionsPrinted + 1).ToString();
                            int strWidth = (int)(e.Graphics.MeasureString(msg, myFont).Width);
                            e.Graphics.DrawString(msg, myFont, Brushes.Black, new PointF(left[j] + ((int)width - strWidth) / 2, top[i]));
                            // The grid starts 1.5 font heights below the title and is drawn as a
                            // width-by-width square; the counter advances after indexing.
                            MainForm.print_grid(LogicShipsInterface, PreComputedGames[iSolutionsPrinted++].Master(LogicShipsInterface.LS), e, left[j], (int)(left[j] + width), (int)(myFont.Height * 1.5 + top[i]), (int)(myFont.Height * 1.5) + top[i] + (int)width, true);
                            myFont.Dispose();
                        }
                    }
                }
                // Each solutions page counts as one page toward iPagesToPrint.
                iPagesPrinted++;
            }
            if (iPagesPrinted >= iPagesToPrint)
                e.HasMorePages = false;
            else
                e.HasMorePages = true;
        }

        private void button_printpreview_Click(object sender, EventArgs e) {
            this.printPreviewDialog_book.ShowDialog();
            this.Close();
        }

        private void printDocument_book_BeginPrint(object sender, System.Drawing.Printing.PrintEventArgs e) {
            try {
                // Non-numeric text throws from Parse, and zero or negative values are thrown
                // explicitly; both paths cancel the print.
                iGames = Int32.Parse(this.textBox1.Text);
                if (iGames <= 0) throw new Exception();
            }
            catch {
                e.Cancel = true;
                MessageBox.Show(textBox1.Text + " is not a valid number between 1 and 99");
                return;
            }
            if (PreComputedGames == null) {
                if (tQueueFiller != null)
                    tQueueFiller.Enabled = false;
                try {
                    printbookdialogue_counter pbdc = new printbookdialogue_counter();
                    pbdc.Show();
                    // The difficulty text becomes two flags, and any other text sets neither.
                    PreComputedGames = pbdc.Calculate(LogicShipsInterface, iGames, comboBox_difficulty.Text == "Quick", comboBox_difficulty.Text == "Tough");
                    pbdc.Close();
                }
                catch (Exception ex) {
                    MessageBox.Show(ex.ToString());
                    e.Cancel = true;
                }
                finally {
                    if (tQueueFiller != null)
                        tQueueFiller.Enabled = true;
                }

            }
            iPagesPrinted = 0;
            iSolutionsPrinted = 0;
            iPagesToPrint = iGames;
            // This rounds the number of solution pages up at six per page: 7 games give (7+5)/6 =
            // 2, so 9 pages in all.
            if (checkBox_solutions.Checked)
                iPagesToPrint += (iGames + 5) / 6;
        }

        private void printbookdialogue_FormClosed(object sender, FormClosedEventArgs e) {
            // Clears MainForm's reference so that it no longer points at this closed form.
            if (MainForm != null)
                MainForm.pbd = null;
        }

        private void button_cancel_Click(object sender, EventArgs e) {
            this.Close();
        }
    }
}
