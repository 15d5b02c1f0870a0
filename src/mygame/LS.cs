using System;
using System.Collections.Generic;

namespace mygame
{
    // LS
    /// <summary>
    /// The solver: finds the fleets that fit a sea's clues and its row and column counts, and
    /// places fleets at random for new puzzles. No two ships touch, not even at a corner.
    /// </summary>
    public class LS
    {
        int iWidth;
        int iHeight;
        LogicShipsUC.enumTile[,] aClues;
        int[] aiColLeft;
        int[] aiRowLeft;
        int[] aiFleetLeft;
        // Counts, for each cell, the placed ships that cover it or the water around them.
        int[,] aiBlocked;
        bool[,] abShip;
        int iLimit;
        List<bool[,]> lSolutions;

        /// <summary>
        /// The ship cells of each fleet that fits the sea's clue tiles and counts, at most iLimit
        /// of them. aiFleet[i] is the number of ships of length i+1.
        /// </summary>
        public List<bool[,]> Solve(LogicShipsUC.Sea sea, int[] aiFleet, int iLimit)
        {
            Begin(sea.iWidth, sea.iHeight, aiFleet);
            aClues = sea.aTiles;
            aiColLeft = (int[])sea.aiCol.Clone();
            aiRowLeft = (int[])sea.aiRow.Clone();
            this.iLimit = iLimit;
            lSolutions = new List<bool[,]>();
            Search(0);
            return lSolutions;
        }

        /// <summary>
        /// A fleet placed at random, longest ships first; null when a ship finds no room.
        /// </summary>
        public bool[,] RandomFleet(int[] aiFleet, int iWidth, int iHeight)
        {
            Begin(iWidth, iHeight, aiFleet);
            aClues = new LogicShipsUC.enumTile[iWidth, iHeight];
            aiColLeft = new int[iWidth];
            aiRowLeft = new int[iHeight];
            for (int x = 0; x < iWidth; x++) { aiColLeft[x] = iHeight; }
            for (int y = 0; y < iHeight; y++) { aiRowLeft[y] = iWidth; }
            for (int iLength = aiFleet.Length; iLength >= 1; iLength--)
            {
                for (int n = 0; n < aiFleet[iLength - 1]; n++)
                {
                    List<int[]> lPlaces = new List<int[]>();
                    for (int iCell = 0; iCell < iWidth * iHeight; iCell++)
                    {
                        for (int d = 0; d < 2; d++)
                        {
                            if (Fits(iCell % iWidth, iCell / iWidth, 1 - d, d, iLength))
                            { lPlaces.Add(new int[] { iCell % iWidth, iCell / iWidth, 1 - d, d }); }
                        }
                    }
                    if (lPlaces.Count == 0) { return null; }
                    int[] a = lPlaces[LogicShipsUC.rRandom.Next(lPlaces.Count)];
                    Mark(a[0], a[1], a[2], a[3], iLength, 1);
                }
            }
            return abShip;
        }

        /// <summary>
        /// Gives each ship cell its tile from its neighbours, and every other cell water.
        /// </summary>
        public void ShapeTiles(LogicShipsUC.Sea sea, bool[,] abShips)
        {
            for (int y = 0; y < sea.iHeight; y++)
            {
                for (int x = 0; x < sea.iWidth; x++)
                {
                    bool bWest = (x > 0) && abShips[x - 1, y];
                    bool bEast = (x < sea.iWidth - 1) && abShips[x + 1, y];
                    bool bNorth = (y > 0) && abShips[x, y - 1];
                    bool bSouth = (y < sea.iHeight - 1) && abShips[x, y + 1];
                    LogicShipsUC.enumTile t = LogicShipsUC.enumTile.solo;
                    if (!abShips[x, y]) { t = LogicShipsUC.enumTile.water; }
                    else if (bWest || bEast) { t = bWest ? (bEast ? LogicShipsUC.enumTile.middle : LogicShipsUC.enumTile.east) : LogicShipsUC.enumTile.west; }
                    else if (bNorth || bSouth) { t = bNorth ? (bSouth ? LogicShipsUC.enumTile.middle : LogicShipsUC.enumTile.south) : LogicShipsUC.enumTile.north; }
                    sea.aTiles[x, y] = t;
                }
            }
        }

        void Begin(int iWidth, int iHeight, int[] aiFleet)
        {
            this.iWidth = iWidth;
            this.iHeight = iHeight;
            aiFleetLeft = (int[])aiFleet.Clone();
            aiBlocked = new int[iWidth, iHeight];
            abShip = new bool[iWidth, iHeight];
        }

