namespace winls
{
    partial class tutorial
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.label_instructions = new System.Windows.Forms.Label();
            this.button_restart = new System.Windows.Forms.Button();
            this.button_undo = new System.Windows.Forms.Button();
            this.button_redo = new System.Windows.Forms.Button();
            this.button_next = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label_instructions
            // 
            this.label_instructions.Location = new System.Drawing.Point(8, 8);
            this.label_instructions.Name = "label_instructions";
            this.label_instructions.Size = new System.Drawing.Size(368, 128);
            this.label_instructions.TabIndex = 0;
            // 
            // button_restart
            // 
            this.button_restart.Location = new System.Drawing.Point(8, 144);
            this.button_restart.Name = "button_restart";
            this.button_restart.Size = new System.Drawing.Size(88, 23);
            this.button_restart.TabIndex = 1;
            this.button_restart.Text = "Restart";
            this.button_restart.UseVisualStyleBackColor = true;
            this.button_restart.Click += new System.EventHandler(this.button_restart_Click);
            // 
            // button_undo
            // 
            this.button_undo.Location = new System.Drawing.Point(101, 144);
            this.button_undo.Name = "button_undo";
            this.button_undo.Size = new System.Drawing.Size(88, 23);
            this.button_undo.TabIndex = 2;
            this.button_undo.Text = "Undo";
            this.button_undo.UseVisualStyleBackColor = true;
            this.button_undo.Click += new System.EventHandler(this.button_undo_Click);
            // 
            // button_redo
            // 
            this.button_redo.Location = new System.Drawing.Point(194, 144);
            this.button_redo.Name = "button_redo";
            this.button_redo.Size = new System.Drawing.Size(88, 23);
            this.button_redo.TabIndex = 3;
            this.button_redo.Text = "Redo";
            this.button_redo.UseVisualStyleBackColor = true;
            this.button_redo.Click += new System.EventHandler(this.button_redo_Click);
            // 
            // button_next
            // 
            this.button_next.Location = new System.Drawing.Point(288, 144);
            this.button_next.Name = "button_next";
            this.button_next.Size = new System.Drawing.Size(88, 23);
            this.button_next.TabIndex = 4;
            this.button_next.Text = "Next";
            this.button_next.UseVisualStyleBackColor = true;
            this.button_next.Click += new System.EventHandler(this.button_next_Click);
            // 
            // tutorial
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(384, 175);
            this.Controls.Add(this.button_next);
            this.Controls.Add(this.button_redo);
            this.Controls.Add(this.button_undo);
            this.Controls.Add(this.button_restart);
            this.Controls.Add(this.label_instructions);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "tutorial";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Tutorial";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.tutorial_FormClosed);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label label_instructions;
        private System.Windows.Forms.Button button_restart;
        private System.Windows.Forms.Button button_undo;
        private System.Windows.Forms.Button button_redo;
        private System.Windows.Forms.Button button_next;
    }
}
