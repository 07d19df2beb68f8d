/*
 * Lists the boards by name and, on OK, stores the chosen board's code together with its list index
 * through CPublicVar.SetBoardType. BoardNames and BoardCodes are parallel arrays, and one index
 * links them both ways. On Load, the code from GetBoardType is looked up in BoardCodes to
 * preselect its name. On OK, the selected name's index picks the code to store. The list is filled
 * in the constructor, so it already holds every name by the time Load makes its selection.
 */
using System;
using System.Windows.Forms;

namespace CALROBEX
{
    /// <summary>
    /// Board selection shown by MAIN before anything else. OK stores the chosen board's code and
    /// its position in the list through CPublicVar.SetBoardType; closing without OK keeps the
    /// current board.
    /// </summary>
    public class FormInit : Form
    {
        private System.Windows.Forms.ListBox listBox_Board;
        private System.Windows.Forms.Button button_ok;
        private System.Windows.Forms.Label label_Board;
        private System.ComponentModel.IContainer components = null;
        private CPublicVar PublicFun;

        /// <summary>
        /// The boards CFunCALROBEX drives, named as its regions name them, with the code its
        /// switches use. The order gives the board id.
        /// </summary>
        private static readonly string[] BoardNames = { "USB205", "USB306", "USB307", "USB608", "USB608H", "USB608HS", "USB606", "USB607", "USB501", "USB603", "PCI6602", "PCI6610", "PCI6610E", "PCI6610P", "PCI6612", "PCI6613", "PCI6631", "PCI6632", "PCI6650", "PCI6652", "PCI6654" };
        /// <summary>
        /// Must keep the same length and order as BoardNames, or names and codes fall out of step.
        /// For example, "PCI6610E" sits at index 12, so choosing it stores code 66100 with index
        /// 12.
        /// </summary>
        private static readonly int[] BoardCodes = { 411, 412, 413, 431, 432, 436, 441, 442, 450, 452, 6602, 6610, 66100, 66101, 6612, 6613, 6631, 6632, 6650, 6652, 6654 };

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.listBox_Board = new System.Windows.Forms.ListBox();
            this.button_ok = new System.Windows.Forms.Button();
            this.label_Board = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // label_Board
            // 
            this.label_Board.AutoSize = true;
            this.label_Board.Location = new System.Drawing.Point(12, 9);
            this.label_Board.Name = "label_Board";
            this.label_Board.Size = new System.Drawing.Size(77, 12);
            this.label_Board.TabIndex = 0;
            this.label_Board.Text = "请选择板卡类型";
            // 
            // listBox_Board
            // 
            this.listBox_Board.FormattingEnabled = true;
            this.listBox_Board.ItemHeight = 12;
            this.listBox_Board.Location = new System.Drawing.Point(14, 30);
            this.listBox_Board.Name = "listBox_Board";
            this.listBox_Board.Size = new System.Drawing.Size(180, 268);
            this.listBox_Board.TabIndex = 1;
            // 
            // button_ok
            // 
            this.button_ok.Location = new System.Drawing.Point(62, 310);
            this.button_ok.Name = "button_ok";
            this.button_ok.Size = new System.Drawing.Size(75, 23);
            this.button_ok.TabIndex = 2;
            this.button_ok.Text = "确定";
            this.button_ok.UseVisualStyleBackColor = true;
            this.button_ok.Click += new System.EventHandler(this.button_ok_Click);
            // 
            // FormInit
            // 
            this.AcceptButton = this.button_ok;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(208, 345);
            this.Controls.Add(this.button_ok);
            this.Controls.Add(this.listBox_Board);
            this.Controls.Add(this.label_Board);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormInit";
            this.Text = "板卡选择";
            this.Load += new System.EventHandler(this.FormInit_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        public FormInit()
        {
            InitializeComponent();
            PublicFun = new CPublicVar();
            listBox_Board.Items.AddRange(BoardNames);
        }

        /// <summary>
        /// Runs after the constructor has added every name, so the index found in BoardCodes lands
        /// on the matching name.
        /// </summary>
        private void FormInit_Load(object sender, EventArgs e)
        {
            // The current board type is selected; a type not in the list selects nothing.
            listBox_Board.SelectedIndex = Array.IndexOf(BoardCodes, PublicFun.GetBoardType());
        }

        private void button_ok_Click(object sender, EventArgs e)
        {
            // With nothing selected, OK does nothing: the dialog stays open and the stored board
            // is unchanged.
            if (listBox_Board.SelectedIndex < 0)
                return;
            PublicFun.SetBoardType(BoardCodes[listBox_Board.SelectedIndex], listBox_Board.SelectedIndex);
            // Setting DialogResult to OK lets a caller of ShowDialog tell a confirmed choice from
            // a plain close.
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
