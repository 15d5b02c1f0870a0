/*
 * Runs xUnit tests that drive a shown MainForm through its real buttons and menus and check the
 * board, the puzzle choice, the nag and the scoreboard. NewMainForm points the static settings
 * path at a temp file and deletes that file first, so each test's form starts without saved
 * settings. Win plays a full game by clicking controls, and CloseModal closes any modal window an
 * action opens so the test can go on and read that window's text.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using mygame;
using Xunit;

namespace winls.Tests
{
    public class MainFormTests
    {
        internal static MainForm NewMainForm()
        {
            // The path is static, so it also holds for forms built later without this helper, such
            // as mf2 in the scoreboard test.
            MainForm.sSettingsFile = Path.Combine(Path.GetTempPath(), "winls-tests", "settings.txt");
            if (File.Exists(MainForm.sSettingsFile)) { File.Delete(MainForm.sSettingsFile); }
            MainForm mf = new MainForm();
            mf.Show();
            return mf;
        }

        /// <summary>
        /// Find searches nested controls too; with no control of that name, indexing [0] throws and
        /// the test fails.
        /// </summary>
        static void Click(Form f, string sName)
        {
            ((Button)f.Controls.Find(sName, true)[0]).PerformClick();
        }

        internal static void Menu(MainForm mf, string sName)
        {
            foreach (ToolStripMenuItem tsmi in mf.MainMenuStrip.Items)
            {
                // Find with false looks only at each top-level menu's direct drop-down items, and
                // every match is clicked.
                foreach (ToolStripItem tsi in tsmi.DropDownItems.Find(sName, false)) { tsi.PerformClick(); }
            }
        }

        // Runs a, closing the modal window it opens (the nag, a message box); gives back the
        // window's texts.
        internal static string CloseModal(Action a)
        {
            string sText = null;
            // A Windows Forms timer ticks on the UI thread, so its ticks run inside the modal loop
            // that a() is blocked in.
            Timer t = new Timer();
            t.Interval = 200;
            t.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList())
                {
                    // Gives "title: text text ..."; if several modals close, only the last one's
                    // text is kept.
                    sText = f.Text + ": " + string.Join(" ", f.Controls.Cast<Control>().Select(c => c.Text));
                    f.Close();
                }
            };
            t.Start();
            a();
            // If no modal opened while a() ran, sText stays null.
            t.Stop();
            return sText;
        }

        // Plays the game to a win with the mouse: each ship cell gets its own tile as the brush.
        static void Win(MainForm mf)
        {
            LogicShips_Windows_Interface li = mf.LogicShipsInterface;
            for (int x = 0; x < 10; x++)
            {
                for (int y = 0; y < 10; y++)
                {
                    // Only ship cells are painted, taking row and column indexes from 0 to 9.
                    if (li.seaMaster.Ship(x, y))
                    {
                        // The tile enum's integer value picks the brush button, so each cell is
                        // painted with the master's own tile.
                        Click(mf, "brush_" + (int)li.GetTileFromMaster(x, y));
                        Click(mf, "grid_" + x + "_" + y);
                    }
                }
            }
        }

        [Fact]
        public void GridClickChangesTheBoardImage()
        {
            MainForm mf = NewMainForm();
            LogicShipsUC.XY xy = new LogicShipsUC.XY(0, 0);
            // Moves right along row 0 to the first cell whose starting tile is unknown, so a click
            // there can change it.
            while (mf.LogicShipsInterface.GetTileFromStart(xy.x, xy.y) != LogicShipsUC.enumTile.unknown) { xy.x++; }
            Button b = (Button)mf.Controls.Find("grid_" + xy.x + "_" + xy.y, true)[0];
            Assert.Same(mf.htTheme["small_unknown.png"], b.Image);
            // Brush 1 paints water, as the next assertion checks.
            Click(mf, "brush_1");
            Click(mf, "grid_" + xy.x + "_" + xy.y);
            Assert.Same(mf.htTheme["small_water.png"], b.Image);
            mf.Close();
        }

        [Fact]
        public void NewNormalGameByMenuIsTheFirstFreePuzzleWhenUnregistered()
        {
            MainForm mf = NewMainForm();
            Assert.False(mf.bLicensed);
            Menu(mf, "normalToolStripMenuItem");
            Assert.Equal(1, mf.LogicShipsInterface.iDifficultySetting);
            Assert.Equal("AA24041140314122421220410001141516183233343540506063676882848794500016345063443210", mf.LogicShipsInterface.pcgCurrent.ToString());
            mf.Close();
        }

        [Fact]
        public void FinishingTheLastFreePuzzleShowsTheNag()
        {
            MainForm mf = NewMainForm();
            // Each Normal menu click moves to another puzzle, and the loop stops once the current
            // game is the last free one.
            while (mf.LogicShipsInterface.pcgCurrent != mf.LogicShipsInterface.pcgCrippleLastLevel)
            {
                Menu(mf, "normalToolStripMenuItem");
            }
            Assert.Contains("all the free puzzles", CloseModal(() => Win(mf)));
            mf.Close();
        }

        [Fact]
        public void ScoreboardShowsAWinAndScoresLastToTheNextRun()
        {
            MainForm mf = NewMainForm();
            Menu(mf, "scoreboardToolStripMenuItem");
            personal_scoreboard ps = mf.LogicShipsInterface.Scoreboard;
            Win(mf);
            Assert.Equal("1", ps.Controls.Find("label_won_2", true)[0].Text);
            mf.Close();
            // Built without NewMainForm, so the settings file written by mf is not deleted and
            // gets read again.
            MainForm mf2 = new MainForm();
            // Index 2 is the same column that label_won_2 showed after the win.
            Assert.Equal(1, mf2.LogicShipsInterface.stScores.Value(2, LogicShips_Interface.ScoreTable.GamesWon));
            mf2.Close();
        }
    }
}
