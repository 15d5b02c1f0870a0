/*
 * Runs one ten-by-ten Battleship Sudoku session on top of LogicShipsUC: picking and starting
 * puzzles, applying the player's clicks, running a guided tutorial on a fixed puzzle, keeping
 * per-difficulty statistics and building image file names for the view to draw.
 * SetApplicationDataStore has to run before FillSeaQueue, NewGame or the tutorial methods, because
 * it fills TutorialSteps and aSeaQueues from the shared array. NewGame takes a pre-computed puzzle
 * from the queue for the requested difficulty and resets the per-game flags and clocks. Clicks go
 * through SelectBrush and GridCellSelected. Every way a game can end funnels into FinishedGame,
 * whose flag guards make each game count toward stScores at most once. RefreshGridImageFileNames
 * turns the current grid, the brush and the fleet counts into file names, using the suffix held in
 * sGraphicFileExtension.
 */
using System;
using System.Collections;

namespace mygame
{
      public class LogicShips_Interface : LogicShipsUC
        {
            public static int ApplicationObjectSize { get { return 15; } }
  
              /// <summary>
              /// Shared array supplied by the host. Slot 0 holds the tutorial steps and slot 1
              /// holds the three puzzle queues, so another instance given the same array sees the
              /// same queues.
              /// </summary>
              public object[] oaApplicationData;
              public TutorialStep[] TutorialSteps;
  
              public int iDifficultySetting;
              public int iDifficultyOfCurrentGame;
  
              /// <summary>
              /// Number of puzzles FillSeaQueue keeps ready in each difficulty queue. It is also
              /// passed as the starting capacity when the queues are created.
              /// </summary>
              public int iFillQueueMaxiumumLength = 10;
              public ScoreTable stScores;
              public String sSerialCode;
  
              public PreComputedGame pcgCrippleLastLevel;
  
              /// <summary>
              /// Tile that the next grid click writes. The view highlights the brush image whose
              /// index equals (int)tileBrush.
              /// </summary>
              public LogicShipsUC.enumTile tileBrush;
              /// <summary>
              /// Refreshed on each click and game start. ElapsedSeconds measures up to this moment,
              /// not up to the current time.
              /// </summary>
              public DateTime dtRecentClick;
              public DateTime dtStartGame;
              public int iTutorialStep;
              public bool bRevealed;
              public bool bTutorialInSession;
  
              /// <summary>
              /// Image names for every grid cell, rebuilt by RefreshGridImageFileNames.
              /// </summary>
              public String[,] asGridImageFileName;
              public String[] asRowPopulationImageFileName;
              public String[] asColPopulationImageFileName;
              public String[] asBrushImageFileName;
              /// <summary>
              /// One row per ship in the fleet and up to four pieces per row, matching
              /// asMenuButton.
              /// </summary>
              public String[,] asShipCounterImageFileName;
  
              /// <summary>
              /// Length of each of the ten fleet ships, in the order the ship counter rows are
              /// drawn: one of length 4, two of length 3, three of length 2 and four of length 1.
              /// </summary>
              public int[] aiShipLengthCounter;
              /// <summary>
              /// Piece names used to draw each counter row. A length-4 ship is west, middle,
              /// middle, east, and a length-1 ship is a single solo piece.
              /// </summary>
              public String[,] asMenuButton;
              /// <summary>
              /// Position of each row among the ships of the same length, from 1 upward. For
              /// example the second length-3 ship is 2, so that row lights up only once the fleet
              /// count for length 3 reaches 2.
              /// </summary>
              public int[] aiMenuButton;
              /// <summary>
              /// Brush names in index order. The highlight step in RefreshGridImageFileNames casts
              /// tileBrush to an index into these names, so this order has to follow enumTile's
              /// numeric values.
              /// </summary>
              String[] sBrushes;
 
              /// <summary>
              /// One queue of pre-computed puzzles per difficulty, indexed by the difficulty number
              /// (0 to 2 in FillSeaQueue).
              /// </summary>
              public System.Collections.Queue[] aSeaQueues;
              /// <summary>
              /// When true, NewGame puts each dequeued puzzle back at the tail, so the queue cycles
              /// through the same puzzles instead of draining.
              /// </summary>
              public bool bSeqQueueLoop;
              public bool bTimedGame;
              public bool bFinishedGame;
              /// <summary>
              /// Keeps the current game out of the statistics. It is set for loaded or supplied
              /// puzzles and for restarts after a win.
              /// </summary>
              public bool bUnscored;
              public int iTotalNewGames;
              public String sGraphicFileExtension;
 
