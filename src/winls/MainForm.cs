/*
 * Builds the main puzzle window and routes every player action through one shared game interface
 * object. The constructor reads saved scores and a registration code from the settings file, hands
 * them to that object, loads the theme image table, and creates the grid, count, brush and fleet
 * controls in code. Each grid click, brush click, menu choice or timer tick calls one method on
 * the interface and then RefreshBoard. RefreshBoard reads image names back from the interface and
 * looks each one up in htTheme. The print, tutorial and scoreboard windows are given the same
 * interface instance, and on close the scores and code are written back to the settings file.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Windows.Forms;
using mygame;

namespace winls {
    public partial class MainForm : Form {
        // The scores (first line) and the registration code (second line) last from run to run.
        public static string sSettingsFile = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "winls", "settings.txt");

        /// <summary>
        /// The single game state object. The print dialogue, tutorial and scoreboard hold this same
        /// instance, so a change any of them makes shows here on the next RefreshBoard.
        /// </summary>
        public LogicShips_Windows_Interface LogicShipsInterface;
        /// <summary>
        /// Null until Print is first chosen, then kept, so the menu brings the existing window
        /// forward instead of opening a second one.
        /// </summary>
        public printbookdialogue pbd;
        /// <summary>
        /// Null whenever no tutorial window is open; the tutorial sets it back to null on close,
        /// and grid_Click checks it to pass each move on.
        /// </summary>
        public tutorial tut;
        /// <summary>
        /// Result of the serial check at start-up. When false, the constructor calls cripple(), and
        /// the value is also handed to the print dialogue.
        /// </summary>
        public bool bLicensed;
        /// <summary>
        /// Theme images keyed by file name. Every image on the form is a cast lookup here, so a
        /// name the theme lacks yields a null image rather than an exception.
        /// </summary>
        public Hashtable htTheme;

        /// <summary>
        /// Indexed [column, row], matching the x and y positions the constructor gives each button.
        /// </summary>
        Button[,] abGrid;
        Button[] abBrush;
        PictureBox[] apbRowCount;
        PictureBox[] apbColCount;
        /// <summary>
        /// Row i holds aiShipLengthCounter[i] pictures, and slots past that count stay null, so
        /// every loop over this array uses the same bound.
        /// </summary>
        PictureBox[,] apbFleet;

        public MainForm() {
            InitializeComponent();
            // A missing file gives an empty array, so both settings below fall back to empty
            // strings.
            string[] asSettings = File.Exists(sSettingsFile) ? File.ReadAllLines(sSettingsFile) : new string[0];
            LogicShipsInterface = new LogicShips_Windows_Interface((asSettings.Length > 0) ? asSettings[0] : "", 0);
            // The data store is attached right after construction and before the serial, cripple
            // and theme calls; the tests use the same order.
            LogicShipsInterface.SetApplicationDataStore(new object[LogicShips_Interface.ApplicationObjectSize]);
            LogicShipsInterface.SetSerial((asSettings.Length > 1) ? asSettings[1] : "");
            bLicensed = LogicShipsInterface.saSerialApp.IsValidSerial(LogicShipsInterface.sSerialCode);
            if (!bLicensed) {
                // An unlicensed start reduces the queues; grid_Click later compares the finished
                // puzzle against pcgCrippleLastLevel.
                LogicShipsInterface.cripple();
            }
            // The default theme is read from the program's own folder, not from the settings
            // folder.
            htTheme = LogicShipsInterface.OpenThemeResourceFile(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "default_theme.resources"), null);
            LogicShipsInterface.sGraphicFileExtension = ".png";

            // The grid, its column counts along the bottom and its row counts along the right;
            // the brushes at the top right and the fleet counter below them.
            abGrid = new Button[10, 10];
            apbRowCount = new PictureBox[10];
            apbColCount = new PictureBox[10];
            for (int i = 0; i < 10; i++) {
                for (int j = 0; j < 10; j++) {
                    // Cell (i, j) sits at x = 8 + 24*i, y = 32 + 24*j; for example (2, 5) lands at
                    // (56, 152). The tag holds both indices as strings, which grid_Click passes to
                    // GridCellSelected.
                    abGrid[i, j] = MakeButton("grid_" + i + "_" + j, 8 + 24 * i, 32 + 24 * j, new string[] { i.ToString(), j.ToString() }, grid_Click);
                }
                // Column counts sit just below the grid at y = 272 (32 + 24*10); row counts sit
                // just right of it at x = 248 (8 + 24*10).
                apbColCount[i] = MakePicture(8 + 24 * i, 272, 24);
                apbRowCount[i] = MakePicture(248, 32 + 24 * i, 24);
            }
            abBrush = new Button[8];
            for (int i = 0; i < 8; i++) {
                // Two rows of four, 30 px apart: brush 5 goes to x = 288 + 30*1 = 318, y = 32 +
                // 30*1 = 62. The tag is the index string that brush_Click passes to SelectBrush.
                abBrush[i] = MakeButton("brush_" + i, 288 + 30 * (i % 4), 32 + 30 * (i / 4), i.ToString(), brush_Click);
            }
            apbFleet = new PictureBox[10, 4];
            for (int i = 0; i < 10; i++) {
                // A count above 4 would overrun the second dimension of apbFleet.
                for (int j = 0; j < LogicShipsInterface.aiShipLengthCounter[i]; j++) {
                    // 16 px squares, with fleet row i at y = 100 + 16*i.
                    apbFleet[i, j] = MakePicture(288 + 16 * j, 100 + 16 * i, 16);
                }
            }
            // NewGame runs last because its RefreshBoard writes to every control built above.
            NewGame();
        }

        /// <summary>
        /// Makes a borderless 24 by 24 button and adds it to the form; its image is set later by
        /// RefreshBoard.
        /// </summary>
        Button MakeButton(string sName, int x, int y, object oTag, EventHandler eh) {
            Button b = new Button();
            b.Name = sName;
            b.Tag = oTag;
            b.Bounds = new Rectangle(x, y, 24, 24);
            b.FlatStyle = FlatStyle.Flat;
            b.FlatAppearance.BorderSize = 0;
            b.Click += eh;
            Controls.Add(b);
            return b;
        }

        /// <summary>
        /// Makes a square picture box that zooms its image to fit and adds it to the form.
        /// </summary>
        PictureBox MakePicture(int x, int y, int iSize) {
            PictureBox pb = new PictureBox();
            pb.Bounds = new Rectangle(x, y, iSize, iSize);
            pb.SizeMode = PictureBoxSizeMode.Zoom;
            Controls.Add(pb);
            return pb;
        }

        /// <summary>
        /// Draws every image of the board from the theme, by the names the interface gives.
        /// </summary>
        public void RefreshBoard() {
            // The name arrays are rebuilt first so that the lookups below match the current board.
            LogicShipsInterface.RefreshGridImageFileNames();
            for (int i = 0; i < 10; i++) {
                for (int j = 0; j < 10; j++) {
                    abGrid[i, j].Image = (Image)htTheme[LogicShipsInterface.asGridImageFileName[i, j]];
                }
                apbRowCount[i].Image = (Image)htTheme[LogicShipsInterface.asRowPopulationImageFileName[i]];
                apbColCount[i].Image = (Image)htTheme[LogicShipsInterface.asColPopulationImageFileName[i]];
                // Uses the same bound as the constructor, so it never touches the null fleet
                // slots.
                for (int j = 0; j < LogicShipsInterface.aiShipLengthCounter[i]; j++) {
                    apbFleet[i, j].Image = (Image)htTheme[LogicShipsInterface.asShipCounterImageFileName[i, j]];
                }
            }
            for (int i = 0; i < 8; i++) {
                abBrush[i].Image = (Image)htTheme[LogicShipsInterface.asBrushImageFileName[i]];
            }
            // The clock is redrawn along with the board.
            UpdateClock();
        }

        /// <summary>
        /// A new game of the chosen difficulty, from the queues.
        /// </summary>
        public void NewGame() {
            // The difficulty comes from iDifficultySetting, and the timed flag from the menu
            // item's check state at the moment of the call.
            LogicShipsInterface.NewGame(LogicShipsInterface.iDifficultySetting, true, timedToolStripMenuItem.Checked, null);
            RefreshBoard();
        }

        void UpdateClock() {
            // -1 is what an untimed game passes on for formatting.
            int iSeconds = -1;
            if (LogicShipsInterface.bTimedGame) {
                // A finished timed game shows ElapsedSeconds; a running one counts from
                // dtStartGame to now, so a game started 95 seconds ago gives 95.
                iSeconds = LogicShipsInterface.CurrentComplete() ? LogicShipsInterface.ElapsedSeconds() : (int)(DateTime.Now - LogicShipsInterface.dtStartGame).TotalSeconds;
            }
            // The one char array feeds both formatters, and their results are joined with a space.
            char[] c = LogicShipsInterface.ElaspedTimeToCharArray(iSeconds);
            label_clock.Text = LogicShipsInterface.CharSecondsToStringNumber(c) + " " + LogicShipsInterface.CharSecondsToStringSeconds(c);
        }

        private void grid_Click(object sender, EventArgs e) {
            // The tag is the string pair set in the constructor.
            string[] asXY = (string[])((Control)sender).Tag;
            // Completion is read before the move, so the message below fires only on the click
            // that finishes the puzzle, not on later clicks on a finished board.
            bool bPlaying = !LogicShipsInterface.CurrentComplete();
            LogicShipsInterface.GridCellSelected(asXY[0], asXY[1]);
            RefreshBoard();
            if (tut != null) {
                tut.UpdateStep();
            }
            // The message appears only when the puzzle just finished is the last one in the
            // reduced queue.
            if (bPlaying && LogicShipsInterface.CurrentComplete() && (LogicShipsInterface.pcgCurrent == LogicShipsInterface.pcgCrippleLastLevel)) {
                LogicShipsInterface.nag("You have played all the free puzzles. The registered version of " + Text + " makes new puzzles without end.");
            }
        }

        private void brush_Click(object sender, EventArgs e) {
            LogicShipsInterface.SelectBrush((string)((Control)sender).Tag);
            RefreshBoard();
        }

        private void tQueueFiller_Tick(object sender, EventArgs e) {
            // Runs on every timer tick, so a running timed game's clock advances even without
            // clicks.
            LogicShipsInterface.FillSeaQueue();
            UpdateClock();
        }

        private void quickToolStripMenuItem_Click(object sender, EventArgs e) {
            // The Quick item maps to Easy, Normal to Normal, and Tough to Hard; each starts a new
            // game at once.
            LogicShipsInterface.iDifficultySetting = (int)LogicShipsUC.Difficulty.Easy;
            NewGame();
        }

        private void normalToolStripMenuItem_Click(object sender, EventArgs e) {
            LogicShipsInterface.iDifficultySetting = (int)LogicShipsUC.Difficulty.Normal;
            NewGame();
        }

        private void toughToolStripMenuItem_Click(object sender, EventArgs e) {
            LogicShipsInterface.iDifficultySetting = (int)LogicShipsUC.Difficulty.Hard;
            NewGame();
        }

        /// <summary>
        /// Only starts a new game; NewGame reads the item's check state to choose whether the game
        /// is timed.
        /// </summary>
        private void timedToolStripMenuItem_Click(object sender, EventArgs e) {
            NewGame();
        }

        private void restartToolStripMenuItem_Click(object sender, EventArgs e) {
            // Reloads the current puzzle from its start and redraws the board.
            LogicShipsInterface.RestartGame();
            RefreshBoard();
        }

        private void revealToolStripMenuItem_Click(object sender, EventArgs e) {
            // Reveal on a game in progress counts as a loss, as the tests show.
            LogicShipsInterface.Reveal();
            RefreshBoard();
        }

        private void openToolStripMenuItem_Click(object sender, EventArgs e) {
            if (openFileDialog_game.ShowDialog() == DialogResult.OK) {
                // Loads the saved bytes into the shared interface, then redraws.
                LogicShipsInterface.LoadGame(File.ReadAllBytes(openFileDialog_game.FileName));
                RefreshBoard();
            }
        }

        private void saveToolStripMenuItem_Click(object sender, EventArgs e) {
            if (saveFileDialog_game.ShowDialog() == DialogResult.OK) {
                // Saves the current puzzle and the current sea; loading rebuilds the current,
                // start and master seas from these bytes.
                File.WriteAllBytes(saveFileDialog_game.FileName, new LogicShipsUC.SaveGame(LogicShipsInterface.pcgCurrent, LogicShipsInterface.seaCurrent).ToBytes());
            }
        }

        private void printToolStripMenuItem_Click(object sender, EventArgs e) {
            // Only one print dialogue is built; it gets the shared interface, this form, the
            // queue-filler timer, the licence flag and the window title.
            if (pbd == null) {
                pbd = new printbookdialogue();
                pbd.LogicShipsInterface = LogicShipsInterface;
                pbd.MainForm = this;
                pbd.tQueueFiller = tQueueFiller;
                pbd.bLicensed = bLicensed;
                pbd.myname = Text;
                pbd.SetDifficulty(LogicShipsInterface.iDifficultySetting);
                pbd.Show(this);
            }
            pbd.BringToFront();
        }

        private void exitToolStripMenuItem_Click(object sender, EventArgs e) {
            Close();
        }

        private void tutorialToolStripMenuItem_Click(object sender, EventArgs e) {
            // Only one tutorial window is built. It restarts the tutorial on the shared interface
            // and is placed against this window's right edge.
            if (tut == null) {
                tut = new tutorial();
                tut.LogicShipsInterface = LogicShipsInterface;
                tut.MainForm = this;
                tut.Location = new Point(Right, Top);
                LogicShipsInterface.tutorial_restart();
                tut.UpdateStep();
                tut.Show(this);
            }
            tut.BringToFront();
        }

        private void scoreboardToolStripMenuItem_Click(object sender, EventArgs e) {
            // The scoreboard is kept on the interface object rather than on this form, and it
            // shares the interface's score table.
            if (LogicShipsInterface.Scoreboard == null) {
                LogicShipsInterface.Scoreboard = new personal_scoreboard();
                LogicShipsInterface.Scoreboard.GameInterface = LogicShipsInterface;
                LogicShipsInterface.Scoreboard.stScoreTable = LogicShipsInterface.stScores;
                LogicShipsInterface.Scoreboard.UpdateLabels();
                LogicShipsInterface.Scoreboard.Show(this);
            }
            LogicShipsInterface.Scoreboard.BringToFront();
        }

        private void MainForm_FormClosed(object sender, FormClosedEventArgs e) {
            // The folder is created first because WriteAllLines cannot create a missing directory;
            // the line order matches what the constructor reads back.
            Directory.CreateDirectory(Path.GetDirectoryName(sSettingsFile));
            File.WriteAllLines(sSettingsFile, new string[] { LogicShipsInterface.stScores.ToString(), LogicShipsInterface.sSerialCode });
        }

        /// <summary>
        /// One puzzle page: the caption, then the sea's grid with its counts, as large as the
        /// margins allow.
        /// </summary>
        public void print_pcg(LogicShips_Windows_Interface LogicShipsInterface, LogicShipsUC.Sea sea, PrintPageEventArgs e, string sCaption) {
            Font myFont = new Font("Times New Roman", 14);
            e.Graphics.DrawString(sCaption, myFont, Brushes.Black, e.MarginBounds.Left, e.MarginBounds.Top);
            // The grid starts two font heights below the top margin, leaving room for the caption.
            int iTop = e.MarginBounds.Top + myFont.Height * 2;
            // The square side is the smaller of the margin width and the height left below the
            // caption; for example, width 650, top 100, bottom 1000 and font height 22 give iTop
            // 144, 856 px left, and a side of 650.
            int iSize = Math.Min(e.MarginBounds.Width, e.MarginBounds.Bottom - iTop);
            print_grid(LogicShipsInterface, sea, e, e.MarginBounds.Left, e.MarginBounds.Left + iSize, iTop, iTop + iSize, false);
            myFont.Dispose();
        }

        /// <summary>
        /// The sea's grid in the box, each cell its theme image, with the column counts along the
        /// bottom and the row counts along the right unless bNoCounts.
        /// </summary>
        public void print_grid(LogicShips_Windows_Interface LogicShipsInterface, LogicShipsUC.Sea sea, PrintPageEventArgs e, int left, int right, int top, int bottom, bool bNoCounts) {
            // With counts, one extra cell is reserved for the count row and column, so a 10-wide
            // sea divides the box by 11: a 650 px box gives cells of about 59.1 px.
            int iCells = bNoCounts ? sea.iWidth : sea.iWidth + 1;
            float fCell = Math.Min(right - left, bottom - top) / (float)iCells;
            string sExtension = LogicShipsInterface.sGraphicFileExtension;
            for (int x = 0; x < sea.iWidth; x++) {
                for (int y = 0; y < sea.iHeight; y++) {
                    // Each image name is "small_" plus the tile value as text plus the extension,
                    // for example small_water.png.
                    e.Graphics.DrawImage((Image)htTheme["small_" + sea.aTiles[x, y] + sExtension], left + x * fCell, top + y * fCell, fCell, fCell);
                }
            }
            if (!bNoCounts) {
                for (int x = 0; x < sea.iWidth; x++) {
                    // Column counts go in row iHeight, just below the grid; row counts go in
                    // column iWidth, just to its right.
                    e.Graphics.DrawImage((Image)htTheme["small_" + sea.aiCol[x] + sExtension], left + x * fCell, top + sea.iHeight * fCell, fCell, fCell);
                }
                for (int y = 0; y < sea.iHeight; y++) {
                    e.Graphics.DrawImage((Image)htTheme["small_" + sea.aiRow[y] + sExtension], left + sea.iWidth * fCell, top + y * fCell, fCell, fCell);
                }
            }
        }
    }
}
