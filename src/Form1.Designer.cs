using System;

namespace AmericanizeBritSpeak
{
	partial class Form1
	{
		/// <summary>
		///  Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		///  Clean up any resources being used.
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
		///  Required method for Designer support - do not modify
		///  the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
				System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
				this.button1 = new System.Windows.Forms.Button();
				this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
				this.buttonCleanup = new System.Windows.Forms.Button();
				this.linkLabel1 = new System.Windows.Forms.LinkLabel();
				this.linkLabel2 = new System.Windows.Forms.LinkLabel();
				this.pictureBox1 = new System.Windows.Forms.PictureBox();
				this.pictureBox2 = new System.Windows.Forms.PictureBox();
				this.pictureBox3 = new System.Windows.Forms.PictureBox();
				((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
				((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
				((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
				this.SuspendLayout();
				// 
				// button1
				// 
				this.button1.Location = new System.Drawing.Point(146, 45);
				this.button1.Name = "button1";
				this.button1.Size = new System.Drawing.Size(179, 23);
				this.button1.TabIndex = 0;
				this.button1.Text = "Americanize Brit Spellings";
				this.button1.UseVisualStyleBackColor = true;
				this.button1.Click += new System.EventHandler(this.button1_Click);
				// 
				// openFileDialog1
				// 
				this.openFileDialog1.FileName = "openFileDialog1";
				// 
				// buttonCleanup
				// 
				this.buttonCleanup.Location = new System.Drawing.Point(1, 2);
				this.buttonCleanup.Name = "buttonCleanup";
				this.buttonCleanup.Size = new System.Drawing.Size(179, 23);
				this.buttonCleanup.TabIndex = 1;
				this.buttonCleanup.Text = "Clean up Formatting";
				this.buttonCleanup.UseVisualStyleBackColor = true;
				this.buttonCleanup.Visible = false;
				this.buttonCleanup.Click += new System.EventHandler(this.buttonCleanup_Click);
				// 
				// linkLabel1
				// 
				this.linkLabel1.AutoSize = true;
				this.linkLabel1.Location = new System.Drawing.Point(12, 86);
				this.linkLabel1.Name = "linkLabel1";
				this.linkLabel1.Size = new System.Drawing.Size(95, 13);
				this.linkLabel1.TabIndex = 2;
				this.linkLabel1.TabStop = true;
				this.linkLabel1.Text = "USA Map-O-Rama";
				this.linkLabel1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel1_LinkClicked);
				// 
				// linkLabel2
				// 
				this.linkLabel2.AutoSize = true;
				this.linkLabel2.Location = new System.Drawing.Point(382, 86);
				this.linkLabel2.Name = "linkLabel2";
				this.linkLabel2.Size = new System.Drawing.Size(103, 13);
				this.linkLabel2.TabIndex = 3;
				this.linkLabel2.TabStop = true;
				this.linkLabel2.Text = "Award Winners Only";
				this.linkLabel2.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel2_LinkClicked);
				// 
				// pictureBox1
				// 
				this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
				this.pictureBox1.Location = new System.Drawing.Point(171, 124);
				this.pictureBox1.Name = "pictureBox1";
				this.pictureBox1.Size = new System.Drawing.Size(154, 231);
				this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
				this.pictureBox1.TabIndex = 5;
				this.pictureBox1.TabStop = false;
				this.pictureBox1.Click += new System.EventHandler(this.pictureBox1_Click);
				// 
				// pictureBox2
				// 
				this.pictureBox2.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox2.Image")));
				this.pictureBox2.Location = new System.Drawing.Point(11, 124);
				this.pictureBox2.Name = "pictureBox2";
				this.pictureBox2.Size = new System.Drawing.Size(154, 231);
				this.pictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
				this.pictureBox2.TabIndex = 6;
				this.pictureBox2.TabStop = false;
				this.pictureBox2.Click += new System.EventHandler(this.pictureBox2_Click);
				// 
				// pictureBox3
				// 
				this.pictureBox3.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox3.Image")));
				this.pictureBox3.Location = new System.Drawing.Point(331, 124);
				this.pictureBox3.Name = "pictureBox3";
				this.pictureBox3.Size = new System.Drawing.Size(154, 231);
				this.pictureBox3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
				this.pictureBox3.TabIndex = 7;
				this.pictureBox3.TabStop = false;
				this.pictureBox3.Click += new System.EventHandler(this.pictureBox3_Click);
				// 
				// Form1
				// 
				this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
				this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
				this.ClientSize = new System.Drawing.Size(497, 365);
				this.Controls.Add(this.pictureBox3);
				this.Controls.Add(this.pictureBox2);
				this.Controls.Add(this.pictureBox1);
				this.Controls.Add(this.linkLabel2);
				this.Controls.Add(this.linkLabel1);
				this.Controls.Add(this.buttonCleanup);
				this.Controls.Add(this.button1);
				this.Name = "Form1";
				this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
				this.Text = "Americanize Britspeak";
				((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
				((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
				((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
				this.ResumeLayout(false);
				this.PerformLayout();

		}

		#endregion

		private System.Windows.Forms.Button button1;
		private System.Windows.Forms.OpenFileDialog openFileDialog1;
		private System.Windows.Forms.Button buttonCleanup;
		private System.Windows.Forms.LinkLabel linkLabel1;
		private System.Windows.Forms.LinkLabel linkLabel2;
		private System.Windows.Forms.PictureBox pictureBox1;
		private System.Windows.Forms.PictureBox pictureBox2;
		private System.Windows.Forms.PictureBox pictureBox3;
	}
}
