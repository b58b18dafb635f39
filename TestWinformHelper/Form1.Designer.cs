namespace TestWinformHelper {
	partial class Form1 {
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		private System.Windows.Forms.Label ContactID;
		private System.Windows.Forms.TextBox Title;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.TextBox FirstName;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.TextBox LastName;
		private System.Windows.Forms.Label label3;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing) {
			if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent() {
			this.ContactID = new System.Windows.Forms.Label();
			this.Title = new System.Windows.Forms.TextBox();
			this.label1 = new System.Windows.Forms.Label();
			this.FirstName = new System.Windows.Forms.TextBox();
			this.label2 = new System.Windows.Forms.Label();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.LastName = new System.Windows.Forms.TextBox();
			this.label3 = new System.Windows.Forms.Label();
			this.groupBox1.SuspendLayout();
			this.SuspendLayout();
			// 
			// ContactID
			// 
			this.ContactID.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.ContactID.Location = new System.Drawing.Point(12, 9);
			this.ContactID.Name = "ContactID";
			this.ContactID.Size = new System.Drawing.Size(100, 23);
			this.ContactID.TabIndex = 0;
			// 
			// Title
			// 
			this.Title.Location = new System.Drawing.Point(12, 55);
			this.Title.Name = "Title";
			this.Title.Size = new System.Drawing.Size(100, 20);
			this.Title.TabIndex = 1;
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(12, 39);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(27, 13);
			this.label1.TabIndex = 2;
			this.label1.Text = "Title";
			// 
			// FirstName
			// 
			this.FirstName.Location = new System.Drawing.Point(12, 94);
			this.FirstName.Name = "FirstName";
			this.FirstName.Size = new System.Drawing.Size(100, 20);
			this.FirstName.TabIndex = 1;
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(12, 78);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(52, 13);
			this.label2.TabIndex = 2;
			this.label2.Text = "Firstname";
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.LastName);
			this.groupBox1.Controls.Add(this.label3);
			this.groupBox1.Location = new System.Drawing.Point(118, 9);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(251, 196);
			this.groupBox1.TabIndex = 3;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "groupBox1";
			// 
			// LastName
			// 
			this.LastName.Location = new System.Drawing.Point(6, 46);
			this.LastName.Name = "LastName";
			this.LastName.Size = new System.Drawing.Size(100, 20);
			this.LastName.TabIndex = 1;
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(6, 30);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(55, 13);
			this.label3.TabIndex = 2;
			this.label3.Text = "LastName";
			// 
			// Form1
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(381, 217);
			this.Controls.Add(this.groupBox1);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.FirstName);
			this.Controls.Add(this.Title);
			this.Controls.Add(this.ContactID);
			this.Name = "Form1";
			this.Text = "Form1";
			this.Load += new System.EventHandler(this.Form1_Load);
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion
	}
}