            public LogicShips_Interface(String sScoreTableString)
                : base(10,10)
            {
                // An empty score string starts a fresh three-column table, one column per
                // difficulty. A string that fails to parse also falls back to a fresh table rather
                // than throwing.
                iDifficultySetting = (int)Difficulty.Hard;
                if (sScoreTableString == "") { stScores = new ScoreTable(3); }
                else
                {
                    try { stScores = new ScoreTable(sScoreTableString); }
                    catch { stScores = new ScoreTable(3); }
                }
                // Grid arrays are sized from the base class dimensions, which the base(10,10) call
                // sets.
                asGridImageFileName = new String[iHeight,iWidth];
                asColPopulationImageFileName = new String[iHeight];
                asRowPopulationImageFileName = new String[iWidth];
                asBrushImageFileName = new String[8];
                sBrushes = new String[] { "unknown", "water", "solo", "middle","north","east","south","west" };
                asShipCounterImageFileName = new String[iHeight, 4];
                aiShipLengthCounter = new int[] {4, 3, 3, 2, 2, 2, 1, 1, 1, 1 };
                aiMenuButton = new int[] { 1,1,2,1,2,3,1,2,3,4 };
                asMenuButton = new string[10, 4];
                asMenuButton[0,0]="west";
                asMenuButton[0,1]="middle";
                asMenuButton[0,2]="middle";
                asMenuButton[0,3]="east";
                asMenuButton[1,0]="west";
                asMenuButton[1,1]="middle";
                asMenuButton[1,2]="east";
                asMenuButton[2,0]="west";
                asMenuButton[2,1]="middle";
                asMenuButton[2,2]="east";
                asMenuButton[3,0]="west";
                asMenuButton[3,1]="east";
                asMenuButton[4,0]="west";
                asMenuButton[4,1]="east";
                asMenuButton[5,0]="west";
                asMenuButton[5,1]="east";
                asMenuButton[6,0]="solo";
                asMenuButton[7,0]="solo";
                asMenuButton[8,0]="solo";
                asMenuButton[9,0]="solo";
                tileBrush = enumTile.unknown;
 
            }
 
            /// <summary>
            /// Adopts the host-owned array and fills it in on first use. Slot 0 gets a newly built
            /// tutorial from Make_ats, and slot 1 gets three empty queues. On later calls the
            /// existing contents are reused, so queued puzzles survive. The array must have at
            /// least two slots.
            /// </summary>
            public void SetApplicationDataStore(object[] oaApplicationData)
            {
                this.oaApplicationData = oaApplicationData;
                if (oaApplicationData[0] == null) { oaApplicationData[0] = Make_ats; }
                TutorialSteps = (TutorialStep[])oaApplicationData[0];
                if (oaApplicationData[1] == null)
                {
                    // Store the new queue array in the shared slot before creating the queues, so
                    // the queues added below land in the shared array.
                    oaApplicationData[1] = new Queue[3];
                    aSeaQueues = (Queue[])oaApplicationData[1];
                    aSeaQueues[0] = new Queue(iFillQueueMaxiumumLength);
                    aSeaQueues[1] = new Queue(iFillQueueMaxiumumLength);
                    aSeaQueues[2] = new Queue(iFillQueueMaxiumumLength);
                }
                aSeaQueues = (Queue[])oaApplicationData[1];
 
            }
 
            /// <summary>
            /// Runs only when at least one queue is not at its target length. It tops up the queue
            /// for iDifficultySetting first, so the difficulty in play is served before any other,
            /// then walks queues 0 to 2 and tops each one up. Each puzzle is generated with an easy
            /// flag and a hard flag taken from the queue index, using the fleet array {4,3,2,1} and
            /// the grid size.
            /// </summary>
            public void FillSeaQueue()
            {
                if ((aSeaQueues[0].Count != iFillQueueMaxiumumLength) ||
                    (aSeaQueues[1].Count != iFillQueueMaxiumumLength) ||
                    (aSeaQueues[2].Count != iFillQueueMaxiumumLength))
                {
                    // This loop fills the currently selected difficulty first. The later loop
                    // finds that queue already full and skips it.
                    while (aSeaQueues[iDifficultySetting].Count < iFillQueueMaxiumumLength)
                    {
                        LogicShipsUC.PreComputedGame pcgFresh =
                            new LogicShipsUC.PreComputedGame((iDifficultySetting == (int)LogicShips_Interface.Difficulty.Easy),
                                (iDifficultySetting == (int)LogicShips_Interface.Difficulty.Hard),
                                this.LS,
                                new int[] { 4, 3, 2, 1 },
                                iWidth,
                                iHeight);
                        if (aSeaQueues[iDifficultySetting].Count < iFillQueueMaxiumumLength)
                        {
                            try { aSeaQueues[iDifficultySetting].Enqueue(pcgFresh); }
                            catch { }
                        }
                    }
                    // Fill the remaining queues in index order 0, 1, 2.
                    for (int i = 0; i <= 2; i++)
                    {
                        while (aSeaQueues[i].Count < iFillQueueMaxiumumLength)
                        {
                            LogicShipsUC.PreComputedGame pcgFresh =
                                new LogicShipsUC.PreComputedGame((i == (int)LogicShips_Interface.Difficulty.Easy),
                                    (i == (int)LogicShips_Interface.Difficulty.Hard),
                                    this.LS,
                                    new int[] { 4, 3, 2, 1 },
                                    iWidth,
                                    iHeight);
                            if (aSeaQueues[i].Count < iFillQueueMaxiumumLength)
                            {
                                try { aSeaQueues[i].Enqueue(pcgFresh); }
                                catch { }
                            }
                        }
                    }
                }
            }
 
            /// <summary>
            /// String overload for UI handlers. The text must be the enumTile number, so "1"
            /// selects the tile whose value is 1. Non-numeric text makes int.Parse throw.
            /// </summary>
            public void SelectBrush(String s)
            {
                SelectBrush((LogicShipsUC.enumTile)int.Parse(s));
            }
 
            public void SelectBrush(LogicShipsUC.enumTile new_brush)
            {
                // A brush change counts as activity, so it moves the end point that ElapsedSeconds
                // uses.
                this.dtRecentClick = DateTime.Now;
                this.tileBrush = new_brush;
            }
 