        // Decides the cells in reading order: each free cell is water or the first cell of a ship
        // lying to its right or standing below it, so each fleet is found once.
        void Search(int iCell)
        {
            int x = iCell % iWidth;
            int y = iCell / iWidth;
            if (lSolutions.Count >= iLimit) { return; }
            // A row is finished when the search leaves it: all its ship cells must be placed.
            if ((x == 0) && (y > 0) && (aiRowLeft[y - 1] != 0)) { return; }
            // And each row and column below must still have room for the ship cells it lacks.
            if ((x == 0) && (y < iHeight))
            {
                for (int cx = 0; cx < iWidth; cx++)
                {
                    if (aiColLeft[cx] > Room(cx, y, 0, 1)) { return; }
                }
                for (int cy = y + 1; cy < iHeight; cy++)
                {
                    if (aiRowLeft[cy] > Room(0, cy, 1, 0)) { return; }
                }
                // And the longest ship still to place needs a run of free cells that long, in a
                // row or a column that lacks as many.
                int iLongest = aiFleetLeft.Length;
                while ((iLongest > 0) && (aiFleetLeft[iLongest - 1] == 0)) { iLongest--; }
                bool bRoom = (iLongest < 2);
                for (int cy = y; (cy < iHeight) && !bRoom; cy++) { bRoom = Run(0, cy, 1, 0, iLongest); }
                for (int cx = 0; (cx < iWidth) && !bRoom; cx++) { bRoom = Run(cx, y, 0, 1, iLongest); }
                if (!bRoom) { return; }
            }
            if (y == iHeight)
            {
                if (Array.TrueForAll(aiFleetLeft, i => i == 0)) { lSolutions.Add((bool[,])abShip.Clone()); }
                return;
            }
            if (aiRowLeft[y] > Room(x, y, 1, 0)) { return; }
            if (abShip[x, y]) { Search(iCell + 1); return; }
            bool bShipClue = aClues[x, y] >= LogicShipsUC.enumTile.solo;
            if (!bShipClue) { Search(iCell + 1); }
            if (aiBlocked[x, y] > 0) { return; }
            for (int iLength = 1; iLength <= aiFleetLeft.Length; iLength++)
            {
                if (aiFleetLeft[iLength - 1] == 0) { continue; }
                for (int d = 0; d < (iLength == 1 ? 1 : 2); d++)
                {
                    if (Fits(x, y, 1 - d, d, iLength))
                    {
                        Mark(x, y, 1 - d, d, iLength, 1);
                        Search(iCell + 1);
                        Mark(x, y, 1 - d, d, iLength, -1);
                    }
                }
            }
        }

        // The free cells from (x, y) to the edge, right or down: no ship, no water around one,
        // no water clue.
        int Room(int x, int y, int dx, int dy)
        {
            int iRoom = 0;
            for (; (x < iWidth) && (y < iHeight); x += dx, y += dy)
            {
                if (Free(x, y, dx)) { iRoom++; }
            }
            return iRoom;
        }

        // Whether a cell can still take a ship cell: no ship, no water around one, no water clue,
        // and its column (for a row, dx 1) or its row still lacks ship cells.
        bool Free(int x, int y, int dx)
        {
            return (aiBlocked[x, y] == 0) && (aClues[x, y] != LogicShipsUC.enumTile.water)
                && (((dx == 1) ? aiColLeft[x] : aiRowLeft[y]) > 0);
        }

        // Whether a ship of this length could lie from (x, y) on, right or down, by the counts.
        bool Run(int x, int y, int dx, int dy, int iLength)
        {
            if (((dx == 1) ? aiRowLeft[y] : aiColLeft[x]) < iLength) { return false; }
            int iRun = 0;
            for (; (x < iWidth) && (y < iHeight) && (iRun < iLength); x += dx, y += dy)
            {
                iRun = Free(x, y, dx) ? iRun + 1 : 0;
            }
            return iRun >= iLength;
        }

        bool Fits(int x, int y, int dx, int dy, int iLength)
        {
            int ex = x + dx * (iLength - 1);
            int ey = y + dy * (iLength - 1);
            if ((ex >= iWidth) || (ey >= iHeight)) { return false; }
            if ((dx == 1) ? (aiRowLeft[y] < iLength) : (aiColLeft[x] < iLength)) { return false; }
            for (int i = 0; i < iLength; i++)
            {
                int cx = x + dx * i;
                int cy = y + dy * i;
                if ((aiBlocked[cx, cy] > 0) || (aiColLeft[cx] < 1) || (aiRowLeft[cy] < 1)) { return false; }
                if ((aClues[cx, cy] != LogicShipsUC.enumTile.unknown) && (aClues[cx, cy] != TileAt(i, iLength, dx))) { return false; }
            }
            // The water around the ship must hold no ship clue.
            for (int cy = Math.Max(0, y - 1); cy <= Math.Min(iHeight - 1, ey + 1); cy++)
            {
                for (int cx = Math.Max(0, x - 1); cx <= Math.Min(iWidth - 1, ex + 1); cx++)
                {
                    bool bOnShip = (cx >= x) && (cx <= ex) && (cy >= y) && (cy <= ey);
                    if ((!bOnShip) && (aClues[cx, cy] >= LogicShipsUC.enumTile.solo)) { return false; }
                }
            }
            return true;
        }

        static LogicShipsUC.enumTile TileAt(int i, int iLength, int dx)
        {
            if (iLength == 1) { return LogicShipsUC.enumTile.solo; }
            if (i == 0) { return (dx == 1) ? LogicShipsUC.enumTile.west : LogicShipsUC.enumTile.north; }
            if (i == iLength - 1) { return (dx == 1) ? LogicShipsUC.enumTile.east : LogicShipsUC.enumTile.south; }
            return LogicShipsUC.enumTile.middle;
        }

        // Places (iSign 1) or lifts (iSign -1) a ship.
        void Mark(int x, int y, int dx, int dy, int iLength, int iSign)
        {
            int ex = x + dx * (iLength - 1);
            int ey = y + dy * (iLength - 1);
            aiFleetLeft[iLength - 1] -= iSign;
            for (int i = 0; i < iLength; i++)
            {
                abShip[x + dx * i, y + dy * i] = (iSign > 0);
                aiColLeft[x + dx * i] -= iSign;
                aiRowLeft[y + dy * i] -= iSign;
            }
            for (int cy = Math.Max(0, y - 1); cy <= Math.Min(iHeight - 1, ey + 1); cy++)
            {
                for (int cx = Math.Max(0, x - 1); cx <= Math.Min(iWidth - 1, ex + 1); cx++)
                { aiBlocked[cx, cy] += iSign; }
            }
        }
    }
}
