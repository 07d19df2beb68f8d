/*
 * Dialog that edits how the element last right-clicked is associated with a DO or DI line, an AD
 * threshold, a DA channel or a pulse output. CPublicVar reports that element through
 * GetWhoOnRightButton: 0 for an LED, 1 for a key, 5 for a slider. Load reads the element's stored
 * association into the controls and enables only the radio buttons that fit its kind. Each
 * control's change handler writes its value straight back to CPublicVar together with the matching
 * association status, so edits apply as they are made and OK only closes the form. Because Load
 * sets controls in code, those same handlers also run during Load and write the stored values
 * back.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace CALROBEX
{
    /// <summary>
    /// Top-level radio buttons choose which group box is visible. The mode radios inside the pulse
    /// group form a separate group, because they sit in their own container.
    /// </summary>
    public class FormAssoc : Form
    {
        private ListBox listBox_MAIN;
        private System.Windows.Forms.ComboBox comboBox_DO;
        private System.Windows.Forms.ComboBox comboBox_DI;
        private System.Windows.Forms.ComboBox comboBox_ADCH;
        private System.Windows.Forms.ComboBox comboBox_ADStatus;
        private System.Windows.Forms.TextBox textBox_ADDATA;
        private System.Windows.Forms.GroupBox groupBox_DOAssocData;
        private System.Windows.Forms.GroupBox groupBox_DIAssocData;
        private System.Windows.Forms.GroupBox groupBox_ADAssocData;
        private System.Windows.Forms.RadioButton radioButton_DO;
        private System.Windows.Forms.RadioButton radioButton_DI;
        private System.Windows.Forms.RadioButton radioButton_AD;
        private System.Windows.Forms.CheckBox checkBox_LedDIStatusINV;
        private System.Windows.Forms.CheckBox checkBox_LedDOStatusINV;
        private System.Windows.Forms.Button button_ok;
        private System.Windows.Forms.RadioButton radioButton_DA;
        private System.Windows.Forms.ComboBox comboBox_DA;
        private System.Windows.Forms.GroupBox groupBox_DAAssocData;
        private System.Windows.Forms.RadioButton radioButton_Pulse;
        private System.Windows.Forms.RadioButton radioButton_CNT;
        private System.Windows.Forms.RadioButton radioButton_Frq;
        /// <summary>
        /// Store for all reads and writes: which LED, key, slider or segment was right-clicked, and
        /// every association value this form edits.
        /// </summary>
        private CPublicVar PublicFun;
        private System.Windows.Forms.GroupBox groupBox_PWMAssocData;
        private System.Windows.Forms.RadioButton radioButton_PLP;
        private System.Windows.Forms.RadioButton radioButton_SP;
        private System.Windows.Forms.RadioButton radioButton_PWM;
        private System.Windows.Forms.Label label_pData1;
        private System.Windows.Forms.Label label_pData0;
        private System.Windows.Forms.TextBox textBox_pData1;
        private System.Windows.Forms.TextBox textBox_pData0;
        private System.Windows.Forms.ComboBox comboBox_PWM;
        private System.Windows.Forms.Label label_pCH;
        private System.Windows.Forms.CheckBox checkBox_PWMValid;
        private Label label1;
        private TextBox textBox_dag;
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Pulse mode last chosen by the PWM, single-pulse or pulse-train radio. AssocPWMtoKEY
        /// stores it with the pulse channel and data.
        /// </summary>
        private int pMode = 0;


        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.listBox_MAIN = new System.Windows.Forms.ListBox();
            this.comboBox_DO = new System.Windows.Forms.ComboBox();
            this.comboBox_DI = new System.Windows.Forms.ComboBox();
            this.comboBox_ADCH = new System.Windows.Forms.ComboBox();
            this.comboBox_ADStatus = new System.Windows.Forms.ComboBox();
            this.textBox_ADDATA = new System.Windows.Forms.TextBox();
            this.groupBox_DOAssocData = new System.Windows.Forms.GroupBox();
            this.checkBox_LedDOStatusINV = new System.Windows.Forms.CheckBox();
            this.checkBox_LedDIStatusINV = new System.Windows.Forms.CheckBox();
            this.groupBox_DIAssocData = new System.Windows.Forms.GroupBox();
            this.groupBox_ADAssocData = new System.Windows.Forms.GroupBox();
            this.radioButton_DO = new System.Windows.Forms.RadioButton();
            this.radioButton_DI = new System.Windows.Forms.RadioButton();
            this.radioButton_AD = new System.Windows.Forms.RadioButton();
            this.button_ok = new System.Windows.Forms.Button();
            this.radioButton_DA = new System.Windows.Forms.RadioButton();
            this.comboBox_DA = new System.Windows.Forms.ComboBox();
            this.groupBox_DAAssocData = new System.Windows.Forms.GroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.textBox_dag = new System.Windows.Forms.TextBox();
            this.radioButton_Pulse = new System.Windows.Forms.RadioButton();
            this.radioButton_CNT = new System.Windows.Forms.RadioButton();
            this.radioButton_Frq = new System.Windows.Forms.RadioButton();
            this.groupBox_PWMAssocData = new System.Windows.Forms.GroupBox();
            this.checkBox_PWMValid = new System.Windows.Forms.CheckBox();
            this.label_pCH = new System.Windows.Forms.Label();
            this.comboBox_PWM = new System.Windows.Forms.ComboBox();
            this.label_pData1 = new System.Windows.Forms.Label();
            this.label_pData0 = new System.Windows.Forms.Label();
            this.textBox_pData1 = new System.Windows.Forms.TextBox();
            this.textBox_pData0 = new System.Windows.Forms.TextBox();
            this.radioButton_PLP = new System.Windows.Forms.RadioButton();
            this.radioButton_SP = new System.Windows.Forms.RadioButton();
            this.radioButton_PWM = new System.Windows.Forms.RadioButton();
            this.groupBox_DOAssocData.SuspendLayout();
            this.groupBox_DIAssocData.SuspendLayout();
            this.groupBox_ADAssocData.SuspendLayout();
            this.groupBox_DAAssocData.SuspendLayout();
            this.groupBox_PWMAssocData.SuspendLayout();
            this.SuspendLayout();
            // 
            // listBox_MAIN
            // 
            this.listBox_MAIN.FormattingEnabled = true;
            this.listBox_MAIN.ItemHeight = 12;
            this.listBox_MAIN.Location = new System.Drawing.Point(12, 350);
            this.listBox_MAIN.Name = "listBox_MAIN";
            this.listBox_MAIN.Size = new System.Drawing.Size(226, 52);
            this.listBox_MAIN.TabIndex = 3;
            // 
            // comboBox_DO
            // 
            this.comboBox_DO.FormattingEnabled = true;
            this.comboBox_DO.Location = new System.Drawing.Point(15, 26);
            this.comboBox_DO.Name = "comboBox_DO";
            this.comboBox_DO.Size = new System.Drawing.Size(121, 20);
            this.comboBox_DO.TabIndex = 4;
            this.comboBox_DO.Text = "DO0";
            this.comboBox_DO.SelectedIndexChanged += new System.EventHandler(this.comboBox_DO_SelectedIndexChanged);
            // 
            // comboBox_DI
            // 
            this.comboBox_DI.FormattingEnabled = true;
            this.comboBox_DI.Location = new System.Drawing.Point(21, 20);
            this.comboBox_DI.Name = "comboBox_DI";
            this.comboBox_DI.Size = new System.Drawing.Size(121, 20);
            this.comboBox_DI.TabIndex = 5;
            this.comboBox_DI.Text = "DI0";
            this.comboBox_DI.SelectedIndexChanged += new System.EventHandler(this.comboBox_DI_SelectedIndexChanged);
            // 
            // comboBox_ADCH
            // 
            this.comboBox_ADCH.FormattingEnabled = true;
            this.comboBox_ADCH.Location = new System.Drawing.Point(6, 20);
            this.comboBox_ADCH.Name = "comboBox_ADCH";
            this.comboBox_ADCH.Size = new System.Drawing.Size(54, 20);
            this.comboBox_ADCH.TabIndex = 6;
            this.comboBox_ADCH.Text = "CH0";
            this.comboBox_ADCH.SelectedIndexChanged += new System.EventHandler(this.comboBox_AD_SelectedIndexChanged);
            // 
            // comboBox_ADStatus
            // 
            this.comboBox_ADStatus.FormattingEnabled = true;
            this.comboBox_ADStatus.Location = new System.Drawing.Point(80, 20);
            this.comboBox_ADStatus.Name = "comboBox_ADStatus";
            this.comboBox_ADStatus.Size = new System.Drawing.Size(52, 20);
            this.comboBox_ADStatus.TabIndex = 7;
            this.comboBox_ADStatus.Text = "大于";
            this.comboBox_ADStatus.SelectedIndexChanged += new System.EventHandler(this.comboBox_ADStatus_SelectedIndexChanged);
            // 
            // textBox_ADDATA
            // 
            this.textBox_ADDATA.Location = new System.Drawing.Point(138, 20);
            this.textBox_ADDATA.Name = "textBox_ADDATA";
            this.textBox_ADDATA.Size = new System.Drawing.Size(67, 21);
            this.textBox_ADDATA.TabIndex = 8;
            this.textBox_ADDATA.Text = "0";
            this.textBox_ADDATA.TextChanged += new System.EventHandler(this.textBox_ADDATA_TextChanged);
            // 
            // groupBox_DOAssocData
            // 
            this.groupBox_DOAssocData.Controls.Add(this.comboBox_DO);
            this.groupBox_DOAssocData.Controls.Add(this.checkBox_LedDOStatusINV);
            this.groupBox_DOAssocData.Location = new System.Drawing.Point(12, 87);
            this.groupBox_DOAssocData.Name = "groupBox_DOAssocData";
            this.groupBox_DOAssocData.Size = new System.Drawing.Size(226, 103);
            this.groupBox_DOAssocData.TabIndex = 9;
            this.groupBox_DOAssocData.TabStop = false;
            this.groupBox_DOAssocData.Text = "DO关联数据";
            // 
            // checkBox_LedDOStatusINV
            // 
            this.checkBox_LedDOStatusINV.AutoSize = true;
            this.checkBox_LedDOStatusINV.Location = new System.Drawing.Point(15, 67);
            this.checkBox_LedDOStatusINV.Name = "checkBox_LedDOStatusINV";
            this.checkBox_LedDOStatusINV.Size = new System.Drawing.Size(60, 16);
            this.checkBox_LedDOStatusINV.TabIndex = 6;
            this.checkBox_LedDOStatusINV.Text = "DO反相";
            this.checkBox_LedDOStatusINV.UseVisualStyleBackColor = true;
            this.checkBox_LedDOStatusINV.CheckedChanged += new System.EventHandler(this.checkBox_LedDOStatusINV_CheckedChanged);
            // 
            // checkBox_LedDIStatusINV
            // 
            this.checkBox_LedDIStatusINV.AutoSize = true;
            this.checkBox_LedDIStatusINV.Location = new System.Drawing.Point(21, 64);
            this.checkBox_LedDIStatusINV.Name = "checkBox_LedDIStatusINV";
            this.checkBox_LedDIStatusINV.Size = new System.Drawing.Size(60, 16);
            this.checkBox_LedDIStatusINV.TabIndex = 5;
            this.checkBox_LedDIStatusINV.Text = "DI反相";
            this.checkBox_LedDIStatusINV.UseVisualStyleBackColor = true;
            this.checkBox_LedDIStatusINV.CheckedChanged += new System.EventHandler(this.checkBox_LedDIStatusINV_CheckedChanged);
            // 
            // groupBox_DIAssocData
            // 
            this.groupBox_DIAssocData.Controls.Add(this.checkBox_LedDIStatusINV);
            this.groupBox_DIAssocData.Controls.Add(this.comboBox_DI);
            this.groupBox_DIAssocData.Location = new System.Drawing.Point(15, 87);
            this.groupBox_DIAssocData.Name = "groupBox_DIAssocData";
            this.groupBox_DIAssocData.Size = new System.Drawing.Size(200, 86);
            this.groupBox_DIAssocData.TabIndex = 10;
            this.groupBox_DIAssocData.TabStop = false;
            this.groupBox_DIAssocData.Text = "DI关联数据";
            // 
            // groupBox_ADAssocData
            // 
            this.groupBox_ADAssocData.Controls.Add(this.comboBox_ADCH);
            this.groupBox_ADAssocData.Controls.Add(this.comboBox_ADStatus);
            this.groupBox_ADAssocData.Controls.Add(this.textBox_ADDATA);
            this.groupBox_ADAssocData.Location = new System.Drawing.Point(15, 87);
            this.groupBox_ADAssocData.Name = "groupBox_ADAssocData";
            this.groupBox_ADAssocData.Size = new System.Drawing.Size(214, 62);
            this.groupBox_ADAssocData.TabIndex = 11;
            this.groupBox_ADAssocData.TabStop = false;
            this.groupBox_ADAssocData.Text = "AD关联数据";
            // 
            // radioButton_DO
            // 
            this.radioButton_DO.AutoSize = true;
            this.radioButton_DO.Location = new System.Drawing.Point(27, 23);
            this.radioButton_DO.Name = "radioButton_DO";
            this.radioButton_DO.Size = new System.Drawing.Size(35, 16);
            this.radioButton_DO.TabIndex = 12;
            this.radioButton_DO.TabStop = true;
            this.radioButton_DO.Text = "DO";
            this.radioButton_DO.UseVisualStyleBackColor = true;
            this.radioButton_DO.CheckedChanged += new System.EventHandler(this.radioButton_DO_CheckedChanged);
            // 
            // radioButton_DI
            // 
            this.radioButton_DI.AutoSize = true;
            this.radioButton_DI.Location = new System.Drawing.Point(73, 23);
            this.radioButton_DI.Name = "radioButton_DI";
            this.radioButton_DI.Size = new System.Drawing.Size(35, 16);
            this.radioButton_DI.TabIndex = 13;
            this.radioButton_DI.TabStop = true;
            this.radioButton_DI.Text = "DI";
            this.radioButton_DI.UseVisualStyleBackColor = true;
            this.radioButton_DI.CheckedChanged += new System.EventHandler(this.radioButton_DI_CheckedChanged);
            // 
            // radioButton_AD
            // 
            this.radioButton_AD.AutoSize = true;
            this.radioButton_AD.Location = new System.Drawing.Point(120, 23);
            this.radioButton_AD.Name = "radioButton_AD";
            this.radioButton_AD.Size = new System.Drawing.Size(35, 16);
            this.radioButton_AD.TabIndex = 14;
            this.radioButton_AD.TabStop = true;
            this.radioButton_AD.Text = "AD";
            this.radioButton_AD.UseVisualStyleBackColor = true;
            this.radioButton_AD.CheckedChanged += new System.EventHandler(this.radioButton_AD_CheckedChanged);
            // 
            // button_ok
            // 
            this.button_ok.Location = new System.Drawing.Point(68, 305);
            this.button_ok.Name = "button_ok";
            this.button_ok.Size = new System.Drawing.Size(75, 23);
            this.button_ok.TabIndex = 15;
            this.button_ok.Text = "确定";
            this.button_ok.UseVisualStyleBackColor = true;
            this.button_ok.Click += new System.EventHandler(this.button_ok_Click);
            // 
            // radioButton_DA
            // 
            this.radioButton_DA.AutoSize = true;
            this.radioButton_DA.Location = new System.Drawing.Point(170, 23);
            this.radioButton_DA.Name = "radioButton_DA";
            this.radioButton_DA.Size = new System.Drawing.Size(35, 16);
            this.radioButton_DA.TabIndex = 16;
            this.radioButton_DA.TabStop = true;
            this.radioButton_DA.Text = "DA";
            this.radioButton_DA.UseVisualStyleBackColor = true;
            this.radioButton_DA.CheckedChanged += new System.EventHandler(this.radioButton_DA_CheckedChanged);
            // 
            // comboBox_DA
            // 
            this.comboBox_DA.FormattingEnabled = true;
            this.comboBox_DA.Location = new System.Drawing.Point(21, 27);
            this.comboBox_DA.Name = "comboBox_DA";
            this.comboBox_DA.Size = new System.Drawing.Size(121, 20);
            this.comboBox_DA.TabIndex = 17;
            this.comboBox_DA.Text = "DA0";
            this.comboBox_DA.SelectedIndexChanged += new System.EventHandler(this.comboBox_DA_SelectedIndexChanged);
            // 
            // groupBox_DAAssocData
            // 
            this.groupBox_DAAssocData.Controls.Add(this.label1);
            this.groupBox_DAAssocData.Controls.Add(this.textBox_dag);
            this.groupBox_DAAssocData.Controls.Add(this.comboBox_DA);
            this.groupBox_DAAssocData.Location = new System.Drawing.Point(14, 88);
            this.groupBox_DAAssocData.Name = "groupBox_DAAssocData";
            this.groupBox_DAAssocData.Size = new System.Drawing.Size(214, 104);
            this.groupBox_DAAssocData.TabIndex = 18;
            this.groupBox_DAAssocData.TabStop = false;
            this.groupBox_DAAssocData.Text = "DA关联数据";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(19, 68);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(29, 12);
            this.label1.TabIndex = 19;
            this.label1.Text = "DAG:";
            // 
            // textBox_dag
            // 
            this.textBox_dag.Location = new System.Drawing.Point(80, 65);
            this.textBox_dag.Name = "textBox_dag";
            this.textBox_dag.Size = new System.Drawing.Size(62, 21);
            this.textBox_dag.TabIndex = 18;
            this.textBox_dag.Text = "0";
            this.textBox_dag.TextChanged += new System.EventHandler(this.textBox_dag_TextChanged);
            // 
            // radioButton_Pulse
            // 
            this.radioButton_Pulse.AutoSize = true;
            this.radioButton_Pulse.Location = new System.Drawing.Point(27, 46);
            this.radioButton_Pulse.Name = "radioButton_Pulse";
            this.radioButton_Pulse.Size = new System.Drawing.Size(47, 16);
            this.radioButton_Pulse.TabIndex = 19;
            this.radioButton_Pulse.TabStop = true;
            this.radioButton_Pulse.Text = "脉冲";
            this.radioButton_Pulse.UseVisualStyleBackColor = true;
            this.radioButton_Pulse.CheckedChanged += new System.EventHandler(this.radioButton_Pulse_CheckedChanged);
            // 
            // radioButton_CNT
            // 
            this.radioButton_CNT.AutoSize = true;
            this.radioButton_CNT.Enabled = false;
            this.radioButton_CNT.Location = new System.Drawing.Point(73, 47);
            this.radioButton_CNT.Name = "radioButton_CNT";
            this.radioButton_CNT.Size = new System.Drawing.Size(47, 16);
            this.radioButton_CNT.TabIndex = 20;
            this.radioButton_CNT.TabStop = true;
            this.radioButton_CNT.Text = "计数";
            this.radioButton_CNT.UseVisualStyleBackColor = true;
            this.radioButton_CNT.CheckedChanged += new System.EventHandler(this.radioButton_CNT_CheckedChanged);
            // 
            // radioButton_Frq
            // 
            this.radioButton_Frq.AutoSize = true;
            this.radioButton_Frq.Enabled = false;
            this.radioButton_Frq.Location = new System.Drawing.Point(120, 47);
            this.radioButton_Frq.Name = "radioButton_Frq";
            this.radioButton_Frq.Size = new System.Drawing.Size(47, 16);
            this.radioButton_Frq.TabIndex = 21;
            this.radioButton_Frq.TabStop = true;
            this.radioButton_Frq.Text = "测频";
            this.radioButton_Frq.UseVisualStyleBackColor = true;
            this.radioButton_Frq.CheckedChanged += new System.EventHandler(this.radioButton_Frq_CheckedChanged);
            // 
            // groupBox_PWMAssocData
            // 
            this.groupBox_PWMAssocData.Controls.Add(this.checkBox_PWMValid);
            this.groupBox_PWMAssocData.Controls.Add(this.label_pCH);
            this.groupBox_PWMAssocData.Controls.Add(this.comboBox_PWM);
            this.groupBox_PWMAssocData.Controls.Add(this.label_pData1);
            this.groupBox_PWMAssocData.Controls.Add(this.label_pData0);
            this.groupBox_PWMAssocData.Controls.Add(this.textBox_pData1);
            this.groupBox_PWMAssocData.Controls.Add(this.textBox_pData0);
            this.groupBox_PWMAssocData.Controls.Add(this.radioButton_PLP);
            this.groupBox_PWMAssocData.Controls.Add(this.radioButton_SP);
            this.groupBox_PWMAssocData.Controls.Add(this.radioButton_PWM);
            this.groupBox_PWMAssocData.Location = new System.Drawing.Point(15, 88);
            this.groupBox_PWMAssocData.Name = "groupBox_PWMAssocData";
            this.groupBox_PWMAssocData.Size = new System.Drawing.Size(200, 198);
            this.groupBox_PWMAssocData.TabIndex = 22;
            this.groupBox_PWMAssocData.TabStop = false;
            this.groupBox_PWMAssocData.Text = "脉冲关联数据";
            // 
            // checkBox_PWMValid
            // 
            this.checkBox_PWMValid.AutoSize = true;
            this.checkBox_PWMValid.Checked = true;
            this.checkBox_PWMValid.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox_PWMValid.Enabled = false;
            this.checkBox_PWMValid.Location = new System.Drawing.Point(71, 164);
            this.checkBox_PWMValid.Name = "checkBox_PWMValid";
            this.checkBox_PWMValid.Size = new System.Drawing.Size(48, 16);
            this.checkBox_PWMValid.TabIndex = 9;
            this.checkBox_PWMValid.Text = "有效";
            this.checkBox_PWMValid.UseVisualStyleBackColor = true;
            this.checkBox_PWMValid.CheckedChanged += new System.EventHandler(this.checkBox_PWMValid_CheckedChanged);
            // 
            // label_pCH
            // 
            this.label_pCH.AutoSize = true;
            this.label_pCH.Location = new System.Drawing.Point(10, 63);
            this.label_pCH.Name = "label_pCH";
            this.label_pCH.Size = new System.Drawing.Size(53, 12);
            this.label_pCH.TabIndex = 8;
            this.label_pCH.Text = "通道选择";
            // 
            // comboBox_PWM
            // 
            this.comboBox_PWM.FormattingEnabled = true;
            this.comboBox_PWM.Location = new System.Drawing.Point(71, 60);
            this.comboBox_PWM.Name = "comboBox_PWM";
            this.comboBox_PWM.Size = new System.Drawing.Size(100, 20);
            this.comboBox_PWM.TabIndex = 7;
            this.comboBox_PWM.Text = "通道0";
            this.comboBox_PWM.SelectedIndexChanged += new System.EventHandler(this.comboBox_PWM_SelectedIndexChanged);
            // 
            // label_pData1
            // 
            this.label_pData1.AutoSize = true;
            this.label_pData1.Location = new System.Drawing.Point(20, 129);
            this.label_pData1.Name = "label_pData1";
            this.label_pData1.Size = new System.Drawing.Size(41, 12);
            this.label_pData1.TabIndex = 6;
            this.label_pData1.Text = "pData1";
            // 
            // label_pData0
            // 
            this.label_pData0.AutoSize = true;
            this.label_pData0.Location = new System.Drawing.Point(18, 97);
            this.label_pData0.Name = "label_pData0";
            this.label_pData0.Size = new System.Drawing.Size(41, 12);
            this.label_pData0.TabIndex = 5;
            this.label_pData0.Text = "pData0";
            // 
            // textBox_pData1
            // 
            this.textBox_pData1.Location = new System.Drawing.Point(71, 124);
            this.textBox_pData1.Name = "textBox_pData1";
            this.textBox_pData1.Size = new System.Drawing.Size(100, 21);
            this.textBox_pData1.TabIndex = 4;
            this.textBox_pData1.Text = "500";
            this.textBox_pData1.TextChanged += new System.EventHandler(this.textBox_pData1_TextChanged);
            // 
            // textBox_pData0
            // 
            this.textBox_pData0.Location = new System.Drawing.Point(71, 94);
            this.textBox_pData0.Name = "textBox_pData0";
            this.textBox_pData0.Size = new System.Drawing.Size(100, 21);
            this.textBox_pData0.TabIndex = 3;
            this.textBox_pData0.Text = "1000";
            this.textBox_pData0.TextChanged += new System.EventHandler(this.textBox_pData0_TextChanged);
            // 
            // radioButton_PLP
            // 
            this.radioButton_PLP.AutoSize = true;
            this.radioButton_PLP.Location = new System.Drawing.Point(123, 24);
            this.radioButton_PLP.Name = "radioButton_PLP";
            this.radioButton_PLP.Size = new System.Drawing.Size(71, 16);
            this.radioButton_PLP.TabIndex = 2;
            this.radioButton_PLP.TabStop = true;
            this.radioButton_PLP.Text = "周期脉冲";
            this.radioButton_PLP.UseVisualStyleBackColor = true;
            this.radioButton_PLP.CheckedChanged += new System.EventHandler(this.radioButton_PLP_CheckedChanged);
            // 
            // radioButton_SP
            // 
            this.radioButton_SP.AutoSize = true;
            this.radioButton_SP.Location = new System.Drawing.Point(53, 24);
            this.radioButton_SP.Name = "radioButton_SP";
            this.radioButton_SP.Size = new System.Drawing.Size(71, 16);
            this.radioButton_SP.TabIndex = 1;
            this.radioButton_SP.TabStop = true;
            this.radioButton_SP.Text = "单次脉冲";
            this.radioButton_SP.UseVisualStyleBackColor = true;
            this.radioButton_SP.CheckedChanged += new System.EventHandler(this.radioButton_SP_CheckedChanged);
            // 
            // radioButton_PWM
            // 
            this.radioButton_PWM.AutoSize = true;
            this.radioButton_PWM.Checked = true;
            this.radioButton_PWM.Location = new System.Drawing.Point(7, 24);
            this.radioButton_PWM.Name = "radioButton_PWM";
            this.radioButton_PWM.Size = new System.Drawing.Size(41, 16);
            this.radioButton_PWM.TabIndex = 0;
            this.radioButton_PWM.TabStop = true;
            this.radioButton_PWM.Text = "PWM";
            this.radioButton_PWM.UseVisualStyleBackColor = true;
            this.radioButton_PWM.CheckedChanged += new System.EventHandler(this.radioButton_PWM_CheckedChanged);
            // 
            // FormAssoc
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(258, 417);
            this.Controls.Add(this.groupBox_PWMAssocData);
            this.Controls.Add(this.radioButton_Frq);
            this.Controls.Add(this.groupBox_DIAssocData);
            this.Controls.Add(this.radioButton_CNT);
            this.Controls.Add(this.groupBox_DAAssocData);
            this.Controls.Add(this.radioButton_Pulse);
            this.Controls.Add(this.radioButton_DA);
            this.Controls.Add(this.button_ok);
            this.Controls.Add(this.radioButton_AD);
            this.Controls.Add(this.radioButton_DI);
            this.Controls.Add(this.radioButton_DO);
            this.Controls.Add(this.groupBox_ADAssocData);
            this.Controls.Add(this.groupBox_DOAssocData);
            this.Controls.Add(this.listBox_MAIN);
            this.Name = "FormAssoc";
            this.Text = "关联";
            this.Load += new System.EventHandler(this.FormAssoc_Load);
            this.groupBox_DOAssocData.ResumeLayout(false);
            this.groupBox_DOAssocData.PerformLayout();
            this.groupBox_DIAssocData.ResumeLayout(false);
            this.groupBox_DIAssocData.PerformLayout();
            this.groupBox_ADAssocData.ResumeLayout(false);
            this.groupBox_ADAssocData.PerformLayout();
            this.groupBox_DAAssocData.ResumeLayout(false);
            this.groupBox_DAAssocData.PerformLayout();
            this.groupBox_PWMAssocData.ResumeLayout(false);
            this.groupBox_PWMAssocData.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }




        /// <summary>
        /// Fills the DO and DI lists with eight entries each and the pulse channel list with two.
        /// Load fills the AD, AD-comparison and DA lists later.
        /// </summary>
        public FormAssoc()
        {
            InitializeComponent();
            PublicFun = new CPublicVar();
            comboBox_DO.Items.Add("DO0");
            comboBox_DO.Items.Add("DO1");
            comboBox_DO.Items.Add("DO2");
            comboBox_DO.Items.Add("DO3");
            comboBox_DO.Items.Add("DO4");
            comboBox_DO.Items.Add("DO5");
            comboBox_DO.Items.Add("DO6");
            comboBox_DO.Items.Add("DO7");
            
            comboBox_DI.Items.Add("DI0");
            comboBox_DI.Items.Add("DI1");
            comboBox_DI.Items.Add("DI2");
            comboBox_DI.Items.Add("DI3");
            comboBox_DI.Items.Add("DI4");
            comboBox_DI.Items.Add("DI5");
            comboBox_DI.Items.Add("DI6");
            comboBox_DI.Items.Add("DI7");

            comboBox_PWM.Items.Add("通道0");
            comboBox_PWM.Items.Add("通道1");

            // The DA and pulse groups are not hidden here. The DO handler that the next line
            // triggers hides them.
            groupBox_DOAssocData.Show();
            groupBox_DIAssocData.Hide();
            groupBox_ADAssocData.Hide();
            // This raises radioButton_DO_CheckedChanged during construction. Its combo handler
            // returns early if no DO item is selected yet, but the invert handler writes the box's
            // current state to the right-clicked LED or key.
            radioButton_DO.Checked = true;

            // This raises comboBox_PWM_SelectedIndexChanged, but AssocPWMtoKEY returns at once
            // because 脉冲 is not checked yet.
            comboBox_PWM.SelectedIndex = 0;
            
        }

        /// <summary>
        /// Stores the chosen DO index (0–7) and DO status for a right-clicked LED (who 0) or key
        /// (who 1). Any other kind of element is ignored.
        /// </summary>
        private void comboBox_DO_SelectedIndexChanged(object sender, EventArgs e)
        {

            if(comboBox_DO.SelectedIndex < 0)
            {
                return;
            }
            // Both indices are checked whatever was clicked, and 32 itself passes. For example,
            // with LED 5 right-clicked but a key index of 40, the handler stores nothing.
            if(PublicFun.GetWhichLedOnRightButton() > 32 || PublicFun.GetWhichKeyOnRightButton() > 32)
            {
                return;
            }
            switch(PublicFun.GetWhoOnRightButton())
            {
                case 0:                                                                 //LED被右击
                    PublicFun.SetLedAssocDataDO(comboBox_DO.SelectedIndex, PublicFun.GetWhichLedOnRightButton());
                    PublicFun.SetLedAssocStatus((int)AssocStatus_enum.ASSOCSTATUS_DO, PublicFun.GetWhichLedOnRightButton());
                    break;
                case 1:
                    PublicFun.SetKeyAssocDataDO(comboBox_DO.SelectedIndex, PublicFun.GetWhichKeyOnRightButton());
                    PublicFun.SetKeyAssocStatus((int)AssocStatus_enum.ASSOCSTATUS_DO, PublicFun.GetWhichKeyOnRightButton());
                    break;
            }     

        }

        /// <summary>
        /// For an LED, stores the chosen DI index and marks its status DI. For a key (who 1), it
        /// also sets the key's status to DI.
        /// </summary>
        private void comboBox_DI_SelectedIndexChanged(object sender, EventArgs e)
        {
            
            if(comboBox_DI.SelectedIndex < 0)
            {
                return;
            }
            if(PublicFun.GetWhichLedOnRightButton() > 32 || PublicFun.GetWhichKeyOnRightButton() > 32)
            {
                return;
            }
            switch(PublicFun.GetWhoOnRightButton())
            {
                case 0:                                                                 //LED被右击
                    PublicFun.SetLedAssocDataDI(comboBox_DI.SelectedIndex, PublicFun.GetWhichLedOnRightButton());
                    PublicFun.SetLedAssocStatus((int)AssocStatus_enum.ASSOCSTATUS_DI, PublicFun.GetWhichLedOnRightButton());
                    break;
                case 1:
                    PublicFun.SetKeyAssocDataDO(comboBox_DI.SelectedIndex, PublicFun.GetWhichKeyOnRightButton());
                    PublicFun.SetKeyAssocStatus((int)AssocStatus_enum.ASSOCSTATUS_DI, PublicFun.GetWhichKeyOnRightButton());
                    break;
            }
            
        }

        /// <summary>
        /// Only LEDs take an AD channel (0–4 from the list Load fills). For a key the switch does
        /// nothing.
        /// </summary>
        private void comboBox_AD_SelectedIndexChanged(object sender, EventArgs e)
        {
            //分别对应LED，键，轴,按键右击关联的AD值的通道选择
            if(comboBox_ADCH.SelectedIndex < 0)
            {
                return;
            }
            if(PublicFun.GetWhichLedOnRightButton() > 32 || PublicFun.GetWhichKeyOnRightButton() > 32)
            {
                return;
            }
            switch(PublicFun.GetWhoOnRightButton())
            {
                case 0:                                                                 //LED被右击
                    PublicFun.SetLedAssocADCH(comboBox_ADCH.SelectedIndex, PublicFun.GetWhichLedOnRightButton());
                    PublicFun.SetLedAssocStatus((int)AssocStatus_enum.ASSOCSTATUS_AD, PublicFun.GetWhichLedOnRightButton());
                    break;
                case 1:
                    break;
            }
        }

        /// <summary>
        /// The index follows the order in which Load adds the items: 0 大于, 1 小于, 2 等于. It is stored
        /// for LEDs only, together with AD status.
        /// </summary>
        private void comboBox_ADStatus_SelectedIndexChanged(object sender, EventArgs e)
        {
            //AD状态的公用函数，分别对应LED，键，轴,按键右击关联的AD值的选择状态：大于；小于；等于
            if(comboBox_ADStatus.SelectedIndex < 0)
            {
                return;
            }
            if(PublicFun.GetWhichLedOnRightButton() > 32 || PublicFun.GetWhichKeyOnRightButton() > 32)
            {
                return;
            }
            switch(PublicFun.GetWhoOnRightButton())
            {
                case 0:                                                                 //LED被右击
                    PublicFun.SetLedAssocStaAD(comboBox_ADStatus.SelectedIndex, PublicFun.GetWhichLedOnRightButton());
                    PublicFun.SetLedAssocStatus((int)AssocStatus_enum.ASSOCSTATUS_AD, PublicFun.GetWhichLedOnRightButton());
                    break;
                case 1:
                    break;
            }
        }

        /// <summary>
        /// Stores the parsed threshold and AD status for an LED. A key gets nothing.
        /// </summary>
        private void textBox_ADDATA_TextChanged(object sender, EventArgs e)
        {
            
            // Text that is not a number, such as an empty box or a lone minus sign, is skipped and
            // leaves the stored threshold unchanged.
            int addata;
            if(!int.TryParse(textBox_ADDATA.Text, out addata))
            {
                return;
            }
            if(PublicFun.GetWhichLedOnRightButton() > 32 || PublicFun.GetWhichKeyOnRightButton() > 32)
            {
                return;
            }
            switch(PublicFun.GetWhoOnRightButton())
            {
                case 0:                                                                 //LED被右击
                    PublicFun.SetLedAssocDataAD(addata, PublicFun.GetWhichLedOnRightButton());
                    PublicFun.SetLedAssocStatus((int)AssocStatus_enum.ASSOCSTATUS_AD, PublicFun.GetWhichLedOnRightButton());
                    break;
                case 1:
                    break;
            }
            
        }

        private void radioButton_DO_CheckedChanged(object sender, EventArgs e)
        {
            groupBox_DOAssocData.Show();
            groupBox_DIAssocData.Hide();
            groupBox_ADAssocData.Hide();
            groupBox_DAAssocData.Hide();
            groupBox_PWMAssocData.Hide();

            // CheckedChanged is raised both when DO becomes checked and when it loses the check;
            // only the first writes the shown DO channel and invert flag to the right-clicked element.
            if (radioButton_DO.Checked)
            {
                comboBox_DO_SelectedIndexChanged(sender, e);
                checkBox_LedDOStatusINV_CheckedChanged(sender, e);
            }
        }

        /// <summary>
        /// Unlike the DO handler, this writes nothing to CPublicVar; it only swaps the visible
        /// group. It does not test Checked, so it also runs when DI loses the check.
        /// </summary>
        private void radioButton_DI_CheckedChanged(object sender, EventArgs e)
        {
            groupBox_DOAssocData.Hide();
            groupBox_DIAssocData.Show();
            groupBox_ADAssocData.Hide();
            groupBox_DAAssocData.Hide();
            groupBox_PWMAssocData.Hide();
        }

        /// <summary>
        /// Only swaps the visible group. The AD values are written by the three AD control
        /// handlers.
        /// </summary>
        private void radioButton_AD_CheckedChanged(object sender, EventArgs e)
        {
            groupBox_DOAssocData.Hide();
            groupBox_DIAssocData.Hide();
            groupBox_ADAssocData.Show();
            groupBox_DAAssocData.Hide();
            groupBox_PWMAssocData.Hide();
        }

        /// <summary>
        /// Only swaps the visible group. DA values are written through SliderAssocDA when the DA
        /// controls change.
        /// </summary>
        private void radioButton_DA_CheckedChanged(object sender, EventArgs e)
        {
            groupBox_DOAssocData.Hide();
            groupBox_DIAssocData.Hide();
            groupBox_ADAssocData.Hide();
            groupBox_DAAssocData.Show();
            groupBox_PWMAssocData.Hide();

        }

        /// <summary>
        /// Also runs when 脉冲 loses the check. In that case AssocPWMtoKEY returns without writing,
        /// because it tests radioButton_Pulse.Checked itself.
        /// </summary>
        private void radioButton_Pulse_CheckedChanged(object sender, EventArgs e)
        {
            groupBox_DOAssocData.Hide();
            groupBox_DIAssocData.Hide();
            groupBox_ADAssocData.Hide();
            groupBox_DAAssocData.Hide();
            groupBox_PWMAssocData.Show();
         
            AssocPWMtoKEY();
        }

        /// <summary>
        /// 计数 is disabled in the designer. This shows the pulse group without storing anything.
        /// </summary>
        private void radioButton_CNT_CheckedChanged(object sender, EventArgs e)
        {
            groupBox_DOAssocData.Hide();
            groupBox_DIAssocData.Hide();
            groupBox_ADAssocData.Hide();
            groupBox_DAAssocData.Hide();
            groupBox_PWMAssocData.Show();
            
        }

        /// <summary>
        /// 测频 is disabled in the designer too. This only shows the pulse group.
        /// </summary>
        private void radioButton_Frq_CheckedChanged(object sender, EventArgs e)
        {
            groupBox_DOAssocData.Hide();
            groupBox_DIAssocData.Hide();
            groupBox_ADAssocData.Hide();
            groupBox_DAAssocData.Hide();
            groupBox_PWMAssocData.Show();
        }
        /// <summary>
        /// DI反相
        /// </summary>
        private void checkBox_LedDIStatusINV_CheckedChanged(object sender, EventArgs e)
        {
            // Only an LED keeps a DI invert flag.
            if (PublicFun.GetWhoOnRightButton() != 0) return;
            // Mirrors the box into the LED's DI invert flag. Unlike the other handlers, it does
            // not compare the index with 32.
            if(checkBox_LedDIStatusINV.Checked)
            {
                PublicFun.SetLedDIStatusINV(true, PublicFun.GetWhichLedOnRightButton());
            }
            else
            {
                PublicFun.SetLedDIStatusINV(false, PublicFun.GetWhichLedOnRightButton());
            }
        }
        /// <summary>
        /// DO反相
        /// </summary>
        private void checkBox_LedDOStatusINV_CheckedChanged(object sender, EventArgs e)
        {
            // Same range rule as the combo handlers. The one DO invert box serves both LEDs (who
            // 0) and keys (who 1), writing to the matching setter.
            if(PublicFun.GetWhichLedOnRightButton() > 32 || PublicFun.GetWhichKeyOnRightButton() > 32)
            {
                return;
            }
            switch(PublicFun.GetWhoOnRightButton())
            {
                case 0:
                    if(checkBox_LedDOStatusINV.Checked)
                    {
                        PublicFun.SetLedDOStatusINV(true, PublicFun.GetWhichLedOnRightButton());
                    }
                    else
                    {
                        PublicFun.SetLedDOStatusINV(false, PublicFun.GetWhichLedOnRightButton());
                    }
                    break;
                case 1:
                    if(checkBox_LedDOStatusINV.Checked)
                    {
                        PublicFun.SetKeyDOStatusINV(true, PublicFun.GetWhichKeyOnRightButton());
                    }
                    else
                    {
                        PublicFun.SetKeyDOStatusINV(false, PublicFun.GetWhichKeyOnRightButton());
                    }
                    break;
            }
        }

        /// <summary>
        /// Loads the right-clicked element's stored association into the controls. Setting a
        /// control here also fires its change handler, which writes the same value back.
        /// </summary>
        private void FormAssoc_Load(object sender, EventArgs e)
        {
            //ComboBox初始化
            comboBox_ADCH.Items.Clear();
            // These lists are empty until Load, so stored indices assigned below must fall within
            // them (CH 0–4, comparison 0–2, DA 0–1). Otherwise ComboBox.SelectedIndex throws
            // ArgumentOutOfRangeException.
            comboBox_ADCH.Items.Add("CH0");
            comboBox_ADCH.Items.Add("CH1");
            comboBox_ADCH.Items.Add("CH2");
            comboBox_ADCH.Items.Add("CH3");
            comboBox_ADCH.Items.Add("CH4");

            comboBox_ADStatus.Items.Clear();
            comboBox_ADStatus.Items.Add("大于");
            comboBox_ADStatus.Items.Add("小于");
            comboBox_ADStatus.Items.Add("等于");

            comboBox_DA.Items.Clear();
            comboBox_DA.Items.Add("DA0");
            comboBox_DA.Items.Add("DA1");

            int whoOnRightButton = PublicFun.GetWhoOnRightButton();
            // All four are enabled first, then the key and slider cases disable the kinds that
            // element cannot use.
            radioButton_DO.Enabled = true;
            radioButton_DI.Enabled = true;
            radioButton_AD.Enabled = true;
            radioButton_DA.Enabled = true;
            switch(whoOnRightButton)
            {
                case 0:                                                 //LED被右击
                    // For an LED, the stored status picks the group: 0 DI, 1 DO, 2 AD, 3 none.
                    // Status 3 leaves the DO group from the constructor showing.
                    int pStatus = PublicFun.GetLedAssocStatus(PublicFun.GetWhichLedOnRightButton());
                    switch (pStatus)
                    {
                        case 0:                                         //LED右击关联状态为AssocDI
                            // Checking DI swaps the visible group. The next two assignments each
                            // run their handler, which writes the same value back and, for the
                            // combo, marks DI status.
                            radioButton_DI.Checked = true;
                            comboBox_DI.SelectedIndex = PublicFun.GetLedAssocDataDI(PublicFun.GetWhichLedOnRightButton());
                            if (PublicFun.GetLedDIStatusINV(PublicFun.GetWhichLedOnRightButton()))
                            {
                                checkBox_LedDIStatusINV.Checked = true;
                            }
                            else
                            {
                                checkBox_LedDIStatusINV.Checked = false;
                            }
                            break;
                        case 1:                                         //LED右击关联状态为AssocDO
                            comboBox_DO.SelectedIndex = PublicFun.GetLedAssocDataDO(PublicFun.GetWhichLedOnRightButton());
                            if (PublicFun.GetLedDOStatusINV(PublicFun.GetWhichLedOnRightButton()))
                            {
                                checkBox_LedDOStatusINV.Checked = true;
                            }
                            else
                            {
                                checkBox_LedDOStatusINV.Checked = false;
                            }
                            radioButton_DO.Checked = true;
                            break;
                        case 2:                                         //LED右击关联状态为AssocAD
                            // Each of the three assignments below runs its AD handler, storing the
                            // same channel, comparison and threshold again with AD status. A value
                            // equal to what the control already shows raises no event.
                            radioButton_AD.Checked = true;
                            comboBox_ADCH.SelectedIndex = PublicFun.GetLedAssocADCH(PublicFun.GetWhichLedOnRightButton());
                            comboBox_ADStatus.SelectedIndex = PublicFun.GetLedAssocStaAD(PublicFun.GetWhichLedOnRightButton());
                            textBox_ADDATA.Text = PublicFun.GetLedAssocDataAD(PublicFun.GetWhichLedOnRightButton()).ToString();
                            break;
                        case 3:                                         //默认没有关联
                            break;
                    }
                    break;
                case 1:                                                 //按键被右击
                    // For a key, only status 1 (DO) and status 4 (pulse) fill controls. Other
                    // statuses leave the form as the constructor set it.
                    pStatus = PublicFun.GetKeyAssocStatus(PublicFun.GetWhichKeyOnRightButton());
                    switch (pStatus)
                    {
                        case 0:                                         //按键右击关联状态为AssocDI
                            break;
                        case 1:                                         //按键右击关联数据为AssocDO
                            // Leaves only DO and 脉冲 selectable for a key bound to DO.
                            radioButton_DI.Enabled = false;
                            radioButton_AD.Enabled = false;
                            radioButton_DA.Enabled = false;
                            comboBox_DO.SelectedIndex = PublicFun.GetKeyAssocDataDO(PublicFun.GetWhichKeyOnRightButton());
                            if (PublicFun.GetKeyDOStatusINV(PublicFun.GetWhichKeyOnRightButton()))
                            {
                                checkBox_LedDOStatusINV.Checked = true;
                            }
                            else
                            {
                                checkBox_LedDOStatusINV.Checked = false;
                            }
                            radioButton_DO.Checked = true;
                            break;
                        case 2:                                         //按键右击关联状态为AssocAD
                            break;
                        case 3:                                         //按键右击关联状态为DA
                            break;
                        case 4:                                         //按键右击关联状态为PWM
                            radioButton_DI.Enabled = false;
                            radioButton_AD.Enabled = false;
                            radioButton_DA.Enabled = false;
                            // One-element arrays serve as output slots that GetKeyAssocDataPWM
                            // fills with channel, mode and both data values.
                            int[] ch = new int[1]; int[] mode = new int[1]; int[] pData0 = new int[1]; int[] pData1 = new int[1];
                            comboBox_PWM.SelectedIndex= PublicFun.GetKeyAssocDataPWM(PublicFun.GetWhichKeyOnRightButton(), ch, mode, pData0, pData1);
                            // Checked after the read: checking it runs AssocPWMtoKEY with what the controls show.
                            radioButton_Pulse.Checked = true;
                            comboBox_PWM.SelectedIndex = ch[0];
                            pStatus = mode[0];
                            // Setting a mode radio that is already checked raises no event. pMode
                            // changes here only when the stored mode differs from the checked
                            // button.
                            switch (pStatus)
                            {
                                case (int)CPublicVar.TLkPulseMode.SGNL_WIDTH_MOD:
                                    radioButton_PWM.Checked = true;
                                    break;
                                case (int)CPublicVar.TLkPulseMode.SNGL_PULSE_MOD:
                                    radioButton_SP.Checked = true;
                                    break;
                                case (int)CPublicVar.TLkPulseMode.PULSE_TRAIN_MOD:
                                    radioButton_PLP.Checked = true;
                                    break;
                                // An unknown stored mode is shown as PWM.
                                default:radioButton_PWM.Checked = true;
                                    break;
                            }
                            textBox_pData0.Text = pData0[0].ToString();
                            textBox_pData1.Text = pData1[0].ToString();
                            break;
                    }
                    break;
                case 2:                                                  //轴被右击
                    // A segment's status is read, but no branch changes any control.
                    pStatus = PublicFun.GetSegmentAssocStatus(PublicFun.GetWhichSegmentOnRightButton());
                    switch (pStatus)
                    {
                        case 2:
                            break;
                        case 3:
                            break;
                    }
                    break;
                case 3://菜单右击
                    break;
                case 4:
                    break;
                case 5:
                    // Only DA stays enabled for a slider. Checking it shows the DA group.
                    radioButton_DO.Enabled = false;
                    radioButton_DI.Enabled = false;
                    radioButton_AD.Enabled = false;
                    radioButton_DA.Enabled = true;
                    radioButton_DA.Checked = true;
                    // When a value changes, the text and channel assignments each run
                    // SliderAssocDA, storing it again and marking the slider ast_DA.
                    textBox_dag.Text = PublicFun.GetSliderAssocDAG(PublicFun.GetWhichSliderOnRightButton()).ToString();
                    comboBox_DA.SelectedIndex = PublicFun.GetSliderAssocDACh(PublicFun.GetWhichSliderOnRightButton());
                    break;
            }

        }

        /// <summary>
        /// Every handler has already stored its value, so OK only closes the form.
        /// </summary>
        private void button_ok_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Selector 0 tells SliderAssocDA to store the channel.
        /// </summary>
        private void comboBox_DA_SelectedIndexChanged(object sender, EventArgs e)
        {
            SliderAssocDA(0);
        }

        /// <summary>
        /// Selector 1 tells SliderAssocDA to store the DAG value.
        /// </summary>
        private void textBox_dag_TextChanged(object sender, EventArgs e)
        {
            SliderAssocDA(1);
        }

        /// <summary>
        /// Writes only for a right-clicked slider (who 5). cVar 0 stores the DA channel; any other
        /// value stores the parsed DAG. Either path then marks the slider ast_DA.
        /// </summary>
        private void SliderAssocDA(int cVar)
        {
            switch(PublicFun.GetWhoOnRightButton())
            {
                case 0://led右击
                    break;
                case 1:
                    break;
                case 5:
                    if(cVar == 0)
                    {
                        PublicFun.SetSliderAssocDACh(
                            PublicFun.GetWhichSliderOnRightButton(),
                            comboBox_DA.SelectedIndex);
                    }
                    else
                    {
                        int dag;
                        // Text that is not an integer, such as an empty box, leaves the break to
                        // skip both the DAG write and the status write.
                        if (!Int32.TryParse(textBox_dag.Text, out dag))
                        {
                            break;
                        }
                        PublicFun.SetSliderAssocDAG(
                            PublicFun.GetWhichSliderOnRightButton(),
                            dag);
                    }
                    PublicFun.SetSliderAssocStatus(
                        (int)CPublicVar.TSliderAssocStatus.ast_DA, 
                        PublicFun.GetWhichSliderOnRightButton());
                    break;
            }
        }

        #region PWM相关函数
        /// <summary>
        /// Also runs when this radio loses the check. pMode ends as set by whichever of the three
        /// mode handlers runs last.
        /// </summary>
        private void radioButton_PWM_CheckedChanged(object sender, EventArgs e)
        {
            pMode = (int)CPublicVar.TLkPulseMode.SGNL_WIDTH_MOD;
            AssocPWMtoKEY();
        }

        private void radioButton_SP_CheckedChanged(object sender, EventArgs e)
        {
            pMode = (int)CPublicVar.TLkPulseMode.SNGL_PULSE_MOD;
            AssocPWMtoKEY();
        }

        private void radioButton_PLP_CheckedChanged(object sender, EventArgs e)
        {
            pMode = (int)CPublicVar.TLkPulseMode.PULSE_TRAIN_MOD;
            AssocPWMtoKEY();
        }

        /// <summary>
        /// Each edit stores immediately, so typing 1000 stores 1, 10, 100 and 1000 in turn.
        /// </summary>
        private void textBox_pData0_TextChanged(object sender, EventArgs e)
        {
            AssocPWMtoKEY();
        }

        private void textBox_pData1_TextChanged(object sender, EventArgs e)
        {
            AssocPWMtoKEY();
        }

        private void comboBox_PWM_SelectedIndexChanged(object sender, EventArgs e)
        {
            AssocPWMtoKEY();
        }

        /// <summary>
        /// Writes the pulse channel, pMode and both pData values for a right-clicked key and sets
        /// its status to 4 (PWM), while 脉冲 is checked. LEDs store nothing here.
        /// </summary>
        private void AssocPWMtoKEY()
        {
            // Mode, channel or data edits made while another top-level radio is checked store
            // nothing.
            if (!radioButton_Pulse.Checked)
            {
                return;
            }
            if (PublicFun.GetWhichLedOnRightButton() > 32 || PublicFun.GetWhichKeyOnRightButton() > 32)
            {
                return;
            }
            switch (PublicFun.GetWhoOnRightButton())
            {
                case 0://LED被右击
                    break;
                case 1://按键被右击
                    int data0, data1;
                    // Both boxes must parse. For example, pData0 1000 with an empty pData1 stores
                    // nothing and leaves the status unchanged.
                    if (!Int32.TryParse(textBox_pData0.Text, out data0) || !Int32.TryParse(textBox_pData1.Text, out data1))
                    {
                        break;
                    }
                    PublicFun.SetKeyAssocDataPWM(PublicFun.GetWhichKeyOnRightButton(), comboBox_PWM.SelectedIndex, pMode, data0, data1);
                    PublicFun.SetKeyAssocStatus((int)AssocStatus_enum.ASSOCSTATUS_PWM, PublicFun.GetWhichKeyOnRightButton());
                    break;
            }
            // Runs after the switch for any element kind, including an LED or a failed parse, as
            // long as 脉冲 is checked and the index check passed.
            PublicFun.SetPWMStatus(0, true);//默认初始化，默认第一个PWM起作用
        }

        /// <summary>
        /// Sets the valid flag of the pulse channel currently chosen in comboBox_PWM. The box is
        /// disabled in the designer, so it starts checked and the user cannot change it.
        /// </summary>
        private void checkBox_PWMValid_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_PWMValid.Checked)
            {
                PublicFun.SetPWMStatus(comboBox_PWM.SelectedIndex, true);
            }
            else
            {
                PublicFun.SetPWMStatus(comboBox_PWM.SelectedIndex, false);
            }
        }
        #endregion


    }
}