            /// <summary>
            /// Gives up on the puzzle by copying the whole solution into the current grid. It does
            /// nothing once the grid is complete or while the tutorial runs. The game is then
            /// passed to FinishedGame as a loss.
            /// </summary>
            public void Reveal()
            {
                if ((CurrentComplete()) || (bTutorialInSession)) { return; }
                dtRecentClick = DateTime.Now;
                for (int y = 0; y < iHeight; y++)
                {
                    for (int x = 0; x < iWidth; x++)
                    { SetTileCurrent(x, y, GetTileFromMaster(x, y)); }
                }
                bRevealed = true;
                FinishedGame(false, ElapsedSeconds());
 
            }
            /// <summary>
            /// String overload for UI handlers. Both coordinates must parse as integers, and the
            /// bool result is dropped.
            /// </summary>
            public void GridCellSelected(String x, String y)
            {
                GridCellSelected(int.Parse(x), int.Parse(y));
            }
            /// <summary>
            /// Applies the brush at column x, row y and returns true only on the click that
            /// completes the puzzle. Cells that are not unknown in the starting grid are fixed
            /// clues and never change. Clicking with the brush the cell already shows also changes
            /// nothing.
            /// </summary>
            public bool GridCellSelected(int x, int y)
            {
                dtRecentClick = DateTime.Now;
                if (CurrentComplete()) { return false; }
 
                // During the tutorial a click counts only if the brush equals the solution tile
                // and the cell is listed in the current step. For example, in step 1 only cells of
                // column 4 accept a click, and only with the tile the solution has there.
                if (bTutorialInSession)
                {
                    LogicShipsUC.enumTile t = GetTileFromMaster(x, y);
                    if (t != tileBrush) { return false; }
                    bool b = false;
                    TutorialStep ts = TutorialSteps[iTutorialStep];
                    foreach (LogicShipsUC.XY xy in ts.aXYreveal)
                    { if ((xy.x == x) && (xy.y == y)) { b = true; } }
                    if (b == false) { return false; }
                }
 
                if ((tileBrush != GetTileFromCurrent(x, y)) && (LogicShipsUC.enumTile.unknown == GetTileFromStart(x, y)))
                { SetTileCurrent(x, y, tileBrush); }
 
                // Completion is checked after every write. On the winning click the game is scored
                // before the grid is overwritten with the solution.
                if (CurrentComplete())
                {
                    FinishedGame(true, ElapsedSeconds());
                    for (int xx = 0; xx < iWidth; xx++)
                    { for (int yy = 0; yy < iHeight; yy++)
                        { SetTileCurrent(xx, yy, GetTileFromMaster(xx, yy)); }
                    }
                    return true;
                }
                return false;
            }
 
            /// <summary>
            /// Returns the step at iTutorialStep. tutorial_next and tutorial_undo keep that index
            /// within 0 to TutorialSteps.Length - 1.
            /// </summary>
            public TutorialStep CurrentTutorialStep()
            {
                return TutorialSteps[iTutorialStep];
            }
 
            public String CurrentTutorialInstructions()
            {
                return TutorialSteps[iTutorialStep].sInstructions;
            }
 
