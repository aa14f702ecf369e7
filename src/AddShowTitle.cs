/*
 * pushOK_Click copies the title text and both spinner values into the public fields and sets ok
 * before closing, while pushCancel_Click only closes. Enter presses OK and Escape presses Cancel
 * through AcceptButton and CancelButton.
 */
using System;
using System.Windows.Forms;

namespace Video_File_Sorter
{
	/// <summary>
	/// Asks for the show title, the season and the first episode number. The public values and ok
	/// are set only by the OK button, so Cancel or closing the window leaves ok false.
	/// </summary>
	public class AddShowTitle : Form
	{
		private TableLayoutPanel tableFields;

		private Label lblShowTitle;

		private Label lblSeason;

		private Label lblEpisode;

		private TextBox textShowTitle;

		private NumericUpDown numericSeason;

		private NumericUpDown numericEpisode;

		private Button pushOK;

		private Button pushCancel;

		public string sShowTitle = "";

		public uint series;

		public uint episode;

		public bool ok;

		public AddShowTitle()
		{
			this.InitializeComponent();
		}

		private void pushOK_Click(object sender, EventArgs e)
		{
			this.sShowTitle = this.textShowTitle.Text;
			// Both spinners run from the default minimum of 0 to 9999 in whole steps, so these
			// casts from decimal cannot overflow or lose a fraction.
			this.series = (uint)this.numericSeason.Value;
			this.episode = (uint)this.numericEpisode.Value;
			this.ok = true;
			this.Close();
		}

		private void pushCancel_Click(object sender, EventArgs e)
		{
			this.Close();
		}

		private void InitializeComponent()
		{
			this.tableFields = new System.Windows.Forms.TableLayoutPanel();
			this.lblShowTitle = new System.Windows.Forms.Label();
			this.lblSeason = new System.Windows.Forms.Label();
			this.lblEpisode = new System.Windows.Forms.Label();
			this.textShowTitle = new System.Windows.Forms.TextBox();
			this.numericSeason = new System.Windows.Forms.NumericUpDown();
			this.numericEpisode = new System.Windows.Forms.NumericUpDown();
			this.pushOK = new System.Windows.Forms.Button();
			this.pushCancel = new System.Windows.Forms.Button();
			this.tableFields.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)this.numericSeason).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.numericEpisode).BeginInit();
			base.SuspendLayout();
			this.tableFields.ColumnCount = 2;
			this.tableFields.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100f));
			this.tableFields.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100f));
			this.tableFields.Controls.Add(this.lblShowTitle, 0, 0);
			this.tableFields.Controls.Add(this.textShowTitle, 1, 0);
			this.tableFields.Controls.Add(this.lblSeason, 0, 1);
			this.tableFields.Controls.Add(this.numericSeason, 1, 1);
			this.tableFields.Controls.Add(this.lblEpisode, 0, 2);
			this.tableFields.Controls.Add(this.numericEpisode, 1, 2);
			this.tableFields.Location = new System.Drawing.Point(12, 12);
			this.tableFields.Name = "tableFields";
			this.tableFields.RowCount = 3;
			this.tableFields.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28f));
			this.tableFields.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28f));
			this.tableFields.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28f));
			this.tableFields.Size = new System.Drawing.Size(360, 84);
			this.tableFields.TabIndex = 0;
			this.lblShowTitle.AutoSize = true;
			this.lblShowTitle.Name = "lblShowTitle";
			this.lblShowTitle.Text = "Show title";
			this.lblSeason.AutoSize = true;
			this.lblSeason.Name = "lblSeason";
			this.lblSeason.Text = "Season";
			this.lblEpisode.AutoSize = true;
			this.lblEpisode.Name = "lblEpisode";
			this.lblEpisode.Text = "First episode";
			this.textShowTitle.Dock = System.Windows.Forms.DockStyle.Fill;
			this.textShowTitle.Name = "textShowTitle";
			this.textShowTitle.TabIndex = 1;
			this.numericSeason.Maximum = new decimal(9999);
			this.numericSeason.Name = "numericSeason";
			this.numericSeason.TabIndex = 2;
			this.numericSeason.Value = new decimal(1);
			this.numericEpisode.Maximum = new decimal(9999);
			this.numericEpisode.Name = "numericEpisode";
			this.numericEpisode.TabIndex = 3;
			this.numericEpisode.Value = new decimal(1);
			this.pushOK.Location = new System.Drawing.Point(216, 106);
			this.pushOK.Name = "pushOK";
			this.pushOK.Size = new System.Drawing.Size(75, 23);
			this.pushOK.TabIndex = 4;
			this.pushOK.Text = "OK";
			this.pushOK.UseVisualStyleBackColor = true;
			this.pushOK.Click += new System.EventHandler(this.pushOK_Click);
			this.pushCancel.Location = new System.Drawing.Point(297, 106);
			this.pushCancel.Name = "pushCancel";
			this.pushCancel.Size = new System.Drawing.Size(75, 23);
			this.pushCancel.TabIndex = 5;
			this.pushCancel.Text = "Cancel";
			this.pushCancel.UseVisualStyleBackColor = true;
			this.pushCancel.Click += new System.EventHandler(this.pushCancel_Click);
			base.AcceptButton = this.pushOK;
			base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
			base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			base.CancelButton = this.pushCancel;
			base.ClientSize = new System.Drawing.Size(384, 141);
			base.Controls.Add(this.tableFields);
			base.Controls.Add(this.pushOK);
			base.Controls.Add(this.pushCancel);
			base.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			base.MaximizeBox = false;
			base.MinimizeBox = false;
			base.Name = "AddShowTitle";
			base.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Add Show Name To Episode Titles";
			this.tableFields.ResumeLayout(false);
			this.tableFields.PerformLayout();
			((System.ComponentModel.ISupportInitialize)this.numericSeason).EndInit();
			((System.ComponentModel.ISupportInitialize)this.numericEpisode).EndInit();
			base.ResumeLayout(false);
		}
	}
}
