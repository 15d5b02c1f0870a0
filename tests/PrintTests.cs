using System.Drawing.Printing;
using System.Reflection;
using System.Windows.Forms;
using mygame;
using Xunit;

namespace winls.Tests
{
    public class PrintTests
    {
        [Fact]
        public void ToughBookOfEightPreviewsEightPuzzlesAndTwoSolutionPages()
        {
            MainForm mf = MainFormTests.NewMainForm();
            MainFormTests.Menu(mf, "printToolStripMenuItem");
            printbookdialogue pbd = mf.pbd;
            pbd.Controls.Find("textBox1", true)[0].Text = "8";
            PrintDocument pd = (PrintDocument)typeof(printbookdialogue).GetField("printDocument_book", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(pbd);
            PreviewPrintController ppc = new PreviewPrintController();
            pd.PrintController = ppc;
            pd.Print();
            Assert.Equal(10, ppc.GetPreviewPageInfo().Length);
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
            Assert.Null(mf.pbd);
            mf.Close();
        }
    }
}