            /// <summary>
            /// Each access builds a new 26-step array. SetApplicationDataStore reads it once and
            /// keeps the result in the shared slot. Each step pairs its instructions with the (x,
            /// y) cells the player must set in that step. The coordinates are fixed, so they only
            /// line up with the fixed puzzle loaded by tutorial_restart. The first and last steps
            /// list no cells.
            /// </summary>
            public TutorialStep[] Make_ats
            {
                get
                {
                    TutorialStep[] ats = new TutorialStep[26];
                    ats[0] = new TutorialStep("Welcome to the Battleship Sudoku Tutorial, which will take through the steps for solving a Battleship Sudokupuzzle.  At each stage in the tutorial, the grid cells to be updated will be highlighted on the grid.  Have a look at the new puzzle that's now in the window, then click the 'Next' button to begin the tutorial.",new XY [] {});
                    ats[1] = new TutorialStep("The numbers along the bottom of the grid show how many of the grid cells in that column are occupied.  One of the columns has a zero at the bottom, which means that you can safely set each cell in that column to 'water'.  Select the 'water' button from the buttons at the top right corner of the window and click on each cell in the column.  When you have finished, Click 'Next' to continue this tutorial.",new XY [] { new XY(4,0), new XY(4,1), new XY(4,2), new XY(4,3), new XY(4,4), new XY(4,5), new XY(4,6), new XY(4,7), new XY(4,8), new XY(4,9) });
                 
                    ats[2] = new TutorialStep("The numbers along the right hand edge of the grid are the same, but for the horizontal rows.  One of those rows is entirely empty as well, so set all of the cells in that row to 'Water'.  Then click 'Next' to continue this tutorial.",new XY [] { new XY(0,5), new XY(1,5), new XY(2,5), new XY(3,5), new XY(4,5), new XY(5,5), new XY(6,5), new XY(7,5), new XY(8,5), new XY(9,5) });
                    ats[3] = new TutorialStep("Do you see the round ship at the right of the grid?  This ship is only one grid cell in size.  No ship can be touching another one, so all of cells around this one must be water.  Set all of the surrounding grid cells to 'water', if they haven't already been changed.", new XY[] { new XY(7, 6), new XY(9, 6), new XY(7, 7), new XY(8, 7), new XY(9, 7) });
                    ats[4] = new TutorialStep("According to the number at the bottom, the column containing the solitary ship only has one occupied grid cell.  We already know which grid cell that is, so set all the other ones to 'Water'.", new XY[] {new XY(8,0), new XY(8,1), new XY(8,2), new XY(8,3), new XY(8,4), new XY(8,8), new XY (8,9) });
                    ats[5] = new TutorialStep("The same can be said of the horizontal row at the top at the top of the grid.  Set all the cells to 'water'.", new XY [] { new XY(0,0), new XY(2,0), new XY (3,0), new XY (5,0), new XY(6,0), new XY(7,0), new XY(9,0) });
                    ats[6] = new TutorialStep("Now look at the ship top-end in the bottom right of the grid.  These end-pieces are always part of longer ship, but we know that that column only has two occupied grid cells.  So the ship must be exactly two squares long.  Record this information by choosing the bottom-end from the top right of the window, and clicking on the highlighed cell.", new XY [] {new XY(6,8)});
                    ats[7] = new TutorialStep("Ships always have a square of clear water around them, so we now have eight more grid cells that we know are 'water'.  Set them to 'water' now, but remember to choose 'water' from the top right of the window.", new XY [] { new XY (5,6), new XY(6,6), new XY (5,7), new XY(5,8), new XY(5,9), new XY (7,8), new XY(7,9), new XY(6,9) });
                    ats[8] = new TutorialStep("And because we have now found all of the occupied grid cells in this column, you can set all the remaining grid-cells in the column to 'water' as well.", new XY[] { new XY(6,1), new XY(6,2), new XY (6,3), new XY (6,4) });
                    ats[9] = new TutorialStep("And the two horizontal rows that our ship is in each contain only row occupied cell.  Now that we have found them, we can set all the other cells in those rows to 'water' too.", new XY[] { new XY(0,7), new XY(0,8), new XY (1,7), new XY (1,8), new XY(2,7), new XY(2,8), new XY(3,7), new XY(3,8), new XY (9,8) });
                    ats[10] = new TutorialStep("Now look at the horizontal row that contains six occupied grid cells.  There are only six uncovered grid cells left in this row, so we know that all of those cells must be occupied.  We don't yet know what whether the two cells on the right are solitary ships or the bottom-ends of longer ships.  But the four cells to the left must all belong to one ship.  We have found the four grid-cell length ship!  Fill in the grid cells using two middle pieces and a left-end and a right-end.",new XY[] { new XY(0,4), new XY(1,4), new XY (2,4), new XY (3,4) });
                    ats[11] = new TutorialStep("We know that the squares around our ship are all water, so set all the uncovered cells around our ship to water.",new XY[] { new XY(0,3), new XY(1,3), new XY (2,3), new XY (3,3) });
                    ats[12] = new TutorialStep("Look at the top-piece at the top of the grid.  It's in a column that has three occupied grid cells.  Because we have just found one of occupied cells as part of our long ship, we know that there can be only two left.  So the top-end must be part of a ship that's only two squares in length.  Select the bottom-end and complete the ship.",new XY[] { new XY(1,1) });
                    ats[13] = new TutorialStep("And fill in the water around the ship.",new XY [] {new XY(0,1), new XY (0,2), new XY (1,2), new XY (2,1), new XY (2,2)});
                    ats[14] = new TutorialStep("And because we have found all three occupied grid cells in the column, set the others to 'water'.",new XY [] {new XY(1,6), new XY (1,9)});
                    ats[15] = new TutorialStep("Look at the column on the right with three occupied cells.  There are only three uncovered cells left, all in a row.  So we know that this must be a ship with a length of three.  Fill the ship in using one middle-piece and a top-piece and bottom-piece.",new XY [] { new XY(7,1), new XY (7,2), new XY(7,3) });
                    ats[16] = new TutorialStep("The horizontal row at the top only has two occupied cells, and now that we have found both we can set the other uncovered cells to 'water'.",new XY [] {new XY(3,1), new XY(5,1), new XY(9,1)});
                    ats[17] = new TutorialStep("Look at the column in the middle which has only three occupied cells.  There are only three uncovered cells left, so it must be another three-square ship.  Fill it in.",new XY [] {new XY (5,2), new XY (5,3), new XY (5,4)});
                    ats[18] = new TutorialStep("There are two more horizontal rows for which we've uncovered all the occupied cells, so set the remaining uncovered cells to 'water'.",new XY [] { new XY (3,2), new XY (9,2), new XY (9,3) });
                    ats[19] = new TutorialStep("Remember the horizontal row with six occupied cells.  The last remaining uncovered cell is on its own, so it must be a one-square ship.  CHoose the round piece and fill the ship in on the grid.",new XY []{ new XY(9,4) });
                    ats[20] = new TutorialStep("That column only has two occupied cells, so the one at the bottom must be another one-square ship.  Fill it in.",new XY [] {new XY(9,9)});
                    ats[21] = new TutorialStep("The rightmost column only has one occupied cell, so set the remaining uncovered cells to 'water'.",new XY [] {new XY(0,6), new XY (0,9)});
                    ats[22] = new TutorialStep("There aren't many uncovered cells left now.  Look at the two in the middle of the grid.  There are three occupied cells on this row, and since we already know where one of them is, these remaining cells must be occupied with a two-square ship.  Fill it in.",new XY [] { new XY(2,6), new XY(3,6)});
                    ats[23] = new TutorialStep("The second row from the left only has two occupied cells.  We've already found them both so set the uncovered cell at the bottom to 'water'.",new XY [] {new XY(2,9)});
                    ats[24] = new TutorialStep("Which means that the last uncovered cell at the bottom must be the final one-square length ship.  Fill it in and click Next.",new XY [] {new XY(3,9)});
                    ats[25] = new TutorialStep("Congratulations on finishing this tutorial.  Click 'Restart' to run through it again, or close this window to return to the game.",new XY[] { });
                    return ats;
                }
            }
 
