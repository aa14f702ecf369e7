/*
 * textEditor is public, and OK only sets ok and closes, so the edited text stays in the box to be
 * read afterwards. Escape presses Cancel, while Enter adds a line because AcceptsReturn is set.
 */
using System;
using System.Windows.Forms;

namespace Video_File_Sorter
{
	/// <summary>
	/// Shows the new file names one per line for free editing. ok is set only by the OK button,
	/// so Cancel or closing the window leaves the caller's list as it was.
	/// </summary>
	public class Editor : Form
	{
		public TextBox textEditor;

		private Button pushOK;

		private Button pushCancel;

		public bool ok;

		public Editor()
		{
			this.InitializeComponent();
		}

		private void pushOK_Click(object sender, EventArgs e)
		{
			this.ok = true;
			this.Close();
		}

		private void pushCancel_Click(object sender, EventArgs e)
		{
			this.Close();
		}

		private void InitializeComponent()
		{
			this.textEditor = new System.Windows.Forms.TextBox();
			this.pushOK = new System.Windows.Forms.Button();
			this.pushCancel = new System.Windows.Forms.Button();
			base.SuspendLayout();
			this.textEditor.AcceptsReturn = true;
			this.textEditor.Anchor = (((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
				| System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right);
			this.textEditor.Location = new System.Drawing.Point(12, 12);
			this.textEditor.Multiline = true;
			this.textEditor.Name = "textEditor";
			this.textEditor.ScrollBars = System.Windows.Forms.ScrollBars.Both;
			this.textEditor.Size = new System.Drawing.Size(560, 208);
			this.textEditor.TabIndex = 0;
			this.textEditor.WordWrap = false;
			this.pushOK.Anchor = ((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right));
			this.pushOK.Location = new System.Drawing.Point(416, 226);
			this.pushOK.Name = "pushOK";
			this.pushOK.Size = new System.Drawing.Size(75, 23);
			this.pushOK.TabIndex = 1;
			this.pushOK.Text = "OK";
			this.pushOK.UseVisualStyleBackColor = true;
			this.pushOK.Click += new System.EventHandler(this.pushOK_Click);
			this.pushCancel.Anchor = ((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right));
			this.pushCancel.Location = new System.Drawing.Point(497, 226);
			this.pushCancel.Name = "pushCancel";
			this.pushCancel.Size = new System.Drawing.Size(75, 23);
			this.pushCancel.TabIndex = 2;
			this.pushCancel.Text = "Cancel";
			this.pushCancel.UseVisualStyleBackColor = true;
			this.pushCancel.Click += new System.EventHandler(this.pushCancel_Click);
			base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
			base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			base.CancelButton = this.pushCancel;
			base.ClientSize = new System.Drawing.Size(584, 261);
			base.Controls.Add(this.textEditor);
			base.Controls.Add(this.pushOK);
			base.Controls.Add(this.pushCancel);
			base.MinimumSize = new System.Drawing.Size(300, 200);
			base.Name = "Editor";
			base.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Edit New File Names";
			base.ResumeLayout(false);
			base.PerformLayout();
		}
	}
}
