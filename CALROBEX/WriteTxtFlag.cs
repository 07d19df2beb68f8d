/*
 * Edits the logging flags kept in CPublicVar. Each time the dialog is shown, the check boxes are
 * loaded from the stored AD mask and the DI/DO flag. Start writes the boxes back and turns logging
 * on, while Stop only turns logging off. Ticking boxes and then closing without Start leaves the
 * stored flags as they were. After each change the status text is read back from CPublicVar, so it
 * always shows the stored state rather than the boxes.
 */
using System;
using System.Windows.Forms;

namespace CALROBEX
{
    /// <summary>
    /// Data logging settings read by MAIN's main loop on every tick: the AD channels to log (bit
    /// i of the mask logs AD channel i), whether DI and DO are logged too, and logging on or off.
    /// </summary>
    public class WriteTxtFlag : Form
    {
        private System.Windows.Forms.GroupBox groupBox_AD;
        private System.Windows.Forms.CheckBox checkBox_AD0;
        private System.Windows.Forms.CheckBox checkBox_AD1;
        private System.Windows.Forms.CheckBox checkBox_AD2;
        private System.Windows.Forms.CheckBox checkBox_AD3;
        private System.Windows.Forms.CheckBox checkBox_AD4;
        private System.Windows.Forms.CheckBox checkBox_AD5;
        private System.Windows.Forms.CheckBox checkBox_AD6;
        private System.Windows.Forms.CheckBox checkBox_AD7;
        private System.Windows.Forms.CheckBox checkBox_IO;
        private System.Windows.Forms.Button button_Start;
        private System.Windows.Forms.Button button_Stop;
        private System.Windows.Forms.Button button_Close;
        private System.Windows.Forms.Label label_Status;
        private System.ComponentModel.IContainer components = null;
        private CPublicVar PublicFun;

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
            this.groupBox_AD = new System.Windows.Forms.GroupBox();
            this.checkBox_AD0 = new System.Windows.Forms.CheckBox();
            this.checkBox_AD1 = new System.Windows.Forms.CheckBox();
            this.checkBox_AD2 = new System.Windows.Forms.CheckBox();
            this.checkBox_AD3 = new System.Windows.Forms.CheckBox();
            this.checkBox_AD4 = new System.Windows.Forms.CheckBox();
            this.checkBox_AD5 = new System.Windows.Forms.CheckBox();
            this.checkBox_AD6 = new System.Windows.Forms.CheckBox();
            this.checkBox_AD7 = new System.Windows.Forms.CheckBox();
            this.checkBox_IO = new System.Windows.Forms.CheckBox();
            this.button_Start = new System.Windows.Forms.Button();
            this.button_Stop = new System.Windows.Forms.Button();
            this.button_Close = new System.Windows.Forms.Button();
            this.label_Status = new System.Windows.Forms.Label();
            this.groupBox_AD.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox_AD
            // 
            this.groupBox_AD.Controls.Add(this.checkBox_AD0);
            this.groupBox_AD.Controls.Add(this.checkBox_AD1);
            this.groupBox_AD.Controls.Add(this.checkBox_AD2);
            this.groupBox_AD.Controls.Add(this.checkBox_AD3);
            this.groupBox_AD.Controls.Add(this.checkBox_AD4);
            this.groupBox_AD.Controls.Add(this.checkBox_AD5);
            this.groupBox_AD.Controls.Add(this.checkBox_AD6);
            this.groupBox_AD.Controls.Add(this.checkBox_AD7);
            this.groupBox_AD.Location = new System.Drawing.Point(12, 12);
            this.groupBox_AD.Name = "groupBox_AD";
            this.groupBox_AD.Size = new System.Drawing.Size(254, 74);
            this.groupBox_AD.TabIndex = 0;
            this.groupBox_AD.TabStop = false;
            this.groupBox_AD.Text = "AD通道";
            // 
            // checkBox_AD0
            // 
            this.checkBox_AD0.AutoSize = true;
            this.checkBox_AD0.Location = new System.Drawing.Point(14, 20);
            this.checkBox_AD0.Name = "checkBox_AD0";
            this.checkBox_AD0.Size = new System.Drawing.Size(42, 16);
            this.checkBox_AD0.TabIndex = 0;
            this.checkBox_AD0.Text = "AD0";
            this.checkBox_AD0.UseVisualStyleBackColor = true;
            // 
            // checkBox_AD1
            // 
            this.checkBox_AD1.AutoSize = true;
            this.checkBox_AD1.Location = new System.Drawing.Point(74, 20);
            this.checkBox_AD1.Name = "checkBox_AD1";
            this.checkBox_AD1.Size = new System.Drawing.Size(42, 16);
            this.checkBox_AD1.TabIndex = 1;
            this.checkBox_AD1.Text = "AD1";
            this.checkBox_AD1.UseVisualStyleBackColor = true;
            // 
            // checkBox_AD2
            // 
            this.checkBox_AD2.AutoSize = true;
            this.checkBox_AD2.Location = new System.Drawing.Point(134, 20);
            this.checkBox_AD2.Name = "checkBox_AD2";
            this.checkBox_AD2.Size = new System.Drawing.Size(42, 16);
            this.checkBox_AD2.TabIndex = 2;
            this.checkBox_AD2.Text = "AD2";
            this.checkBox_AD2.UseVisualStyleBackColor = true;
            // 
            // checkBox_AD3
            // 
            this.checkBox_AD3.AutoSize = true;
            this.checkBox_AD3.Location = new System.Drawing.Point(194, 20);
            this.checkBox_AD3.Name = "checkBox_AD3";
            this.checkBox_AD3.Size = new System.Drawing.Size(42, 16);
            this.checkBox_AD3.TabIndex = 3;
            this.checkBox_AD3.Text = "AD3";
            this.checkBox_AD3.UseVisualStyleBackColor = true;
            // 
            // checkBox_AD4
            // 
            this.checkBox_AD4.AutoSize = true;
            this.checkBox_AD4.Location = new System.Drawing.Point(14, 46);
            this.checkBox_AD4.Name = "checkBox_AD4";
            this.checkBox_AD4.Size = new System.Drawing.Size(42, 16);
            this.checkBox_AD4.TabIndex = 4;
            this.checkBox_AD4.Text = "AD4";
            this.checkBox_AD4.UseVisualStyleBackColor = true;
            // 
            // checkBox_AD5
            // 
            this.checkBox_AD5.AutoSize = true;
            this.checkBox_AD5.Location = new System.Drawing.Point(74, 46);
            this.checkBox_AD5.Name = "checkBox_AD5";
            this.checkBox_AD5.Size = new System.Drawing.Size(42, 16);
            this.checkBox_AD5.TabIndex = 5;
            this.checkBox_AD5.Text = "AD5";
            this.checkBox_AD5.UseVisualStyleBackColor = true;
            // 
            // checkBox_AD6
            // 
            this.checkBox_AD6.AutoSize = true;
            this.checkBox_AD6.Location = new System.Drawing.Point(134, 46);
            this.checkBox_AD6.Name = "checkBox_AD6";
            this.checkBox_AD6.Size = new System.Drawing.Size(42, 16);
            this.checkBox_AD6.TabIndex = 6;
            this.checkBox_AD6.Text = "AD6";
            this.checkBox_AD6.UseVisualStyleBackColor = true;
            // 
            // checkBox_AD7
            // 
            this.checkBox_AD7.AutoSize = true;
            this.checkBox_AD7.Location = new System.Drawing.Point(194, 46);
            this.checkBox_AD7.Name = "checkBox_AD7";
            this.checkBox_AD7.Size = new System.Drawing.Size(42, 16);
            this.checkBox_AD7.TabIndex = 7;
            this.checkBox_AD7.Text = "AD7";
            this.checkBox_AD7.UseVisualStyleBackColor = true;
            // 
            // checkBox_IO
            // 
            this.checkBox_IO.AutoSize = true;
            this.checkBox_IO.Location = new System.Drawing.Point(26, 96);
            this.checkBox_IO.Name = "checkBox_IO";
            this.checkBox_IO.Size = new System.Drawing.Size(54, 16);
            this.checkBox_IO.TabIndex = 1;
            this.checkBox_IO.Text = "DI/DO";
            this.checkBox_IO.UseVisualStyleBackColor = true;
            // 
            // button_Start
            // 
            this.button_Start.Location = new System.Drawing.Point(12, 124);
            this.button_Start.Name = "button_Start";
            this.button_Start.Size = new System.Drawing.Size(75, 23);
            this.button_Start.TabIndex = 2;
            this.button_Start.Text = "开始保存";
            this.button_Start.UseVisualStyleBackColor = true;
            this.button_Start.Click += new System.EventHandler(this.button_Start_Click);
            // 
            // button_Stop
            // 
            this.button_Stop.Location = new System.Drawing.Point(101, 124);
            this.button_Stop.Name = "button_Stop";
            this.button_Stop.Size = new System.Drawing.Size(75, 23);
            this.button_Stop.TabIndex = 3;
            this.button_Stop.Text = "停止保存";
            this.button_Stop.UseVisualStyleBackColor = true;
            this.button_Stop.Click += new System.EventHandler(this.button_Stop_Click);
            // 
            // button_Close
            // 
            this.button_Close.Location = new System.Drawing.Point(190, 124);
            this.button_Close.Name = "button_Close";
            this.button_Close.Size = new System.Drawing.Size(75, 23);
            this.button_Close.TabIndex = 4;
            this.button_Close.Text = "关闭";
            this.button_Close.UseVisualStyleBackColor = true;
            this.button_Close.Click += new System.EventHandler(this.button_Close_Click);
            // 
            // label_Status
            // 
            this.label_Status.AutoSize = true;
            this.label_Status.Location = new System.Drawing.Point(110, 98);
            this.label_Status.Name = "label_Status";
            this.label_Status.Size = new System.Drawing.Size(0, 12);
            this.label_Status.TabIndex = 5;
            // 
            // WriteTxtFlag
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(278, 159);
            this.Controls.Add(this.label_Status);
            this.Controls.Add(this.button_Close);
            this.Controls.Add(this.button_Stop);
            this.Controls.Add(this.button_Start);
            this.Controls.Add(this.checkBox_IO);
            this.Controls.Add(this.groupBox_AD);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "WriteTxtFlag";
            this.Text = "数据保存";
            this.VisibleChanged += new System.EventHandler(this.WriteTxtFlag_VisibleChanged);
            this.groupBox_AD.ResumeLayout(false);
            this.groupBox_AD.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        public WriteTxtFlag()
        {
            InitializeComponent();
            PublicFun = new CPublicVar();
        }