            /// <summary>
            /// Rebuilds every image name from the current state, so call it after any change that
            /// should show on screen. A grid cell name is a size prefix plus the tile name plus the
            /// extension, for example "small_water" or "high_small_unknown".
            /// </summary>
            public virtual void RefreshGridImageFileNames()
            {
                for (int y = 0; y < iHeight; y++)
                {
                    for (int x = 0; x < iWidth; x++)
                    {
                        LogicShipsUC.enumTile et = GetTileFromCurrent(x, y);
                        String sSize = "small_";
                        String sFilename = "x";
                        if (et == LogicShipsUC.enumTile.unknown) { sFilename = "unknown"; }
                        if (et == LogicShipsUC.enumTile.water) { sFilename = "water"; }
                        if (et == LogicShipsUC.enumTile.solo) { sFilename = "solo"; }
                        if (et == LogicShipsUC.enumTile.middle) { sFilename = "middle"; }
                        if (et == LogicShipsUC.enumTile.north) { sFilename = "north"; }
                        if (et == LogicShipsUC.enumTile.east) { sFilename = "east"; }
                        if (et == LogicShipsUC.enumTile.south) { sFilename = "south"; }
                        if (et == LogicShipsUC.enumTile.west) { sFilename = "west"; }
                        // During the tutorial, unknown cells the current step expects the player
                        // to set are drawn highlighted.
                        if ((bTutorialInSession) && (sFilename == "unknown"))
                        {
                            foreach (XY xy in TutorialSteps[iTutorialStep].aXYreveal)
                            {
                                if ((xy.x == x) && (xy.y == y)) { sSize = "high_small_"; }
                            }
                        }
                        // Starting clue cells stay highlighted until the puzzle is complete. After
                        // that they draw like every other cell.
                        if ((GetTileFromStart(x, y) != enumTile.unknown) && (!CurrentComplete()))
                        { sSize = "high_small_"; }
 
                        asGridImageFileName[x, y] = sSize + sFilename + this.sGraphicFileExtension;
 
                    }
                }
                this.asColPopulationImageFileName=new String[iHeight];
                this.asRowPopulationImageFileName=new String[iWidth];
                for (int x = 0; x < iWidth; x++)
                {
                    // Population images are named by count. A row holding 3 occupied cells gives
                    // "small_3" plus the extension.
                    asRowPopulationImageFileName[x] = "small_" + RowPopulation(x).ToString() + this.sGraphicFileExtension;
                    asColPopulationImageFileName[x] = "small_" + ColPopulation(x).ToString() + this.sGraphicFileExtension;
                }
                for (int z = 0; z < 8; z++)
                {
                    asBrushImageFileName[z] = "tile_" + sBrushes[z] + this.sGraphicFileExtension;
                }
                // Re-prefix the selected brush after the loop, so exactly one brush image carries
                // "high_".
                asBrushImageFileName[(int)this.tileBrush] = "high_" + asBrushImageFileName[(int)this.tileBrush];
 
 
                // For each of the ten counter rows, compare the fleet count for that row's ship
                // length with the row's position among ships of that length. For example, if the
                // count for length 2 is 2, rows 3 and 4 get "small_" pieces and row 5 gets "pale_"
                // pieces.
                for (int shiplength = 0; shiplength < 10; shiplength++)
                {
                    int i = FleetCounterCurrent().Get(aiShipLengthCounter[shiplength]);
                    for (int j = 0; j < this.aiShipLengthCounter[shiplength]; j++)
                    {
                        String s = asMenuButton[shiplength, j];
                        if (i >= aiMenuButton[shiplength])
                        { s = "small_" + s; }
                        
                        else
                        { s = "pale_" + s; }
                        asShipCounterImageFileName[shiplength, j] = s + this.sGraphicFileExtension;                        
                    }
                }
 
 
            }
            /// <summary>
            /// Rebuilds a game from a saved byte array via SaveGame.
            /// </summary>
            public void LoadGame(byte[] b)
            {
                LoadGame(new SaveGame(b));
            }
 
