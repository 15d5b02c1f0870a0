using System;
using System.Collections.Generic;
using System.Text;

namespace mygame
{
    // LogicShipsUC
    /// <summary>
    /// The board: a fleet of ships hidden in a sea, with the number of ship cells of each row and
    /// column given. It holds the game being played as three seas: the solution (master), the
    /// clues it starts with (start) and the player's board (current).
    /// </summary>
    public class LogicShipsUC
    {
        /// <summary>
        /// The tiles of a cell, in the order of the brush buttons and their images.
        /// </summary>
        public enum enumTile { unknown, water, solo, middle, north, east, south, west }

        /// <summary>
        /// Difficulty: the sea queues, the score table's columns and the printed books.
        /// </summary>
        public enum Difficulty { Easy, Normal, Hard }

        /// <summary>
        /// XY
        /// </summary>
        public class XY
        {
            public int x;
            public int y;
            public XY(int x, int y)
            {
                this.x = x;
                this.y = y;
            }
        }

        public static Random rRandom = new Random();

        public int iWidth;
        public int iHeight;
        public LS LS;
        public PreComputedGame pcgCurrent;
        public Sea seaMaster;
        public Sea seaStart;
        public Sea seaCurrent;

        public LogicShipsUC(int iWidth, int iHeight)
        {
            this.iWidth = iWidth;
            this.iHeight = iHeight;
            LS = new LS();
        }

        public void Prepare_pcg_for_play(PreComputedGame pcg)
        {
            pcgCurrent = pcg;
            seaMaster = pcg.Master(LS);
            seaStart = pcg.Starter(LS, seaMaster);
        }

        public void SetCurrentToStart()
        {
            SetCurrentTo(seaStart.Copy());
        }

        public void SetCurrentTo(Sea sea)
        {
            seaCurrent = sea;
        }

        public enumTile GetTileFromCurrent(int x, int y) { return seaCurrent.aTiles[x, y]; }
        public enumTile GetTileFromMaster(int x, int y) { return seaMaster.aTiles[x, y]; }
        public enumTile GetTileFromStart(int x, int y) { return seaStart.aTiles[x, y]; }
        public void SetTileCurrent(int x, int y, enumTile t) { seaCurrent.aTiles[x, y] = t; }
        public int RowPopulation(int i) { return seaMaster.aiRow[i]; }
        public int ColPopulation(int i) { return seaMaster.aiCol[i]; }

        /// <summary>
        /// True when the ship tiles of the current sea stand exactly on the master's ship cells.
        /// Unknown cells count as no ship.
        /// </summary>
        public bool CurrentComplete()
        {
            for (int y = 0; y < iHeight; y++)
            {
                for (int x = 0; x < iWidth; x++)
                {
                    if (seaCurrent.Ship(x, y) != seaMaster.Ship(x, y)) { return false; }
                }
            }
            return true;
        }

        public FleetCounter FleetCounterCurrent()
        {
            return new FleetCounter(seaCurrent);
        }

        // Sea
        /// <summary>
        /// The tiles of a board, with the row and column counts of its puzzle.
        /// </summary>
        public class Sea
        {
            public int iWidth;
            public int iHeight;
            public enumTile[,] aTiles;
            public int[] aiCol;
            public int[] aiRow;

            public Sea(int iWidth, int iHeight, int[] aiCol, int[] aiRow)
            {
                this.iWidth = iWidth;
                this.iHeight = iHeight;
                this.aiCol = aiCol;
                this.aiRow = aiRow;
                aTiles = new enumTile[iWidth, iHeight];
            }

            public bool Ship(int x, int y)
            {
                return (x >= 0) && (y >= 0) && (x < iWidth) && (y < iHeight) && (aTiles[x, y] >= enumTile.solo);
            }

            public Sea Copy()
            {
                return ToSea(this);
            }

            /// <summary>
            /// These tiles with the size and counts of the given sea.
            /// </summary>
            public Sea ToSea(Sea seaCounts)
            {
                Sea s = new Sea(seaCounts.iWidth, seaCounts.iHeight, seaCounts.aiCol, seaCounts.aiRow);
                Array.Copy(aTiles, s.aTiles, aTiles.Length);
                return s;
            }
        }

        // FleetCounter
        /// <summary>
        /// How many whole ships of each length a sea shows: a solo; west, middles and east in a
        /// row; or north, middles and south in a column.
        /// </summary>
        public class FleetCounter
        {
            int[] aiShips;

