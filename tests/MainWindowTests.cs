/*
 * Each test gets a fresh window and an empty temp folder, and Dispose removes both. A test queues
 * its answers with Answer before the action that opens a dialog. It then reaches controls and
 * context-menu items by their Name through Find, Item, Open, Enabled and Click, and reads list
 * rows with Rows. Files hold their own names, so a rename can be checked by reading the file back,
 * and private members of MainWindow are reached by reflection where no control gives access. shown
 * keeps each answered dialog's text for the assertions.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace Video_File_Sorter.Tests
{
	/// <summary>
	/// Drives a shown MainWindow through its own controls and menus. Modal dialogs are answered
	/// from a WinForms Timer that ticks inside their message loops, in the order queued by Answer.
	/// </summary>
	public class MainWindowTests : IDisposable
	{
		/// <summary>
		/// The row separator, used both for clipboard text and for the editor text the tests
		/// expect.
		/// </summary>
		private static readonly string NL = Environment.NewLine;

		private readonly MainWindow window = new MainWindow();

		/// <summary>
		/// A new randomly named folder under the temp path for each test instance, deleted with its
		/// contents in Dispose.
		/// </summary>
		private readonly string folder = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Path.GetRandomFileName())).FullName;

		private readonly Timer timer = new Timer();

		/// <summary>
		/// Answers waiting for the next dialogs, taken first in, first out by timer_Tick.
		/// </summary>
		private readonly Queue<Action<Form>> answers = new Queue<Action<Form>>();

		/// <summary>
		/// Forms already answered, so a form still open on a later tick is skipped rather than
		/// given the next answer.
		/// </summary>
		private readonly HashSet<Form> answered = new HashSet<Form>();

		/// <summary>The text of each dialog answered, in order.</summary>
		private readonly List<string> shown = new List<string>();

		public MainWindowTests()
		{
			// Shown modelessly, so the test thread keeps running and the window's menus and
			// dialogs can open over it.
			this.window.Show();
			// Every 20 ms the timer looks for a new dialog to answer.
			this.timer.Interval = 20;
			this.timer.Tick += this.timer_Tick;
			this.timer.Start();
		}

		public void Dispose()
		{
			this.timer.Dispose();
			this.window.Dispose();
			// The delete is recursive, so files and subfolders the test created or renamed go with
			// the folder.
			Directory.Delete(this.folder, true);
		}

		private void timer_Tick(object sender, EventArgs e)
		{
			// The open forms are copied first because an answer may close a form, which would
			// change Application.OpenForms while it is being walked.
			Form[] forms = new Form[Application.OpenForms.Count];
			((System.Collections.ICollection)Application.OpenForms).CopyTo(forms, 0);
			foreach (Form form in forms)
			{
				// The count is checked before Add, so a dialog that opens with no answer queued is
				// not marked answered and can still take an answer queued later. The main window
				// is never answered.
				if (form != this.window && form.Visible && this.answers.Count > 0 && this.answered.Add(form))
				{
					// A form with a private msgbox_text field is recorded by that field's value,
					// and any other form by its title.
					FieldInfo message = form.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
					this.shown.Add(message == null ? form.Text : (string)message.GetValue(form));
					// Answers are matched to dialogs purely by order, so a test must queue one
					// answer for each dialog it expects, in the order the dialogs appear.
					this.answers.Dequeue()(form);
				}
			}
		}

		/// <summary>
		/// Must be called before the action that opens the dialogs, since that action does not
		/// return until they close.
		/// </summary>
		private void Answer(params Action<Form>[] steps)
		{
			foreach (Action<Form> step in steps)
			{
				this.answers.Enqueue(step);
			}
		}

		private static Action<Form> Press(string text)
		{
			// If no button has that text, FindButton returns null and the click throws inside the
			// tick.
			return form => FindButton(form, text).PerformClick();
		}

		/// <summary>
		/// Searches depth-first through nested containers and returns the first button whose text
		/// matches exactly, or null.
		/// </summary>
		private static Button FindButton(Control parent, string text)
		{
			foreach (Control control in parent.Controls)
			{
				Button button = control as Button;
				if (button != null && button.Text == text)
				{
					return button;
				}
				button = FindButton(control, text);
				if (button != null)
				{
					return button;
				}
			}
			return null;
		}

		private static T Find<T>(Control parent, string name) where T : Control
		{
			// Searches all descendants by control name. No match throws at [0], and a control of
			// another type fails the cast.
			return (T)parent.Controls.Find(name, true)[0];
		}

		private T Find<T>(string name) where T : Control
		{
			return Find<T>(this.window, name);
		}

		private ToolStripItem Item(string list, string item)
		{
			// Finds the item by its Name in the list's context menu without opening the menu.
			return this.Find<ListBox>(list).ContextMenuStrip.Items[item];
		}

		/// <summary>Opens the list's context menu, as a right-click does, so that its items are enabled or not.</summary>
		private ToolStripItem Open(string list, string item)
		{
			ListBox listBox = this.Find<ListBox>(list);
			listBox.ContextMenuStrip.Show(listBox, Point.Empty);
			return this.Item(list, item);
		}

		private bool Enabled(string list, string item)
		{
			bool enabled = this.Open(list, item).Enabled;
			// The menu is closed again so it is not left open over the window for the next step.
			this.Find<ListBox>(list).ContextMenuStrip.Close();
			return enabled;
		}

		private void Click(string list, string item)
		{
			// A disabled item ignores PerformClick, so the click only acts when the menu just
			// opened has enabled the item.
			this.Open(list, item).PerformClick();
		}

		private string[] Rows(string list)
		{
			ListBox listBox = this.Find<ListBox>(list);
			// All items must be strings, or the copy into a string array fails.
			string[] rows = new string[listBox.Items.Count];
			listBox.Items.CopyTo(rows, 0);
			return rows;
		}

		private string File(string name)
		{
			return Path.Combine(this.folder, name);
		}

		/// <summary>Writes each file with its own name as content, so a renamed file tells where it came from.</summary>
		private void MakeFiles(params string[] names)
		{
			foreach (string name in names)
			{
				System.IO.File.WriteAllText(this.File(name), name);
			}
		}

		/// <summary>What LoadOriginalDirectory() does with the folder chosen in its dialog.</summary>
		private void Load(string path)
		{
			// The folder field is set as the dialog path would set it. The overload taking one
			// string is then picked by its parameter types and called with the same path.
			typeof(MainWindow).GetField("pathOriginalFilesDirectory", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(this.window, path);
			typeof(MainWindow).GetMethod("LoadOriginalDirectory", BindingFlags.Instance | BindingFlags.NonPublic, null, new Type[] { typeof(string) }, null).Invoke(this.window, new object[] { path });
		}

		private void AddNames(params string[] names)
		{
			// The names go through the list's own paste item joined by line breaks, so an empty
			// name becomes a blank line there.
			Clipboard.SetText(string.Join(NL, names));
			this.Click("listOutputFiles", "addFromClipboardToolStripMenuItem");
		}

		private void AssertCounts(string originals, bool originalsRed, string names, bool namesRed, bool go)
		{
			Label lblXOriginalFiles = this.Find<Label>("lblXOriginalFiles");
			Label lblYNewFileNames = this.Find<Label>("lblYNewFileNames");
			Assert.Equal(originals, lblXOriginalFiles.Text);
			// In the tests below, the originals count turns red only at zero, and the names count
			// turns red when it is zero or differs from the originals count. For example, 3
			// originals with 2 names gives black and red.
			Assert.Equal(originalsRed, lblXOriginalFiles.ForeColor == Color.Red);
			Assert.Equal(names, lblYNewFileNames.Text);
			Assert.Equal(namesRed, lblYNewFileNames.ForeColor == Color.Red);
			Assert.Equal(go, this.Find<Button>("pushRenameFiles").Enabled);
		}

		[Fact]
		public void StartShowsZeroCountsInRedWithGoDisabled()
		{
			Assert.Equal("Video File Sorter", this.window.Text);
			this.AssertCounts("0 original files", true, "0 new file names", true, false);
		}

		[Fact]
		public void LoadListsTheFolderSortedWithSizesAndAnEmptyFolderEmptiesTheList()
		{
			// 1572864 bytes is 1.5 × 1048576 and is listed as 1 MB, so sizes show whole mebibytes
			// with the fraction dropped. a.ts holds four bytes and shows 0 MB.
			System.IO.File.WriteAllBytes(this.File("b.ts"), new byte[1572864]);
			this.MakeFiles("a.ts");
			// The load button's dialog is cancelled here, which leaves the list empty, and that
			// dialog becomes shown[0].
			this.Answer(Press("Cancel"));
			this.Find<Button>("pushLoadDirectory").PerformClick();
			Assert.Empty(this.Rows("listInputFiles"));

			this.Load(this.folder);
			// Rows are sorted by name, whatever order the files were written in.
			Assert.Equal(new string[] { "a.ts (0 MB)", "b.ts (1 MB)" }, this.Rows("listInputFiles"));
			Assert.True(this.Item("listInputFiles", "reloadDirectoryToolStripMenuItem").Enabled);
			this.AddNames("X", "Y");
			this.AssertCounts("2 original files", false, "2 new file names", false, true);

			// Loading an empty folder shows a message, answered OK, which becomes shown[1].
			this.Answer(Press("OK"));
			this.Load(Directory.CreateDirectory(this.File("empty")).FullName);
			Assert.Equal("There appear to be no files in the selected directory.", this.shown[1]);
			Assert.Empty(this.Rows("listInputFiles"));
			// The input list empties and its count turns red. The two names now differ from the
			// zero originals, so they turn red too and Go! is disabled.
			this.AssertCounts("0 original files", true, "2 new file names", true, false);
		}

		[Fact]
		public void ReloadShowsFilesAddedAndRemovedOnDisk()
		{
			this.MakeFiles("a.ts", "b.ts");
			this.Load(this.folder);
			System.IO.File.Delete(this.File("a.ts"));
			this.MakeFiles("c.ts");
			// Reload reads the folder again from disk, dropping a.ts and adding c.ts in its sorted
			// place.
			this.Click("listInputFiles", "reloadDirectoryToolStripMenuItem");
			Assert.Equal(new string[] { "b.ts (0 MB)", "c.ts (0 MB)" }, this.Rows("listInputFiles"));
		}

		[Fact]
		public void AddFromClipboardAppendsItsNonBlankLines()
		{
			// The blank middle line is dropped, and the second paste appends after the first
			// rather than replacing it.
			this.AddNames("A", "", "B");
			this.AddNames("C");
			Assert.Equal(new string[] { "A", "B", "C" }, this.Rows("listOutputFiles"));
			// Three names against zero originals are unequal, so both counts are red and Go! stays
			// disabled.
			this.AssertCounts("0 original files", true, "3 new file names", true, false);
		}

		[Fact]
		public void EditorReplacesTheNamesOnOkOnlyAndDropsBlankLines()
		{
			this.AddNames("A", "B");
			string edited = null;
			// The answer first records the editor's text, then replaces it with three names around
			// a blank line before pressing OK.
			this.Answer(form =>
			{
				TextBox textEditor = Find<TextBox>(form, "textEditor");
				edited = textEditor.Text;
				textEditor.Text = "X" + NL + NL + "Y" + NL + "Z";
				Press("OK")(form);
			});
			this.Find<Button>("pushEdit").PerformClick();
			// The editor shows the rows joined by line breaks, with no trailing break.
			Assert.Equal("A" + NL + "B", edited);
			Assert.Equal(new string[] { "X", "Y", "Z" }, this.Rows("listOutputFiles"));
			Assert.Equal("3 new file names", this.Find<Label>("lblYNewFileNames").Text);

			// Two answers for two edits: one ends with Cancel and the other by closing the window
			// directly, and neither may change the list.
			this.Answer(form =>
			{
				Find<TextBox>(form, "textEditor").Text = "cancelled";
				Press("Cancel")(form);
			}, form =>
			{
				Find<TextBox>(form, "textEditor").Text = "closed";
				form.Close();
			});
			this.Find<Button>("pushEdit").PerformClick();
			this.Find<Button>("pushEdit").PerformClick();
			// One answered dialog from the first edit plus one for each later edit shows that the
			// editor opened both times.
			Assert.Equal(3, this.shown.Count);
			Assert.Equal(new string[] { "X", "Y", "Z" }, this.Rows("listOutputFiles"));
		}

		[Fact]
		public void DetectEpisodeTitlesKeepsTheFirstQuotedSpanOfQuotedRowsOnly()
		{
			// Only the first quoted span of a row is kept, with ':' and '?' dropped, so the first
			// row gives "Pilot Part 1". Rows with no quote, a single quote or an empty pair are
			// removed.
			this.AddNames("Show \"Pilot: Part 1?\" aired \"x\"", "no quote", "one \" quote", "\"\"", "2 \"Next\"");
			this.Click("listOutputFiles", "detectEpisodeTitlesToolStripMenuItem");
			Assert.Equal(new string[] { "Pilot Part 1", "Next" }, this.Rows("listOutputFiles"));

			this.Click("listOutputFiles", "clearToolStripMenuItem");
			this.AddNames("A", "B");
			// When no row holds a quoted span, the list is left as it was rather than emptied.
			this.Click("listOutputFiles", "detectEpisodeTitlesToolStripMenuItem");
			Assert.Equal(new string[] { "A", "B" }, this.Rows("listOutputFiles"));
		}

		[Fact]
		public void AddShowNameNumbersTheRowsOnOkOnly()
		{
			this.AddNames("A", "B");
			// Season 1 and first episode 9 are entered, and the second queued answer cancels the
			// repeated click.
			this.Answer(form =>
			{
				Find<TextBox>(form, "textShowTitle").Text = "Show";
				Find<NumericUpDown>(form, "numericSeason").Value = 1;
				Find<NumericUpDown>(form, "numericEpisode").Value = 9;
				Press("OK")(form);
			}, Press("Cancel"));
			this.Click("listOutputFiles", "addShowNameToEpisodeTitlesToolStripMenuItem");
			// Each row gets the title, then S and E with the season and episode in two digits, and
			// the episode counts up from 9, so B becomes episode 10.
			Assert.Equal(new string[] { "Show - S01E09 - A", "Show - S01E10 - B" }, this.Rows("listOutputFiles"));
			this.Click("listOutputFiles", "addShowNameToEpisodeTitlesToolStripMenuItem");
			// Cancel leaves the rows as they were, without a second prefix.
			Assert.Equal(new string[] { "Show - S01E09 - A", "Show - S01E10 - B" }, this.Rows("listOutputFiles"));
		}

		[Fact]
		public void AddFileExtensionAppendsEachOriginalsExtensionOrSaysWhyNot()
		{
			// Both OKs are queued up front and are taken in order by the two refusals that follow.
			this.Answer(Press("OK"), Press("OK"));
			this.Click("listOutputFiles", "addFileExtensionToFileNamesToolStripMenuItem");
			this.MakeFiles("a.ts", "b.mkv");
			this.Load(this.folder);
			this.AddNames("A");
			this.Click("listOutputFiles", "addFileExtensionToFileNamesToolStripMenuItem");
			// The first click finds no originals. The second finds two originals against one name,
			// and the list is left unchanged.
			Assert.Equal(new string[] { "There are no file names in the input list box.", "Number of file names is not equal in both list boxes." }, this.shown.ToArray());
			Assert.Equal(new string[] { "A" }, this.Rows("listOutputFiles"));

			this.AddNames("B");
			this.Click("listOutputFiles", "addFileExtensionToFileNamesToolStripMenuItem");
			// Extensions are taken from the originals row by row: the first name gets .ts and the
			// second .mkv.
			Assert.Equal(new string[] { "A.ts", "B.mkv" }, this.Rows("listOutputFiles"));
		}

		[Fact]
		public void MoveNewFileNameUpAndDownWhereTheMoveIsPossible()
		{
			this.AddNames("A", "B", "C");
			// With no row selected, Down is disabled.
			Assert.False(this.Enabled("listOutputFiles", "moveNewFileNameDownToolStripMenuItem"));
			this.Find<ListBox>("listOutputFiles").SelectedIndex = 0;
			Assert.False(this.Enabled("listOutputFiles", "moveNewFileNameUpToolStripMenuItem"));
			// Moving row 0 down swaps it with row 1.
			this.Click("listOutputFiles", "moveNewFileNameDownToolStripMenuItem");
			Assert.Equal(new string[] { "B", "A", "C" }, this.Rows("listOutputFiles"));

			this.Find<ListBox>("listOutputFiles").SelectedIndex = 2;
			// The last row cannot move down. Moving it up swaps it with the row above, giving B,
			// C, A.
			Assert.False(this.Enabled("listOutputFiles", "moveNewFileNameDownToolStripMenuItem"));
			this.Click("listOutputFiles", "moveNewFileNameUpToolStripMenuItem");
			Assert.Equal(new string[] { "B", "C", "A" }, this.Rows("listOutputFiles"));
		}

		[Fact]
		public void MoveOriginalFileNameUpAndDownMovesTheRowWithItsFile()
		{
			this.MakeFiles("a.ts", "b.ts", "c.ts");
			this.Load(this.folder);
			this.AddNames("X", "Y", "Z");
			this.Find<ListBox>("listInputFiles").SelectedIndex = 2;
			Assert.False(this.Enabled("listInputFiles", "moveOriginalFileNameDownToolStripMenuItem"));
			// Row 2 moves up to row 1, carrying c.ts with it while the new names stay where they
			// are.
			this.Click("listInputFiles", "moveOriginalFileNameUpToolStripMenuItem");
			Assert.Equal(new string[] { "a.ts (0 MB)", "c.ts (0 MB)", "b.ts (0 MB)" }, this.Rows("listInputFiles"));

			this.Find<ListBox>("listInputFiles").SelectedIndex = 0;
			Assert.False(this.Enabled("listInputFiles", "moveOriginalFileNameUpToolStripMenuItem"));
			this.Click("listInputFiles", "moveOriginalFileNameDownToolStripMenuItem");
			Assert.Equal(new string[] { "c.ts (0 MB)", "a.ts (0 MB)", "b.ts (0 MB)" }, this.Rows("listInputFiles"));
			Assert.Equal(new string[] { "X", "Y", "Z" }, this.Rows("listOutputFiles"));

			// Yes confirms the rename and OK takes the count message. Each name pairs with the
			// file in its row, so X gets the content of c.ts.
			this.Answer(Press("Yes"), Press("OK"));
			this.Find<Button>("pushRenameFiles").PerformClick();
			Assert.Equal("3 files have been renamed.", this.shown[1]);
			Assert.Equal(new string[] { "c.ts", "a.ts", "b.ts" }, new string[] { System.IO.File.ReadAllText(this.File("X")), System.IO.File.ReadAllText(this.File("Y")), System.IO.File.ReadAllText(this.File("Z")) });
		}

		[Fact]
		public void DeleteFileNameRemovesTheSelectedRowAndClearRemovesAll()
		{
			this.AddNames("A", "B", "C");
			this.Find<ListBox>("listOutputFiles").SelectedIndex = 1;
			this.Click("listOutputFiles", "deleteFileNameToolStripMenuItem");
			Assert.Equal(new string[] { "A", "C" }, this.Rows("listOutputFiles"));
			// With no row selected, the delete item changes nothing.
			this.Find<ListBox>("listOutputFiles").SelectedIndex = -1;
			this.Click("listOutputFiles", "deleteFileNameToolStripMenuItem");
			Assert.Equal(new string[] { "A", "C" }, this.Rows("listOutputFiles"));
			this.Click("listOutputFiles", "clearToolStripMenuItem");
			Assert.Empty(this.Rows("listOutputFiles"));
		}

		[Fact]
		public void DeleteOriginalFileDeletesOnYesOnly()
		{
			this.MakeFiles("a.ts", "b.ts");
			this.Load(this.folder);
			this.Find<ListBox>("listInputFiles").SelectedIndex = 0;
			// No answers the first delete and Yes the second, and the file must remain after No.
			this.Answer(Press("No"), Press("Yes"));
			this.Click("listInputFiles", "deleteSelectedOriginalFileToolStripMenuItem");
			// The question gives the full path between line breaks.
			Assert.Equal("Delete file " + NL + this.File("a.ts") + NL + " immediately?", this.shown[0]);
			Assert.True(System.IO.File.Exists(this.File("a.ts")));
			Assert.Equal(2, this.Rows("listInputFiles").Length);

			this.Click("listInputFiles", "deleteSelectedOriginalFileToolStripMenuItem");
			Assert.False(System.IO.File.Exists(this.File("a.ts")));
			Assert.Equal(new string[] { "b.ts (0 MB)" }, this.Rows("listInputFiles"));
		}

		[Fact]
		public void ShowFilePathsTogglesBetweenPathsAndNames()
		{
			this.MakeFiles("a.ts", "b.ts");
			this.Load(this.folder);
			ToolStripMenuItem showFilePaths = (ToolStripMenuItem)this.Item("listInputFiles", "showFilePathsToolStripMenuItem");
			// The item is clicked without opening the menu. It checks itself, and the rows switch
			// to full paths in the same order.
			showFilePaths.PerformClick();
			Assert.True(showFilePaths.Checked);
			Assert.Equal(new string[] { this.File("a.ts"), this.File("b.ts") }, this.Rows("listInputFiles"));
			// Clicking again unchecks it and brings back names with sizes.
			this.Click("listInputFiles", "showFilePathsToolStripMenuItem");
			Assert.False(showFilePaths.Checked);
			Assert.Equal(new string[] { "a.ts (0 MB)", "b.ts (0 MB)" }, this.Rows("listInputFiles"));
		}

		[Fact]
		public void GoRenamesEachFileToTheNameBesideItAndReloads()
		{
			this.MakeFiles("a.ts", "b.ts");
			this.Load(this.folder);
			// The new names are in the opposite order to the files, so a.ts becomes Y.ts and b.ts
			// becomes X.ts.
			this.AddNames("Y.ts", "X.ts");
			this.Answer(Press("Yes"), Press("OK"));
			this.Find<Button>("pushRenameFiles").PerformClick();
			Assert.Equal(new string[] { "Rename files now?", "2 files have been renamed." }, this.shown.ToArray());
			Assert.Equal("a.ts", System.IO.File.ReadAllText(this.File("Y.ts")));
			Assert.Equal("b.ts", System.IO.File.ReadAllText(this.File("X.ts")));
			// After renaming, the folder is reloaded and listed sorted by the new names.
			Assert.Equal(new string[] { "X.ts (0 MB)", "Y.ts (0 MB)" }, this.Rows("listInputFiles"));
		}

		/// <summary>
		/// Clear and hiding the paths do not recount, so Go! stays enabled with counts that no
		/// longer allow renaming, and its own checks refuse. Paths shown before the load hide back
		/// to the empty list saved then.
		/// </summary>
		[Fact]
		public void GoRefusesUnequalAndZeroCountsAndNoKeepsTheFiles()
		{
			// Three answers, in order: the zero-count refusal, No to the rename question when one
			// file meets one name, and the mismatch refusal after Clear.
			this.Answer(Press("OK"), Press("No"), Press("OK"));
			// Go! is disabled while nothing is loaded, so its handler is called directly.
			typeof(MainWindow).GetMethod("pushRenameFiles_Click", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(this.window, new object[] { null, EventArgs.Empty });
			this.MakeFiles("a.ts");
			this.Load(this.folder);
			this.AddNames("X.ts");
			this.Find<Button>("pushRenameFiles").PerformClick();
			this.Click("listOutputFiles", "clearToolStripMenuItem");
			this.Find<Button>("pushRenameFiles").PerformClick();
			Assert.Equal(new string[] { "Cannot rename. Input box count is zero.", "Rename files now?", "Cannot rename. Input and output counts do not match." }, this.shown.ToArray());
			Assert.True(System.IO.File.Exists(this.File("a.ts")));
		}

		[Fact]
		public void GoAsksAfterAFailedRenameAndStopsOnNo()
		{
			this.MakeFiles("a.ts", "b.ts", "c.ts");
			this.Load(this.folder);
			// a.ts to b.ts fails because b.ts exists, and Yes goes on. b.ts to Y.ts then succeeds.
			// c.ts to a.ts fails because a.ts was never moved, and No stops with one file renamed.
			this.AddNames("b.ts", "Y.ts", "a.ts");
			// The answers confirm the rename, continue after the first failure, stop after the
			// second, then acknowledge the abort count.
			this.Answer(Press("Yes"), Press("Yes"), Press("No"), Press("OK"));
			this.Find<Button>("pushRenameFiles").PerformClick();
			Assert.StartsWith("Problem with renaming file a.ts.", this.shown[1]);
			Assert.StartsWith("Problem with renaming file c.ts.", this.shown[2]);
			Assert.Equal("Aborted file renaming. 1 files have already been renamed.", this.shown[3]);
			Assert.Equal("b.ts", System.IO.File.ReadAllText(this.File("Y.ts")));
			Assert.True(System.IO.File.Exists(this.File("c.ts")));
		}

		[Fact]
		public void SelectingARowSelectsTheSameRowOfTheOtherListAndCountsDecideGo()
		{
			this.MakeFiles("a.ts", "b.ts", "c.ts");
			this.Load(this.folder);
			this.AddNames("X", "Y");
			// Selecting row 1 of the originals selects row 1 of the names.
			this.Find<ListBox>("listInputFiles").SelectedIndex = 1;
			Assert.Equal(1, this.Find<ListBox>("listOutputFiles").SelectedIndex);
			this.Find<ListBox>("listInputFiles").SelectedIndex = 2;
			// Row 2 has no partner in the two-row names list, so that list is left with no
			// selection.
			Assert.Equal(-1, this.Find<ListBox>("listOutputFiles").SelectedIndex);
			this.Find<ListBox>("listOutputFiles").SelectedIndex = 0;
			Assert.Equal(0, this.Find<ListBox>("listInputFiles").SelectedIndex);
			this.AssertCounts("3 original files", false, "2 new file names", true, false);
			this.AddNames("Z");
			// A third name makes the counts equal, which turns the names count black and enables
			// Go!.
			this.AssertCounts("3 original files", false, "3 new file names", false, true);
		}

		[Fact]
		public void AboutShowsTheAboutText()
		{
			this.Answer(Press("OK"));
			// The about item sits on the window's own context menu, not on the menu of either
			// list.
			this.window.ContextMenuStrip.Items["aboutToolStripMenuItem"].PerformClick();
			Assert.StartsWith("Video File Sorter by", this.shown[0]);
		}
	}
}