            public void LoadGame(SaveGame sav)
            {
                // A supplied puzzle makes NewGame mark the game unscored. The saved progress is
                // applied afterwards so that it overwrites the starting grid NewGame just put in
                // place.
                NewGame(this.iDifficultySetting, true, false, sav.pcg);
                SetCurrentTo(sav.sg.ToSea(this.seaMaster));
            }
            public void RestartGame()
            {
                // Replaying a puzzle that was already solved is marked unscored, so the replay
                // cannot add a second result.
                if (CurrentComplete())
                {
                    this.bUnscored = true;
                }
                SetCurrentToStart();
            }
            /// <summary>
            /// Starts a puzzle at difficulty index iDifficulty. With bTidyUp set, a game still in
            /// progress outside the tutorial is first recorded as a loss. A null pcgNew takes the
            /// next queued puzzle for that difficulty, or generates one when the queue is empty,
            /// and the game is scored. A supplied pcgNew is played unscored with difficulty -1.
            /// Because it is unscored, FinishedGame never uses -1 as a column.
            /// </summary>
            public void NewGame(int iDifficulty, bool bTidyUp, bool bTimedGame, PreComputedGame pcgNew)
            {
                if ((bTidyUp) && (seaCurrent != null) && (!CurrentComplete()) && (!bTutorialInSession))
                {
                    FinishedGame(false, ElapsedSeconds());
                }
                this.iTotalNewGames +=1;
                if (pcgNew == null)
                {
 
                    bUnscored = false;
                    // The statistics column comes from iDifficultySetting, not from the
                    // iDifficulty argument.
                    iDifficultyOfCurrentGame = iDifficultySetting;
 
                    if (aSeaQueues[iDifficulty].Count > 0)
                    {
                        try
                        {
                            pcgNew = (PreComputedGame)aSeaQueues[iDifficulty].Dequeue();
                            if (bSeqQueueLoop)
                            {
                                aSeaQueues[iDifficulty].Enqueue(pcgNew);
                            }
                        }
                        catch { throw new SystemException("Couldn't dequeue new sea"); }
                    }
                    else
                    {
                        pcgNew = new LogicShipsUC.PreComputedGame((iDifficulty == (int)LogicShips_Interface.Difficulty.Easy),
                            (iDifficulty == (int)LogicShips_Interface.Difficulty.Hard),
                            this.LS,
                            new int[] { 4, 3, 2, 1 },
                            iWidth,
                            iHeight);
                    }
                }
                else
                {
                    bUnscored = true;
                    iDifficultyOfCurrentGame = -1;
                }
 
                bTutorialInSession = false;
                bRevealed = false;
                this.bTimedGame = bTimedGame;
                this.bFinishedGame = false;
                dtRecentClick = DateTime.Now;
                dtStartGame = DateTime.Now;
                // Flags and clocks are reset before the puzzle is prepared and the current grid is
                // reset to its starting clues.
                Prepare_pcg_for_play(pcgNew);
                SetCurrentToStart();
            }
 
            /// <summary>
            /// Switches to the fixed tutorial puzzle and goes back to step 0. A normal game still
            /// in progress is first recorded as a loss. bTutorialInSession is set after the board
            /// is prepared. From then on FinishedGame ignores results and GridCellSelected only
            /// takes the moves each step lists.
            /// </summary>
            public void tutorial_restart()
            {
                if ((!CurrentComplete()) && (!bTutorialInSession)) { FinishedGame(false, ElapsedSeconds()); }
                PreComputedGame pcg = new PreComputedGame("AA132303231212226031124110117152725373041424345494263686676839994010748667443210");
                Prepare_pcg_for_play(pcg);
                SetCurrentToStart();
                bRevealed = false;
                dtRecentClick = DateTime.Now;
                dtStartGame = DateTime.Now;
                bTutorialInSession = true;
                iTutorialStep = 0;
            }
            /// <summary>
            /// Moves forward one step, stopping at the last one (index 25). Outside the tutorial it
            /// does nothing. It does not check that the current step was completed.
            /// </summary>
            public void tutorial_next()
            {
                if ((bTutorialInSession) && (iTutorialStep < (TutorialSteps.Length - 1)))
                {
                    ++iTutorialStep;
                }
            }
            /// <summary>
            /// Clears the current step's cells back to unknown so the player can do the step again.
            /// </summary>
            public void tutorial_redo()
            {
                if (bTutorialInSession)
                {
                    TutorialStep ts = TutorialSteps[this.iTutorialStep];
                    foreach (XY xy in ts.aXYreveal)
                    { SetTileCurrent(xy.x, xy.y, enumTile.unknown); }
                }
            }
            /// <summary>
            /// Clears the current step's cells and the previous step's cells, then moves back one.
            /// For example, undoing at step 7 clears the cells of steps 7 and 6 and leaves the
            /// player at step 6. At step 0 it does nothing.
            /// </summary>
            public void tutorial_undo()
            {
                if ((bTutorialInSession) && (iTutorialStep >= 1))
                {
                    TutorialStep ts = TutorialSteps[iTutorialStep];
                    foreach (XY xy in ts.aXYreveal)
                    { SetTileCurrent(xy.x, xy.y, enumTile.unknown); }
                    --iTutorialStep;
                    ts = TutorialSteps[iTutorialStep];
                    foreach (XY xy in ts.aXYreveal)
                    { SetTileCurrent(xy.x, xy.y, enumTile.unknown); }
 
                }
            }
            /// <summary>
            /// True when every cell listed in the current step matches the solution. Steps with no
            /// cells, such as the first and last, are always complete.
            /// </summary>
            public bool tutorial_stepcomplete()
            {
                TutorialStep ts = TutorialSteps[iTutorialStep];
                foreach (XY xy in ts.aXYreveal)
                { if (GetTileFromCurrent(xy.x, xy.y) != GetTileFromMaster(xy.x, xy.y)) return false; }
                return true;
            }
            /// <summary>
            /// Records a result only if the game is not finished yet, is scored, and is not the
            /// tutorial. bFinishedGame then blocks further calls until NewGame clears it. Timed
            /// games update the running average time of all timed games, and wins also update the
            /// average winning time. Every counted game adds a win or a loss, and a win may lower
            /// the fastest time.
            /// </summary>
            public virtual void FinishedGame(bool bWon, int iSeconds)
            {
                if ((!bFinishedGame) && (!bUnscored) && (!bTutorialInSession))
                {
 
                    if (bTimedGame)
                    {
                        stScores.AddToAverage(iSeconds, this.iDifficultyOfCurrentGame,
                            LogicShips_Interface.ScoreTable.AverageTotalSpeed,
                            LogicShips_Interface.ScoreTable.TimedGamesPlayed);
                        if (bWon)
                        {
                            stScores.AddToAverage(iSeconds, this.iDifficultyOfCurrentGame,
                                LogicShips_Interface.ScoreTable.AverageWinSpeed,
                                LogicShips_Interface.ScoreTable.TimedGamesWon);
                        }
 
 
                    }
                    if (bWon)
                    {
                        stScores.Increment(this.iDifficultyOfCurrentGame, LogicShips_Interface.ScoreTable.GamesWon);
                        stScores.SetIfLesser(this.iDifficultyOfCurrentGame, LogicShips_Interface.ScoreTable.FastestWinSpeed, iSeconds);
                    }
                    else { stScores.Increment(this.iDifficultyOfCurrentGame, LogicShips_Interface.ScoreTable.GamesLost); }
                    bFinishedGame = true;
 
                }
            }
 
