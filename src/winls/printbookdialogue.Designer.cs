namespace winls
{
    partial class printbookdialogue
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(printbookdialogue));
            this.button_cancel = new System.Windows.Forms.Button();
            this.button_print = new System.Windows.Forms.Button();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.checkBox_solutions = new System.Windows.Forms.CheckBox();
            this.richTextBox1 = new System.Windows.Forms.RichTextBox();
            this.button_printpreview = new System.Windows.Forms.Button();
            this.printDocument_book = new System.Drawing.Printing.PrintDocument();
            this.printPreviewDialog_book = new System.Windows.Forms.PrintPreviewDialog();
            this.comboBox_difficulty = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.printDialog1 = new System.Windows.Forms.PrintDialog();
            this.SuspendLayout();
            // 
            // button_cancel
            // 
            this.button_cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.button_cancel.Location = new System.Drawing.Point(61, 140);
            this.button_cancel.Name = "button_cancel";
            this.button_cancel.Size = new System.Drawing.Size(91, 23);
            this.button_cancel.TabIndex = 0;
            this.button_cancel.Text = "Cancel";
            this.button_cancel.UseVisualStyleBackColor = true;
            this.button_cancel.Click += new System.EventHandler(this.button_cancel_Click);
            // 
            // button_print
            // 
            this.button_print.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.button_print.Location = new System.Drawing.Point(253, 140);
            this.button_print.Name = "button_print";
            this.button_print.Size = new System.Drawing.Size(88, 23);
            this.button_print.TabIndex = 1;
            this.button_print.Text = "Print";
            this.button_print.UseVisualStyleBackColor = true;
            this.button_print.Click += new System.EventHandler(this.button_print_Click);
            // 
            // textBox1
            // 
            this.textBox1.Location = new System.Drawing.Point(136, 80);
            this.textBox1.MaxLength = 2;
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(32, 20);
            this.textBox1.TabIndex = 2;
            this.textBox1.Text = "5";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.SystemColors.Control;
            this.label1.Location = new System.Drawing.Point(8, 80);
            this.label1.MinimumSize = new System.Drawing.Size(124, 20);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(124, 20);
            this.label1.TabIndex = 3;
            this.label1.Text = "Number of Pages to print";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // checkBox_solutions
            // 
            this.checkBox_solutions.AutoSize = true;
            this.checkBox_solutions.Checked = true;
            this.checkBox_solutions.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox_solutions.Location = new System.Drawing.Point(224, 80);
            this.checkBox_solutions.MinimumSize = new System.Drawing.Size(121, 20);
            this.checkBox_solutions.Name = "checkBox_solutions";
            this.checkBox_solutions.Size = new System.Drawing.Size(121, 20);
            this.checkBox_solutions.TabIndex = 4;
            this.checkBox_solutions.Text = "Print Solutions Page";
            this.checkBox_solutions.UseVisualStyleBackColor = true;
            // 
            // richTextBox1
            // 
            this.richTextBox1.Location = new System.Drawing.Point(8, 8);
            this.richTextBox1.Name = "richTextBox1";
            this.richTextBox1.ReadOnly = true;
            this.richTextBox1.Size = new System.Drawing.Size(336, 64);
            this.richTextBox1.TabIndex = 5;
            this.richTextBox1.Text = "";
            // 
            // button_printpreview
            // 
            this.button_printpreview.Location = new System.Drawing.Point(157, 140);
            this.button_printpreview.Name = "button_printpreview";
            this.button_printpreview.Size = new System.Drawing.Size(91, 23);
            this.button_printpreview.TabIndex = 6;
            this.button_printpreview.Text = "Print Preview";
            this.button_printpreview.UseVisualStyleBackColor = true;
            this.button_printpreview.Click += new System.EventHandler(this.button_printpreview_Click);
            // 
            // printDocument_book
            // 
            this.printDocument_book.BeginPrint += new System.Drawing.Printing.PrintEventHandler(this.printDocument_book_BeginPrint);
            this.printDocument_book.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.printDocument_book_PrintPage);
            // 
            // printPreviewDialog_book
            // 
            this.printPreviewDialog_book.AutoScrollMargin = new System.Drawing.Size(0, 0);
            this.printPreviewDialog_book.AutoScrollMinSize = new System.Drawing.Size(0, 0);
            this.printPreviewDialog_book.ClientSize = new System.Drawing.Size(400, 300);
            this.printPreviewDialog_book.Document = this.printDocument_book;
            this.printPreviewDialog_book.Enabled = true;
            this.printPreviewDialog_book.Icon = ((System.Drawing.Icon)(resources.GetObject("printPreviewDialog_book.Icon")));
            this.printPreviewDialog_book.Name = "printPreviewDialog_book";
            this.printPreviewDialog_book.Visible = false;
            // 
            // comboBox_difficulty
            // 
            this.comboBox_difficulty.FormattingEnabled = true;
            this.comboBox_difficulty.Items.AddRange(new object[] {
            "Quick",
            "Normal",
            "Tough"});
            this.comboBox_difficulty.Location = new System.Drawing.Point(136, 104);
            this.comboBox_difficulty.Name = "comboBox_difficulty";
            this.comboBox_difficulty.Size = new System.Drawing.Size(121, 21);
            this.comboBox_difficulty.TabIndex = 7;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.SystemColors.Control;
            this.label2.Location = new System.Drawing.Point(8, 104);
            this.label2.MinimumSize = new System.Drawing.Size(124, 20);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(124, 20);
            this.label2.TabIndex = 8;
            this.label2.Text = "Difficulty of Grids";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // printDialog1
            // 
            this.printDialog1.AllowPrintToFile = false;
            this.printDialog1.Document = this.printDocument_book;
            this.printDialog1.ShowNetwork = false;
            this.printDialog1.UseEXDialog = true;
            // 
            // printbookdialogue
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.button_cancel;
            this.ClientSize = new System.Drawing.Size(353, 164);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.comboBox_difficulty);
            this.Controls.Add(this.button_printpreview);
            this.Controls.Add(this.richTextBox1);
            this.Controls.Add(this.checkBox_solutions);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.textBox1);
            this.Controls.Add(this.button_print);
            this.Controls.Add(this.button_cancel);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "printbookdialogue";
            this.Text = "Print multi-page book";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.printbookdialogue_FormClosed);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button button_cancel;
        private System.Windows.Forms.Button button_print;
        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.CheckBox checkBox_solutions;
        private System.Windows.Forms.RichTextBox richTextBox1;
        private System.Windows.Forms.Button button_printpreview;
        private System.Drawing.Printing.PrintDocument printDocument_book;
        private System.Windows.Forms.PrintPreviewDialog printPreviewDialog_book;
        private System.Windows.Forms.ComboBox comboBox_difficulty;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.PrintDialog printDialog1;

    }
}
