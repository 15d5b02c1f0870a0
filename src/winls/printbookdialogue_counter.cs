/*
 * A small window that builds a batch of new puzzles one after another, showing how many are done
 * before each one starts.
 */
using System.Windows.Forms;
using mygame;

namespace winls {
    public partial class printbookdialogue_counter : Form {
        public printbookdialogue_counter() {
            InitializeComponent();
        }

        /// <summary>
        /// Makes iGames new puzzles for a book, showing how many are done.
        /// </summary>
        public LogicShipsUC.PreComputedGame[] Calculate(LogicShips_Windows_Interface LogicShipsInterface, int iGames, bool bEasy, bool bHard) {
            LogicShipsUC.PreComputedGame[] PreComputedGames = new LogicShipsUC.PreComputedGame[iGames];
            for (int i = 0; i < iGames; i++) {
                // Refresh repaints the label at once, because the loop runs on the UI thread
                // without pumping messages.
                label_count.Text = i.ToString() + " of " + iGames.ToString() + " grids made";
                label_count.Refresh();
                // Every puzzle uses the fleet {4, 3, 2, 1} on the interface's board size.
                PreComputedGames[i] = new LogicShipsUC.PreComputedGame(bEasy, bHard, LogicShipsInterface.LS, new int[] { 4, 3, 2, 1 }, LogicShipsInterface.iWidth, LogicShipsInterface.iHeight);
            }
            return PreComputedGames;
        }
    }
}