            /// <summary>
            /// Whole seconds from the game start to the most recent click, with the fraction
            /// dropped. A click 90.7 seconds after the start gives 90.
            /// </summary>
            public int ElapsedSeconds()
            {
                TimeSpan ts = dtRecentClick - dtStartGame;
                return (int)ts.TotalSeconds;
            }
 
            /// <summary>
            /// One tutorial stage: the text shown to the player and the cells that stage lets them
            /// set.
            /// </summary>
            public class TutorialStep
            {
                public String sInstructions;
                public XY[] aXYreveal;
                public TutorialStep(String s, XY[] axy)
                {
                    sInstructions = s;
                    aXYreveal = axy;
                }
            }
            /// <summary>
            /// Statistics grid with one column per difficulty (iWidth columns) and eight rows named
            /// by the constants below. ToString and the string constructor round-trip it as
            /// space-separated integers: the width first, then each column's eight values in turn.
            /// </summary>
            public class ScoreTable
            {
                public int iWidth;
                int[,] iValue;
                public const int iHeight = 8;
                public const int GamesWon = 0;
                public const int GamesLost = 1;
                public const int TimedGamesPlayed = 2;
                public const int FastestWinSpeed = 3;
                public const int AverageTotalSpeed = 4;
                public const int AverageWinSpeed = 5;
                public const int TotalGamesPlayed = 6;
                public const int TimedGamesWon = 7;
                public ScoreTable(int iWidth)
                {
                    this.iWidth = iWidth;
                    iValue = new Int32[iWidth, iHeight];
                }
                /// <summary>
                /// Reads the width, then iWidth times 8 values, column by column. A short string
                /// throws through LeftmostSequence, and a non-numeric token throws from int.Parse.
                /// The outer constructor catches either and starts a fresh table.
                /// </summary>
                public ScoreTable(String s)
                {
                    this.iWidth = int.Parse(LeftmostSequence(ref s));
                    iValue = new Int32[iWidth, iHeight];
                    for (int x = 0; x < iWidth; x++)
                    { for (int y = 0; y < iHeight; y++)
                        { iValue[x, y] = int.Parse(LeftmostSequence(ref s)); } }
 
 
                }
                public void Zero()
                {
                    for (int x = 0; x < iWidth; x++)
                    { for (int y = 0; y < iHeight; y++)
                        { iValue[x, y] = 0; } }
                }
                public int Value(int ix, int iy)
                {
                    return iValue[ix, iy];
                }
                /// <summary>
                /// Writes "3 " followed by 24 numbers for a three-column table, each followed by a
                /// space. The constructor above reads that trailing space without trouble.
                /// </summary>
                public override String ToString()
                {
                    String s = iWidth.ToString() + " ";
                    for (int x = 0; x < iWidth; x++)
                    { for (int y = 0; y < iHeight; y++)
                        { 
                            s += iValue[x, y].ToString() + " ";
                            
                        } }
                    return s;
                }
 
                public void Increment(int iX, int iY)
                {
                    iValue[iX, iY]++;
                }
                public void SetIfGreater(int iX, int iY, int iScore)
                {
                    if (iScore > iValue[iX, iY]) { iValue[iX, iY] = iScore; }
                }
                /// <summary>
                /// Zero counts as "no time yet", so the first win always sets the value. After that
                /// only smaller values replace it. For example, 0 then 120 gives 120, and a later
                /// 150 leaves 120.
                /// </summary>
                public void SetIfLesser(int iX, int iY, int iScore)
                {
                    if ((iScore < iValue[iX, iY]) || (iValue[iX,iY]==0)) { iValue[iX, iY] = iScore; }
                }
                /// <summary>
                /// Keeps a running integer average in row iCumulator and the sample count in row
                /// iCounter of one column. The old average is multiplied back into a total, the new
                /// score is added, and the result is divided by the new count. For example, an
                /// average of 10 over 2 games plus a score of 16 gives (20 + 16) / 3 = 12. Integer
                /// division drops any remainder each time.
                /// </summary>
                public void AddToAverage(int iScore, int iColumn, int iCumulator, int iCounter)
                {
                    iValue[iColumn, iCumulator] = iValue[iColumn, iCumulator] * iValue[iColumn, iCounter] + iScore;
                    iValue[iColumn,iCounter]++;
                    iValue[iColumn, iCumulator] = iValue[iColumn, iCumulator] / iValue[iColumn, iCounter];
                }
                /// <summary>
                /// Removes and returns the first space-separated token and shortens sIn in place.
                /// For example, "3 0 5" returns "3" and leaves "0 5". With no space left the whole
                /// remainder is returned and sIn becomes empty. Reading from an empty string
                /// throws.
                /// </summary>
                private static String LeftmostSequence(ref String sIn)
                {
                    if (sIn == "") { throw new Exception("ScoreTable string too short"); }
                    String s = "";
                    if (sIn.IndexOf(' ') == -1)
                    {
                        s = sIn;
                        sIn = "";
                    }
                    else
                    {
                        s = sIn.Substring(0, sIn.IndexOf(' '));
                        sIn = sIn.Substring(sIn.IndexOf(' ') + 1);
                    }
                    return s;
                }
 
            }
 
