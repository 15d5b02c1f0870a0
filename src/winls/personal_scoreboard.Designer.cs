#pragma warning disable 1591

namespace winls
{
    partial class personal_scoreboard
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(personal_scoreboard));
            label1 = new System.Windows.Forms.Label();
            label3 = new System.Windows.Forms.Label();
            label4 = new System.Windows.Forms.Label();
            label5 = new System.Windows.Forms.Label();
            label6 = new System.Windows.Forms.Label();
            label_won_0 = new System.Windows.Forms.Label();
            label_fastestwin_0 = new System.Windows.Forms.Label();
            label_lost_0 = new System.Windows.Forms.Label();
            label_averagewin_0 = new System.Windows.Forms.Label();
            label_averageplay_0 = new System.Windows.Forms.Label();
            button1 = new System.Windows.Forms.Button();
            button2 = new System.Windows.Forms.Button();
            label_averageplay_1 = new System.Windows.Forms.Label();
            label_averagewin_1 = new System.Windows.Forms.Label();
            label_lost_1 = new System.Windows.Forms.Label();
            label_fastestwin_1 = new System.Windows.Forms.Label();
            label_won_1 = new System.Windows.Forms.Label();
            label_averageplay_2 = new System.Windows.Forms.Label();
            label_averagewin_2 = new System.Windows.Forms.Label();
            label_lost_2 = new System.Windows.Forms.Label();
            label_fastestwin_2 = new System.Windows.Forms.Label();
            label_won_2 = new System.Windows.Forms.Label();
            label16 = new System.Windows.Forms.Label();
            label17 = new System.Windows.Forms.Label();
            label18 = new System.Windows.Forms.Label();
            SuspendLayout();
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            label1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            label1.Location = new System.Drawing.Point(8, 32);
            label1.MinimumSize = new System.Drawing.Size(160, 20);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(160, 20);
            label1.TabIndex = 0;
            label1.Text = "Games Won";
            label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            label3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            label3.Location = new System.Drawing.Point(8, 80);
            label3.MinimumSize = new System.Drawing.Size(160, 20);
            label3.Name = "label3";
            label3.Size = new System.Drawing.Size(160, 20);
            label3.TabIndex = 2;
            label3.Text = "Games Forfeited";
            label3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            label4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            label4.Location = new System.Drawing.Point(8, 56);
            label4.MinimumSize = new System.Drawing.Size(160, 20);
            label4.Name = "label4";
            label4.Size = new System.Drawing.Size(160, 20);
            label4.TabIndex = 3;
            label4.Text = "Fastest Win";
            label4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label5
            // 
            label5.AutoSize = true;
            label5.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            label5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            label5.Location = new System.Drawing.Point(8, 104);
            label5.MinimumSize = new System.Drawing.Size(160, 20);
            label5.Name = "label5";
            label5.Size = new System.Drawing.Size(160, 20);
            label5.TabIndex = 4;
            label5.Text = "Average Timed Win";
            label5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label6
            // 
            label6.AutoSize = true;
            label6.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            label6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            label6.Location = new System.Drawing.Point(8, 128);
            label6.MinimumSize = new System.Drawing.Size(160, 20);
            label6.Name = "label6";
            label6.Size = new System.Drawing.Size(160, 20);
            label6.TabIndex = 5;
            label6.Text = "Average Timed Play";
            label6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_won_0
            // 
            label_won_0.AutoSize = true;
            label_won_0.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            label_won_0.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            label_won_0.Location = new System.Drawing.Point(176, 32);
            label_won_0.MinimumSize = new System.Drawing.Size(96, 20);
            label_won_0.Name = "label_won_0";
            label_won_0.Size = new System.Drawing.Size(96, 20);
            label_won_0.TabIndex = 7;
            label_won_0.Text = "Score";
            label_won_0.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_fastestwin_0
            // 
            label_fastestwin_0.AutoSize = true;
            label_fastestwin_0.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            label_fastestwin_0.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            label_fastestwin_0.Location = new System.Drawing.Point(176, 56);
            label_fastestwin_0.MinimumSize = new System.Drawing.Size(96, 20);
            label_fastestwin_0.Name = "label_fastestwin_0";
            label_fastestwin_0.Size = new System.Drawing.Size(96, 20);
            label_fastestwin_0.TabIndex = 8;
            label_fastestwin_0.Text = "Score";
            label_fastestwin_0.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_lost_0
            // 
            label_lost_0.AutoSize = true;
            label_lost_0.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            label_lost_0.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            label_lost_0.Location = new System.Drawing.Point(176, 80);
            label_lost_0.MinimumSize = new System.Drawing.Size(96, 20);
            label_lost_0.Name = "label_lost_0";
            label_lost_0.Size = new System.Drawing.Size(96, 20);
            label_lost_0.TabIndex = 9;
            label_lost_0.Text = "Score";
            label_lost_0.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_averagewin_0
            // 
            label_averagewin_0.AutoSize = true;
            label_averagewin_0.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            label_averagewin_0.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            label_averagewin_0.Location = new System.Drawing.Point(176, 104);
            label_averagewin_0.MinimumSize = new System.Drawing.Size(96, 20);
            label_averagewin_0.Name = "label_averagewin_0";
            label_averagewin_0.Size = new System.Drawing.Size(96, 20);
            label_averagewin_0.TabIndex = 10;
            label_averagewin_0.Text = "Score";
            label_averagewin_0.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_averageplay_0
            // 
            label_averageplay_0.AutoSize = true;
            label_averageplay_0.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            label_averageplay_0.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            label_averageplay_0.Location = new System.Drawing.Point(176, 128);
            label_averageplay_0.MinimumSize = new System.Drawing.Size(96, 20);
            label_averageplay_0.Name = "label_averageplay_0";
            label_averageplay_0.Size = new System.Drawing.Size(96, 20);
            label_averageplay_0.TabIndex = 11;
            label_averageplay_0.Text = "Score";
            label_averageplay_0.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // button1
            // 
            button1.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            button1.Location = new System.Drawing.Point(320, 160);
            button1.Name = "button1";
            button1.Size = new System.Drawing.Size(88, 24);
            button1.TabIndex = 12;
            button1.Text = "Close";
            button1.UseVisualStyleBackColor = true;
            button1.Click += button1_Click;
            // 
            // button2
            // 
            button2.Location = new System.Drawing.Point(112, 160);
            button2.Name = "button2";
            button2.Size = new System.Drawing.Size(88, 24);
            button2.TabIndex = 13;
            button2.Text = "Reset Values";
            button2.UseVisualStyleBackColor = true;
            button2.Click += button2_Click;
            // 
            // label_averageplay_1
            // 
            label_averageplay_1.AutoSize = true;
            label_averageplay_1.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            label_averageplay_1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            label_averageplay_1.Location = new System.Drawing.Point(280, 128);
            label_averageplay_1.MinimumSize = new System.Drawing.Size(96, 20);
            label_averageplay_1.Name = "label_averageplay_1";
            label_averageplay_1.Size = new System.Drawing.Size(96, 20);
            label_averageplay_1.TabIndex = 18;
            label_averageplay_1.Text = "Score";
            label_averageplay_1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_averagewin_1
            // 
            label_averagewin_1.AutoSize = true;
            label_averagewin_1.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            label_averagewin_1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            label_averagewin_1.Location = new System.Drawing.Point(280, 104);
            label_averagewin_1.MinimumSize = new System.Drawing.Size(96, 20);
            label_averagewin_1.Name = "label_averagewin_1";
            label_averagewin_1.Size = new System.Drawing.Size(96, 20);
            label_averagewin_1.TabIndex = 17;
            label_averagewin_1.Text = "Score";
            label_averagewin_1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_lost_1
            // 
            label_lost_1.AutoSize = true;
            label_lost_1.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            label_lost_1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            label_lost_1.Location = new System.Drawing.Point(280, 80);
            label_lost_1.MinimumSize = new System.Drawing.Size(96, 20);
            label_lost_1.Name = "label_lost_1";
            label_lost_1.Size = new System.Drawing.Size(96, 20);
            label_lost_1.TabIndex = 16;
            label_lost_1.Text = "Score";
            label_lost_1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_fastestwin_1
            // 
            label_fastestwin_1.AutoSize = true;
            label_fastestwin_1.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            label_fastestwin_1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            label_fastestwin_1.Location = new System.Drawing.Point(280, 56);
            label_fastestwin_1.MinimumSize = new System.Drawing.Size(96, 20);
            label_fastestwin_1.Name = "label_fastestwin_1";
            label_fastestwin_1.Size = new System.Drawing.Size(96, 20);
            label_fastestwin_1.TabIndex = 15;
            label_fastestwin_1.Text = "Score";
            label_fastestwin_1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_won_1
            // 
            label_won_1.AutoSize = true;
            label_won_1.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            label_won_1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            label_won_1.Location = new System.Drawing.Point(280, 32);
            label_won_1.MinimumSize = new System.Drawing.Size(96, 20);
            label_won_1.Name = "label_won_1";
            label_won_1.Size = new System.Drawing.Size(96, 20);
            label_won_1.TabIndex = 14;
            label_won_1.Text = "Score";
            label_won_1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_averageplay_2
            // 
            label_averageplay_2.AutoSize = true;
            label_averageplay_2.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            label_averageplay_2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            label_averageplay_2.Location = new System.Drawing.Point(384, 128);
            label_averageplay_2.MinimumSize = new System.Drawing.Size(96, 20);
            label_averageplay_2.Name = "label_averageplay_2";
            label_averageplay_2.Size = new System.Drawing.Size(96, 20);
            label_averageplay_2.TabIndex = 23;
            label_averageplay_2.Text = "Score";
            label_averageplay_2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_averagewin_2
            // 
            label_averagewin_2.AutoSize = true;
            label_averagewin_2.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            label_averagewin_2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            label_averagewin_2.Location = new System.Drawing.Point(384, 104);
            label_averagewin_2.MinimumSize = new System.Drawing.Size(96, 20);
            label_averagewin_2.Name = "label_averagewin_2";
            label_averagewin_2.Size = new System.Drawing.Size(96, 20);
            label_averagewin_2.TabIndex = 22;
            label_averagewin_2.Text = "Score";
            label_averagewin_2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_lost_2
            // 
            label_lost_2.AutoSize = true;
            label_lost_2.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            label_lost_2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            label_lost_2.Location = new System.Drawing.Point(384, 80);
            label_lost_2.MinimumSize = new System.Drawing.Size(96, 20);
            label_lost_2.Name = "label_lost_2";
            label_lost_2.Size = new System.Drawing.Size(96, 20);
            label_lost_2.TabIndex = 21;
            label_lost_2.Text = "Score";
            label_lost_2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_fastestwin_2
            // 
            label_fastestwin_2.AutoSize = true;
            label_fastestwin_2.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            label_fastestwin_2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            label_fastestwin_2.Location = new System.Drawing.Point(384, 56);
            label_fastestwin_2.MinimumSize = new System.Drawing.Size(96, 20);
            label_fastestwin_2.Name = "label_fastestwin_2";
            label_fastestwin_2.Size = new System.Drawing.Size(96, 20);
            label_fastestwin_2.TabIndex = 20;
            label_fastestwin_2.Text = "Score";
            label_fastestwin_2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_won_2
            // 
            label_won_2.AutoSize = true;
            label_won_2.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            label_won_2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            label_won_2.Location = new System.Drawing.Point(384, 32);
            label_won_2.MinimumSize = new System.Drawing.Size(96, 20);
            label_won_2.Name = "label_won_2";
            label_won_2.Size = new System.Drawing.Size(96, 20);
            label_won_2.TabIndex = 19;
            label_won_2.Text = "Score";
            label_won_2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label16
            // 
            label16.AutoSize = true;
            label16.BackColor = System.Drawing.Color.FromArgb(255, 224, 192);
            label16.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            label16.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            label16.Location = new System.Drawing.Point(176, 8);
            label16.MinimumSize = new System.Drawing.Size(96, 20);
            label16.Name = "label16";
            label16.Size = new System.Drawing.Size(96, 20);
            label16.TabIndex = 24;
            label16.Text = "Quick Games";
            label16.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label17
            // 
            label17.AutoSize = true;
            label17.BackColor = System.Drawing.Color.FromArgb(255, 224, 192);
            label17.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            label17.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            label17.Location = new System.Drawing.Point(280, 8);
            label17.MinimumSize = new System.Drawing.Size(96, 20);
            label17.Name = "label17";
            label17.Size = new System.Drawing.Size(96, 20);
            label17.TabIndex = 25;
            label17.Text = "Normal Games";
            label17.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label18
            // 
            label18.AutoSize = true;
            label18.BackColor = System.Drawing.Color.FromArgb(255, 224, 192);
            label18.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            label18.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            label18.Location = new System.Drawing.Point(384, 8);
            label18.MinimumSize = new System.Drawing.Size(96, 20);
            label18.Name = "label18";
            label18.Size = new System.Drawing.Size(96, 20);
            label18.TabIndex = 26;
            label18.Text = "Tough Games";
            label18.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // personal_scoreboard
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(492, 191);
            Controls.Add(label18);
            Controls.Add(label17);
            Controls.Add(label16);
            Controls.Add(label_averageplay_2);
            Controls.Add(label_averagewin_2);
            Controls.Add(label_lost_2);
            Controls.Add(label_fastestwin_2);
            Controls.Add(label_won_2);
            Controls.Add(label_averageplay_1);
            Controls.Add(label_averagewin_1);
            Controls.Add(label_lost_1);
            Controls.Add(label_fastestwin_1);
            Controls.Add(label_won_1);
            Controls.Add(button2);
            Controls.Add(button1);
            Controls.Add(label_averageplay_0);
            Controls.Add(label_averagewin_0);
            Controls.Add(label_lost_0);
            Controls.Add(label_fastestwin_0);
            Controls.Add(label_won_0);
            Controls.Add(label6);
            Controls.Add(label5);
            Controls.Add(label4);
            Controls.Add(label3);
            Controls.Add(label1);
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "personal_scoreboard";
            ShowInTaskbar = false;
            SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            Text = "Scoreboard";
            FormClosed += personal_scoreboard_FormClosed;
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label_won_0;
        private System.Windows.Forms.Label label_fastestwin_0;
        private System.Windows.Forms.Label label_lost_0;
        private System.Windows.Forms.Label label_averagewin_0;
        private System.Windows.Forms.Label label_averageplay_0;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.Label label_averageplay_1;
        private System.Windows.Forms.Label label_averagewin_1;
        private System.Windows.Forms.Label label_lost_1;
        private System.Windows.Forms.Label label_fastestwin_1;
        private System.Windows.Forms.Label label_won_1;
        private System.Windows.Forms.Label label_averageplay_2;
        private System.Windows.Forms.Label label_averagewin_2;
        private System.Windows.Forms.Label label_lost_2;
        private System.Windows.Forms.Label label_fastestwin_2;
        private System.Windows.Forms.Label label_won_2;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label18;
    }

    // This form shows my personal scoreboard in winls.
    /// <summary>
    /// personal_scoreboard
    /// </summary>
    public partial class personal_scoreboard : System.Windows.Forms.Form
    {
        /// <summary>
        /// iWidth
        /// </summary>
        public const int iWidth = 3;

        /// <summary>
        /// iHeight
        /// </summary>
        public const int iHeight = 5;

        /// <summary>
        /// iRow
        /// </summary>
        public int[] iRow;

        /// <summary>
        /// bTime
        /// </summary>
        public bool[] bTime;

        /// <summary>
        /// aLabels
        /// </summary>
        public System.Windows.Forms.Label[,] aLabels;

        /// <summary>
        /// stScoreTable
        /// </summary>
        public mygame.LogicShips_Interface.ScoreTable stScoreTable;

        /// <summary>
        /// GameInterface
        /// </summary>
        public mygame.LogicShips_Windows_Interface GameInterface;

        /// <summary>
        /// personal_scoreboard
        /// </summary>
        public personal_scoreboard()
        {
            InitializeComponent();

            iRow = new int[iHeight];
            iRow[0] = 0;
            iRow[1] = 3;
            iRow[2] = 1;
            iRow[3] = 5;
            iRow[4] = 4;

            bTime = new bool[iHeight];
            bTime[0] = false;
            bTime[1] = true;
            bTime[2] = false;
            bTime[3] = true;
            bTime[4] = true;

            aLabels = new System.Windows.Forms.Label[iWidth, iHeight];
            aLabels[0, 0] = label_won_0;
            aLabels[1, 0] = label_won_1;
            aLabels[2, 0] = label_won_2;
            aLabels[0, 1] = label_fastestwin_0;
            aLabels[1, 1] = label_fastestwin_1;
            aLabels[2, 1] = label_fastestwin_2;
            aLabels[0, 2] = label_lost_0;
            aLabels[1, 2] = label_lost_1;
            aLabels[2, 2] = label_lost_2;
            aLabels[0, 3] = label_averagewin_0;
            aLabels[1, 3] = label_averagewin_1;
            aLabels[2, 3] = label_averagewin_2;
            aLabels[0, 4] = label_averageplay_0;
            aLabels[1, 4] = label_averageplay_1;
            aLabels[2, 4] = label_averageplay_2;
        }

        private void button1_Click(object sender, System.EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// UpdateLabels
        /// </summary>
        public void UpdateLabels()
        {
            for (int iColumn = 0; iColumn < iWidth; iColumn++)
            {
                for (int iLine = 0; iLine < iHeight; iLine++)
                {
                    if (stScoreTable.Value(iColumn, iRow[iLine]) > 0)
                    {
                        if (bTime[iLine])
                        {
                            aLabels[iColumn, iLine].Text = SecondsToClock(
                                stScoreTable.Value(iColumn, iRow[iLine]));
                        }
                        else
                        {
                            aLabels[iColumn, iLine].Text = stScoreTable.Value(iColumn, iRow[iLine])
                                .ToString();
                        }
                    }
                    else
                    {
                        aLabels[iColumn, iLine].Text = "";
                    }
                }
            }
        }

        private void button2_Click(object sender, System.EventArgs e)
        {
            GameInterface.ZeroMyStatistics();
            UpdateLabels();
        }

        private void personal_scoreboard_FormClosed(object sender,
                                                    System.Windows.Forms.FormClosedEventArgs e)
        {
            GameInterface.Scoreboard = null;
        }

        private static string SecondsToClock(int i)
        {
            const int iSecondsPerMinute = 60;
            const int iMinutesPerHour = 60;
            const int iHoursPerDay = 24;
            const int iSmallestTimeShown = 16 * iMinutesPerHour;
            const int iLargestTimeShown = 4 * iHoursPerDay;
            if (i < iSmallestTimeShown)
                return i + " seconds";
            i /= iSecondsPerMinute;
            if (i < iSmallestTimeShown)
                return i + " minutes";
            i /= iMinutesPerHour;
            if (i < iLargestTimeShown)
                return i + " hours";
            i /= iHoursPerDay;
            return i + " days";
        }
    }
#pragma warning restore 1591
}
