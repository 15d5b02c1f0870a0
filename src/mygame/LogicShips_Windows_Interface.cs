using System.Collections;
using System.Resources;
using winls;
using serialmanager;

namespace mygame
{
    // LogicShips_Windows_Interface
    /// <summary>
    /// LogicShips_Windows_Interface
    /// </summary>
    public class LogicShips_Windows_Interface : LogicShips_Interface
    {
        /// <summary>
        /// Scoreboard
        /// </summary>
        public personal_scoreboard Scoreboard;

        /// <summary>
        /// saSerialApp
        /// </summary>
        public serial_application saSerialApp;

        /// <summary>
        /// LogicShips_Windows_Interface
        /// </summary>
        /// <param name="sScoreBoardString"></param>
        /// <param name="iXorKey"></param>
        public LogicShips_Windows_Interface(string sScoreBoardString,
                                                   ulong iXorKey): base(sScoreBoardString)
        {
            saSerialApp = new serial_application(iXorKey);
            // The serial code stays empty until SetSerial is called.
            sSerialCode = "";
        }

        /// <summary>
        /// RefreshGridImageFileNames
        /// </summary>
        public override void RefreshGridImageFileNames()
        {
            base.RefreshGridImageFileNames();
        }

        /// <summary>
        /// SetSerial
        /// </summary>
        /// <param name="sSerialCode"></param>
        public void SetSerial(string sSerialCode)
        {
            // The parameter shadows the inherited field, so "this." is required to assign it.
            this.sSerialCode = sSerialCode;
        }

        /// <summary>
        /// FinishedGame
        /// </summary>
        /// <param name="bWon"></param>
        /// <param name="iSeconds"></param>
        public override void FinishedGame(bool bWon, int iSeconds)
        {
            // The base call runs first so the score table already holds this game when the open
            // scoreboard redraws its labels.
            base.FinishedGame(bWon, iSeconds);

            // The scoreboard clears this field when its window closes, so labels are refreshed
            // only while a board is open.
            if (Scoreboard != null)
            {
                Scoreboard.UpdateLabels();
            }
        }

        /// <summary>
        /// OpenThemeResourceFile
        /// </summary>
        /// <param name="sFilename"></param>
        /// <param name="astr"></param>
        /// <returns></returns>
        public Hashtable OpenThemeResourceFile(string sFilename, string [] astr)
        {
            // Don't actually need astr.
            Hashtable tbl = new Hashtable();
            using (ResourceReader r = new ResourceReader(sFilename))
            {
                foreach (DictionaryEntry e in r)
                {
                    // Hashtable.Add throws ArgumentException on a repeated key, so a resource name
                    // appearing twice aborts the load.
                    tbl.Add(e.Key, e.Value);
                }
            }
            return tbl;
        }

        /// <summary>
        /// nag
        /// </summary>
        /// <param name="s"></param>
        public void nag(string s)
        {
            winls.nag nag = new winls.nag();
            nag.settext(s);
            // This is modal, so the caller waits until the reminder is dismissed.
            nag.ShowDialog();
        }
    }
}