            /// <summary>
            /// Builds a four-character clock display: three right-aligned digits and a unit letter.
            /// Values above 960 are divided by 60 and the unit changes from 's' to 'm'; if the
            /// value is still above 960 it is divided again and the unit becomes 'h'. Anything
            /// still above 999 is capped. For example, 45 gives " 45s" and 1000 gives " 16m". A
            /// negative input returns four spaces.
            /// </summary>
            public char[] ElaspedTimeToCharArray(int iDigitCounter)
            {
                char[] c = new char[4] { ' ', ' ', ' ', ' ' };
                if (iDigitCounter > -1)
                {
                    c[3] = 's';
                    int z = iDigitCounter;
                    if (z > 960)
                    {
                        z /= 60;
                        c[3] = 'm';
                        if (z > 960) { z /= 60; c[3] = 'h'; }
                    }
                    if (z > 999) { z = 999; };
                    String s = z.ToString().PadLeft(3, ' ');
                    c[0] = s[0];
                    c[1] = s[1];
                    c[2] = s[2];
                }
                return c;
            }
 
 
           
 
            /// <summary>
            /// Returns the three digit characters of a ElaspedTimeToCharArray result, dropping the
            /// unit letter.
            /// </summary>
            public string CharSecondsToStringNumber(char[] c)
            {
                return c[0].ToString() + c[1].ToString() + c[2].ToString();
            }
 
            /// <summary>
            /// Turns the unit letter in position 3 into a word. An unrecognised letter, such as the
            /// space in a blank display, gives an empty string.
            /// </summary>
            public string CharSecondsToStringSeconds(char[] c)
            {
                switch (c[3])
                {
                    case 's': return "sec";
                    case 'm': return "min";
                    case 'h': return "hr";
                    case 'd': return "days";
                    default: return "";
                }
            }
            /// <summary>
            /// Clears every statistic in every difficulty column.
            /// </summary>
            public void ZeroMyStatistics()
            {
                stScores.Zero();
            }
 
            /// <summary>
            /// Turns on queue looping and appends a fixed list of puzzles to queue 1. Which list is
            /// used depends on whether sSerialCode equals a fixed literal. The last puzzle of
            /// either list is also kept in pcgCrippleLastLevel. With looping on, NewGame puts each
            /// puzzle it takes from queue 1 back at the tail, so queue 1 keeps cycling through what
            /// it holds.
            /// </summary>
            public void cripple()
            {
                bSeqQueueLoop = true;
                if (sSerialCode=="SERIAL_CODE_PLACEHOLDER")
                {
                aSeaQueues[1].Enqueue(new PreComputedGame("AA331411141115111511404106070810111225313335384555617174757888914012184571443210"));
                aSeaQueues[1].Enqueue(new PreComputedGame("AA115142212121115143114104172022232427374041444558596466768486964017202345443210"));
                aSeaQueues[1].Enqueue(new PreComputedGame("AA1211415113252211114141011118213144454648526062676869708391939830134562443210"));
                aSeaQueues[1].Enqueue(new PreComputedGame("AA141404114014111414124107111314152136373839505157596575818285874014215275443210"));
                aSeaQueues[1].Enqueue(new PreComputedGame("AA41501511114114115111410305060910202326272846515253545666708093500027525490443210"));
                this.pcgCrippleLastLevel = new PreComputedGame("AA411115111431411140414100010809162636465052535458687282909295984002163653443210");
                aSeaQueues[1].Enqueue(this.pcgCrippleLastLevel);
                }
                else
                {
                aSeaQueues[1].Enqueue(new PreComputedGame("AA24041140314122421220410001141516183233343540506063676882848794500016345063443210"));
                aSeaQueues[1].Enqueue(new PreComputedGame("AA24123311216041110232410002101217182030384243445758596270808599504350608599443210"));
                aSeaQueues[1].Enqueue(new PreComputedGame("AA40233321200041315150410305060726283436384244465256586264788288500642565882443210"));
                aSeaQueues[1].Enqueue(new PreComputedGame("AA214150141141042213214100011720242529304044464748637375777883934001294583443210"));
                this.pcgCrippleLastLevel = new PreComputedGame("AA1411111541611212051141071012141727304050607375777879808183859730207378443210");
                aSeaQueues[1].Enqueue(this.pcgCrippleLastLevel);
                }
 
            }
 
 
 
        }
 
    }