        /// <summary>
        /// Finds the box by name among groupBox_AD's controls, so it depends on the names
        /// checkBox_AD0 to checkBox_AD7 set in InitializeComponent. A channel outside 0–7 matches
        /// no control and gives null, which would then fail when the caller reads Checked.
        /// </summary>
        private System.Windows.Forms.CheckBox GetWhichCheckBoxAD(int ADCh)
        {
            return (System.Windows.Forms.CheckBox)groupBox_AD.Controls["checkBox_AD" + ADCh.ToString()];
        }

        /// <summary>
        /// Shows the flags as they are each time the dialog opens.
        /// </summary>
        private void WriteTxtFlag_VisibleChanged(object sender, EventArgs e)
        {
            // VisibleChanged also fires when the dialog is hidden, and nothing should be reloaded
            // then.
            if (!Visible)
                return;
            int mask = PublicFun.GetADCHWriteTxtEnableFlag();
            for (int i = 0; i < 8; i++)
            {
                // Bit i of the mask sets box i; for example, a mask of 5 (binary 101) checks AD0
                // and AD2 and clears the rest.
                GetWhichCheckBoxAD(i).Checked = ((mask >> i) & 1) == 1;
            }
            checkBox_IO.Checked = PublicFun.GetIODataWriteFlag();
            ShowStatus();
        }

        private void button_Start_Click(object sender, EventArgs e)
        {
            // Builds the mask bit by bit from the boxes; for example, with AD1 and AD3 checked it
            // becomes 2 | 8 = 10.
            int mask = 0;
            for (int i = 0; i < 8; i++)
            {
                if (GetWhichCheckBoxAD(i).Checked)
                    mask |= 1 << i;
            }
            PublicFun.SetADCHWriteTxtEnableFlag(mask);
            PublicFun.SetIODataWriteFlag(checkBox_IO.Checked);
            // Start replaces the stored mask and DI/DO flag with what the boxes show, then sets
            // the logging flag.
            PublicFun.SetTxtWriteEndFlag(true);
            ShowStatus();
        }

        private void button_Stop_Click(object sender, EventArgs e)
        {
            // Only the logging flag is cleared; the stored mask and DI/DO flag stay as the last
            // Start left them.
            PublicFun.SetTxtWriteEndFlag(false);
            ShowStatus();
        }

        private void button_Close_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void ShowStatus()
        {
            label_Status.Text = PublicFun.GetTxtWriteEndFlag() ? "正在保存" : "未保存";
        }
    }
}
