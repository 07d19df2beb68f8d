/*
 * Provides a visibility settings dialog for the MAIN form. On Load it reads the Visible state of
 * MAIN's lamps, keys, readouts, text fields, waveform and sliders, plus the entries of MAIN's
 * WaveChShowFlag array, and ticks one check box per item to match. After that, each check box's
 * CheckedChanged handler writes its new state straight back to the matching MAIN control or flag,
 * so changes take effect while the dialog is still open. Index-based GetWhich_CheckBox helpers let
 * Load walk each group in a loop, while the handlers name their targets directly. The only state
 * shared with MAIN is the frmMain reference passed to the constructor.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace CALROBEX
{
	/// <summary>
	/// The check boxes are the only local state: every change is pushed to frmMain at once, so
	/// nothing needs saving or rolling back when the form closes.
	/// </summary>
	public class FormVisible : System.Windows.Forms.Form
	{
		/// <summary>
		/// LED0–LED7 sit in groupBox1, captioned "indicator lights", and each mirrors the Visible
		/// property of the MAIN field with the same name.
		/// </summary>
		private System.Windows.Forms.CheckBox LED0;
		private System.Windows.Forms.CheckBox LED1;
		private System.Windows.Forms.CheckBox LED2;
		private System.Windows.Forms.CheckBox LED3;
		private System.Windows.Forms.CheckBox LED4;
		private System.Windows.Forms.CheckBox LED5;
		private System.Windows.Forms.CheckBox LED6;
		private System.Windows.Forms.CheckBox LED7;
		/// <summary>
		/// KEY0–KEY7 sit in groupBox2, captioned "keys", and mirror MAIN's KEY0–KEY7 the same way.
		/// </summary>
		private System.Windows.Forms.CheckBox KEY0;
		private System.Windows.Forms.CheckBox KEY1;
		private System.Windows.Forms.CheckBox KEY2;
		private System.Windows.Forms.CheckBox KEY3;
		private System.Windows.Forms.CheckBox KEY4;
		private System.Windows.Forms.CheckBox KEY5;
		private System.Windows.Forms.CheckBox KEY6;
		private System.Windows.Forms.CheckBox KEY7;
		/// <summary>
		/// Segment0–Segment7 sit in groupBox3, captioned "temperature sample values";
		/// Segment5–Segment7 are declared further down but belong to the same group and index
		/// range.
		/// </summary>
		private System.Windows.Forms.CheckBox Segment0;
		private System.Windows.Forms.CheckBox Segment1;
		private System.Windows.Forms.CheckBox Segment2;
		private System.Windows.Forms.CheckBox Segment3;
		private System.Windows.Forms.CheckBox Segment4;
		/// <summary>
		/// The single waveform box, alone in groupBox5 ("waveform").
		/// </summary>
		private System.Windows.Forms.CheckBox Wave0;
		/// <summary>
		/// Labelled "OK" on screen; its handler only closes the form.
		/// </summary>
		private System.Windows.Forms.Button button_QUIT;
		/// <summary>
		/// WaveShowCH0–WaveShowCH4 sit in groupBox6 ("waveform display channels") and drive entries
		/// 0–4 of MAIN.WaveChShowFlag rather than any control's Visible property.
		/// </summary>
		private System.Windows.Forms.CheckBox WaveShowCH0;
		private System.Windows.Forms.CheckBox WaveShowCH1;
		private System.Windows.Forms.CheckBox WaveShowCH2;
		private System.Windows.Forms.CheckBox WaveShowCH3;
		private System.Windows.Forms.CheckBox WaveShowCH4;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.GroupBox groupBox2;
		private System.Windows.Forms.GroupBox groupBox3;
		private System.Windows.Forms.GroupBox groupBox4;
		/// <summary>
		/// TEXT0–TEXT15 fill groupBox4 ("text") in two rows of eight: TEXT0–TEXT7 along y=26 and
		/// TEXT8–TEXT15 along y=55.
		/// </summary>
		private System.Windows.Forms.CheckBox TEXT15;
		private System.Windows.Forms.CheckBox TEXT14;
		private System.Windows.Forms.CheckBox TEXT13;
		private System.Windows.Forms.CheckBox TEXT12;
		private System.Windows.Forms.CheckBox TEXT11;
		private System.Windows.Forms.CheckBox TEXT10;
		private System.Windows.Forms.CheckBox TEXT9;
		private System.Windows.Forms.CheckBox TEXT8;
		private System.Windows.Forms.CheckBox TEXT7;
		private System.Windows.Forms.CheckBox TEXT6;
		private System.Windows.Forms.CheckBox TEXT5;
		private System.Windows.Forms.CheckBox TEXT4;
		private System.Windows.Forms.CheckBox TEXT3;
		private System.Windows.Forms.CheckBox TEXT2;
		private System.Windows.Forms.CheckBox TEXT1;
		private System.Windows.Forms.CheckBox TEXT0;
		private System.Windows.Forms.GroupBox groupBox5;
		private System.Windows.Forms.GroupBox groupBox6;
		/// <summary>
		/// Slider0 and Slider1 sit in groupBox7 ("slider") and mirror MAIN's Slider0 and Slider1.
		/// </summary>
		private System.Windows.Forms.CheckBox Slider0;
		private System.Windows.Forms.CheckBox Slider1;
		private System.Windows.Forms.GroupBox groupBox7;
		private System.Windows.Forms.CheckBox Segment7;
		private System.Windows.Forms.CheckBox Segment6;
		private System.Windows.Forms.CheckBox Segment5;

		/// <summary>
		/// Read by Load and written by every CheckedChanged handler; a null value would make any of
		/// them throw.
		/// </summary>
		private MAIN frmMain;

		/// <summary>
		/// The guard skips components while it is still null; the child controls are disposed
		/// through base.Dispose, which disposes the form's Controls collection.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Builds every control, places it in its group box and wires each box's CheckedChanged to
		/// its own handler. No Checked value is set here, so no handler can run before frmMain is
		/// assigned. Layout is suspended on the form and on all seven group boxes while children
		/// are added, then resumed at the end.
		/// </summary>
		private void InitializeComponent()
		{
			this.LED0 = new System.Windows.Forms.CheckBox();
			this.LED1 = new System.Windows.Forms.CheckBox();
			this.LED2 = new System.Windows.Forms.CheckBox();
			this.LED3 = new System.Windows.Forms.CheckBox();
			this.LED4 = new System.Windows.Forms.CheckBox();
			this.LED5 = new System.Windows.Forms.CheckBox();
			this.LED6 = new System.Windows.Forms.CheckBox();
			this.LED7 = new System.Windows.Forms.CheckBox();
			this.KEY0 = new System.Windows.Forms.CheckBox();
			this.KEY1 = new System.Windows.Forms.CheckBox();
			this.KEY2 = new System.Windows.Forms.CheckBox();
			this.KEY3 = new System.Windows.Forms.CheckBox();
			this.KEY4 = new System.Windows.Forms.CheckBox();
			this.KEY5 = new System.Windows.Forms.CheckBox();
			this.KEY6 = new System.Windows.Forms.CheckBox();
			this.KEY7 = new System.Windows.Forms.CheckBox();
			this.Segment0 = new System.Windows.Forms.CheckBox();
			this.Segment1 = new System.Windows.Forms.CheckBox();
			this.Segment2 = new System.Windows.Forms.CheckBox();
			this.Segment3 = new System.Windows.Forms.CheckBox();
			this.Segment4 = new System.Windows.Forms.CheckBox();
			this.Wave0 = new System.Windows.Forms.CheckBox();
			this.button_QUIT = new System.Windows.Forms.Button();
			this.WaveShowCH0 = new System.Windows.Forms.CheckBox();
			this.WaveShowCH1 = new System.Windows.Forms.CheckBox();
			this.WaveShowCH2 = new System.Windows.Forms.CheckBox();
			this.WaveShowCH3 = new System.Windows.Forms.CheckBox();
			this.WaveShowCH4 = new System.Windows.Forms.CheckBox();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this.groupBox3 = new System.Windows.Forms.GroupBox();
			this.groupBox4 = new System.Windows.Forms.GroupBox();
			this.TEXT15 = new System.Windows.Forms.CheckBox();
			this.TEXT14 = new System.Windows.Forms.CheckBox();
			this.TEXT13 = new System.Windows.Forms.CheckBox();
			this.TEXT12 = new System.Windows.Forms.CheckBox();
			this.TEXT11 = new System.Windows.Forms.CheckBox();
			this.TEXT10 = new System.Windows.Forms.CheckBox();
			this.TEXT9 = new System.Windows.Forms.CheckBox();
			this.TEXT8 = new System.Windows.Forms.CheckBox();
			this.TEXT7 = new System.Windows.Forms.CheckBox();
			this.TEXT6 = new System.Windows.Forms.CheckBox();
			this.TEXT5 = new System.Windows.Forms.CheckBox();
			this.TEXT4 = new System.Windows.Forms.CheckBox();
			this.TEXT3 = new System.Windows.Forms.CheckBox();
			this.TEXT2 = new System.Windows.Forms.CheckBox();
			this.TEXT1 = new System.Windows.Forms.CheckBox();
			this.TEXT0 = new System.Windows.Forms.CheckBox();
			this.groupBox5 = new System.Windows.Forms.GroupBox();
			this.groupBox6 = new System.Windows.Forms.GroupBox();
			this.Slider0 = new System.Windows.Forms.CheckBox();
			this.Slider1 = new System.Windows.Forms.CheckBox();
			this.groupBox7 = new System.Windows.Forms.GroupBox();
			this.Segment5 = new System.Windows.Forms.CheckBox();
			this.Segment6 = new System.Windows.Forms.CheckBox();
			this.Segment7 = new System.Windows.Forms.CheckBox();
			this.groupBox1.SuspendLayout();
			this.groupBox2.SuspendLayout();
			this.groupBox3.SuspendLayout();
			this.groupBox4.SuspendLayout();
			this.groupBox5.SuspendLayout();
			this.groupBox6.SuspendLayout();
			this.groupBox7.SuspendLayout();
			this.SuspendLayout();
			// 
			// LED0
			// 
			this.LED0.AutoSize = true;
			this.LED0.Location = new System.Drawing.Point(13, 20);
			this.LED0.Name = "LED0";
			this.LED0.Size = new System.Drawing.Size(48, 16);
			this.LED0.TabIndex = 0;
			this.LED0.Text = "LED0";
			this.LED0.UseVisualStyleBackColor = true;
			this.LED0.CheckedChanged += new System.EventHandler(this.LED0_CheckedChanged);
			// 
			// LED1
			// 
			this.LED1.AutoSize = true;
			this.LED1.Location = new System.Drawing.Point(93, 20);
			this.LED1.Name = "LED1";
			this.LED1.Size = new System.Drawing.Size(48, 16);
			this.LED1.TabIndex = 1;
			this.LED1.Text = "LED1";
			this.LED1.UseVisualStyleBackColor = true;
			this.LED1.CheckedChanged += new System.EventHandler(this.LED1_CheckedChanged);
			// 
			// LED2
			// 
			this.LED2.AutoSize = true;
			this.LED2.Location = new System.Drawing.Point(173, 20);
			this.LED2.Name = "LED2";
			this.LED2.Size = new System.Drawing.Size(48, 16);
			this.LED2.TabIndex = 2;
			this.LED2.Text = "LED2";
			this.LED2.UseVisualStyleBackColor = true;
			this.LED2.CheckedChanged += new System.EventHandler(this.LED2_CheckedChanged);
			// 
			// LED3
			// 
			this.LED3.AutoSize = true;
			this.LED3.Location = new System.Drawing.Point(253, 20);
			this.LED3.Name = "LED3";
			this.LED3.Size = new System.Drawing.Size(48, 16);
			this.LED3.TabIndex = 3;
			this.LED3.Text = "LED3";
			this.LED3.UseVisualStyleBackColor = true;
			this.LED3.CheckedChanged += new System.EventHandler(this.LED3_CheckedChanged);
			// 
			// LED4
			// 
			this.LED4.AutoSize = true;
			this.LED4.Location = new System.Drawing.Point(333, 20);
			this.LED4.Name = "LED4";
			this.LED4.Size = new System.Drawing.Size(48, 16);
			this.LED4.TabIndex = 4;
			this.LED4.Text = "LED4";
			this.LED4.UseVisualStyleBackColor = true;
			this.LED4.CheckedChanged += new System.EventHandler(this.LED4_CheckedChanged);
			// 
			// LED5
			// 
			this.LED5.AutoSize = true;
			this.LED5.Location = new System.Drawing.Point(413, 20);
			this.LED5.Name = "LED5";
			this.LED5.Size = new System.Drawing.Size(48, 16);
			this.LED5.TabIndex = 5;
			this.LED5.Text = "LED5";
			this.LED5.UseVisualStyleBackColor = true;
			this.LED5.CheckedChanged += new System.EventHandler(this.LED5_CheckedChanged);
			// 
			// LED6
			// 
			this.LED6.AutoSize = true;
			this.LED6.Location = new System.Drawing.Point(493, 20);
			this.LED6.Name = "LED6";
			this.LED6.Size = new System.Drawing.Size(48, 16);
			this.LED6.TabIndex = 6;
			this.LED6.Text = "LED6";
			this.LED6.UseVisualStyleBackColor = true;
			this.LED6.CheckedChanged += new System.EventHandler(this.LED6_CheckedChanged);
			// 
			// LED7
			// 
			this.LED7.AutoSize = true;
			this.LED7.Location = new System.Drawing.Point(578, 20);
			this.LED7.Name = "LED7";
			this.LED7.Size = new System.Drawing.Size(48, 16);
			this.LED7.TabIndex = 7;
			this.LED7.Text = "LED7";
			this.LED7.UseVisualStyleBackColor = true;
			this.LED7.CheckedChanged += new System.EventHandler(this.LED7_CheckedChanged);
			// 
			// KEY0
			// 
			this.KEY0.AutoSize = true;
			this.KEY0.Location = new System.Drawing.Point(16, 23);
			this.KEY0.Name = "KEY0";
			this.KEY0.Size = new System.Drawing.Size(48, 16);
			this.KEY0.TabIndex = 8;
			this.KEY0.Text = "KEY0";
			this.KEY0.UseVisualStyleBackColor = true;
			this.KEY0.CheckedChanged += new System.EventHandler(this.KEY0_CheckedChanged);
			// 
			// KEY1
			// 
			this.KEY1.AutoSize = true;
			this.KEY1.Location = new System.Drawing.Point(96, 23);
			this.KEY1.Name = "KEY1";
			this.KEY1.Size = new System.Drawing.Size(48, 16);
			this.KEY1.TabIndex = 9;
			this.KEY1.Text = "KEY1";
			this.KEY1.UseVisualStyleBackColor = true;
			this.KEY1.CheckedChanged += new System.EventHandler(this.KEY1_CheckedChanged);
			// 
			// KEY2
			// 
			this.KEY2.AutoSize = true;
			this.KEY2.Location = new System.Drawing.Point(176, 23);
			this.KEY2.Name = "KEY2";
			this.KEY2.Size = new System.Drawing.Size(48, 16);
			this.KEY2.TabIndex = 10;
			this.KEY2.Text = "KEY2";
			this.KEY2.UseVisualStyleBackColor = true;
			this.KEY2.CheckedChanged += new System.EventHandler(this.KEY2_CheckedChanged);
			// 
			// KEY3
			// 
			this.KEY3.AutoSize = true;
			this.KEY3.Location = new System.Drawing.Point(256, 23);
			this.KEY3.Name = "KEY3";
			this.KEY3.Size = new System.Drawing.Size(48, 16);
			this.KEY3.TabIndex = 11;
			this.KEY3.Text = "KEY3";
			this.KEY3.UseVisualStyleBackColor = true;
			this.KEY3.CheckedChanged += new System.EventHandler(this.KEY3_CheckedChanged);
			// 
			// KEY4
			// 
			this.KEY4.AutoSize = true;
			this.KEY4.Location = new System.Drawing.Point(336, 23);
			this.KEY4.Name = "KEY4";
			this.KEY4.Size = new System.Drawing.Size(48, 16);
			this.KEY4.TabIndex = 12;
			this.KEY4.Text = "KEY4";
			this.KEY4.UseVisualStyleBackColor = true;
			this.KEY4.CheckedChanged += new System.EventHandler(this.KEY4_CheckedChanged);
			// 
			// KEY5
			// 
			this.KEY5.AutoSize = true;
			this.KEY5.Location = new System.Drawing.Point(416, 23);
			this.KEY5.Name = "KEY5";
			this.KEY5.Size = new System.Drawing.Size(48, 16);
			this.KEY5.TabIndex = 13;
			this.KEY5.Text = "KEY5";
			this.KEY5.UseVisualStyleBackColor = true;
			this.KEY5.CheckedChanged += new System.EventHandler(this.KEY5_CheckedChanged);
			// 
			// KEY6
			// 
			this.KEY6.AutoSize = true;
			this.KEY6.Location = new System.Drawing.Point(496, 23);
			this.KEY6.Name = "KEY6";
			this.KEY6.Size = new System.Drawing.Size(48, 16);
			this.KEY6.TabIndex = 14;
			this.KEY6.Text = "KEY6";
			this.KEY6.UseVisualStyleBackColor = true;
			this.KEY6.CheckedChanged += new System.EventHandler(this.KEY6_CheckedChanged);
			// 
			// KEY7
			// 
			this.KEY7.AutoSize = true;
			this.KEY7.Location = new System.Drawing.Point(581, 23);
			this.KEY7.Name = "KEY7";
			this.KEY7.Size = new System.Drawing.Size(48, 16);
			this.KEY7.TabIndex = 15;
			this.KEY7.Text = "KEY7";
			this.KEY7.UseVisualStyleBackColor = true;
			this.KEY7.CheckedChanged += new System.EventHandler(this.KEY7_CheckedChanged);
			// 
			// Segment0
			// 
			this.Segment0.AutoSize = true;
			this.Segment0.Location = new System.Drawing.Point(13, 24);
			this.Segment0.Name = "Segment0";
			this.Segment0.Size = new System.Drawing.Size(72, 16);
			this.Segment0.TabIndex = 16;
			this.Segment0.Text = "Segment0";
			this.Segment0.UseVisualStyleBackColor = true;
			this.Segment0.CheckedChanged += new System.EventHandler(this.Segment0_CheckedChanged);
			// 
			// Segment1
			// 
			this.Segment1.AutoSize = true;
			this.Segment1.Location = new System.Drawing.Point(93, 24);
			this.Segment1.Name = "Segment1";
			this.Segment1.Size = new System.Drawing.Size(72, 16);
			this.Segment1.TabIndex = 17;
			this.Segment1.Text = "Segment1";
			this.Segment1.UseVisualStyleBackColor = true;
			this.Segment1.CheckedChanged += new System.EventHandler(this.Segment1_CheckedChanged);
			// 
			// Segment2
			// 
			this.Segment2.AutoSize = true;
			this.Segment2.Location = new System.Drawing.Point(173, 24);
			this.Segment2.Name = "Segment2";
			this.Segment2.Size = new System.Drawing.Size(72, 16);
			this.Segment2.TabIndex = 18;
			this.Segment2.Text = "Segment2";
			this.Segment2.UseVisualStyleBackColor = true;
			this.Segment2.CheckedChanged += new System.EventHandler(this.Segment2_CheckedChanged);
			// 
			// Segment3
			// 
			this.Segment3.AutoSize = true;
			this.Segment3.Location = new System.Drawing.Point(253, 24);
			this.Segment3.Name = "Segment3";
			this.Segment3.Size = new System.Drawing.Size(72, 16);
			this.Segment3.TabIndex = 19;
			this.Segment3.Text = "Segment3";
			this.Segment3.UseVisualStyleBackColor = true;
			this.Segment3.CheckedChanged += new System.EventHandler(this.Segment3_CheckedChanged);
			// 
			// Segment4
			// 
			this.Segment4.AutoSize = true;
			this.Segment4.Location = new System.Drawing.Point(333, 24);
			this.Segment4.Name = "Segment4";
			this.Segment4.Size = new System.Drawing.Size(72, 16);
			this.Segment4.TabIndex = 20;
			this.Segment4.Text = "Segment4";
			this.Segment4.UseVisualStyleBackColor = true;
			this.Segment4.CheckedChanged += new System.EventHandler(this.Segment4_CheckedChanged);
			// 
			// Wave0
			// 
			this.Wave0.AutoSize = true;
			this.Wave0.Location = new System.Drawing.Point(31, 23);
			this.Wave0.Name = "Wave0";
			this.Wave0.Size = new System.Drawing.Size(54, 16);
			this.Wave0.TabIndex = 37;
			this.Wave0.Text = "Wave0";
			this.Wave0.UseVisualStyleBackColor = true;
			this.Wave0.CheckedChanged += new System.EventHandler(this.Wave0_CheckedChanged);
			// 
			// button_QUIT
			// 
			this.button_QUIT.Location = new System.Drawing.Point(310, 448);
			this.button_QUIT.Name = "button_QUIT";
			this.button_QUIT.Size = new System.Drawing.Size(75, 23);
			this.button_QUIT.TabIndex = 38;
			this.button_QUIT.Text = "OK";
			this.button_QUIT.UseVisualStyleBackColor = true;
			this.button_QUIT.Click += new System.EventHandler(this.button_QUIT_Click);
			// 
			// WaveShowCH0
			// 
			this.WaveShowCH0.AutoSize = true;
			this.WaveShowCH0.Location = new System.Drawing.Point(14, 27);
			this.WaveShowCH0.Name = "WaveShowCH0";
			this.WaveShowCH0.Size = new System.Drawing.Size(90, 16);
			this.WaveShowCH0.TabIndex = 39;
			this.WaveShowCH0.Text = "WaveShowCH0";
			this.WaveShowCH0.UseVisualStyleBackColor = true;
			this.WaveShowCH0.CheckedChanged += new System.EventHandler(this.WaveShowCH0_CheckedChanged);
			// 
			// WaveShowCH1
			// 
			this.WaveShowCH1.AutoSize = true;
			this.WaveShowCH1.Location = new System.Drawing.Point(110, 27);
			this.WaveShowCH1.Name = "WaveShowCH1";
			this.WaveShowCH1.Size = new System.Drawing.Size(90, 16);
			this.WaveShowCH1.TabIndex = 40;
			this.WaveShowCH1.Text = "WaveShowCH1";
			this.WaveShowCH1.UseVisualStyleBackColor = true;
			this.WaveShowCH1.CheckedChanged += new System.EventHandler(this.WaveShowCH1_CheckedChanged);
			// 
			// WaveShowCH2
			// 
			this.WaveShowCH2.AutoSize = true;
			this.WaveShowCH2.Location = new System.Drawing.Point(206, 27);
			this.WaveShowCH2.Name = "WaveShowCH2";
			this.WaveShowCH2.Size = new System.Drawing.Size(90, 16);
			this.WaveShowCH2.TabIndex = 41;
			this.WaveShowCH2.Text = "WaveShowCH2";
			this.WaveShowCH2.UseVisualStyleBackColor = true;
			this.WaveShowCH2.CheckedChanged += new System.EventHandler(this.WaveShowCH2_CheckedChanged);
			// 
			// WaveShowCH3
			// 
			this.WaveShowCH3.AutoSize = true;
			this.WaveShowCH3.Location = new System.Drawing.Point(303, 27);
			this.WaveShowCH3.Name = "WaveShowCH3";
			this.WaveShowCH3.Size = new System.Drawing.Size(90, 16);
			this.WaveShowCH3.TabIndex = 42;
			this.WaveShowCH3.Text = "WaveShowCH3";
			this.WaveShowCH3.UseVisualStyleBackColor = true;
			this.WaveShowCH3.CheckedChanged += new System.EventHandler(this.WaveShowCH3_CheckedChanged);
			// 
			// WaveShowCH4
			// 
			this.WaveShowCH4.AutoSize = true;
			this.WaveShowCH4.Location = new System.Drawing.Point(399, 27);
			this.WaveShowCH4.Name = "WaveShowCH4";
			this.WaveShowCH4.Size = new System.Drawing.Size(90, 16);
			this.WaveShowCH4.TabIndex = 43;
			this.WaveShowCH4.Text = "WaveShowCH4";
			this.WaveShowCH4.UseVisualStyleBackColor = true;
			this.WaveShowCH4.CheckedChanged += new System.EventHandler(this.WaveShowCH4_CheckedChanged);
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.LED6);
			this.groupBox1.Controls.Add(this.LED5);
			this.groupBox1.Controls.Add(this.LED4);
			this.groupBox1.Controls.Add(this.LED3);
			this.groupBox1.Controls.Add(this.LED2);
			this.groupBox1.Controls.Add(this.LED1);
			this.groupBox1.Controls.Add(this.LED0);
			this.groupBox1.Controls.Add(this.LED7);
			this.groupBox1.Location = new System.Drawing.Point(21, 12);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(649, 47);
			this.groupBox1.TabIndex = 44;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "指示灯";
			// 
			// groupBox2
			// 
			this.groupBox2.Controls.Add(this.KEY7);
			this.groupBox2.Controls.Add(this.KEY6);
			this.groupBox2.Controls.Add(this.KEY5);
			this.groupBox2.Controls.Add(this.KEY4);
			this.groupBox2.Controls.Add(this.KEY3);
			this.groupBox2.Controls.Add(this.KEY2);
			this.groupBox2.Controls.Add(this.KEY1);
			this.groupBox2.Controls.Add(this.KEY0);
			this.groupBox2.Location = new System.Drawing.Point(21, 71);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new System.Drawing.Size(649, 50);
			this.groupBox2.TabIndex = 45;
			this.groupBox2.TabStop = false;
			this.groupBox2.Text = "按键";
			// 
			// groupBox3
			// 
			this.groupBox3.Controls.Add(this.Segment7);
			this.groupBox3.Controls.Add(this.Segment6);
			this.groupBox3.Controls.Add(this.Segment5);
			this.groupBox3.Controls.Add(this.Segment4);
			this.groupBox3.Controls.Add(this.Segment3);
			this.groupBox3.Controls.Add(this.Segment2);
			this.groupBox3.Controls.Add(this.Segment1);
			this.groupBox3.Controls.Add(this.Segment0);
			this.groupBox3.Location = new System.Drawing.Point(21, 140);
			this.groupBox3.Name = "groupBox3";
			this.groupBox3.Size = new System.Drawing.Size(643, 51);
			this.groupBox3.TabIndex = 46;
			this.groupBox3.TabStop = false;
			this.groupBox3.Text = "温度采样值";
			// 
			// groupBox4
			// 
			this.groupBox4.Controls.Add(this.TEXT15);
			this.groupBox4.Controls.Add(this.TEXT14);
			this.groupBox4.Controls.Add(this.TEXT13);
			this.groupBox4.Controls.Add(this.TEXT12);
			this.groupBox4.Controls.Add(this.TEXT11);
			this.groupBox4.Controls.Add(this.TEXT10);
			this.groupBox4.Controls.Add(this.TEXT9);
			this.groupBox4.Controls.Add(this.TEXT8);
			this.groupBox4.Controls.Add(this.TEXT7);
			this.groupBox4.Controls.Add(this.TEXT6);
			this.groupBox4.Controls.Add(this.TEXT5);
			this.groupBox4.Controls.Add(this.TEXT4);
			this.groupBox4.Controls.Add(this.TEXT3);
			this.groupBox4.Controls.Add(this.TEXT2);
			this.groupBox4.Controls.Add(this.TEXT1);
			this.groupBox4.Controls.Add(this.TEXT0);
			this.groupBox4.Location = new System.Drawing.Point(21, 203);
			this.groupBox4.Name = "groupBox4";
			this.groupBox4.Size = new System.Drawing.Size(648, 84);
			this.groupBox4.TabIndex = 47;
			this.groupBox4.TabStop = false;
			this.groupBox4.Text = "文本";
			// 
			// TEXT15
			// 
			this.TEXT15.AutoSize = true;
			this.TEXT15.Location = new System.Drawing.Point(583, 55);
			this.TEXT15.Name = "TEXT15";
			this.TEXT15.Size = new System.Drawing.Size(60, 16);
			this.TEXT15.TabIndex = 36;
			this.TEXT15.Text = "TEXT15";
			this.TEXT15.UseVisualStyleBackColor = true;
			this.TEXT15.CheckedChanged += new System.EventHandler(this.TEXT15_CheckedChanged);
			// 
			// TEXT14
			// 
			this.TEXT14.AutoSize = true;
			this.TEXT14.Location = new System.Drawing.Point(498, 55);
			this.TEXT14.Name = "TEXT14";
			this.TEXT14.Size = new System.Drawing.Size(60, 16);
			this.TEXT14.TabIndex = 35;
			this.TEXT14.Text = "TEXT14";
			this.TEXT14.UseVisualStyleBackColor = true;
			this.TEXT14.CheckedChanged += new System.EventHandler(this.TEXT14_CheckedChanged);
			// 
			// TEXT13
			// 
			this.TEXT13.AutoSize = true;
			this.TEXT13.Location = new System.Drawing.Point(418, 55);
			this.TEXT13.Name = "TEXT13";
			this.TEXT13.Size = new System.Drawing.Size(60, 16);
			this.TEXT13.TabIndex = 34;
			this.TEXT13.Text = "TEXT13";
			this.TEXT13.UseVisualStyleBackColor = true;
			this.TEXT13.CheckedChanged += new System.EventHandler(this.TEXT13_CheckedChanged);
			// 
			// TEXT12
			// 
			this.TEXT12.AutoSize = true;
			this.TEXT12.Location = new System.Drawing.Point(338, 55);
			this.TEXT12.Name = "TEXT12";
			this.TEXT12.Size = new System.Drawing.Size(60, 16);
			this.TEXT12.TabIndex = 33;
			this.TEXT12.Text = "TEXT12";
			this.TEXT12.UseVisualStyleBackColor = true;
			this.TEXT12.CheckedChanged += new System.EventHandler(this.TEXT12_CheckedChanged);
			// 
			// TEXT11
			// 
			this.TEXT11.AutoSize = true;
			this.TEXT11.Location = new System.Drawing.Point(258, 55);
			this.TEXT11.Name = "TEXT11";
			this.TEXT11.Size = new System.Drawing.Size(60, 16);
			this.TEXT11.TabIndex = 32;
			this.TEXT11.Text = "TEXT11";
			this.TEXT11.UseVisualStyleBackColor = true;
			this.TEXT11.CheckedChanged += new System.EventHandler(this.TEXT11_CheckedChanged);
			// 
			// TEXT10
			// 
			this.TEXT10.AutoSize = true;
			this.TEXT10.Location = new System.Drawing.Point(178, 55);
			this.TEXT10.Name = "TEXT10";
			this.TEXT10.Size = new System.Drawing.Size(60, 16);
			this.TEXT10.TabIndex = 31;
			this.TEXT10.Text = "TEXT10";
			this.TEXT10.UseVisualStyleBackColor = true;
			this.TEXT10.CheckedChanged += new System.EventHandler(this.TEXT10_CheckedChanged);
			// 
			// TEXT9
			// 
			this.TEXT9.AutoSize = true;
			this.TEXT9.Location = new System.Drawing.Point(98, 55);
			this.TEXT9.Name = "TEXT9";
			this.TEXT9.Size = new System.Drawing.Size(54, 16);
			this.TEXT9.TabIndex = 30;
			this.TEXT9.Text = "TEXT9";
			this.TEXT9.UseVisualStyleBackColor = true;
			this.TEXT9.CheckedChanged += new System.EventHandler(this.TEXT9_CheckedChanged);
			// 
			// TEXT8
			// 
			this.TEXT8.AutoSize = true;
			this.TEXT8.Location = new System.Drawing.Point(15, 55);
			this.TEXT8.Name = "TEXT8";
			this.TEXT8.Size = new System.Drawing.Size(54, 16);
			this.TEXT8.TabIndex = 29;
			this.TEXT8.Text = "TEXT8";
			this.TEXT8.UseVisualStyleBackColor = true;
			this.TEXT8.CheckedChanged += new System.EventHandler(this.TEXT8_CheckedChanged);
			// 
			// TEXT7
			// 
			this.TEXT7.AutoSize = true;
			this.TEXT7.Location = new System.Drawing.Point(583, 26);
			this.TEXT7.Name = "TEXT7";
			this.TEXT7.Size = new System.Drawing.Size(54, 16);
			this.TEXT7.TabIndex = 28;
			this.TEXT7.Text = "TEXT7";
			this.TEXT7.UseVisualStyleBackColor = true;
			this.TEXT7.CheckedChanged += new System.EventHandler(this.TEXT7_CheckedChanged);
			// 
			// TEXT6
			// 
			this.TEXT6.AutoSize = true;
			this.TEXT6.Location = new System.Drawing.Point(498, 26);
			this.TEXT6.Name = "TEXT6";
			this.TEXT6.Size = new System.Drawing.Size(54, 16);
			this.TEXT6.TabIndex = 27;
			this.TEXT6.Text = "TEXT6";
			this.TEXT6.UseVisualStyleBackColor = true;
			this.TEXT6.CheckedChanged += new System.EventHandler(this.TEXT6_CheckedChanged);
			// 
			// TEXT5
			// 
			this.TEXT5.AutoSize = true;
			this.TEXT5.Location = new System.Drawing.Point(418, 26);
			this.TEXT5.Name = "TEXT5";
			this.TEXT5.Size = new System.Drawing.Size(54, 16);
			this.TEXT5.TabIndex = 26;
			this.TEXT5.Text = "TEXT5";
			this.TEXT5.UseVisualStyleBackColor = true;
			this.TEXT5.CheckedChanged += new System.EventHandler(this.TEXT5_CheckedChanged);
			// 
			// TEXT4
			// 
			this.TEXT4.AutoSize = true;
			this.TEXT4.Location = new System.Drawing.Point(338, 26);
			this.TEXT4.Name = "TEXT4";
			this.TEXT4.Size = new System.Drawing.Size(54, 16);
			this.TEXT4.TabIndex = 25;
			this.TEXT4.Text = "TEXT4";
			this.TEXT4.UseVisualStyleBackColor = true;
			this.TEXT4.CheckedChanged += new System.EventHandler(this.TEXT4_CheckedChanged);
			// 
			// TEXT3
			// 
			this.TEXT3.AutoSize = true;
			this.TEXT3.Location = new System.Drawing.Point(258, 26);
			this.TEXT3.Name = "TEXT3";
			this.TEXT3.Size = new System.Drawing.Size(54, 16);
			this.TEXT3.TabIndex = 24;
			this.TEXT3.Text = "TEXT3";
			this.TEXT3.UseVisualStyleBackColor = true;
			this.TEXT3.CheckedChanged += new System.EventHandler(this.TEXT3_CheckedChanged);
			// 
			// TEXT2
			// 
			this.TEXT2.AutoSize = true;
			this.TEXT2.Location = new System.Drawing.Point(178, 26);
			this.TEXT2.Name = "TEXT2";
			this.TEXT2.Size = new System.Drawing.Size(54, 16);
			this.TEXT2.TabIndex = 23;
			this.TEXT2.Text = "TEXT2";
			this.TEXT2.UseVisualStyleBackColor = true;
			this.TEXT2.CheckedChanged += new System.EventHandler(this.TEXT2_CheckedChanged);
			// 
			// TEXT1
			// 
			this.TEXT1.AutoSize = true;
			this.TEXT1.Location = new System.Drawing.Point(98, 26);
			this.TEXT1.Name = "TEXT1";
			this.TEXT1.Size = new System.Drawing.Size(54, 16);
			this.TEXT1.TabIndex = 22;
			this.TEXT1.Text = "TEXT1";
			this.TEXT1.UseVisualStyleBackColor = true;
			this.TEXT1.CheckedChanged += new System.EventHandler(this.TEXT1_CheckedChanged);
			// 
			// TEXT0
			// 
			this.TEXT0.AutoSize = true;
			this.TEXT0.Location = new System.Drawing.Point(15, 26);
			this.TEXT0.Name = "TEXT0";
			this.TEXT0.Size = new System.Drawing.Size(54, 16);
			this.TEXT0.TabIndex = 21;
			this.TEXT0.Text = "TEXT0";
			this.TEXT0.UseVisualStyleBackColor = true;
			this.TEXT0.CheckedChanged += new System.EventHandler(this.TEXT0_CheckedChanged);
			// 
			// groupBox5
			// 
			this.groupBox5.Controls.Add(this.Wave0);
			this.groupBox5.Location = new System.Drawing.Point(21, 301);
			this.groupBox5.Name = "groupBox5";
			this.groupBox5.Size = new System.Drawing.Size(113, 53);
			this.groupBox5.TabIndex = 48;
			this.groupBox5.TabStop = false;
			this.groupBox5.Text = "波形";
			// 
			// groupBox6
			// 
			this.groupBox6.Controls.Add(this.WaveShowCH4);
			this.groupBox6.Controls.Add(this.WaveShowCH3);
			this.groupBox6.Controls.Add(this.WaveShowCH2);
			this.groupBox6.Controls.Add(this.WaveShowCH1);
			this.groupBox6.Controls.Add(this.WaveShowCH0);
			this.groupBox6.Location = new System.Drawing.Point(20, 363);
			this.groupBox6.Name = "groupBox6";
			this.groupBox6.Size = new System.Drawing.Size(509, 59);
			this.groupBox6.TabIndex = 49;
			this.groupBox6.TabStop = false;
			this.groupBox6.Text = "波形显示通道";
			// 
			// Slider0
			// 
			this.Slider0.AutoSize = true;
			this.Slider0.Location = new System.Drawing.Point(18, 23);
			this.Slider0.Name = "Slider0";
			this.Slider0.Size = new System.Drawing.Size(66, 16);
			this.Slider0.TabIndex = 50;
			this.Slider0.Text = "Slider0";
			this.Slider0.UseVisualStyleBackColor = true;
			this.Slider0.CheckedChanged += new System.EventHandler(this.Slider0_CheckedChanged);
			// 
			// Slider1
			// 
			this.Slider1.AutoSize = true;
			this.Slider1.Location = new System.Drawing.Point(112, 23);
			this.Slider1.Name = "Slider1";
			this.Slider1.Size = new System.Drawing.Size(66, 16);
			this.Slider1.TabIndex = 51;
			this.Slider1.Text = "Slider1";
			this.Slider1.UseVisualStyleBackColor = true;
			this.Slider1.CheckedChanged += new System.EventHandler(this.Slider1_CheckedChanged);
			// 
			// groupBox7
			// 
			this.groupBox7.Controls.Add(this.Slider0);
			this.groupBox7.Controls.Add(this.Slider1);
			this.groupBox7.Location = new System.Drawing.Point(161, 301);
			this.groupBox7.Name = "groupBox7";
			this.groupBox7.Size = new System.Drawing.Size(208, 53);
			this.groupBox7.TabIndex = 52;
			this.groupBox7.TabStop = false;
			this.groupBox7.Text = "滑动条";
			// 
			// Segment5
			// 
			this.Segment5.AutoSize = true;
			this.Segment5.Location = new System.Drawing.Point(413, 24);
			this.Segment5.Name = "Segment5";
			this.Segment5.Size = new System.Drawing.Size(72, 16);
			this.Segment5.TabIndex = 21;
			this.Segment5.Text = "Segment5";
			this.Segment5.UseVisualStyleBackColor = true;
			this.Segment5.CheckedChanged += new System.EventHandler(this.Segment5_CheckedChanged);
			// 
			// Segment6
			// 
			this.Segment6.AutoSize = true;
			this.Segment6.Location = new System.Drawing.Point(491, 24);
			this.Segment6.Name = "Segment6";
			this.Segment6.Size = new System.Drawing.Size(72, 16);
			this.Segment6.TabIndex = 22;
			this.Segment6.Text = "Segment6";
			this.Segment6.UseVisualStyleBackColor = true;
			this.Segment6.CheckedChanged += new System.EventHandler(this.Segment6_CheckedChanged);
			// 
			// Segment7
			// 
			this.Segment7.AutoSize = true;
			this.Segment7.Location = new System.Drawing.Point(569, 24);
			this.Segment7.Name = "Segment7";
			this.Segment7.Size = new System.Drawing.Size(72, 16);
			this.Segment7.TabIndex = 23;
			this.Segment7.Text = "Segment7";
			this.Segment7.UseVisualStyleBackColor = true;
			this.Segment7.CheckedChanged += new System.EventHandler(this.Segment7_CheckedChanged);
			// 
			// FormVisible
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(692, 498);
			this.Controls.Add(this.groupBox7);
			this.Controls.Add(this.groupBox6);
			this.Controls.Add(this.groupBox5);
			this.Controls.Add(this.groupBox4);
			this.Controls.Add(this.groupBox3);
			this.Controls.Add(this.groupBox2);
			this.Controls.Add(this.button_QUIT);
			this.Controls.Add(this.groupBox1);
			this.Name = "FormVisible";
			this.Text = "可见性";
			this.Load += new System.EventHandler(this.FormVisible_Load);
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			this.groupBox2.ResumeLayout(false);
			this.groupBox2.PerformLayout();
			this.groupBox3.ResumeLayout(false);
			this.groupBox3.PerformLayout();
			this.groupBox4.ResumeLayout(false);
			this.groupBox4.PerformLayout();
			this.groupBox5.ResumeLayout(false);
			this.groupBox5.PerformLayout();
			this.groupBox6.ResumeLayout(false);
			this.groupBox6.PerformLayout();
			this.groupBox7.ResumeLayout(false);
			this.groupBox7.PerformLayout();
			this.ResumeLayout(false);
		}

		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// main must already have its lamps, keys, readouts, text fields, waveform and sliders
		/// created, because Load reads their Visible state straight away.
		/// </summary>
		public FormVisible(MAIN main)
		{
			InitializeComponent();
			// This must come before the first Checked change. That first change happens in Load,
			// which runs only once the form is shown, after this constructor has returned.
			frmMain = main;
		}

		/// <summary>
		/// Setting Checked raises CheckedChanged only when the value actually changes. All boxes
		/// start unchecked, so each box set to true fires its handler, which writes the same true
		/// back to MAIN and leaves MAIN unchanged. For example, if MAIN.LED3 is visible, LED3
		/// becomes checked and LED3_CheckedChanged sets MAIN.LED3.Visible to true again.
		/// </summary>
		private void FormVisible_Load(System.Object sender, System.EventArgs e)
		{
			int i;
			// LEDs and keys share one loop because both groups have eight members, indices 0–7.
			for(i=0; i<8; i++){
				if(frmMain.GetWhichLed(i).Visible == true){
					GetWhich_CheckBoxLED(i).Checked = true;
				}else{
					GetWhich_CheckBoxLED(i).Checked = false;
				}
				if(frmMain.GetWhichKEY(i).Visible == true){
					GetWhich_CheckBoxKEY(i).Checked = true;
				}else{
					GetWhich_CheckBoxKEY(i).Checked = false;
				}
			}
			// Segment indices 0–7 cover all eight readout boxes, Segment5–Segment7 included.
			for(i=0; i<8; i++){
				if(frmMain.GetWhichSegment(i).Visible == true){
					GetWhich_CheckBoxSegment(i).Checked = true;
				}else{
					GetWhich_CheckBoxSegment(i).Checked = false;
				}
			}
			// Sixteen passes, one per TEXT box, matching the 0–15 cases in GetWhich_CheckBoxTEXT.
			for(i=0; i<16; i++){
				if(frmMain.GetWhichTEXT(i).Visible == true){
					GetWhich_CheckBoxTEXT(i).Checked = true;
				}else{
					GetWhich_CheckBoxTEXT(i).Checked = false;
				}
			}
			for(i=0; i<16; i++){
				if(frmMain.GetWhichWave(i).Visible == true){
					GetWhich_CheckBoxWAVE(i).Checked = true;
				}else{
					GetWhich_CheckBoxWAVE(i).Checked = false;
				}
			}
			// Reads plain flags rather than a control's Visible property; indices 0–4 are used, so
			// WaveChShowFlag must hold at least five entries.
			for(i=0; i<5; i++){
				if(frmMain.WaveChShowFlag[i] == true){
					GetWhich_CheckBoxWAVEShowCH(i).Checked = true;
				}else{
					GetWhich_CheckBoxWAVEShowCH(i).Checked = false;
				}
			}
			// Only two sliders exist, indices 0 and 1.
			for(i=0; i<2; i++){
				if(frmMain.GetWhichSlider(i).Visible == true){
					GetWhich_CheckBoxSliderShowCH(i).Checked = true;
				}else{
					GetWhich_CheckBoxSliderShowCH(i).Checked = false;
				}
			}
		}

		/// <summary>
		/// The handlers have already applied every change, so closing is all OK does; closing from
		/// the title bar leaves MAIN in the same state.
		/// </summary>
		private void button_QUIT_Click(System.Object sender, System.EventArgs e)
		{			
			Close();
		}
		
		/// <summary>
		/// Maps an index to its LED box. Indices outside 0–7 fall back to LED0 instead of throwing,
		/// so 9 or -1 both return LED0.
		/// </summary>
		private System.Windows.Forms.CheckBox GetWhich_CheckBoxLED(int LedNum)
		{
			switch(LedNum){
				case 0:
					return LED0;
				case 1:
					return LED1;
				case 2:
					return LED2;
				case 3:
					return LED3;
				case 4:
					return LED4;
				case 5:
					return LED5;
				case 6:
					return LED6;
				case 7:
					return LED7;
				default:
					return LED0;
			}
		}
		
		/// <summary>
		/// Same mapping for keys: 0–7 return KEY0–KEY7, and any other index returns KEY0.
		/// </summary>
		private System.Windows.Forms.CheckBox GetWhich_CheckBoxKEY(int KEYNum)
		{
			switch(KEYNum){
				case 0:
					return KEY0;
				case 1:
					return KEY1;
				case 2:
					return KEY2;
				case 3:
					return KEY3;
				case 4:
					return KEY4;
				case 5:
					return KEY5;
				case 6:
					return KEY6;
				case 7:
					return KEY7;
				default:
					return KEY0;
			}
		}
		
		/// <summary>
		/// Indices 0–7 return Segment0–Segment7, and any other index returns Segment0.
		/// </summary>
		private System.Windows.Forms.CheckBox GetWhich_CheckBoxSegment(int SegmentNum)
		{
			switch(SegmentNum){
				case 0:
					return Segment0;
				case 1:
					return Segment1;
				case 2:
					return Segment2;
				case 3:
					return Segment3;
				case 4:
					return Segment4;
				case 5:
					return Segment5;
				case 6:
					return Segment6;
				case 7:
					return Segment7;
				default:
					return Segment0;
			}
		}
		
		/// <summary>
		/// Covers all sixteen text boxes; an index outside 0–15 returns TEXT0.
		/// </summary>
		private System.Windows.Forms.CheckBox GetWhich_CheckBoxTEXT(int TEXTNum)
		{
			switch(TEXTNum){
				case 0:
					return TEXT0;
				case 1:
					return TEXT1;
				case 2:
					return TEXT2;
				case 3:
					return TEXT3;
				case 4:
					return TEXT4;
				case 5:
					return TEXT5;
				case 6:
					return TEXT6;
				case 7:
					return TEXT7;
				case 8:
					return TEXT8;
				case 9:
					return TEXT9;
				case 10:
					return TEXT10;
				case 11:
					return TEXT11;
				case 12:
					return TEXT12;
				case 13:
					return TEXT13;
				case 14:
					return TEXT14;
				case 15:
					return TEXT15;
				default:
					return TEXT0;
			}
		}
		
		/// <summary>
		/// There is only one waveform box, so both the 0 case and the default return Wave0.
		/// </summary>
		private System.Windows.Forms.CheckBox GetWhich_CheckBoxWAVE(int WAVENum)
		{
			switch(WAVENum){
				case 0:
					return Wave0;
				default:
					return Wave0;
			}
		}
		
		/// <summary>
		/// Indices 0–4 map to the five channel boxes in order, matching the 0–4 loop in Load.
		/// </summary>
		private System.Windows.Forms.CheckBox GetWhich_CheckBoxWAVEShowCH(int WAVEShowCH)
		{
			switch(WAVEShowCH){
				case 0:
					return WaveShowCH0;
				case 1:
					return WaveShowCH1;
				case 2:
					return WaveShowCH2;
				case 3:
					return WaveShowCH3;
				case 4:
					return WaveShowCH4;
				default:
					return Wave0;
			}
		}
		
		/// <summary>
		/// Index 1 returns Slider1; 0 and any other index return Slider0.
		/// </summary>
		private System.Windows.Forms.CheckBox GetWhich_CheckBoxSliderShowCH(int SliderShowCH)
		{
			switch(SliderShowCH){
				case 0:
					return Slider0;
				case 1:
					return Slider1;
				default:
					return Slider0;
			}
		}

		/// <summary>
		/// Each handler in this run copies its own box's Checked state to the MAIN field with the
		/// same name, so unticking LED0 hides MAIN.LED0 at once and ticking it shows it again.
		/// </summary>
		private void LED0_CheckedChanged(object sender, System.EventArgs e)
		{
			if (LED0.Checked == true){
				frmMain.LED0.Visible = true;
			}else{
				frmMain.LED0.Visible = false;
			}
		}

		private void LED1_CheckedChanged(object sender, System.EventArgs e)
		{
			if (LED1.Checked == true){
				frmMain.LED1.Visible = true;
			}else{
				frmMain.LED1.Visible = false;
			}
		}

		private void LED2_CheckedChanged(object sender, System.EventArgs e)
		{
			if (LED2.Checked == true){
				frmMain.LED2.Visible = true;
			}else{
				frmMain.LED2.Visible = false;
			}
		}

		private void LED3_CheckedChanged(object sender, System.EventArgs e)
		{
			if (LED3.Checked == true){
				frmMain.LED3.Visible = true;
			}else{
				frmMain.LED3.Visible = false;
			}
		}

		private void LED4_CheckedChanged(object sender, System.EventArgs e)
		{
			if (LED4.Checked == true){
				frmMain.LED4.Visible = true;
			}else{
				frmMain.LED4.Visible = false;
			}
		}

		private void LED5_CheckedChanged(object sender, System.EventArgs e)
		{
			if (LED5.Checked == true){
				frmMain.LED5.Visible = true;
			}else{
				frmMain.LED5.Visible = false;
			}
		}

		private void LED6_CheckedChanged(object sender, System.EventArgs e)
		{
			if (LED6.Checked == true){
				frmMain.LED6.Visible = true;
			}else{
				frmMain.LED6.Visible = false;
			}
		}

		private void LED7_CheckedChanged(object sender, System.EventArgs e)
		{
			if (LED7.Checked == true){
				frmMain.LED7.Visible = true;
			}else{
				frmMain.LED7.Visible = false;
			}
		}

		/// <summary>
		/// The KEY handlers follow the LED pattern; each one touches only the MAIN key whose number
		/// matches its own box.
		/// </summary>
		private void KEY0_CheckedChanged(object sender, System.EventArgs e)
		{
			if (KEY0.Checked == true){
				frmMain.KEY0.Visible = true;
			}else{
				frmMain.KEY0.Visible = false;
			}
		}

		private void KEY1_CheckedChanged(object sender, System.EventArgs e)
		{
			if (KEY1.Checked == true){
				frmMain.KEY1.Visible = true;
			}else{
				frmMain.KEY1.Visible = false;
			}
		}

		private void KEY2_CheckedChanged(object sender, System.EventArgs e)
		{
			if (KEY2.Checked == true){
				frmMain.KEY2.Visible = true;
			}else{
				frmMain.KEY2.Visible = false;
			}
		}

		private void KEY3_CheckedChanged(object sender, System.EventArgs e)
		{
			if (KEY3.Checked == true){
				frmMain.KEY3.Visible = true;
			}else{
				frmMain.KEY3.Visible = false;
			}
		}

		private void KEY4_CheckedChanged(object sender, System.EventArgs e)
		{
			if (KEY4.Checked == true){
				frmMain.KEY4.Visible = true;
			}else{
				frmMain.KEY4.Visible = false;
			}
		}

		private void KEY5_CheckedChanged(object sender, System.EventArgs e)
		{
			if (KEY5.Checked == true){
				frmMain.KEY5.Visible = true;
			}else{
				frmMain.KEY5.Visible = false;
			}
		}

		private void KEY6_CheckedChanged(object sender, System.EventArgs e)
		{
			if (KEY6.Checked == true){
				frmMain.KEY6.Visible = true;
			}else{
				frmMain.KEY6.Visible = false;
			}
		}

		private void KEY7_CheckedChanged(object sender, System.EventArgs e)
		{
			if (KEY7.Checked == true){
				frmMain.KEY7.Visible = true;
			}else{
				frmMain.KEY7.Visible = false;
			}
		}

		/// <summary>
		/// The Segment handlers toggle MAIN's readout with the same number, Segment0 through
		/// Segment7.
		/// </summary>
		private void Segment0_CheckedChanged(object sender, System.EventArgs e)
		{
			if (Segment0.Checked == true){
				frmMain.Segment0.Visible = true;
			}else{
				frmMain.Segment0.Visible = false;
			}
		}

		private void Segment1_CheckedChanged(object sender, System.EventArgs e)
		{
			if (Segment1.Checked == true){
				frmMain.Segment1.Visible = true;
			}else{
				frmMain.Segment1.Visible = false;
			}
		}

		private void Segment2_CheckedChanged(object sender, System.EventArgs e)
		{
			if (Segment2.Checked == true){
				frmMain.Segment2.Visible = true;
			}else{
				frmMain.Segment2.Visible = false;
			}
		}

		private void Segment3_CheckedChanged(object sender, System.EventArgs e)
		{
			if (Segment3.Checked == true){
				frmMain.Segment3.Visible = true;
			}else{
				frmMain.Segment3.Visible = false;
			}
		}

		private void Segment4_CheckedChanged(object sender, System.EventArgs e)
		{
			if (Segment4.Checked == true){
				frmMain.Segment4.Visible = true;
			}else{
				frmMain.Segment4.Visible = false;
			}
		}

		private void Segment5_CheckedChanged(object sender, System.EventArgs e)
		{
			if (Segment5.Checked == true){
				frmMain.Segment5.Visible = true;
			}else{
				frmMain.Segment5.Visible = false;
			}
		}

		private void Segment6_CheckedChanged(object sender, System.EventArgs e)
		{
			if (Segment6.Checked == true){
				frmMain.Segment6.Visible = true;
			}else{
				frmMain.Segment6.Visible = false;
			}
		}

		private void Segment7_CheckedChanged(object sender, System.EventArgs e)
		{
			if (Segment7.Checked == true){
				frmMain.Segment7.Visible = true;
			}else{
				frmMain.Segment7.Visible = false;
			}
		}

		/// <summary>
		/// The TEXT handlers run from 15 down to 0 here; order has no effect, because each one
		/// reads and writes only its own pair.
		/// </summary>
		private void TEXT15_CheckedChanged(object sender, System.EventArgs e)
		{
			if (TEXT15.Checked == true){
				frmMain.TEXT15.Visible = true;
			}else{
				frmMain.TEXT15.Visible = false;
			}
		}

		private void TEXT14_CheckedChanged(object sender, System.EventArgs e)
		{
			if (TEXT14.Checked == true){
				frmMain.TEXT14.Visible = true;
			}else{
				frmMain.TEXT14.Visible = false;
			}
		}

		private void TEXT13_CheckedChanged(object sender, System.EventArgs e)
		{
			if (TEXT13.Checked == true){
				frmMain.TEXT13.Visible = true;
			}else{
				frmMain.TEXT13.Visible = false;
			}
		}

		private void TEXT12_CheckedChanged(object sender, System.EventArgs e)
		{
			if (TEXT12.Checked == true){
				frmMain.TEXT12.Visible = true;
			}else{
				frmMain.TEXT12.Visible = false;
			}
		}

		private void TEXT11_CheckedChanged(object sender, System.EventArgs e)
		{
			if (TEXT11.Checked == true){
				frmMain.TEXT11.Visible = true;
			}else{
				frmMain.TEXT11.Visible = false;
			}
		}

		private void TEXT10_CheckedChanged(object sender, System.EventArgs e)
		{
			if (TEXT10.Checked == true){
				frmMain.TEXT10.Visible = true;
			}else{
				frmMain.TEXT10.Visible = false;
			}
		}

		private void TEXT9_CheckedChanged(object sender, System.EventArgs e)
		{
			if (TEXT9.Checked == true){
				frmMain.TEXT9.Visible = true;
			}else{
				frmMain.TEXT9.Visible = false;
			}
		}

		private void TEXT8_CheckedChanged(object sender, System.EventArgs e)
		{
			if (TEXT8.Checked == true){
				frmMain.TEXT8.Visible = true;
			}else{
				frmMain.TEXT8.Visible = false;
			}
		}

		private void TEXT7_CheckedChanged(object sender, System.EventArgs e)
		{
			if (TEXT7.Checked == true){
				frmMain.TEXT7.Visible = true;
			}else{
				frmMain.TEXT7.Visible = false;
			}
		}

		private void TEXT6_CheckedChanged(object sender, System.EventArgs e)
		{
			if (TEXT6.Checked == true){
				frmMain.TEXT6.Visible = true;
			}else{
				frmMain.TEXT6.Visible = false;
			}
		}

		private void TEXT5_CheckedChanged(object sender, System.EventArgs e)
		{
			if (TEXT5.Checked == true){
				frmMain.TEXT5.Visible = true;
			}else{
				frmMain.TEXT5.Visible = false;
			}
		}

		private void TEXT4_CheckedChanged(object sender, System.EventArgs e)
		{
			if (TEXT4.Checked == true){
				frmMain.TEXT4.Visible = true;
			}else{
				frmMain.TEXT4.Visible = false;
			}
		}

		private void TEXT3_CheckedChanged(object sender, System.EventArgs e)
		{
			if (TEXT3.Checked == true){
				frmMain.TEXT3.Visible = true;
			}else{
				frmMain.TEXT3.Visible = false;
			}
		}

		private void TEXT2_CheckedChanged(object sender, System.EventArgs e)
		{
			if (TEXT2.Checked == true){
				frmMain.TEXT2.Visible = true;
			}else{
				frmMain.TEXT2.Visible = false;
			}
		}

		private void TEXT1_CheckedChanged(object sender, System.EventArgs e)
		{
			if (TEXT1.Checked == true){
				frmMain.TEXT1.Visible = true;
			}else{
				frmMain.TEXT1.Visible = false;
			}
		}

		private void TEXT0_CheckedChanged(object sender, System.EventArgs e)
		{
			if (TEXT0.Checked == true){
				frmMain.TEXT0.Visible = true;
			}else{
				frmMain.TEXT0.Visible = false;
			}
		}

		/// <summary>
		/// Toggles the one waveform control on MAIN, the same one Load reads back when the dialog
		/// reopens.
		/// </summary>
		private void Wave0_CheckedChanged(object sender, System.EventArgs e)
		{
			if (Wave0.Checked == true){
				frmMain.Wave0.Visible = true;
			}else{
				frmMain.Wave0.Visible = false;
			}
		}
		
		/// <summary>
		/// Only stores the flag in MAIN.WaveChShowFlag[0]; no MAIN control is shown or hidden here,
		/// and the next Load reads the same flag back.
		/// </summary>
		private void WaveShowCH0_CheckedChanged(object sender, System.EventArgs e)
		{
			if(WaveShowCH0.Checked == true){
				frmMain.WaveChShowFlag[0] = true;
			}else{
				frmMain.WaveChShowFlag[0] = false;
			}
		}
		
		/// <summary>
		/// The same pattern for channel 1; the array index is written out in each handler rather
		/// than derived from the box.
		/// </summary>
		private void WaveShowCH1_CheckedChanged(object sender, System.EventArgs e)
		{
			if(WaveShowCH1.Checked == true){
				frmMain.WaveChShowFlag[1] = true;
			}else{
				frmMain.WaveChShowFlag[1] = false;
			}
		}

		private void WaveShowCH2_CheckedChanged(object sender, System.EventArgs e)
		{
			if(WaveShowCH2.Checked == true){
				frmMain.WaveChShowFlag[2] = true;
			}else{
				frmMain.WaveChShowFlag[2] = false;
			}
		}

		private void WaveShowCH3_CheckedChanged(object sender, System.EventArgs e)
		{
			if(WaveShowCH3.Checked == true){
				frmMain.WaveChShowFlag[3] = true;
			}else{
				frmMain.WaveChShowFlag[3] = false;
			}
		}

		/// <summary>
		/// Channel 4 is the highest entry this form reads or writes.
		/// </summary>
		private void WaveShowCH4_CheckedChanged(object sender, System.EventArgs e)
		{
			if(WaveShowCH4.Checked == true){
				frmMain.WaveChShowFlag[4] = true;
			}else{
				frmMain.WaveChShowFlag[4] = false;
			}
		}

		/// <summary>
		/// Shows or hides MAIN.Slider0 directly, like the LED handlers.
		/// </summary>
		private void Slider0_CheckedChanged(object sender, System.EventArgs e)
		{
			if(Slider0.Checked == true){
				frmMain.Slider0.Visible = true;
			}else{
				frmMain.Slider0.Visible = false;
			}
		}

		/// <summary>
		/// The last handler, mirroring MAIN.Slider1 in the same way.
		/// </summary>
		private void Slider1_CheckedChanged(object sender, System.EventArgs e)
		{
			if(Slider1.Checked == true){
				frmMain.Slider1.Visible = true;
			}else{
				frmMain.Slider1.Visible = false;
			}
		}
		
	}
}
