namespace CALROBEX
{
    partial class FormADVar
    {
        private System.ComponentModel.IContainer components = null;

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
            this.textBox_bi = new System.Windows.Forms.TextBox();
            this.textBox_k = new System.Windows.Forms.TextBox();
            this.textBox_offset = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.button_quit = new System.Windows.Forms.Button();
            this.button_SAVE = new System.Windows.Forms.Button();
            this.textBox_gain = new System.Windows.Forms.TextBox();
            this.textBox_sidi = new System.Windows.Forms.TextBox();
            this.textBox_naver = new System.Windows.Forms.TextBox();
            this.gain = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.radioButton_AD = new System.Windows.Forms.RadioButton();
            this.radioButton_DA = new System.Windows.Forms.RadioButton();
            this.groupBox_AD = new System.Windows.Forms.GroupBox();
            this.label13 = new System.Windows.Forms.Label();
            this.textBox_adch = new System.Windows.Forms.TextBox();
            this.groupBox_DA = new System.Windows.Forms.GroupBox();
            this.label12 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.textBox_DAoffset = new System.Windows.Forms.TextBox();
            this.textBox_DAk = new System.Windows.Forms.TextBox();
            this.textBox_DAbi = new System.Windows.Forms.TextBox();
            this.textBox_DACH = new System.Windows.Forms.TextBox();
            this.textBox_WaveCH = new System.Windows.Forms.TextBox();
            this.label_WaveCH = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.groupBox_AD.SuspendLayout();
            this.groupBox_DA.SuspendLayout();
            this.SuspendLayout();
            // 
            // textBox_bi
            // 
            this.textBox_bi.Location = new System.Drawing.Point(184, 119);
            this.textBox_bi.Name = "textBox_bi";
            this.textBox_bi.Size = new System.Drawing.Size(59, 21);
            this.textBox_bi.TabIndex = 0;
            this.textBox_bi.Text = "0";
            this.textBox_bi.TextChanged += new System.EventHandler(this.textBox_bi_TextChanged);
            this.textBox_bi.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_bi_KeyPress);
            // 
            // textBox_k
            // 
            this.textBox_k.Location = new System.Drawing.Point(184, 154);
            this.textBox_k.Name = "textBox_k";
            this.textBox_k.Size = new System.Drawing.Size(59, 21);
            this.textBox_k.TabIndex = 1;
            this.textBox_k.Text = "1.0";
            this.textBox_k.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_k_KeyPress);
            // 
            // textBox_offset
            // 
            this.textBox_offset.Location = new System.Drawing.Point(184, 189);
            this.textBox_offset.Name = "textBox_offset";
            this.textBox_offset.Size = new System.Drawing.Size(59, 21);
            this.textBox_offset.TabIndex = 2;
            this.textBox_offset.Text = "0";
            this.textBox_offset.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_offset_KeyPress);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(164, 123);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(17, 12);
            this.label1.TabIndex = 3;
            this.label1.Text = "bi";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(166, 158);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(11, 12);
            this.label2.TabIndex = 4;
            this.label2.Text = "k";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(140, 193);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(41, 12);
            this.label3.TabIndex = 5;
            this.label3.Text = "offset";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(16, 43);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(173, 12);
            this.label4.TabIndex = 6;
            this.label4.Text = "显示值=（addata-bi)*k+offset";
            // 
            // button_quit
            // 
            this.button_quit.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.button_quit.ForeColor = System.Drawing.Color.Crimson;
            this.button_quit.Location = new System.Drawing.Point(213, 338);
            this.button_quit.Name = "button_quit";
            this.button_quit.Size = new System.Drawing.Size(78, 33);
            this.button_quit.TabIndex = 7;
            this.button_quit.Text = "退出";
            this.button_quit.UseVisualStyleBackColor = true;
            this.button_quit.Click += new System.EventHandler(this.button_quit_Click);
            // 
            // button_SAVE
            // 
            this.button_SAVE.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.button_SAVE.ForeColor = System.Drawing.SystemColors.Highlight;
            this.button_SAVE.Location = new System.Drawing.Point(75, 338);
            this.button_SAVE.Name = "button_SAVE";
            this.button_SAVE.Size = new System.Drawing.Size(78, 33);
            this.button_SAVE.TabIndex = 8;
            this.button_SAVE.Text = "确定";
            this.button_SAVE.UseVisualStyleBackColor = true;
            this.button_SAVE.Click += new System.EventHandler(this.button_SAVE_Click);
            // 
            // textBox_gain
            // 
            this.textBox_gain.Location = new System.Drawing.Point(57, 118);
            this.textBox_gain.Name = "textBox_gain";
            this.textBox_gain.Size = new System.Drawing.Size(59, 21);
            this.textBox_gain.TabIndex = 9;
            this.textBox_gain.Text = "0";
            // 
            // textBox_sidi
            // 
            this.textBox_sidi.Location = new System.Drawing.Point(57, 153);
            this.textBox_sidi.Name = "textBox_sidi";
            this.textBox_sidi.Size = new System.Drawing.Size(59, 21);
            this.textBox_sidi.TabIndex = 10;
            this.textBox_sidi.Text = "0";
            // 
            // textBox_naver
            // 
            this.textBox_naver.Location = new System.Drawing.Point(59, 188);
            this.textBox_naver.Name = "textBox_naver";
            this.textBox_naver.Size = new System.Drawing.Size(57, 21);
            this.textBox_naver.TabIndex = 11;
            this.textBox_naver.Text = "1";
            // 
            // gain
            // 
            this.gain.AutoSize = true;
            this.gain.Location = new System.Drawing.Point(25, 121);
            this.gain.Name = "gain";
            this.gain.Size = new System.Drawing.Size(29, 12);
            this.gain.TabIndex = 12;
            this.gain.Text = "gain";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(24, 157);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(29, 12);
            this.label6.TabIndex = 13;
            this.label6.Text = "sidi";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(21, 192);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(35, 12);
            this.label7.TabIndex = 14;
            this.label7.Text = "naver";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(16, 59);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(227, 12);
            this.label5.TabIndex = 15;
            this.label5.Text = "gain：增益 sidi：极性 naver：平均次数";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(16, 75);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(209, 12);
            this.label8.TabIndex = 16;
            this.label8.Text = "请根据具体的板卡类型设置这三个参数";
            this.label8.Click += new System.EventHandler(this.label8_Click);
            // 
            // radioButton_AD
            // 
            this.radioButton_AD.AutoSize = true;
            this.radioButton_AD.Location = new System.Drawing.Point(66, 12);
            this.radioButton_AD.Name = "radioButton_AD";
            this.radioButton_AD.Size = new System.Drawing.Size(35, 16);
            this.radioButton_AD.TabIndex = 17;
            this.radioButton_AD.TabStop = true;
            this.radioButton_AD.Text = "AD";
            this.radioButton_AD.UseVisualStyleBackColor = true;
            this.radioButton_AD.CheckedChanged += new System.EventHandler(this.radioButton_AD_CheckedChanged);
            // 
            // radioButton_DA
            // 
            this.radioButton_DA.AutoSize = true;
            this.radioButton_DA.Location = new System.Drawing.Point(118, 12);
            this.radioButton_DA.Name = "radioButton_DA";
            this.radioButton_DA.Size = new System.Drawing.Size(35, 16);
            this.radioButton_DA.TabIndex = 18;
            this.radioButton_DA.TabStop = true;
            this.radioButton_DA.Text = "DA";
            this.radioButton_DA.UseVisualStyleBackColor = true;
            this.radioButton_DA.CheckedChanged += new System.EventHandler(this.radioButton_DA_CheckedChanged);
            // 
            // groupBox_AD
            // 
            this.groupBox_AD.Controls.Add(this.label13);
            this.groupBox_AD.Controls.Add(this.textBox_adch);
            this.groupBox_AD.Controls.Add(this.label4);
            this.groupBox_AD.Controls.Add(this.textBox_bi);
            this.groupBox_AD.Controls.Add(this.textBox_k);
            this.groupBox_AD.Controls.Add(this.label8);
            this.groupBox_AD.Controls.Add(this.textBox_offset);
            this.groupBox_AD.Controls.Add(this.label5);
            this.groupBox_AD.Controls.Add(this.label1);
            this.groupBox_AD.Controls.Add(this.label7);
            this.groupBox_AD.Controls.Add(this.label2);
            this.groupBox_AD.Controls.Add(this.label6);
            this.groupBox_AD.Controls.Add(this.label3);
            this.groupBox_AD.Controls.Add(this.gain);
            this.groupBox_AD.Controls.Add(this.textBox_gain);
            this.groupBox_AD.Controls.Add(this.textBox_naver);
            this.groupBox_AD.Controls.Add(this.textBox_sidi);
            this.groupBox_AD.Location = new System.Drawing.Point(66, 54);
            this.groupBox_AD.Name = "groupBox_AD";
            this.groupBox_AD.Size = new System.Drawing.Size(266, 269);
            this.groupBox_AD.TabIndex = 19;
            this.groupBox_AD.TabStop = false;
            this.groupBox_AD.Text = "AD";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(21, 230);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(29, 12);
            this.label13.TabIndex = 18;
            this.label13.Text = "adch";
            // 
            // textBox_adch
            // 
            this.textBox_adch.Location = new System.Drawing.Point(59, 227);
            this.textBox_adch.Name = "textBox_adch";
            this.textBox_adch.Size = new System.Drawing.Size(57, 21);
            this.textBox_adch.TabIndex = 17;
            this.textBox_adch.Text = "0";
            this.textBox_adch.TextChanged += new System.EventHandler(this.textBox_adch_TextChanged);
            this.textBox_adch.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_adch_KeyPress);
            // 
            // groupBox_DA
            // 
            this.groupBox_DA.Controls.Add(this.label12);
            this.groupBox_DA.Controls.Add(this.label11);
            this.groupBox_DA.Controls.Add(this.label14);
            this.groupBox_DA.Controls.Add(this.label10);
            this.groupBox_DA.Controls.Add(this.label9);
            this.groupBox_DA.Controls.Add(this.textBox_DAoffset);
            this.groupBox_DA.Controls.Add(this.textBox_DAk);
            this.groupBox_DA.Controls.Add(this.textBox_DAbi);
            this.groupBox_DA.Controls.Add(this.textBox_DACH);
            this.groupBox_DA.Location = new System.Drawing.Point(104, 54);
            this.groupBox_DA.Name = "groupBox_DA";
            this.groupBox_DA.Size = new System.Drawing.Size(228, 269);
            this.groupBox_DA.TabIndex = 20;
            this.groupBox_DA.TabStop = false;
            this.groupBox_DA.Text = "DA";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(16, 218);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(59, 12);
            this.label12.TabIndex = 7;
            this.label12.Text = "da_offset";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(22, 191);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(29, 12);
            this.label11.TabIndex = 6;
            this.label11.Text = "da_k";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(20, 155);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(35, 12);
            this.label10.TabIndex = 5;
            this.label10.Text = "da_bi";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(18, 122);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(29, 12);
            this.label9.TabIndex = 4;
            this.label9.Text = "dach";
            // 
            // textBox_DAoffset
            // 
            this.textBox_DAoffset.Location = new System.Drawing.Point(81, 213);
            this.textBox_DAoffset.Name = "textBox_DAoffset";
            this.textBox_DAoffset.Size = new System.Drawing.Size(100, 21);
            this.textBox_DAoffset.TabIndex = 3;
            this.textBox_DAoffset.Text = "0";
            this.textBox_DAoffset.TextChanged += new System.EventHandler(this.textBox_DAoffset_TextChanged);
            this.textBox_DAoffset.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_DAoffset_KeyPress);
            // 
            // textBox_DAk
            // 
            this.textBox_DAk.Location = new System.Drawing.Point(81, 183);
            this.textBox_DAk.Name = "textBox_DAk";
            this.textBox_DAk.Size = new System.Drawing.Size(100, 21);
            this.textBox_DAk.TabIndex = 2;
            this.textBox_DAk.Text = "1.0";
            this.textBox_DAk.TextChanged += new System.EventHandler(this.textBox_DAk_TextChanged);
            this.textBox_DAk.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_DAk_KeyPress);
            // 
            // textBox_DAbi
            // 
            this.textBox_DAbi.Location = new System.Drawing.Point(81, 155);
            this.textBox_DAbi.Name = "textBox_DAbi";
            this.textBox_DAbi.Size = new System.Drawing.Size(100, 21);
            this.textBox_DAbi.TabIndex = 1;
            this.textBox_DAbi.Text = "0";
            this.textBox_DAbi.TextChanged += new System.EventHandler(this.textBox_DAbi_TextChanged);
            this.textBox_DAbi.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_DAbi_KeyPress);
            // 
            // textBox_DACH
            // 
            this.textBox_DACH.Location = new System.Drawing.Point(81, 114);
            this.textBox_DACH.Name = "textBox_DACH";
            this.textBox_DACH.Size = new System.Drawing.Size(100, 21);
            this.textBox_DACH.TabIndex = 0;
            this.textBox_DACH.Text = "0";
            this.textBox_DACH.TextChanged += new System.EventHandler(this.textBox_DACH_TextChanged);
            this.textBox_DACH.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_DACH_KeyPress);
            // 
            // textBox_WaveCH
            // 
            this.textBox_WaveCH.Location = new System.Drawing.Point(237, 13);
            this.textBox_WaveCH.Name = "textBox_WaveCH";
            this.textBox_WaveCH.Size = new System.Drawing.Size(58, 21);
            this.textBox_WaveCH.TabIndex = 21;
            this.textBox_WaveCH.Text = "0";
            this.textBox_WaveCH.TextChanged += new System.EventHandler(this.textBox_WaveCH_TextChanged);
            this.textBox_WaveCH.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_WaveCH_KeyPress);
            // 
            // label_WaveCH
            // 
            this.label_WaveCH.AutoSize = true;
            this.label_WaveCH.Location = new System.Drawing.Point(190, 16);
            this.label_WaveCH.Name = "label_WaveCH";
            this.label_WaveCH.Size = new System.Drawing.Size(41, 12);
            this.label_WaveCH.TabIndex = 22;
            this.label_WaveCH.Text = "WaveCH";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(6, 43);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(227, 12);
            this.label14.TabIndex = 6;
            this.label14.Text = "显示值=（dadata-da_bi)*da_k+da_offset";
            this.label14.Click += new System.EventHandler(this.label14_Click);
            // 
            // FormADVar
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(365, 383);
            this.Controls.Add(this.label_WaveCH);
            this.Controls.Add(this.textBox_WaveCH);
            this.Controls.Add(this.groupBox_DA);
            this.Controls.Add(this.groupBox_AD);
            this.Controls.Add(this.radioButton_DA);
            this.Controls.Add(this.radioButton_AD);
            this.Controls.Add(this.button_SAVE);
            this.Controls.Add(this.button_quit);
            this.Name = "FormADVar";
            this.Text = "模拟量关联操作";
            this.Load += new System.EventHandler(this.FormADVar_Load);
            this.groupBox_AD.ResumeLayout(false);
            this.groupBox_AD.PerformLayout();
            this.groupBox_DA.ResumeLayout(false);
            this.groupBox_DA.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.TextBox textBox_bi;
        private System.Windows.Forms.TextBox textBox_k;
        private System.Windows.Forms.TextBox textBox_offset;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Button button_quit;
        private System.Windows.Forms.Button button_SAVE;
        private System.Windows.Forms.TextBox textBox_gain;
        private System.Windows.Forms.TextBox textBox_sidi;
        private System.Windows.Forms.TextBox textBox_naver;
        private System.Windows.Forms.Label gain;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.RadioButton radioButton_AD;
        private System.Windows.Forms.RadioButton radioButton_DA;
        private System.Windows.Forms.GroupBox groupBox_AD;
        private System.Windows.Forms.GroupBox groupBox_DA;
        private System.Windows.Forms.TextBox textBox_DAoffset;
        private System.Windows.Forms.TextBox textBox_DAk;
        private System.Windows.Forms.TextBox textBox_DAbi;
        private System.Windows.Forms.TextBox textBox_DACH;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.TextBox textBox_adch;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox textBox_WaveCH;
        private System.Windows.Forms.Label label_WaveCH;
        private System.Windows.Forms.Label label14;
    }
}
