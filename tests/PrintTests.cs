/*
 * Tests the book-printing dialogue that the main form's Print menu opens. Preview types a page
 * count into the dialogue, reads its private PrintDocument by reflection and prints through a
 * PreviewPrintController, so pages are drawn in memory and counted without a printer. The tests
 * check page and puzzle counts, the tough level's minimal clues, the message for a bad entry and
 * the nag on printing unregistered.
 */
using System.Drawing.Printing;
using System.Reflection;
using System.Windows.Forms;
using mygame;
using Xunit;

namespace winls.Tests
{
    public class PrintTests
    {
        // The dialogue's print document, previewed with the given number of pages.
        static PreviewPrintController Preview(printbookdialogue pbd, string sPages)
        {
            pbd.Controls.Find("textBox1", true)[0].Text = sPages;
            // The field is private and is reached by name, so renaming it makes GetField return
            // null and this line throw.
            PrintDocument pd = (PrintDocument)typeof(printbookdialogue).GetField("printDocument_book", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(pbd);
            PreviewPrintController ppc = new PreviewPrintController();
            pd.PrintController = ppc;
            // Print raises the document's page events right away, so the pages are stored in ppc
            // by the time it returns.
            pd.Print();
            return ppc;
        }

        static printbookdialogue OpenDialogue(MainForm mf)
        {
            MainFormTests.Menu(mf, "printToolStripMenuItem");
            return mf.pbd;
        }

        [Fact]
        public void ToughBookOfEightPreviewsEightPuzzlesAndTwoSolutionPages()
        {
            MainForm mf = MainFormTests.NewMainForm();
            printbookdialogue pbd = OpenDialogue(mf);
            // Eight puzzle pages and two solution pages give 10.
            Assert.Equal(10, Preview(pbd, "8").GetPreviewPageInfo().Length);
            Assert.Equal(8, pbd.PreComputedGames.Length);
            // Tough keeps only the clues that a single solution needs.
            LS ls = mf.LogicShipsInterface.LS;
            foreach (LogicShipsUC.PreComputedGame pcg in pbd.PreComputedGames)
            {
                LogicShipsUC.Sea master = pcg.Master(ls);
                for (int i = 0; i < pcg.lClues.Count; i++)
                {
                    LogicShipsUC.XY xy = pcg.lClues[i];
                    pcg.lClues.RemoveAt(i);
                    Assert.Equal(2, ls.Solve(pcg.Starter(ls, master), pcg.aiFleet, 2).Count);
                    pcg.lClues.Insert(i, xy);
                }
            }
            pbd.Close();
            // Closing the dialogue clears the main form's reference to it.
            Assert.Null(mf.pbd);
            mf.Close();
        }

        [Fact]
        public void EntryThatIsNotANumberFromOneGivesTheMessageAndNoPages()
        {
            MainForm mf = MainFormTests.NewMainForm();
            printbookdialogue pbd = OpenDialogue(mf);
            PreviewPrintController ppc = null;
            // ppc is set inside the lambda; the message box opened for "0" must be closed for
            // Preview to return.
            Assert.NotNull(MainFormTests.CloseModal(() => ppc = Preview(pbd, "0")));
            Assert.Empty(ppc.GetPreviewPageInfo());
            Assert.Null(pbd.PreComputedGames);
            mf.Close();
        }

        [Fact]
        public void PrintUnregisteredShowsTheNagAndPrintsNothing()
        {
            MainForm mf = MainFormTests.NewMainForm();
            printbookdialogue pbd = OpenDialogue(mf);
            Assert.Contains("registered version", MainFormTests.CloseModal(() => ((Button)pbd.Controls.Find("button_print", true)[0]).PerformClick()));
            Assert.Null(pbd.PreComputedGames);
            // The nag leaves the dialogue open and still held by the main form.
            Assert.Same(pbd, mf.pbd);
            mf.Close();
        }
    }
}