            public FleetCounter(Sea sea)
            {
                aiShips = new int[Math.Max(sea.iWidth, sea.iHeight) + 1];
                for (int y = 0; y < sea.iHeight; y++)
                {
                    for (int x = 0; x < sea.iWidth; x++)
                    {
                        if (sea.aTiles[x, y] == enumTile.solo) { aiShips[1]++; }
                        if (sea.aTiles[x, y] == enumTile.west) { CountShip(sea, x, y, 1, 0, enumTile.east); }
                        if (sea.aTiles[x, y] == enumTile.north) { CountShip(sea, x, y, 0, 1, enumTile.south); }
                    }
                }
            }

            void CountShip(Sea sea, int x, int y, int dx, int dy, enumTile tEnd)
            {
                int iLength = 1;
                do { x += dx; y += dy; iLength++; }
                while ((x < sea.iWidth) && (y < sea.iHeight) && (sea.aTiles[x, y] == enumTile.middle));
                if ((x < sea.iWidth) && (y < sea.iHeight) && (sea.aTiles[x, y] == tEnd)) { aiShips[iLength]++; }
            }

            public int Get(int iLength)
            {
                return (iLength < aiShips.Length) ? aiShips[iLength] : 0;
            }
        }

        // PreComputedGame
        /// <summary>
        /// A puzzle: its ship cells, its clue cells, its counts and its fleet. aiFleet[i] is the
        /// number of ships of length i+1.
        /// </summary>
        public class PreComputedGame
        {
            public int iWidth;
            public int iHeight;
            public int[] aiCol;
            public int[] aiRow;
            public int[] aiFleet;
            public List<XY> lShips = new List<XY>();
            public List<XY> lClues = new List<XY>();

            /// <summary>
            /// Places the fleet at random, no two ships touching, and keeps just enough clue
            /// cells for exactly one solution: more for an easy game, fewer for a hard one.
            /// </summary>
            public PreComputedGame(bool bEasy, bool bHard, LS ls, int[] aiFleet, int iWidth, int iHeight)
            {
                this.iWidth = iWidth;
                this.iHeight = iHeight;
                this.aiFleet = aiFleet;
                bool[,] abShips = null;
                while (abShips == null) { abShips = ls.RandomFleet(aiFleet, iWidth, iHeight); }
                aiCol = new int[iWidth];
                aiRow = new int[iHeight];
                for (int y = 0; y < iHeight; y++)
                {
                    for (int x = 0; x < iWidth; x++)
                    {
                        if (abShips[x, y]) { lShips.Add(new XY(x, y)); aiCol[x]++; aiRow[y]++; }
                    }
                }
                Sea master = Master(ls);
                // Each other solution misses a ship cell of the master: that cell becomes a clue,
                // until only the master fits.
                List<bool[,]> lSolutions = ls.Solve(Starter(ls, master), aiFleet, 2);
                while (lSolutions.Count > 1)
                {
                    bool[,] abOther = SameShips(master, lSolutions[0]) ? lSolutions[1] : lSolutions[0];
                    List<XY> lDiffer = new List<XY>();
                    for (int y = 0; y < iHeight; y++)
                    {
                        for (int x = 0; x < iWidth; x++)
                        {
                            if (!abOther[x, y] && master.Ship(x, y)) { lDiffer.Add(new XY(x, y)); }
                        }
                    }
                    lClues.Add(lDiffer[rRandom.Next(lDiffer.Count)]);
                    lSolutions = ls.Solve(Starter(ls, master), aiFleet, 2);
                }
                // A hard puzzle keeps only the clues it cannot do without.
                if (bHard)
                {
                    for (int i = lClues.Count - 1; i >= 0; i--)
                    {
                        XY xy = lClues[i];
                        lClues.RemoveAt(i);
                        if (ls.Solve(Starter(ls, master), aiFleet, 2).Count > 1) { lClues.Insert(i, xy); }
                    }
                }
                if (bEasy)
                {
                    // Three more ship cells become clues.
                    int iClues = lClues.Count + 3;
                    while (lClues.Count < iClues)
                    {
                        XY xy = lShips[rRandom.Next(lShips.Count)];
                        if (Starter(ls, master).aTiles[xy.x, xy.y] == enumTile.unknown) { lClues.Add(xy); }
                    }
                }
            }

            static bool SameShips(Sea master, bool[,] abShips)
            {
                for (int y = 0; y < master.iHeight; y++)
                {
                    for (int x = 0; x < master.iWidth; x++)
                    {
                        if (abShips[x, y] != master.Ship(x, y)) { return false; }
                    }
                }
                return true;
            }

