/*
 * Exercises MainForm end to end under xUnit. Each test gets a fresh form and a fresh temporary
 * folder, fills the folder with small files, then calls the form's private handlers by reflection
 * and reads its private fields to check results and status text. Dialogs that a handler opens are
 * answered by a WinForms timer, which finds the dialog, sets controls by their visible text and
 * clicks a button so the handler can continue. Searches finish asynchronously, so WaitFor pumps
 * messages until the expected state appears.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using BrightIdeasSoftware;
using FileDeduper;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace FileDeduper.Tests
{
	/// <summary>
	/// Drives the real MainForm as the program joins it: its private handlers are reached by
	/// reflection, and each dialog it opens is answered by a timer, as a user would.
	/// </summary>
	public class MainFormTests : IDisposable
	{
		const BindingFlags Private = BindingFlags.NonPublic | BindingFlags.Instance;
		/// <summary>
		/// xUnit builds a new instance of this class for each test, so every test starts with its
		/// own form.
		/// </summary>
		readonly MainForm form = new MainForm();
		readonly string dir = Path.Combine(Path.GetTempPath(), "fdtest-" + Guid.NewGuid().ToString("N"));

		public MainFormTests()
		{
			Directory.CreateDirectory(dir);
			// Showing the form creates its window and child controls before any handler is
			// invoked.
			form.Show();
		}

		public void Dispose()
		{
			form.Dispose();
			// Recursive delete also removes the trash folders that the recycle-bin tests create
			// inside this folder.
			Directory.Delete(dir, true);
		}

		/// <summary>
		/// A misspelt member name makes the lookup return null and the call throw; exceptions
		/// thrown by an invoked handler arrive wrapped in TargetInvocationException.
		/// </summary>
		T Field<T>(string name) { return (T)typeof(MainForm).GetField(name, Private).GetValue(form); }
		object Call(string name, params object[] args) { return typeof(MainForm).GetMethod(name, Private).Invoke(form, args); }
		List<TFileRecord> Results { get { return Field<List<TFileRecord>>("resultList"); } }
		SearchCriteria Criteria { get { return Field<SearchCriteria>("searchCriteria"); } }
		string Status { get { return Field<Label>("statusLabel").Text; } }

		string MakeFile(string name, string content, int daysOld = 0)
		{
			string path = Path.Combine(dir, name);
			Directory.CreateDirectory(Path.GetDirectoryName(path));
			File.WriteAllText(path, content);
			// The modification time is set to daysOld days before now, so the default of 0 means
			// now.
			File.SetLastWriteTime(path, DateTime.Now.AddDays(-daysOld));
			return path;
		}

		static void WaitFor(Func<bool> done)
		{
			// Polls up to 1000 times with 10 ms sleeps, about ten seconds, pumping messages so
			// that work posted back to the UI thread can run.
			for (int i = 0; i < 1000 && !done(); i++) {
				Application.DoEvents();
				Thread.Sleep(10);
			}
			Application.DoEvents();
			// Fails the test if the condition still does not hold after the last pump.
			Assert.True(done());
		}

		// Answers the next dialog of type T once it shows.
		static void OnDialog<T>(Action<T> answer) where T : Form
		{
			// A Forms timer ticks on the UI thread and keeps ticking inside a modal dialog's loop,
			// so it can reach a dialog while the handler that opened it is blocked.
			System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 50 };
			timer.Tick += delegate {
				// Only visible forms count, so a hidden or closed form of the same type is
				// ignored.
				T dialog = Application.OpenForms.OfType<T>().FirstOrDefault(f => f.Visible);
				if (dialog == null) return;
				// Stopping before answering makes the answer run once, even if it re-enters the
				// message loop.
				timer.Stop();
				answer(dialog);
			};
			timer.Start();
		}

		/// <summary>
		/// Depth-first search by exact Text; the first match wins, and null is returned when none
		/// matches.
		/// </summary>
		static Control Find(Control root, string text)
		{
			foreach (Control c in root.Controls) {
				if (c.Text == text) return c;
				Control inner = Find(c, text);
				if (inner != null) return inner;
			}
			return null;
		}

		static void Click(Form dialog, string text) { ((Button)Find(dialog, text)).PerformClick(); }

		void Search(bool sameContent, params string[] folders)
		{
			Criteria.folders.Clear();
			Criteria.folders.AddRange(folders);
			Criteria.isSameContent = sameContent;
			// Skips SearchForm by filling the criteria directly, then waits until the status label
			// holds any text.
			Call("SearchDuplicate");
			WaitFor(() => Status != "");
		}

		List<string> Group(int row)
		{
			// Names are sorted so assertions do not depend on the order of rows inside a group.
			return Results.Where(r => r.gid == Results[row].gid).Select(r => Path.GetFileName(r.name)).OrderBy(n => n).ToList();
		}

		[Fact]
		public void Start_opens_the_main_window_ready_to_search()
		{
			// Closing the fixture's form leaves only the window opened by Main visible to the
			// timer.
			form.Close();
			MainForm shown = null;
			OnDialog<MainForm>(f => {
				shown = f;
				Assert.Equal("FileDeduper Lite", f.Text);
				Assert.True(Find(f, "Perform Search").Visible);
				Assert.False(((ToolStrip)f.Controls["toolStrip1"]).Items["AutomarkBtn"].Enabled);
				f.Close();
			});
			// Main blocks in its message loop until the answered window closes, so the checks in
			// the callback run before Main returns.
			typeof(MainForm).Assembly.GetType("FileDeduper.Program").GetMethod("Main", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, new object[] { new string[0] });
			Assert.NotNull(shown);
		}

		[Fact]
		public void Search_dialog_without_contents_groups_same_size_files_and_skips_a_missing_folder()
		{
			// "hello" and "world" are both 5 bytes, so by size alone a, b and c form one group,
			// while d has a unique size and drops out.
			MakeFile("a.txt", "hello");
			MakeFile("sub/b.txt", "hello");
			MakeFile("c.txt", "world");
			MakeFile("d.txt", "unique size");
			Criteria.folders.Clear();
			// The missing folder comes first; the count of 3 shows it is skipped without ending
			// the search.
			Criteria.folders.Add(Path.Combine(dir, "missing"));
			Criteria.folders.Add(dir);
			OnDialog<SearchForm>(f => {
				((CheckBox)Find(f, "Compare file contents")).Checked = false;
				Click(f, "OK");
			});
			Call("SearchBtnClick", null, EventArgs.Empty);
			WaitFor(() => Status != "");
			Assert.False(Criteria.isSameContent);
			Assert.Equal("3 files", Status);
			Assert.Equal(new[] { "a.txt", "b.txt", "c.txt" }, Group(0));
		}

		[Fact]
		public void Search_with_contents_groups_only_equal_bytes_and_drops_a_locked_file()
		{
			MakeFile("a.txt", "hello");
			MakeFile("sub/b.txt", "hello");
			MakeFile("c.txt", "world");
			MakeFile("d.txt", "unique size");
			// Two empty files form their own group and sort first, so rows 0 and 1 are e1 and e2,
			// and rows 2 and 3 are the "hello" pair.
			MakeFile("e1", "");
			MakeFile("e2", "");
			// The exclusive lock makes locked.txt unreadable during the search, so despite
			// matching content it is left out, giving 4 files.
			using (new FileStream(MakeFile("sub/locked.txt", "hello"), FileMode.Open, FileAccess.ReadWrite, FileShare.None))
				Search(true, dir);
			Assert.Equal("4 files", Status);
			Assert.Equal(new[] { "e1", "e2" }, Group(0));
			Assert.Equal(new[] { "a.txt", "b.txt" }, Group(2));
		}

		[Fact]
		public void Cancel_stops_the_search_and_brings_back_perform_search()
		{
			MakeFile("a.txt", "hello");
			MakeFile("b.txt", "hello");
			Criteria.folders.Clear();
			Criteria.folders.Add(dir);
			// Hidden first so WaitFor can see the label come back when the search ends.
			Field<Label>("PerformLabel").Visible = false;
			Call("CancelBtn_Click", null, EventArgs.Empty);
			Call("SearchDuplicate");
			WaitFor(() => Field<Label>("PerformLabel").Visible);
			Assert.Empty(Results);
		}

		[Fact]
		public void Result_list_shows_cells_group_colours_check_boxes_and_type_ahead()
		{
			MakeFile("apple.txt", "1");
			MakeFile("sub/apple.txt", "1");
			MakeFile("banana.txt", "22");
			MakeFile("sub/cherry.txt", "22");
			Search(false, dir);
			VirtualObjectListView list = Field<VirtualObjectListView>("olvVirtual");
			ListViewItem row = list.Items[0];
			Assert.Equal("apple.txt", row.Text);
			Assert.Equal(Path.GetDirectoryName(Results[0].name), row.SubItems[1].Text);
			// Column 3 holds the size, which is 1 byte for the apple files.
			Assert.Equal("1", row.SubItems[3].Text);
			Assert.Equal(list.Items[1].BackColor, row.BackColor);
			// Rows 0 and 1 share a group and a colour, and row 2 starts the next group.
			Assert.NotEqual(list.Items[2].BackColor, row.BackColor);

			list.Items[1].Checked = true;
			Assert.True(Results[1].isChecked);
			Assert.Equal("1 of 4 marked", Status);

			int cherry = Results.FindIndex(r => r.name.EndsWith("cherry.txt"));
			// OnKeyDown is protected, so it is invoked by reflection to simulate typing C, which
			// should select only the cherry row.
			typeof(Control).GetMethod("OnKeyDown", Private).Invoke(list, new object[] { new KeyEventArgs(Keys.C) });
			Assert.Equal(new[] { cherry }, list.SelectedIndices.Cast<int>());
		}

		void SetResults(params TFileRecord[] records)
		{
			Results.Clear();
			Results.AddRange(records);
			// The virtual list asks for exactly this many rows, so the size must match the
			// records.
			Field<VirtualObjectListView>("olvVirtual").VirtualListSize = records.Length;
		}

		static TFileRecord Rec(int gid, int daysOld)
		{
			DateTime date = new DateTime(2026, 1, 1).AddDays(-daysOld);
			// The creation date lies another daysOld days earlier, so for Rec(1,3) it is modified
			// 3 days and created 6 days before the base date.
			return new TFileRecord { name = "f" + gid + "-" + daysOld, gid = gid, mdate = date, cdate = date.AddDays(-daysOld) };
		}

		void AutoMark(string rule, bool exactlyOne)
		{
			OnDialog<AutomarkForm>(f => {
				((RadioButton)Find(f, rule)).Checked = true;
				((CheckBox)Find(f, "Leave exactly one file unmarked even when dates tie")).Checked = exactlyOne;
				Click(f, "Mark");
			});
			Call("AutomarkBtn_Click", null, EventArgs.Empty);
		}

		bool[] Marks() { return Results.Select(r => r.isChecked).ToArray(); }

		[Fact]
		public void Auto_mark_keeps_the_chosen_file_of_each_group_and_unmark_all_clears()
		{
			SetResults(Rec(1, 3), Rec(1, 1), Rec(1, 2), Rec(2, 5), Rec(2, 4));
			AutoMark("the newest modified file", true);
			// Group 1 keeps Rec(1,1), the newest modified (index 1), and group 2 keeps Rec(2,4)
			// (index 4); every other file is marked.
			Assert.Equal(new[] { true, false, true, true, false }, Marks());
			Assert.Equal("3 of 5 marked", Status);

			AutoMark("the oldest created file", true);
			// The oldest created files are Rec(1,3) and Rec(2,5), at indexes 0 and 3.
			Assert.Equal(new[] { false, true, true, false, true }, Marks());

			OnDialog<AutomarkForm>(f => Click(f, "Unmark all"));
			Call("AutomarkBtn_Click", null, EventArgs.Empty);
			Assert.DoesNotContain(true, Marks());
			Assert.Equal("5 files", Status);
		}

		[Fact]
		public void Auto_mark_with_tied_dates_spares_one_file_only_when_asked()
		{
			// The first two records tie for newest modified.
			SetResults(Rec(1, 1), Rec(1, 1), Rec(1, 2));
			AutoMark("the newest modified file", true);
			Assert.Equal(1, Marks().Count(m => !m));
			AutoMark("the newest modified file", false);
			// Without the option, both tied files stay unmarked and only the older third one is
			// marked.
			Assert.Equal(new[] { false, false, true }, Marks());
		}

		void Delete(bool permanently)
		{
			OnDialog<DeleteForm>(f => {
				((RadioButton)Find(f, permanently ? "Delete the marked files permanently" : "Move the marked files to the Recycle Bin")).Checked = true;
				Click(f, "OK");
			});
			Call("DeleteBtn_Click", null, EventArgs.Empty);
			// Lets updates queued by the delete run before the checks.
			Application.DoEvents();
		}

		[Fact]
		public void Delete_permanently_removes_the_file_and_the_status_shows_again_after_an_empty_list()
		{
			string a = MakeFile("a.txt", "same");
			string b = MakeFile("b.txt", "same");
			Search(true, dir);
			Results.First(r => r.name == b).isChecked = true;
			Delete(true);
			Assert.False(File.Exists(b));
			Assert.True(File.Exists(a));
			Assert.Empty(Results);
			// Deleting b leaves a alone in its group, so the list empties and the status label is
			// hidden.
			Assert.False(Field<Label>("statusLabel").Visible);

			MakeFile("c.txt", "same");
			Search(true, dir);
			Assert.True(Field<Label>("statusLabel").Visible);
			Assert.Equal("2 files", Status);
		}

		[Fact]
		public void Delete_to_recycle_bin_moves_the_file_into_the_trash()
		{
			string trash = Path.Combine(dir, "trash");
			// Points the trash at a folder inside the test folder; files are expected under
			// Trash/files, and the original path is recorded in a .trashinfo file under
			// Trash/info.
			Environment.SetEnvironmentVariable("XDG_DATA_HOME", trash);
			string b = MakeFile("data/b.txt", "same");
			MakeFile("data/a.txt", "same");
			// A second group keeps the list non-empty once a.txt loses its partner.
			MakeFile("data/x1", "other");
			MakeFile("data/x2", "other");
			Search(true, Path.Combine(dir, "data"));
			Results.First(r => r.name == b).isChecked = true;
			Delete(false);
			Assert.False(File.Exists(b));
			Assert.Equal("same", File.ReadAllText(Path.Combine(trash, "Trash/files/b.txt")));
			Assert.Contains("Path=" + b, File.ReadAllText(Path.Combine(trash, "Trash/info/b.txt.trashinfo")));
			Assert.Equal(new[] { "x1", "x2" }, Results.Select(r => Path.GetFileName(r.name)).OrderBy(n => n));
		}

		[Fact]
		public void Delete_reports_each_file_that_stays_once_and_goes_on()
		{
			// A regular file stands where the data folder should be, so moving each marked file to
			// the trash fails.
			string trash = MakeFile("not-a-folder", "");
			Environment.SetEnvironmentVariable("XDG_DATA_HOME", trash);
			string a = MakeFile("a1", "aa");
			MakeFile("a2", "aa");
			string b = MakeFile("b1", "bbb");
			MakeFile("b2", "bbb");
			Search(true, dir);
			Results.First(r => r.name == a).isChecked = true;
			Results.First(r => r.name == b).isChecked = true;
			string report = null;
			OnDialog<ErrorReportForm>(f => {
				report = f.Controls["MemoTextBox"].Text;
				Click(f, "Close");
			});
			Delete(false);
			WaitFor(() => report != null);
			// Each failed path should appear once, in order; Trim removes any carriage return left
			// by splitting on newlines.
			Assert.Equal(new[] { a, b }, report.Split(new[] { '\n' }, StringSplitOptions.RemoveEmptyEntries).Select(l => l.Trim()));
			// Both failed files stay in the list and remain marked.
			Assert.Equal("2 of 4 marked", Status);
		}

		[Fact]
		public void About_shows_the_program_name_and_version()
		{
			string shown = null;
			OnDialog<AboutForm>(f => {
				shown = Find(f, "FileDeduper Lite 1.0.0") != null ? "yes" : "no";
				Click(f, "OK");
			});
			Call("aboutToolStripMenuItem_Click", null, EventArgs.Empty);
			Assert.Equal("yes", shown);
		}
	}
}
