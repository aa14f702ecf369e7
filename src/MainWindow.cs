/*
 * Pairs the files of a chosen folder, listed on the left, with new names listed on the right, then
 * renames each file to the name in the same row. Loading fills a path list and the left list in
 * one sorted order, and moves, deletes and renames keep the two in step by row index. New names
 * come from the clipboard or a text editor dialog, and can be reduced to quoted titles, prefixed
 * with a show title and season and episode numbers, or given each original file's extension.
 * Selecting a row in one list selects the same row in the other. CountLists colors the two counts
 * and enables the rename button only when both lists have the same nonzero length.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.IO;
using System.Text.RegularExpressions;
using System.Drawing;

namespace Video_File_Sorter
{
	public class MainWindow : Form
	{
		private System.ComponentModel.IContainer components;

		private TableLayoutPanel tableLists;

		private TableLayoutPanel tableInfo;

		private TableLayoutPanel tableLabels;

		private Label lblNewFileNames;

		private Label label4;

		private ContextMenuStrip menuSortOriginalFileNames;

		private ToolStripMenuItem moveOriginalFileNameUpToolStripMenuItem;

		private ToolStripMenuItem moveOriginalFileNameDownToolStripMenuItem;

		private ContextMenuStrip menuSortNewFileNames;

		private ToolStripMenuItem moveNewFileNameUpToolStripMenuItem;

		private ToolStripMenuItem moveNewFileNameDownToolStripMenuItem;

		private ListBox listOutputFiles;

		private ListBox listInputFiles;

		private Button pushEdit;

		private ToolStripMenuItem clearToolStripMenuItem;

		private ToolStripMenuItem detectEpisodeTitlesToolStripMenuItem;

		private ToolStripSeparator toolStripSeparator1;

		private ToolStripSeparator toolStripSeparator2;

		private ToolStripMenuItem addFromClipboardToolStripMenuItem;

		private ToolStripSeparator toolStripSeparator3;

		private ToolStripSeparator toolStripSeparator4;

		private ToolStripMenuItem deleteSelectedOriginalFileToolStripMenuItem;

		private ToolStripSeparator toolStripSeparator5;

		private ToolStripMenuItem showFilePathsToolStripMenuItem;

		private Label lblYNewFileNames;

		private Label lblXOriginalFiles;

		private Button pushRenameFiles;

		private ToolStripMenuItem addShowNameToEpisodeTitlesToolStripMenuItem;

		private ToolStripMenuItem deleteFileNameToolStripMenuItem;

		private ToolStripMenuItem addFileExtensionToFileNamesToolStripMenuItem;

		private ToolStripSeparator toolStripSeparator6;

		private ToolStripMenuItem reloadDirectoryToolStripMenuItem;

		/// <summary>
		/// Folder last returned by the dialog. Reload, delete and rename all rebuild the lists from
		/// it.
		/// </summary>
		private string pathOriginalFilesDirectory = "";

		/// <summary>
		/// Full paths of the loaded files, kept in the same order as the rows of listInputFiles.
		/// Rename, delete and AddExtension read it by row index.
		/// </summary>
		private List<string> aListOfOriginalFilesWithPaths = new List<string>();

		/// <summary>
		/// Copy of the "name (size MB)" rows, taken when paths are shown and put back when they are
		/// hidden. While paths are shown, moves swap its entries too.
		/// </summary>
		private List<string> aListOfOriginalFileNamesAndSizes = new List<string>();

		/// <summary>
		/// Guard that keeps SelectedIndexChanged from reacting to the selection change it makes in
		/// the other list.
		/// </summary>
		private bool tfReactToIndexChange = true;
		
		private Button pushLoadDirectory;
		
		private ContextMenuStrip menuWindow;
		private ToolStripMenuItem aboutToolStripMenuItem;

		public MainWindow()
		{
			this.InitializeComponent();
		}

		private void pushLoadDirectory_Click(object sender, EventArgs e)
		{
			this.LoadOriginalDirectory();
		}

		/// <summary>
		/// Both lists start empty, so this sets the count labels to zero, colors them red and
		/// disables rename before anything is loaded.
		/// </summary>
		private void MainWindow_Load(object sender, EventArgs e)
		{
			this.CountLists();
		}

		private void menuSortOriginalFileNames_Opening(object sender, System.ComponentModel.CancelEventArgs e)
		{
			this.EnableInputFilesContextMenu();
		}

		private void menuSortNewFileNames_Opening(object sender, System.ComponentModel.CancelEventArgs e)
		{
			this.EnableOutputFilesContextMenu();
		}

		private void clearToolStripMenuItem_Click(object sender, EventArgs e)
		{
			this.listOutputFiles.Items.Clear();
		}

		private void addFromClipboardToolStripMenuItem_Click(object sender, EventArgs e)
		{
			this.AddFromClipboard();
		}

		private void pushEdit_Click(object sender, EventArgs e)
		{
			this.Editor();
		}

		/// <summary>
		/// Both lists raise this event, and the sender tells SelectedIndexChanged which list
		/// changed.
		/// </summary>
		private void SelectedIndexChangedEventHandler(object sender, EventArgs e)
		{
			this.SelectedIndexChanged(sender);
		}

		private void detectEpisodeTitlesToolStripMenuItem_Click(object sender, EventArgs e)
		{
			this.DetectEpisodeNames();
		}

		private void deleteSelectedOriginalFileToolStripMenuItem_Click(object sender, EventArgs e)
		{
			this.DeleteOriginalFile();
		}

		/// <summary>
		/// All four move items share this handler, and MoveFileName tells them apart by sender.
		/// </summary>
		private void MoveFileNameEventHandler(object sender, EventArgs e)
		{
			this.MoveFileName(sender);
		}

		/// <summary>
		/// The check mark is flipped here by hand and doubles as the stored state that MoveFileName
		/// reads to decide whether to swap the saved names as well.
		/// </summary>
		private void showFilePathsToolStripMenuItem_Click(object sender, EventArgs e)
		{
			if (this.showFilePathsToolStripMenuItem.Checked)
			{
				this.ShowPaths(false);
				this.showFilePathsToolStripMenuItem.Checked = false;
			}
			else
			{
				this.ShowPaths(true);
				this.showFilePathsToolStripMenuItem.Checked = true;
			}
		}

		/// <summary>
		/// Mismatched or empty lists are refused before the prompt, since RenameFiles reads the
		/// output row at each input index. Only Yes goes on; No and Cancel do nothing.
		/// </summary>
		private void pushRenameFiles_Click(object sender, EventArgs e)
		{
			if (this.listInputFiles.Items.Count != this.listOutputFiles.Items.Count)
			{
				MessageBox.Show("Cannot rename. Input and output counts do not match.");
			}
			else if (this.listInputFiles.Items.Count == 0)
			{
				MessageBox.Show("Cannot rename. Input box count is zero.");
			}
			else if (MessageBox.Show("Rename files now?", "Rename files now?", MessageBoxButtons.YesNoCancel) == DialogResult.Yes)
			{
				this.RenameFiles();
			}
		}

		private void addShowNameToEpisodeTitlesToolStripMenuItem_Click(object sender, EventArgs e)
		{
			this.AddSeries();
		}

		private void deleteFileNameToolStripMenuItem_Click(object sender, EventArgs e)
		{
			this.DeleteFromOutputListBox();
		}

		private void addFileExtensionToFileNamesToolStripMenuItem_Click(object sender, EventArgs e)
		{
			this.AddExtension();
		}

		private void reloadDirectoryToolStripMenuItem_Click(object sender, EventArgs e)
		{
			this.LoadOriginalDirectory(this.pathOriginalFilesDirectory);
		}

		/// <summary>
		/// A new dialog starts with an empty SelectedPath, so closing it without a choice leaves it
		/// empty and the guard skips the load.
		/// </summary>
		private void LoadOriginalDirectory()
		{
			try
			{
				FolderBrowserDialog folderBrowserDialog = new FolderBrowserDialog();
				folderBrowserDialog.ShowDialog();
				this.pathOriginalFilesDirectory = folderBrowserDialog.SelectedPath;
				if (!string.IsNullOrEmpty(this.pathOriginalFilesDirectory))
				{
					this.LoadOriginalDirectory(this.pathOriginalFilesDirectory);
				}
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message);
			}
		}

		/// <summary>
		/// Rebuilds the path list and the left list from the folder and leaves the right list
		/// untouched. Errors such as a missing or unreadable folder are shown in a message box. The
		/// reload item is enabled and the counts refreshed either way.
		/// </summary>
		private void LoadOriginalDirectory(string pathOriginalFilesDirectory)
		{
			try
			{
				this.aListOfOriginalFilesWithPaths.Clear();
				this.listInputFiles.Items.Clear();
				// The rows below are names, not paths, so the saved names are not restored later.
				this.showFilePathsToolStripMenuItem.Checked = false;
				this.aListOfOriginalFilesWithPaths.AddRange(Directory.GetFiles(pathOriginalFilesDirectory));
				// Sorted once here, and the rows are added below in this order, so that index i here
				// matches row i of listInputFiles. Rename, delete and the extension lookup all rely on
				// that match.
				this.aListOfOriginalFilesWithPaths.Sort();
				if (this.aListOfOriginalFilesWithPaths.Count < 1)
				{
					MessageBox.Show("There appear to be no files in the selected directory.");
				}
				else
				{
					// The input list was emptied with the stored path list above, so an empty
					// folder leaves both empty.
					foreach (string item in this.aListOfOriginalFilesWithPaths)
					{
                        FileInfo fileInfo = new FileInfo(item);
						// Integer division truncates. A 1,572,864-byte file (1.5 MB) shows as 1
						// MB, and any file under 1,048,576 bytes shows as 0 MB.
						long megabytes = fileInfo.Length / 1024 / 1024;
						this.listInputFiles.Items.Add(string.Format("{0} ({1} MB)", fileInfo.Name, megabytes));
					}
				}
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message);
			}
			// Runs after the catch as well, so a failed load still refreshes the labels and
			// button.
			this.reloadDirectoryToolStripMenuItem.Enabled = true;
			this.CountLists();
		}

		/// <summary>
		/// Both labels start red with rename off. The left label turns normal once any file is
		/// loaded, and the right label and the button only when the counts match. For example, 3
		/// files and 2 names give a normal left label, a red right label and a disabled button; 0
		/// and 0 leave both red.
		/// </summary>
		private void CountLists()
		{
			int countOriginalFiles = this.listInputFiles.Items.Count;
			int countNewFileNames = this.listOutputFiles.Items.Count;
			this.lblXOriginalFiles.Text = string.Format("{0} original files", countOriginalFiles);
			this.lblYNewFileNames.Text = string.Format("{0} new file names", countNewFileNames);
			this.pushRenameFiles.Enabled = false;
			this.lblXOriginalFiles.ForeColor = Color.Red;
			this.lblYNewFileNames.ForeColor = Color.Red;
			if (countOriginalFiles > 0)
			{
				this.lblXOriginalFiles.ForeColor = Control.DefaultForeColor;
				if (countOriginalFiles == countNewFileNames)
				{
					this.lblYNewFileNames.ForeColor = Control.DefaultForeColor;
					this.pushRenameFiles.Enabled = true;
				}
			}
		}

		/// <summary>
		/// Up is offered only below the first row and Down only above the last, so MoveFileName
		/// never goes out of range. With no selection (-1) or an empty list, both stay off. For
		/// example, with 3 rows and row 2 selected, only Up is enabled.
		/// </summary>
		private void EnableInputFilesContextMenu()
		{
			this.moveOriginalFileNameUpToolStripMenuItem.Enabled = false;
			this.moveOriginalFileNameDownToolStripMenuItem.Enabled = false;
			int lastIndex = this.listInputFiles.Items.Count - 1;
			if (lastIndex != -1)
			{
				int selectedIndex = this.listInputFiles.SelectedIndex;
				if (selectedIndex >= 0 && selectedIndex < lastIndex)
				{
					this.moveOriginalFileNameDownToolStripMenuItem.Enabled = true;
				}
				if (selectedIndex > 0 && selectedIndex <= lastIndex)
				{
					this.moveOriginalFileNameUpToolStripMenuItem.Enabled = true;
				}
			}
		}

		/// <summary>
		/// Same rules as for the input list, applied to the new names.
		/// </summary>
		private void EnableOutputFilesContextMenu()
		{
			this.moveNewFileNameUpToolStripMenuItem.Enabled = false;
			this.moveNewFileNameDownToolStripMenuItem.Enabled = false;
			int lastIndex = this.listOutputFiles.Items.Count - 1;
			if (lastIndex != -1)
			{
				int selectedIndex = this.listOutputFiles.SelectedIndex;
				if (selectedIndex >= 0 && selectedIndex < lastIndex)
				{
					this.moveNewFileNameDownToolStripMenuItem.Enabled = true;
				}
				if (selectedIndex > 0 && selectedIndex <= lastIndex)
				{
					this.moveNewFileNameUpToolStripMenuItem.Enabled = true;
				}
			}
		}

		private void AddFromClipboard()
		{
			// Clipboard text is split only on Environment.NewLine, and blank lines are dropped.
			// The lines are appended after any names already in the list. GetText returns an empty
			// string when the clipboard holds no text, which adds nothing.
			string[] array = Clipboard.GetText().Split(new string[1]
			{
				Environment.NewLine
			}, StringSplitOptions.RemoveEmptyEntries);
			this.listOutputFiles.Items.AddRange(array);
			this.CountLists();
		}

		/// <summary>
		/// The dialog gets the current names one per line. The list is replaced only if the
		/// dialog's ok flag is set, and blank lines are dropped from the edited text.
		/// </summary>
		private void Editor()
		{
            Editor editorWindow = new Editor();

			string[] array = new string[this.listOutputFiles.Items.Count];
			this.listOutputFiles.Items.CopyTo(array, 0);
			editorWindow.textEditor.Text = string.Join(Environment.NewLine, array);
			editorWindow.ShowDialog();
			if (editorWindow.ok)
			{
				array = editorWindow.textEditor.Text.Split(new string[1]
				{
					Environment.NewLine
				}, StringSplitOptions.RemoveEmptyEntries);
				this.listOutputFiles.Items.Clear();
				this.listOutputFiles.Items.AddRange(array);
			}
			this.CountLists();
		}

		/// <summary>
		/// Copies the changed list's selected index to the other list, or clears the other list's
		/// selection if it has no such row. Setting SelectedIndex raises this handler again for the
		/// other list, but the flag is false by then, so that nested call does nothing. For
		/// example, selecting input row 4 while there are 3 output names clears the output
		/// selection.
		/// </summary>
		private void SelectedIndexChanged(object sender)
		{
			if (this.tfReactToIndexChange)
			{
				this.tfReactToIndexChange = false;
				if (sender == this.listInputFiles)
				{
					if (this.listInputFiles.SelectedIndex > this.listOutputFiles.Items.Count - 1)
					{
						this.listOutputFiles.SelectedIndex = -1;
					}
					else
					{
						this.listOutputFiles.SelectedIndex = this.listInputFiles.SelectedIndex;
					}
				}
				else if (this.listOutputFiles.SelectedIndex > this.listInputFiles.Items.Count - 1)
				{
					this.listInputFiles.SelectedIndex = -1;
				}
				else
				{
					this.listInputFiles.SelectedIndex = this.listOutputFiles.SelectedIndex;
				}
				this.tfReactToIndexChange = true;
				this.CountLists();
			}
		}

		/// <summary>
		/// Reduces each line to its first double-quoted span, without the quotes, '?' or ':'. Those
		/// two characters are not allowed in Windows file names. For example, `Show "Pilot: Part
		/// 1?" aired` becomes `Pilot Part 1`. Lines without a quoted span, such as a lone quote or
		/// `""`, are dropped, so the count can shrink. If no line has one, the list is left unchanged.
		/// </summary>
		private void DetectEpisodeNames()
		{
			string[] array = new string[this.listOutputFiles.Items.Count];
			this.listOutputFiles.Items.CopyTo(array, 0);
			List<string> list = new List<string>();
			foreach (string line in array)
			{
				// The pattern needs at least one non-quote character between two quotes, so the
				// first matching span is taken and `""` never matches.
				Match match = Regex.Match(line, "\"[^\"]+\"");
				if (match.Success)
				{
					string text = match.Value;
					text = Regex.Replace(text, "\"", "");
					text = text.Replace("?", "");
					text = text.Replace(":", "");
					list.Add(text);
				}
			}
			if (list.Count > 0)
			{
				this.listOutputFiles.Items.Clear();
				this.listOutputFiles.Items.AddRange(list.ToArray());
			}
			this.CountLists();
		}

		/// <summary>
		/// Only a selected row that has a stored path is acted on. After deletion the folder is
		/// reloaded, which rebuilds the path list and the left list together. The right list is
		/// left as it is, so the counts may then differ.
		/// </summary>
		private void DeleteOriginalFile()
		{
			int selectedIndex = this.listInputFiles.SelectedIndex;
			if (selectedIndex < 0 || selectedIndex >= this.aListOfOriginalFilesWithPaths.Count)
			{
				return;
			}
			string pathOriginalFile = this.aListOfOriginalFilesWithPaths[selectedIndex];
			try
			{
				string message = $"Delete file {Environment.NewLine}{pathOriginalFile}{Environment.NewLine} immediately?";
				if (MessageBox.Show(message, "Delete?", MessageBoxButtons.YesNoCancel) == DialogResult.Yes)
				{
					File.Delete(pathOriginalFile);
					this.LoadOriginalDirectory(this.pathOriginalFilesDirectory);
				}
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message);
			}
		}

		/// <summary>
		/// Each branch removes the selected row and inserts it one place up or down, swapping it
		/// with its neighbour. It relies on the context menu having enabled only directions that
		/// stay in range. For the input list, the stored path is moved the same way so that rows
		/// and paths still match.
		/// </summary>
		private void MoveFileName(object sender)
		{
			int selectedIndex = -1;
			string text = "";
			string pathOriginalFile = "";
			if (sender == this.moveNewFileNameDownToolStripMenuItem)
			{
				selectedIndex = this.listOutputFiles.SelectedIndex;
				text = this.listOutputFiles.Items[selectedIndex].ToString();
				this.listOutputFiles.Items.RemoveAt(selectedIndex);
				selectedIndex++;
				this.listOutputFiles.Items.Insert(selectedIndex, text);
			}
			if (sender == this.moveNewFileNameUpToolStripMenuItem)
			{
				selectedIndex = this.listOutputFiles.SelectedIndex;
				text = this.listOutputFiles.Items[selectedIndex].ToString();
				this.listOutputFiles.Items.RemoveAt(selectedIndex);
				selectedIndex--;
				this.listOutputFiles.Items.Insert(selectedIndex, text);
			}
			if (sender == this.moveOriginalFileNameDownToolStripMenuItem)
			{
				selectedIndex = this.listInputFiles.SelectedIndex;
				text = this.listInputFiles.Items[selectedIndex].ToString();
				pathOriginalFile = this.aListOfOriginalFilesWithPaths[selectedIndex];
				this.listInputFiles.Items.RemoveAt(selectedIndex);
				this.aListOfOriginalFilesWithPaths.RemoveAt(selectedIndex);
				selectedIndex++;
				this.listInputFiles.Items.Insert(selectedIndex, text);
				this.aListOfOriginalFilesWithPaths.Insert(selectedIndex, pathOriginalFile);
				if (this.showFilePathsToolStripMenuItem.Checked)
				{
					// After a move down from row 2, selectedIndex is 3, so Reverse(2, 2) swaps
					// saved entries 2 and 3 to match the swapped rows.
					this.aListOfOriginalFileNamesAndSizes.Reverse(selectedIndex - 1, 2);
				}
			}
			if (sender == this.moveOriginalFileNameUpToolStripMenuItem)
			{
				selectedIndex = this.listInputFiles.SelectedIndex;
				text = this.listInputFiles.Items[selectedIndex].ToString();
				pathOriginalFile = this.aListOfOriginalFilesWithPaths[selectedIndex];
				this.listInputFiles.Items.RemoveAt(selectedIndex);
				this.aListOfOriginalFilesWithPaths.RemoveAt(selectedIndex);
				selectedIndex--;
				this.listInputFiles.Items.Insert(selectedIndex, text);
				this.aListOfOriginalFilesWithPaths.Insert(selectedIndex, pathOriginalFile);
				if (this.showFilePathsToolStripMenuItem.Checked)
				{
					// After a move up from row 3, selectedIndex is 2, so Reverse(2, 2) swaps the
					// same pair.
					this.aListOfOriginalFileNamesAndSizes.Reverse(selectedIndex, 2);
				}
			}
			this.CountLists();
		}

		/// <summary>
		/// Before showing paths, the "name (size MB)" texts are saved. Hiding paths restores that
		/// saved copy rather than rebuilding it from disk, so moves made meanwhile are applied to it.
		/// </summary>
		private void ShowPaths(bool tfShowPaths)
		{
			if (tfShowPaths)
			{
				this.aListOfOriginalFileNamesAndSizes.Clear();
				foreach (string listInputFile in this.listInputFiles.Items)
				{
					this.aListOfOriginalFileNamesAndSizes.Add(listInputFile);
				}
				this.listInputFiles.Items.Clear();
				this.listInputFiles.Items.AddRange(this.aListOfOriginalFilesWithPaths.ToArray());
			}
			else
			{
				this.listInputFiles.Items.Clear();
				this.listInputFiles.Items.AddRange(this.aListOfOriginalFileNamesAndSizes.ToArray());
			}
		}

		/// <summary>
		/// Each file keeps its folder and takes the name in the same row of the output list,
		/// exactly as written, so a name without an extension gives a file without one. On a
		/// failure the user chooses to go on or stop, and the number renamed so far is reported.
		/// After a full pass the folder is reloaded.
		/// </summary>
		private void RenameFiles()
		{
			int countRenamedFiles = 0;
			for (int i = 0; i < this.aListOfOriginalFilesWithPaths.Count; i++)
			{
				// Declared outside the try so the error message can name the file. It stays empty
				// if the failure comes before the FileInfo is built.
				string fileName = "";
				try
				{
					string pathOriginalFile = this.aListOfOriginalFilesWithPaths[i];
					string newFileName = this.listOutputFiles.Items[i].ToString();
					FileInfo fileInfo = new FileInfo(pathOriginalFile);
					fileName = fileInfo.Name;
					// File.Move throws if the destination already exists, and that failure goes to
					// the continue-or-stop prompt below.
					string destFileName = Path.Combine(fileInfo.DirectoryName, newFileName);
					File.Move(pathOriginalFile, destFileName);
					countRenamedFiles++;
				}
				catch (Exception ex)
				{
					string message = $"Problem with renaming file {fileName}.{Environment.NewLine}{Environment.NewLine}{ex.Message}{Environment.NewLine}{Environment.NewLine}Continue with next file?";
					if (MessageBox.Show(message, "Problem", MessageBoxButtons.YesNoCancel) != DialogResult.Yes)
					{
						MessageBox.Show($"Aborted file renaming. {countRenamedFiles} files have already been renamed.");
						return;
					}
				}
			}
			MessageBox.Show($"{countRenamedFiles} files have been renamed.");
			this.LoadOriginalDirectory(this.pathOriginalFilesDirectory);
		}

		/// <summary>
		/// Prefixes each name with the show title, a two-digit season and a running episode number
		/// that starts at the dialog's value. For example, title "Show", season 1, episode 9 and
		/// names "A" and "B" give "Show - S01E09 - A" and "Show - S01E10 - B". D2 pads to at least
		/// two digits, so episode 100 stays "100".
		/// </summary>
		private void AddSeries()
		{
            AddShowTitle addShowTitle = new AddShowTitle();
			addShowTitle.ShowDialog();
			if (addShowTitle.ok)
			{
				uint episode = addShowTitle.episode;
				List<string> list = new List<string>();
				foreach (string item in this.listOutputFiles.Items)
				{
					list.Add($"{addShowTitle.sShowTitle} - S{addShowTitle.series:D2}E{episode:D2} - {item}");
					episode++;
				}
				if (list.Count == this.listOutputFiles.Items.Count)
				{
					this.listOutputFiles.Items.Clear();
					this.listOutputFiles.Items.AddRange(list.ToArray());
				}
				else
				{
					MessageBox.Show("Number of episode titles has changed. This shouldn't have happened. Cowardly refusing to proceed.");
				}
			}
		}

		/// <summary>
		/// With nothing selected, RemoveAt(-1) throws and the empty catch swallows it, so the list
		/// stays as it was.
		/// </summary>
		private void DeleteFromOutputListBox()
		{
			try
			{
				int selectedIndex = this.listOutputFiles.SelectedIndex;
				this.listOutputFiles.Items.RemoveAt(selectedIndex);
			}
			catch
			{
			}
		}

		/// <summary>
		/// Appends each original file's extension, dot included, to the name in the same row. For
		/// example, "Pilot" paired with "ep1.mkv" becomes "Pilot.mkv". Running it again appends
		/// once more, giving "Pilot.mkv.mkv".
		/// </summary>
		private void AddExtension()
		{
			if (this.listInputFiles.Items.Count != this.listOutputFiles.Items.Count)
			{
				MessageBox.Show("Number of file names is not equal in both list boxes.");
			}
			else if (this.listInputFiles.Items.Count < 1)
			{
				MessageBox.Show("There are no file names in the input list box.");
			}
			else
			{
				List<string> list = new List<string>();
				int count = this.listOutputFiles.Items.Count;
				for (int i = 0; i < count; i++)
				{
					string text = this.listOutputFiles.Items[i].ToString();
                    // Reads the path list by output row, which is sound only because the counts
                    // were found equal above and the path list matches the input rows.
                    FileInfo fileInfo = new FileInfo(this.aListOfOriginalFilesWithPaths[i]);
					text += fileInfo.Extension;
					list.Add(text);
				}
				this.listOutputFiles.Items.Clear();
				this.listOutputFiles.Items.AddRange(list.ToArray());
			}
		}
		
		private void aboutToolStripMenuItem_Click(object sender, EventArgs e)
		{
			MessageBox.Show("Video File Sorter by Contoso Tools Jane Doe (c) 2017" + Environment.NewLine + "http://www.contoso-tools.example", "About");
		}

		/// <summary>
		/// The context menus are created with this.components, so they are disposed here along with
		/// the form.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}
		/// <summary>
		/// Builds three stacked tables: Load and Edit buttons with their headings at the top, the
		/// input list (left) and output list (right) in the middle, and the count labels and Go
		/// button at the bottom. Both lists' SelectedIndexChanged events go to one handler, and all
		/// four move items go to MoveFileNameEventHandler. AcceptButton is the rename button and
		/// CancelButton is the Load button, so Enter and Escape press them.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.tableLists = new System.Windows.Forms.TableLayoutPanel();
			this.listOutputFiles = new System.Windows.Forms.ListBox();
			this.menuSortNewFileNames = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.moveNewFileNameUpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.moveNewFileNameDownToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
			this.addFromClipboardToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.detectEpisodeTitlesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.addShowNameToEpisodeTitlesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.addFileExtensionToFileNamesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
			this.deleteFileNameToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
			this.clearToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.listInputFiles = new System.Windows.Forms.ListBox();
			this.menuSortOriginalFileNames = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.moveOriginalFileNameUpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.moveOriginalFileNameDownToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
			this.deleteSelectedOriginalFileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
			this.showFilePathsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
			this.reloadDirectoryToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.tableInfo = new System.Windows.Forms.TableLayoutPanel();
			this.lblYNewFileNames = new System.Windows.Forms.Label();
			this.lblXOriginalFiles = new System.Windows.Forms.Label();
			this.pushRenameFiles = new System.Windows.Forms.Button();
			this.tableLabels = new System.Windows.Forms.TableLayoutPanel();
			this.pushEdit = new System.Windows.Forms.Button();
			this.label4 = new System.Windows.Forms.Label();
			this.pushLoadDirectory = new System.Windows.Forms.Button();
			this.lblNewFileNames = new System.Windows.Forms.Label();
			this.menuWindow = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.aboutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.tableLists.SuspendLayout();
			this.menuSortNewFileNames.SuspendLayout();
			this.menuSortOriginalFileNames.SuspendLayout();
			this.tableInfo.SuspendLayout();
			this.tableLabels.SuspendLayout();
			this.menuWindow.SuspendLayout();
			base.SuspendLayout();
			this.tableLists.Anchor = (((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
				| System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right);
			this.tableLists.ColumnCount = 2;
			this.tableLists.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50f));
			this.tableLists.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50f));
			this.tableLists.Controls.Add(this.listOutputFiles, 1, 0);
			this.tableLists.Controls.Add(this.listInputFiles, 0, 0);
			this.tableLists.Location = new System.Drawing.Point(12, 77);
			this.tableLists.Name = "tableLists";
			this.tableLists.RowCount = 1;
			this.tableLists.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50f));
			this.tableLists.Size = new System.Drawing.Size(560, 135);
			this.tableLists.TabIndex = 1;
			this.listOutputFiles.Anchor = (((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
				| System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right);
			this.listOutputFiles.ContextMenuStrip = this.menuSortNewFileNames;
			this.listOutputFiles.FormattingEnabled = true;
			this.listOutputFiles.HorizontalScrollbar = true;
			this.listOutputFiles.Location = new System.Drawing.Point(283, 3);
			this.listOutputFiles.Name = "listOutputFiles";
			this.listOutputFiles.Size = new System.Drawing.Size(274, 121);
			this.listOutputFiles.TabIndex = 1;
			this.listOutputFiles.SelectedIndexChanged += new System.EventHandler(this.SelectedIndexChangedEventHandler);
			this.menuSortNewFileNames.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.moveNewFileNameUpToolStripMenuItem,
            this.moveNewFileNameDownToolStripMenuItem,
            this.toolStripSeparator1,
            this.addFromClipboardToolStripMenuItem,
            this.detectEpisodeTitlesToolStripMenuItem,
            this.addShowNameToEpisodeTitlesToolStripMenuItem,
            this.addFileExtensionToFileNamesToolStripMenuItem,
            this.toolStripSeparator3,
            this.deleteFileNameToolStripMenuItem,
            this.toolStripSeparator2,
            this.clearToolStripMenuItem});
			this.menuSortNewFileNames.Name = "menuSortNewFileNames";
			this.menuSortNewFileNames.Size = new System.Drawing.Size(264, 198);
			this.menuSortNewFileNames.Opening += new System.ComponentModel.CancelEventHandler(this.menuSortNewFileNames_Opening);
			this.moveNewFileNameUpToolStripMenuItem.Enabled = false;
			this.moveNewFileNameUpToolStripMenuItem.Name = "moveNewFileNameUpToolStripMenuItem";
			this.moveNewFileNameUpToolStripMenuItem.Size = new System.Drawing.Size(263, 22);
			this.moveNewFileNameUpToolStripMenuItem.Text = "Move New File Name Up";
			this.moveNewFileNameUpToolStripMenuItem.Click += new System.EventHandler(this.MoveFileNameEventHandler);
			this.moveNewFileNameDownToolStripMenuItem.Enabled = false;
			this.moveNewFileNameDownToolStripMenuItem.Name = "moveNewFileNameDownToolStripMenuItem";
			this.moveNewFileNameDownToolStripMenuItem.Size = new System.Drawing.Size(263, 22);
			this.moveNewFileNameDownToolStripMenuItem.Text = "Move New File Name Down";
			this.moveNewFileNameDownToolStripMenuItem.Click += new System.EventHandler(this.MoveFileNameEventHandler);
			this.toolStripSeparator1.Name = "toolStripSeparator1";
			this.toolStripSeparator1.Size = new System.Drawing.Size(260, 6);
			this.addFromClipboardToolStripMenuItem.Name = "addFromClipboardToolStripMenuItem";
			this.addFromClipboardToolStripMenuItem.Size = new System.Drawing.Size(263, 22);
			this.addFromClipboardToolStripMenuItem.Text = "Add From Clipboard";
			this.addFromClipboardToolStripMenuItem.Click += new System.EventHandler(this.addFromClipboardToolStripMenuItem_Click);
			this.detectEpisodeTitlesToolStripMenuItem.Name = "detectEpisodeTitlesToolStripMenuItem";
			this.detectEpisodeTitlesToolStripMenuItem.Size = new System.Drawing.Size(263, 22);
			this.detectEpisodeTitlesToolStripMenuItem.Text = "Detect Episode Titles";
			this.detectEpisodeTitlesToolStripMenuItem.Click += new System.EventHandler(this.detectEpisodeTitlesToolStripMenuItem_Click);
			this.addShowNameToEpisodeTitlesToolStripMenuItem.Name = "addShowNameToEpisodeTitlesToolStripMenuItem";
			this.addShowNameToEpisodeTitlesToolStripMenuItem.Size = new System.Drawing.Size(263, 22);
			this.addShowNameToEpisodeTitlesToolStripMenuItem.Text = "Add Show Name To Episode Titles...";
			this.addShowNameToEpisodeTitlesToolStripMenuItem.Click += new System.EventHandler(this.addShowNameToEpisodeTitlesToolStripMenuItem_Click);
			this.addFileExtensionToFileNamesToolStripMenuItem.Name = "addFileExtensionToFileNamesToolStripMenuItem";
			this.addFileExtensionToFileNamesToolStripMenuItem.Size = new System.Drawing.Size(263, 22);
			this.addFileExtensionToFileNamesToolStripMenuItem.Text = "Add File Extension To File Names";
			this.addFileExtensionToFileNamesToolStripMenuItem.Click += new System.EventHandler(this.addFileExtensionToFileNamesToolStripMenuItem_Click);
			this.toolStripSeparator3.Name = "toolStripSeparator3";
			this.toolStripSeparator3.Size = new System.Drawing.Size(260, 6);
			this.deleteFileNameToolStripMenuItem.Name = "deleteFileNameToolStripMenuItem";
			this.deleteFileNameToolStripMenuItem.Size = new System.Drawing.Size(263, 22);
			this.deleteFileNameToolStripMenuItem.Text = "Delete File Name";
			this.deleteFileNameToolStripMenuItem.Click += new System.EventHandler(this.deleteFileNameToolStripMenuItem_Click);
			this.toolStripSeparator2.Name = "toolStripSeparator2";
			this.toolStripSeparator2.Size = new System.Drawing.Size(260, 6);
			this.clearToolStripMenuItem.Name = "clearToolStripMenuItem";
			this.clearToolStripMenuItem.Size = new System.Drawing.Size(263, 22);
			this.clearToolStripMenuItem.Text = "Clear";
			this.clearToolStripMenuItem.Click += new System.EventHandler(this.clearToolStripMenuItem_Click);
			this.listInputFiles.Anchor = (((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
				| System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right);
			this.listInputFiles.ContextMenuStrip = this.menuSortOriginalFileNames;
			this.listInputFiles.FormattingEnabled = true;
			this.listInputFiles.HorizontalScrollbar = true;
			this.listInputFiles.Location = new System.Drawing.Point(3, 3);
			this.listInputFiles.Name = "listInputFiles";
			this.listInputFiles.Size = new System.Drawing.Size(274, 121);
			this.listInputFiles.TabIndex = 0;
			this.listInputFiles.SelectedIndexChanged += new System.EventHandler(this.SelectedIndexChangedEventHandler);
			this.menuSortOriginalFileNames.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.moveOriginalFileNameUpToolStripMenuItem,
            this.moveOriginalFileNameDownToolStripMenuItem,
            this.toolStripSeparator4,
            this.deleteSelectedOriginalFileToolStripMenuItem,
            this.toolStripSeparator5,
            this.showFilePathsToolStripMenuItem,
            this.toolStripSeparator6,
            this.reloadDirectoryToolStripMenuItem});
			this.menuSortOriginalFileNames.Name = "menuSortOriginalFileNames";
			this.menuSortOriginalFileNames.Size = new System.Drawing.Size(240, 132);
			this.menuSortOriginalFileNames.Opening += new System.ComponentModel.CancelEventHandler(this.menuSortOriginalFileNames_Opening);
			this.moveOriginalFileNameUpToolStripMenuItem.Enabled = false;
			this.moveOriginalFileNameUpToolStripMenuItem.Name = "moveOriginalFileNameUpToolStripMenuItem";
			this.moveOriginalFileNameUpToolStripMenuItem.Size = new System.Drawing.Size(239, 22);
			this.moveOriginalFileNameUpToolStripMenuItem.Text = "Move Original File Name Up";
			this.moveOriginalFileNameUpToolStripMenuItem.Click += new System.EventHandler(this.MoveFileNameEventHandler);
			this.moveOriginalFileNameDownToolStripMenuItem.Enabled = false;
			this.moveOriginalFileNameDownToolStripMenuItem.Name = "moveOriginalFileNameDownToolStripMenuItem";
			this.moveOriginalFileNameDownToolStripMenuItem.Size = new System.Drawing.Size(239, 22);
			this.moveOriginalFileNameDownToolStripMenuItem.Text = "Move Original File Name Down";
			this.moveOriginalFileNameDownToolStripMenuItem.Click += new System.EventHandler(this.MoveFileNameEventHandler);
			this.toolStripSeparator4.Name = "toolStripSeparator4";
			this.toolStripSeparator4.Size = new System.Drawing.Size(236, 6);
			this.deleteSelectedOriginalFileToolStripMenuItem.Name = "deleteSelectedOriginalFileToolStripMenuItem";
			this.deleteSelectedOriginalFileToolStripMenuItem.Size = new System.Drawing.Size(239, 22);
			this.deleteSelectedOriginalFileToolStripMenuItem.Text = "Delete Selected Original File...";
			this.deleteSelectedOriginalFileToolStripMenuItem.Click += new System.EventHandler(this.deleteSelectedOriginalFileToolStripMenuItem_Click);
			this.toolStripSeparator5.Name = "toolStripSeparator5";
			this.toolStripSeparator5.Size = new System.Drawing.Size(236, 6);
			this.showFilePathsToolStripMenuItem.Name = "showFilePathsToolStripMenuItem";
			this.showFilePathsToolStripMenuItem.Size = new System.Drawing.Size(239, 22);
			this.showFilePathsToolStripMenuItem.Text = "Show File Paths";
			this.showFilePathsToolStripMenuItem.Click += new System.EventHandler(this.showFilePathsToolStripMenuItem_Click);
			this.toolStripSeparator6.Name = "toolStripSeparator6";
			this.toolStripSeparator6.Size = new System.Drawing.Size(236, 6);
			this.reloadDirectoryToolStripMenuItem.Enabled = false;
			this.reloadDirectoryToolStripMenuItem.Name = "reloadDirectoryToolStripMenuItem";
			this.reloadDirectoryToolStripMenuItem.Size = new System.Drawing.Size(239, 22);
			this.reloadDirectoryToolStripMenuItem.Text = "Reload Directory";
			this.reloadDirectoryToolStripMenuItem.Click += new System.EventHandler(this.reloadDirectoryToolStripMenuItem_Click);
			this.tableInfo.Anchor = ((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right);
			this.tableInfo.ColumnCount = 3;
			this.tableInfo.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50f));
			this.tableInfo.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25f));
			this.tableInfo.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25f));
			this.tableInfo.Controls.Add(this.lblYNewFileNames, 1, 0);
			this.tableInfo.Controls.Add(this.lblXOriginalFiles, 0, 0);
			this.tableInfo.Controls.Add(this.pushRenameFiles, 2, 0);
			this.tableInfo.Location = new System.Drawing.Point(15, 218);
			this.tableInfo.Name = "tableInfo";
			this.tableInfo.RowCount = 1;
			this.tableInfo.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100f));
			this.tableInfo.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 31f));
			this.tableInfo.Size = new System.Drawing.Size(554, 31);
			this.tableInfo.TabIndex = 2;
			this.lblYNewFileNames.AutoSize = true;
			this.lblYNewFileNames.Location = new System.Drawing.Point(280, 0);
			this.lblYNewFileNames.Name = "lblYNewFileNames";
			this.lblYNewFileNames.Size = new System.Drawing.Size(85, 13);
			this.lblYNewFileNames.TabIndex = 3;
			this.lblYNewFileNames.Text = "y new file names";
			this.lblXOriginalFiles.AutoSize = true;
			this.lblXOriginalFiles.Location = new System.Drawing.Point(3, 0);
			this.lblXOriginalFiles.Name = "lblXOriginalFiles";
			this.lblXOriginalFiles.Size = new System.Drawing.Size(69, 13);
			this.lblXOriginalFiles.TabIndex = 2;
			this.lblXOriginalFiles.Text = "x original files";
			this.pushRenameFiles.Anchor = ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
				| System.Windows.Forms.AnchorStyles.Right);
			this.pushRenameFiles.Enabled = false;
			this.pushRenameFiles.Location = new System.Drawing.Point(476, 3);
			this.pushRenameFiles.Name = "pushRenameFiles";
			this.pushRenameFiles.Size = new System.Drawing.Size(75, 25);
			this.pushRenameFiles.TabIndex = 4;
			this.pushRenameFiles.Text = "Go!";
			this.pushRenameFiles.UseVisualStyleBackColor = true;
			this.pushRenameFiles.Click += new System.EventHandler(this.pushRenameFiles_Click);
			this.tableLabels.Anchor = (((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right));
			this.tableLabels.ColumnCount = 2;
			this.tableLabels.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50f));
			this.tableLabels.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50f));
			this.tableLabels.Controls.Add(this.pushEdit, 1, 0);
			this.tableLabels.Controls.Add(this.label4, 0, 1);
			this.tableLabels.Controls.Add(this.pushLoadDirectory, 0, 0);
			this.tableLabels.Controls.Add(this.lblNewFileNames, 1, 1);
			this.tableLabels.Location = new System.Drawing.Point(13, 12);
			this.tableLabels.Name = "tableLabels";
			this.tableLabels.RowCount = 2;
			this.tableLabels.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50f));
			this.tableLabels.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50f));
			this.tableLabels.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20f));
			this.tableLabels.Size = new System.Drawing.Size(556, 59);
			this.tableLabels.TabIndex = 3;
			this.pushEdit.Location = new System.Drawing.Point(281, 3);
			this.pushEdit.Name = "pushEdit";
			this.pushEdit.Size = new System.Drawing.Size(75, 23);
			this.pushEdit.TabIndex = 7;
			this.pushEdit.Text = "Edit";
			this.pushEdit.UseVisualStyleBackColor = true;
			this.pushEdit.Click += new System.EventHandler(this.pushEdit_Click);
			this.label4.Anchor = (((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.label4.AutoSize = true;
			this.label4.Location = new System.Drawing.Point(3, 46);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(66, 13);
			this.label4.TabIndex = 0;
			this.label4.Text = "Original Files";
			this.pushLoadDirectory.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.pushLoadDirectory.Location = new System.Drawing.Point(3, 3);
			this.pushLoadDirectory.Name = "pushLoadDirectory";
			this.pushLoadDirectory.Size = new System.Drawing.Size(75, 23);
			this.pushLoadDirectory.TabIndex = 2;
			this.pushLoadDirectory.Text = "Load";
			this.pushLoadDirectory.UseVisualStyleBackColor = true;
			this.pushLoadDirectory.Click += new System.EventHandler(this.pushLoadDirectory_Click);
			this.lblNewFileNames.Anchor = (((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.lblNewFileNames.AutoSize = true;
			this.lblNewFileNames.Location = new System.Drawing.Point(281, 46);
			this.lblNewFileNames.Name = "lblNewFileNames";
			this.lblNewFileNames.Size = new System.Drawing.Size(84, 13);
			this.lblNewFileNames.TabIndex = 1;
			this.lblNewFileNames.Text = "New File Names";
			this.menuWindow.Items.AddRange(new ToolStripItem[] {
				this.aboutToolStripMenuItem
			});
			this.menuWindow.Name = "menuWindow";
			this.menuWindow.Size = new System.Drawing.Size(108, 26);
			this.aboutToolStripMenuItem.Name = "aboutToolStripMenuItem";
			this.aboutToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
			this.aboutToolStripMenuItem.Text = "About";
			this.aboutToolStripMenuItem.Click += new System.EventHandler(this.aboutToolStripMenuItem_Click);
			base.AcceptButton = this.pushRenameFiles;
			base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
			base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			base.CancelButton = this.pushLoadDirectory;
			base.ClientSize = new System.Drawing.Size(584, 261);
			base.ContextMenuStrip = this.menuWindow;
			base.Controls.Add(this.tableLabels);
			base.Controls.Add(this.tableInfo);
			base.Controls.Add(this.tableLists);
			base.MinimumSize = new System.Drawing.Size(600, 300);
			base.Name = "MainWindow";
			this.Text = "Video File Sorter";
			base.Load += new System.EventHandler(this.MainWindow_Load);
			this.tableLists.ResumeLayout(false);
			this.menuSortNewFileNames.ResumeLayout(false);
			this.menuSortOriginalFileNames.ResumeLayout(false);
			this.tableInfo.ResumeLayout(false);
			this.tableInfo.PerformLayout();
			this.tableLabels.ResumeLayout(false);
			this.tableLabels.PerformLayout();
			this.menuWindow.ResumeLayout(false);
			base.ResumeLayout(false);
		}
	}
}
