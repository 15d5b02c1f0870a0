/*
 * Unit tests that drive the game interface directly, without any form. Each test builds a fresh
 * interface with its data store attached, starts or loads a game, and checks puzzles, the
 * tutorial, scoring, saving and ship counting against the master sea. Parallel runs are turned off
 * for the assembly, and one test shows that two interfaces given the same data store deal from the
 * same queues.
 */
using System.Collections;
using System.Linq;
using mygame;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace winls.Tests
{
    public class GameTests
    {
        /// <summary>
        /// Counts of ships of length 1 to 4, in the order Fleet returns them: 4*1 + 3*2 + 2*3 + 1*4
        /// = 20 ship cells.
        /// </summary>
        static readonly int[] aiFleet = { 4, 3, 2, 1 };

        /// <summary>
        /// The empty string gives a fresh score table; the data store is attached before any game
        /// call.
        /// </summary>
        internal static LogicShips_Interface NewInterface()
        {
            LogicShips_Interface li = new LogicShips_Interface("");
            li.SetApplicationDataStore(new object[LogicShips_Interface.ApplicationObjectSize]);
            return li;
        }

        /// <summary>
        /// Counts whole ships of lengths 1 to 4 in that order, so a standard fleet compares equal
        /// to aiFleet.
        /// </summary>
        static int[] Fleet(LogicShipsUC.Sea sea)
        {
            LogicShipsUC.FleetCounter fc = new LogicShipsUC.FleetCounter(sea);
            return new[] { fc.Get(1), fc.Get(2), fc.Get(3), fc.Get(4) };
        }

        [Theory]
        [InlineData(LogicShipsUC.Difficulty.Easy)]
        [InlineData(LogicShipsUC.Difficulty.Normal)]
        [InlineData(LogicShipsUC.Difficulty.Hard)]
        public void NewGameHasExactlyOneSolutionAndTheWholeFleet(LogicShipsUC.Difficulty d)
        {
            LogicShips_Interface li = NewInterface();
            li.NewGame((int)d, true, false, null);
            // Assert.Single requires exactly one solution from Solve, which is then compared cell
            // by cell with the master's ships.
            bool[,] abSolution = Assert.Single(li.LS.Solve(li.seaStart, aiFleet, 2));
            for (int x = 0; x < 10; x++)
            {
                for (int y = 0; y < 10; y++) { Assert.Equal(li.seaMaster.Ship(x, y), abSolution[x, y]); }
            }
            Assert.Equal(aiFleet, Fleet(li.seaMaster));
        }

        [Fact]
        public void TutorialCodeGivesItsShipsCluesAndCounts()
        {
            LogicShips_Interface li = NewInterface();
            // Difficulty 2 followed by tutorial_restart gives the fixed tutorial board, so exact
            // tiles and counts can be checked. Both count lists below sum to 20, the fleet's ship
            // cells.
            li.NewGame(2, true, false, null);
            li.tutorial_restart();
            Assert.Equal(LogicShipsUC.enumTile.south, li.GetTileFromMaster(6, 8));
            Assert.Equal(LogicShipsUC.enumTile.west, li.GetTileFromMaster(0, 4));
            Assert.Equal(LogicShipsUC.enumTile.water, li.GetTileFromStart(7, 4));
            Assert.Equal(LogicShipsUC.enumTile.north, li.GetTileFromCurrent(6, 7));
            Assert.Equal(new[] { 1, 3, 2, 3, 0, 3, 2, 3, 1, 2 }, Enumerable.Range(0, 10).Select(li.ColPopulation));
            Assert.Equal(new[] { 1, 2, 2, 2, 6, 0, 3, 1, 1, 2 }, Enumerable.Range(0, 10).Select(li.RowPopulation));
        }

        [Theory]
        [InlineData("")]
        [InlineData("SERIAL_CODE_PLACEHOLDER")]
        public void CrippledQueueCodesAreWholePuzzlesWithOneSolution(string sSerial)
        {
            LogicShips_Interface li = NewInterface();
            // Run with an empty and a non-empty code; either way queue 1 must end with
            // pcgCrippleLastLevel, the puzzle grid_Click in the form watches for.
            li.sSerialCode = sSerial;
            li.cripple();
            Assert.Same(li.pcgCrippleLastLevel, li.aSeaQueues[1].ToArray().Last());
            foreach (LogicShipsUC.PreComputedGame pcg in li.aSeaQueues[1])
            {
                LogicShipsUC.Sea master = pcg.Master(li.LS);
                // 20 ship cells, with per-column and per-row counts recomputed from the ship list
                // that must equal aiCol and aiRow.
                Assert.Equal(20, pcg.lShips.Count);
                Assert.Equal(aiFleet, Fleet(master));
                Assert.Equal(pcg.aiCol, Enumerable.Range(0, 10).Select(x => pcg.lShips.Count(xy => xy.x == x)));
                Assert.Equal(pcg.aiRow, Enumerable.Range(0, 10).Select(y => pcg.lShips.Count(xy => xy.y == y)));
                // The starter sea built from the master must have exactly one solution.
                Assert.Single(li.LS.Solve(pcg.Starter(li.LS, master), pcg.aiFleet, 2));
            }
        }

        [Fact]
        public void SecondInterfaceOnAFilledStoreDealsFromTheSharedQueues()
        {
            LogicShips_Interface li = NewInterface();
            li.cripple();
            LogicShips_Interface li2 = new LogicShips_Interface("");
            // li2 shares li's store, so its NewGame draws from the same queue object that li then
            // reports 4 entries for.
            li2.SetApplicationDataStore(li.oaApplicationData);
            li2.NewGame(1, true, false, null);
            Assert.Equal(4, li.aSeaQueues[1].Count);
        }

        [Fact]
        public void TutorialStepsCompleteOnTheMastersTiles()
        {
            LogicShips_Interface li = NewInterface();
            li.NewGame(2, true, false, null);
            li.tutorial_restart();
            // For each step, every reveal cell is painted with the master's tile, after which the
            // step must count as complete.
            for (int i = 0; i < li.TutorialSteps.Length; i++)
            {
                foreach (LogicShipsUC.XY xy in li.CurrentTutorialStep().aXYreveal)
                {
                    li.SelectBrush(li.GetTileFromMaster(xy.x, xy.y));
                    li.GridCellSelected(xy.x, xy.y);
                }
                Assert.True(li.tutorial_stepcomplete());
                li.tutorial_next();
            }
            Assert.True(li.CurrentComplete());
            // Finishing through the tutorial leaves GamesWon for difficulty 2 at 0, unlike the
            // plain win in the next test.
            Assert.Equal(0, li.stScores.Value(2, LogicShips_Interface.ScoreTable.GamesWon));
        }

        [Fact]
        public void PlayedGameIsWonAndRevealedGameLost()
        {
            LogicShips_Interface li = NewInterface();
            li.NewGame(2, true, false, null);
            for (int x = 0; x < 10; x++)
            {
                for (int y = 0; y < 10; y++)
                {
                    // Only ship cells are painted; completion ignores unpainted water, as
                    // CurrentCompleteComparesOnlyShipCells shows.
                    if (li.seaMaster.Ship(x, y)) { li.SelectBrush(li.GetTileFromMaster(x, y)); li.GridCellSelected(x, y); }
                }
            }
            Assert.True(li.CurrentComplete());
            Assert.Equal(1, li.stScores.Value(2, LogicShips_Interface.ScoreTable.GamesWon));
            li.NewGame(2, true, false, null);
            // Revealing a fresh game records one loss for difficulty 2.
            li.Reveal();
            Assert.Equal(1, li.stScores.Value(2, LogicShips_Interface.ScoreTable.GamesLost));
        }

        [Fact]
        public void ClueCellCannotBeOverwritten()
        {
            LogicShips_Interface li = NewInterface();
            li.NewGame(2, true, false, null);
            // The first clue is painted with water, but the cell keeps the master's tile.
            LogicShipsUC.XY xy = li.pcgCurrent.lClues[0];
            li.SelectBrush(LogicShipsUC.enumTile.water);
            li.GridCellSelected(xy.x, xy.y);
            Assert.Equal(li.GetTileFromMaster(xy.x, xy.y), li.GetTileFromCurrent(xy.x, xy.y));
        }

        [Fact]
        public void SavedGameLoadsTheSameBoard()
        {
            LogicShips_Interface li = NewInterface();
            li.NewGame(2, true, false, null);
            // One cell is changed so the current sea differs from the start sea before saving.
            li.SetTileCurrent(3, 3, LogicShipsUC.enumTile.east);
            byte[] b = new LogicShipsUC.SaveGame(li.pcgCurrent, li.seaCurrent).ToBytes();
            LogicShips_Interface li2 = NewInterface();
            li2.LoadGame(b);
            Assert.Equal(li.seaCurrent.aTiles, li2.seaCurrent.aTiles);
            Assert.Equal(li.seaStart.aTiles, li2.seaStart.aTiles);
            Assert.Equal(li.seaMaster.aTiles, li2.seaMaster.aTiles);
            // The loaded current sea carries the master's row counts.
            Assert.Equal(li.seaMaster.aiRow, li2.seaCurrent.aiRow);
        }

        [Fact]
        public void CurrentCompleteComparesOnlyShipCells()
        {
            LogicShips_Interface li = NewInterface();
            li.NewGame(2, true, false, null);
            li.tutorial_restart();
            // (7,4) is water and (6,8) a south end in the tutorial master. Unknown on water, or a
            // different ship tile on a ship cell, still counts as complete; unknown on a ship cell
            // or a ship on water does not.
            li.SetCurrentTo(li.seaMaster.Copy());
            li.SetTileCurrent(7, 4, LogicShipsUC.enumTile.unknown);
            li.SetTileCurrent(6, 8, LogicShipsUC.enumTile.middle);
            Assert.True(li.CurrentComplete());
            li.SetTileCurrent(6, 8, LogicShipsUC.enumTile.unknown);
            Assert.False(li.CurrentComplete());
            li.SetTileCurrent(6, 8, LogicShipsUC.enumTile.south);
            li.SetTileCurrent(7, 4, LogicShipsUC.enumTile.solo);
            Assert.False(li.CurrentComplete());
        }

        [Fact]
        public void FleetCounterCountsOnlyWholeShips()
        {
            // Row 0 holds west, middle, east at 0 to 2, a whole 3-ship. At 5 to 7, the east at 7
            // is overwritten with middle and nothing closes it. The lone north at (9,0) has
            // nothing below it. The solo at (9,9) and the north-south pair at (0,8)-(0,9) are
            // whole, giving {1, 1, 1, 0}.
            LogicShipsUC.Sea sea = new LogicShipsUC.Sea(10, 10, new int[10], new int[10]);
            LogicShipsUC.enumTile[] aRow = { LogicShipsUC.enumTile.west, LogicShipsUC.enumTile.middle, LogicShipsUC.enumTile.east };
            for (int x = 0; x < 3; x++) { sea.aTiles[x, 0] = aRow[x]; sea.aTiles[x + 5, 0] = aRow[x]; }
            sea.aTiles[7, 0] = LogicShipsUC.enumTile.middle;
            sea.aTiles[9, 9] = LogicShipsUC.enumTile.solo;
            sea.aTiles[0, 8] = LogicShipsUC.enumTile.north;
            sea.aTiles[0, 9] = LogicShipsUC.enumTile.south;
            sea.aTiles[9, 0] = LogicShipsUC.enumTile.north;
            Assert.Equal(new[] { 1, 1, 1, 0 }, Fleet(sea));
        }

        [Fact]
        public void ScoreTableStringRoundTripsAndABadOneStartsFresh()
        {
            LogicShips_Interface li = NewInterface();
            // After an increment and an averaged entry, the score string must round-trip exactly;
            // a malformed string gives the same text as a new ScoreTable(3).
            li.stScores.Increment(2, LogicShips_Interface.ScoreTable.GamesWon);
            li.stScores.AddToAverage(40, 1, LogicShips_Interface.ScoreTable.AverageWinSpeed, LogicShips_Interface.ScoreTable.TimedGamesWon);
            LogicShips_Interface li2 = new LogicShips_Interface(li.stScores.ToString());
            Assert.Equal(li.stScores.ToString(), li2.stScores.ToString());
            Assert.Equal(40, li2.stScores.Value(1, LogicShips_Interface.ScoreTable.AverageWinSpeed));
            LogicShips_Interface li3 = new LogicShips_Interface("3 1 2");
            Assert.Equal(new LogicShips_Interface.ScoreTable(3).ToString(), li3.stScores.ToString());
        }
    }
}
