/*
 * A tool window that steps the player through the tutorial held in the shared game interface. Each
 * button calls one tutorial method on that interface and then UpdateStep. UpdateStep reloads the
 * instructions, enables Next only once the current step is complete, and redraws the main board.
 * Closing the window clears MainForm.tut and starts a new game.
 */
using System;
using System.Windows.Forms;
using mygame;

namespace winls {
    public partial class tutorial : Form {
        /// <summary>
        /// Both fields are set by MainForm before UpdateStep is first called; UpdateStep uses them
        /// without null checks.
        /// </summary>
        public LogicShips_Windows_Interface LogicShipsInterface;
        public MainForm MainForm;

        public tutorial() {
            InitializeComponent();
        }

        /// <summary>
        /// Shows the current step and its cells; Next opens once the step is done.
        /// </summary>
        public void UpdateStep() {
            label_instructions.Text = LogicShipsInterface.CurrentTutorialInstructions();
            button_next.Enabled = LogicShipsInterface.tutorial_stepcomplete();
            MainForm.RefreshBoard();
        }

        private void button_restart_Click(object sender, EventArgs e) {
            LogicShipsInterface.tutorial_restart();
            UpdateStep();
        }

        private void button_undo_Click(object sender, EventArgs e) {
            LogicShipsInterface.tutorial_undo();
            UpdateStep();
        }

        private void button_redo_Click(object sender, EventArgs e) {
            LogicShipsInterface.tutorial_redo();
            UpdateStep();
        }

        private void button_next_Click(object sender, EventArgs e) {
            LogicShipsInterface.tutorial_next();
            UpdateStep();
        }

        private void tutorial_FormClosed(object sender, FormClosedEventArgs e) {
            // Back to the game, with a new puzzle.
            MainForm.tut = null;
            MainForm.NewGame();
        }
    }
}