            /// <summary>
            /// Reads a puzzle code: hexadecimal digits, width and height, the column and row
            /// counts, the ship cells and the clue cells (each a count of two digits, low digit
            /// first, then x,y pairs), then the fleet (a count, its lengths' numbers) and a 0.
            /// </summary>
            public PreComputedGame(String sCode)
            {
                int iPos = 0;
                iWidth = Digit(sCode, ref iPos);
                iHeight = Digit(sCode, ref iPos);
                aiCol = new int[iWidth];
                aiRow = new int[iHeight];
                for (int x = 0; x < iWidth; x++) { aiCol[x] = Digit(sCode, ref iPos); }
                for (int y = 0; y < iHeight; y++) { aiRow[y] = Digit(sCode, ref iPos); }
                ReadCells(sCode, ref iPos, lShips);
                ReadCells(sCode, ref iPos, lClues);
                aiFleet = new int[Digit(sCode, ref iPos)];
                for (int i = 0; i < aiFleet.Length; i++) { aiFleet[i] = Digit(sCode, ref iPos); }
            }

            static int Digit(String sCode, ref int iPos)
            {
                return Convert.ToInt32(sCode.Substring(iPos++, 1), 16);
            }

            static void ReadCells(String sCode, ref int iPos, List<XY> lCells)
            {
                int iCount = Digit(sCode, ref iPos);
                iCount += 16 * Digit(sCode, ref iPos);
                for (int i = 0; i < iCount; i++)
                {
                    int x = Digit(sCode, ref iPos);
                    lCells.Add(new XY(x, Digit(sCode, ref iPos)));
                }
            }

            /// <summary>
            /// The puzzle code that the String constructor reads.
            /// </summary>
            public override String ToString()
            {
                StringBuilder sb = new StringBuilder();
                sb.AppendFormat("{0:X}{1:X}", iWidth, iHeight);
                foreach (int i in aiCol) { sb.AppendFormat("{0:X}", i); }
                foreach (int i in aiRow) { sb.AppendFormat("{0:X}", i); }
                foreach (List<XY> lCells in new List<XY>[] { lShips, lClues })
                {
                    sb.AppendFormat("{0:X}{1:X}", lCells.Count % 16, lCells.Count / 16);
                    foreach (XY xy in lCells) { sb.AppendFormat("{0:X}{1:X}", xy.x, xy.y); }
                }
                sb.AppendFormat("{0:X}", aiFleet.Length);
                foreach (int i in aiFleet) { sb.AppendFormat("{0:X}", i); }
                return sb.Append("0").ToString();
            }

            /// <summary>
            /// The solution: each ship cell shaped by its neighbours, water elsewhere.
            /// </summary>
            public Sea Master(LS ls)
            {
                bool[,] abShips = new bool[iWidth, iHeight];
                foreach (XY xy in lShips) { abShips[xy.x, xy.y] = true; }
                Sea sea = new Sea(iWidth, iHeight, aiCol, aiRow);
                ls.ShapeTiles(sea, abShips);
                return sea;
            }

            /// <summary>
            /// The start of play: the clue cells hold the master's tile, all others are unknown.
            /// </summary>
            public Sea Starter(LS ls, Sea master)
            {
                Sea sea = new Sea(iWidth, iHeight, aiCol, aiRow);
                foreach (XY xy in lClues) { sea.aTiles[xy.x, xy.y] = master.aTiles[xy.x, xy.y]; }
                return sea;
            }
        }

        // SaveGame
        /// <summary>
        /// A saved game: the puzzle's code, a line break, then the board's tiles as one digit a
        /// cell, row by row.
        /// </summary>
        public class SaveGame
        {
            public PreComputedGame pcg;
            public Sea sg;

            public SaveGame(PreComputedGame pcg, Sea sg)
            {
                this.pcg = pcg;
                this.sg = sg;
            }

            public SaveGame(byte[] b)
            {
                String[] asParts = Encoding.ASCII.GetString(b).Split('\n');
                pcg = new PreComputedGame(asParts[0]);
                sg = new Sea(pcg.iWidth, pcg.iHeight, pcg.aiCol, pcg.aiRow);
                for (int i = 0; i < pcg.iWidth * pcg.iHeight; i++)
                {
                    sg.aTiles[i % pcg.iWidth, i / pcg.iWidth] = (enumTile)(asParts[1][i] - '0');
                }
            }

            public byte[] ToBytes()
            {
                StringBuilder sb = new StringBuilder(pcg.ToString()).Append('\n');
                for (int y = 0; y < sg.iHeight; y++)
                {
                    for (int x = 0; x < sg.iWidth; x++) { sb.Append((int)sg.aTiles[x, y]); }
                }
                return Encoding.ASCII.GetBytes(sb.ToString());
            }
        }
    }
}
