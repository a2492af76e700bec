/*
 * Finds files with identical size, and optionally identical bytes, across the chosen folders, then
 * lets the user mark and delete copies. A search click starts a worker thread running
 * SearchDuplicate, which fills resultList with files grouped by a shared gid; the virtual list
 * reads that same list object through its data source. Worker threads never touch controls
 * directly: they post named steps to ThreadHandler or DeleteThreadHandler, which run the matching
 * UI action on the form's thread. Marking writes isChecked on the records, and deletion runs on
 * another worker that removes rows from resultList and then drops groups left with a single file.
 */
using System;
using System.IO;
using System.Drawing;
using System.Windows.Forms;
using BrightIdeasSoftware;
using System.Threading;
using System.Collections.Generic;
using System.Diagnostics;
using System.Runtime.InteropServices;

namespace FileDeduper
{
	public partial class MainForm : Form
	{
		/// <summary>
		/// Progress counters: prc counts files processed and sz is the total for the current pass;
		/// the updateprogress action reads both when it runs on the UI thread.
		/// </summary>
		private int prc, sz;
		/// <summary>
		/// Set by the delete worker when a file survives its delete; read by the enddelete action
		/// to decide whether to show the error report.
		/// </summary>
		private volatile bool isError = false;

		[DllImport("shell32.dll", CharSet = CharSet.Auto)]
		static extern int SHFileOperation(ref SHFILEOPSTRUCT FileOp);

		/// <summary>
		/// Shell file-operation code and flags combined in DeleteFile.
		/// </summary>
		const int FO_DELETE = 3;
		const int FOF_ALLOWUNDO = 0x40;
		const int FOF_NOCONFIRMATION = 0x0010;
		const int FOF_FILESONLY = 0x80;
		const int FOF_SILENT = 0x0004;

		/// <summary>
		/// Fields are in the order the shell function expects, since the struct is passed by
		/// reference to native code.
		/// </summary>
		[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
		public struct SHFILEOPSTRUCT
		{
			public IntPtr hwnd;
			[MarshalAs(UnmanagedType.U4)]
			public int wFunc;
			public string pFrom;
			public string pTo;
			public short fFlags;
			[MarshalAs(UnmanagedType.Bool)]
			public bool fAnyOperationsAborted;
			public IntPtr hNameMappings;
			public string lpszProgressTitle;
		}

		/// <summary>
		/// Polled by both worker loops; volatile so a write from the UI thread is seen by the
		/// worker.
		/// </summary>
		public volatile bool isCanceled = false;

		private SearchCriteria searchCriteria = new SearchCriteria();
		/// <summary>
		/// Shared with TSearchFiles so the recursive folder walk can be stopped from outside.
		/// </summary>
		private TBoolWrapper canceled = new TBoolWrapper(false);
		
		/// <summary>
		/// Dialogs are created on first use and reused on later clicks.
		/// </summary>
		private SearchForm searchForm = null;
		private AutomarkForm automarkForm = null;
		private DeleteForm deleteForm = null;
		private ProgressForm progressForm = null;
		private AboutForm aboutForm = null;
		private ErrorReportForm errorReportForm = null;
		/// <summary>
		/// Candidate files from the folder walk; the search consumes it from the front while
		/// filling resultList.
		/// </summary>
		List<TFileRecord> fileList = new List<TFileRecord>();
		/// <summary>
		/// Rows shown by the list view; members of a group are always adjacent, which
		/// RealignShowID, RemoveUnpairedFiles and MarkIt rely on.
		/// </summary>
		List<TFileRecord> resultList = new List<TFileRecord>();
		
		String progName = "FileDeduper Lite";
		String progVer = "1.0.0";

		public MainForm()
		{
			//
			// The InitializeComponent() call is required for Windows Forms designer support.
			//
			InitializeComponent();
			// Must follow InitializeComponent because it attaches delegates to the list view and
			// columns created there.
			InitializeVirtualList();
		}

		void MainFormLoad(object sender, EventArgs e)
		{
			this.Text = progName;
			OperatingSystem os = Environment.OSVersion;
			// On OS version 6 or later the status strip background switches from the designer
			// color to a lighter gray.
			if (os.Version.Major >= 6) {
				this.BottomPanel.BackColor = Color.FromArgb(0xF0, 0xF0, 0xF0);
			}
		}

		/// <summary>
		/// Compares two streams in 10240-byte chunks, taking the length from f1 only; callers pass
		/// files already known to share a size. A 25000-byte file is read as 10240, 10240 and 4520
		/// bytes, and an empty file matches at once.
		/// </summary>
		bool IsSameContent(FileStream f1, FileStream f2)
		{
			byte[] buf1 = new byte[10240];
			byte[] buf2 = new byte[10240];
			long sz = f1.Length;
			if (sz == 0) return true;

			f1.Position = 0; f2.Position = 0;
			int len, c;
			while (sz > 0) {
				len = buf1.Length;
				if (len > sz) len = (int)sz;
				sz -= len;
				c = f1.Read(buf1, 0, len);
				c = f2.Read(buf2, 0, len);
				for (int i = 0; i < len; i++) {
					if (buf1[i] != buf2[i]) return false;
				}
			}
			return true;
		}
		
		/// <summary>
		/// Files are grouped on size alone here; content is checked later only when the search asks
		/// for it.
		/// </summary>
		bool IsSameProperties(TFileRecord r1, TFileRecord r2)
		{
			if (r1.size == r2.size) return true; else return false;
		}
		

		private void SearchDuplicate()
		{
			// Reset before the walk, since a previous cancel left the shared flag set.
			canceled.Value = false;
		    TSearchFiles sf = new TSearchFiles(canceled);
		    List<TFileRecord> tmpList = new List<TFileRecord>();
		    TFileRecord rec1, rec2, rec3;
		    int cc, i, j, c, k, gid;
		    bool isfl, iseq;
		    String fn1, fn2;
		    FileStream fs1 = null, fs2 = null;
		    
		    fileList.Clear();
		    fileList.Capacity = 0;
		    try {
		    	TestHandler("enter foreach");
			    foreach (string folder in searchCriteria.folders) {
			        fileList.AddRange(sf.GetFilesRecursive(folder));
			        if (isCanceled) {
			        	canceled.Value = isCanceled;
			        }
			    }
			    
			    // Sorting by size makes files of equal size adjacent, which both passes below
			    // depend on.
			    fileList.Sort(
			    	delegate(TFileRecord sr1, TFileRecord sr2) {
			    		return sr1.size.CompareTo(sr2.size);
			    	});
			    TestHandler("exit foreach");
			    if (isCanceled) return;
			    	    
				bool flag = false;	    
			    TestHandler("enter size proc");	    
				// Walks backward comparing each file with its neighbor, giving each run of equal
				// sizes a group number and removing files that match neither neighbor. Sizes
				// 1,2,2,3: the 3 is removed, the two 2s get gid 1, and the 1 is removed after the
				// loop.
				c = 0; i = fileList.Count - 1;
				while (i > 0) {
					if (isCanceled) break;
					rec2 = fileList[i]; rec1 = fileList[i - 1];
					if (IsSameProperties(rec2, rec1)) {
						if (!flag) c++;
						flag = true;
						fileList[i].gid = c;
						fileList[i - 1].gid = c;
					}		
					else {
						if (!flag) fileList.RemoveAt(i);
						flag = false;
					}
		
					i--;
				}
				TestHandler("exit size proc");
				if (isCanceled) return;	    
			    // Index 0 is never visited as i, so it is removed here unless it closed a run.
			    if ((fileList.Count > 0) && (!flag)) fileList.RemoveAt(0);	        
				ThreadHandler("finishpopulatingfiles");		
				// sz is fixed now so the progress bar counts up to every surviving file.
				prc = 0; sz = fileList.Count;

				resultList.Clear();
				resultList.Capacity = 0;
				i = 0; j = 0; gid = 1;
				if (searchCriteria.isSameContent) {
				while (fileList.Count > 0) {
				
					if (isCanceled) return;
				
					// i and j are 0 here, so this finds how many leading files share the first
					// file's size.
					for (; j < fileList.Count; j++) {
						if (fileList[i].size != fileList[j].size) break;
					}
					tmpList.Clear();
					tmpList.Capacity = 0;
					for (k = i; k < j; k++) tmpList.Add(fileList[k]);
					// Always removes index 0, because each removal shifts the run toward the
					// front.
					for (k = i; k < j; k++) fileList.RemoveAt(0);
					i = 0; j = 0;
					// Each pass takes tmpList[0] as the reference, pulls out every file equal to
					// it, then drops the reference.
					while (tmpList.Count > 0) {
					
						if (isCanceled) return;
					
						isfl = true;
						rec1 = tmpList[0];
						fn1 = rec1.name; k = 1;
						// A file that cannot be opened (locked, denied or gone since the scan) is
						// dropped as if it matched nothing, so the search goes on.
						try {
							fs1 = new FileStream(fn1, FileMode.Open, FileAccess.Read, FileShare.Read);
						} catch (IOException) {
						} catch (UnauthorizedAccessException) {
						}
						// A lone remaining file has nothing to compare with and is simply dropped.
						if ((fs1 != null) && (tmpList.Count > 1)) {
						int cnt = tmpList.Count;
						// cnt is fixed at the start while tmpList shrinks; a match is removed so k
						// stays put, otherwise k advances, so each other file is visited once.
						for (cc = 1; cc < cnt; cc++) {
							if (isCanceled) {
								if (fs1 != null) {
									fs1.Close();
									fs1 = null;
								}
								if (fs2 != null) {
									fs2.Close();
									fs2 = null;
								}
								return;
							}
							
							rec2 = tmpList[k];
							fn2 = rec2.name;
							try {
								fs2 = new FileStream(fn2, FileMode.Open, FileAccess.Read, FileShare.Read);						
								iseq = IsSameContent(fs1, fs2);
							} catch (IOException) {
								iseq = false;
							} catch (UnauthorizedAccessException) {
								iseq = false;
							}
							if (iseq) {
								// The reference joins resultList only on its first match, taking a
								// new gid that the following matches share.
								if (isfl) {
									rec3 = tmpList[0];
									resultList.Add(rec3);
									rec3.gid = gid;
									isfl = false;
									gid++;
								}
								rec3 = tmpList[k];
								resultList.Add(rec3);
								rec3.gid = gid - 1;
								tmpList.RemoveAt(k);
								prc++;
								ThreadHandler("updateprogress");
							}
							else
								k++;
							if (fs2 != null) fs2.Close();
							fs2 = null;
						}
						}
						if (fs1 != null) fs1.Close();
						fs1 = null;
						tmpList.RemoveAt(0);
						prc++;
						ThreadHandler("updateprogress");
					}
				}
				}
				else {
					// Without a content check, the remaining files move to resultList in order and
					// keep the size-pass group numbers.
					sz = fileList.Count;
					for (i = 0; i < sz; i++) {
						resultList.Add(fileList[0]);
						fileList.RemoveAt(0);
						prc++;
						ThreadHandler("updateprogress");
					}
				}

			} finally {
			// Runs on the early cancel returns too, so the UI always leaves the searching state.
			if (!isCanceled) ThreadHandler("finishsearch");
			else ThreadHandler("cancel");
			}
		}
		
		/// <summary>
		/// Appends a trace line to the hidden list box from the worker thread.
		/// </summary>
		void TestHandler(String val)
		{
    		Action action = () => {
            	this.listBox1.Items.Add(val);
    		};
    		this.BeginInvoke(action);
		}
		
		/// <summary>
		/// Maps a step name to a UI action and posts it with BeginInvoke, so the worker never
		/// waits; the lambdas read fields when they run, not when posted.
		/// </summary>
		void ThreadHandler(String title)
		{
    		Action action = null;

    		if (title == "finishpopulatingfiles") {
    		action = () => {
            	LoaderPictureBox.Visible = false;
		        MainProgressBar.Visible = true;    		
    		};
    		}
    		else if (title == "updatelistbox") {
    		action = () => {
    			this.listBox1.Items.Add(Convert.ToString(fileList.Count));
    		};
    		}
    		else if (title == "finishsearch") {
    		action = () => {
				LoaderLabel.Visible = false;
				MainProgressBar.Visible = false;
				LoaderPictureBox.Visible = false;
				this.olvVirtual.VirtualListSize = resultList.Count;
				this.olvVirtual.Visible = true;
				SearchBtn.Visible = true;
				CancelBtn.Visible = false;
				AutomarkBtn.Enabled = true;
				OrganizeBtn.Enabled = true;
				RealignShowID();
				this.statusLabel.Visible = true;
				this.statusLabel.Text = String.Format("{0} files", resultList.Count);    			    			
    		};    			
    		}
    		else if (title == "updateprogress") {
    		action = () => {
                    // prc 3 of sz 12 gives 25 percent.
                    double gpercentage = ((double)prc / sz) * 100.0;
                    this.MainProgressBar.Value = (int)gpercentage;
    				this.LoaderLabel.Text = "Processed " + Convert.ToString(prc) + " of " + Convert.ToString(sz) + " files";
    		};
    		}
    		else if (title == "cancel") {
    		// Restores the pre-search UI and empties both lists on the UI thread.
    		action = () => {
	            this.listBox1.Items.Add("cancel");
				this.olvVirtual.Visible = false;
				this.olvVirtual.VirtualListSize = 0;
				PerformLabel.Visible = true; 
				LoaderPictureBox.Visible = false;
				LoaderLabel.Visible = false;
				MainProgressBar.Visible = false;
				SearchBtn.Visible = true;
				CancelBtn.Visible = false;
				AutomarkBtn.Enabled = false;
				OrganizeBtn.Enabled = false;
				
				resultList.Clear();
				resultList.Capacity = 0;
				
				fileList.Clear();
				fileList.Capacity = 0;
    		};
    		}
     		this.BeginInvoke(action);
		}

		/// <summary>
		/// The dialog edits the shared searchCriteria; on OK the UI switches to the loading view
		/// and the search starts on a new thread.
		/// </summary>
		void SearchBtnClick(object sender, EventArgs e)
		{
			DialogResult dr = DialogResult.None;
			if (searchForm == null) searchForm = new SearchForm();
			searchForm.sc = searchCriteria;
			dr = searchForm.ShowDialog();
			if (dr == DialogResult.OK) {
				this.olvVirtual.Visible = false;
				this.olvVirtual.VirtualListSize = 0;
				PerformLabel.Visible = false; 
				LoaderPictureBox.Visible = true;
				LoaderLabel.Visible = true;
				SearchBtn.Visible = false;
				CancelBtn.Visible = true;
				AutomarkBtn.Enabled = false;
				LoaderLabel.Text = "Populating files...";
				this.statusLabel.Text = "";
				isCanceled = false;
				Thread t = new Thread(new ThreadStart(SearchDuplicate));
				t.Start();
			}
		}
		
		void CancelBtn_Click(object sender, EventArgs e)
		{
			isCanceled = true;
			// The folder walk reads the shared flag, so a long walk stops at once.
			canceled.Value = true;
		}

		/// <summary>
		/// Check state lives in each record's isChecked, and the data source wraps resultList
		/// itself, so later Clear or Add calls on that list show up once VirtualListSize is
		/// updated.
		/// </summary>
		private void InitializeVirtualList()
		{
		    this.olvVirtual.BooleanCheckStateGetter = delegate(Object x) {
		        return ((TFileRecord)x).isChecked;
		    };
		
		    this.olvVirtual.BooleanCheckStatePutter = delegate(Object x, bool newValue) {
		        ((TFileRecord)x).isChecked = newValue;
		        return newValue;
		    };
		    olvVirtual.DataSource = new ExampleVirtualDataSource(this.olvVirtual, resultList);

			// rec.name holds a full path; the Name and Folder columns split it.
			this.nameColumn.AspectGetter = delegate(Object x) { return Path.GetFileName(((TFileRecord)x).name); };
			this.folderColumn.AspectGetter = delegate(Object x) { return Path.GetDirectoryName(((TFileRecord)x).name); };
			this.dateModifiedColumn.AspectGetter = delegate(Object x) { return String.Format("{0:d} {0:T}", ((TFileRecord)x).mdate);};
			this.dateCreatedColumn.AspectGetter = delegate(Object x) { return String.Format("{0:d} {0:T}", ((TFileRecord)x).cdate);};
			this.sizeColumn.AspectGetter = delegate(Object x) { return Convert.ToString(((TFileRecord)x).size); };
		}
		
		/// <summary>
		/// Shades alternate groups using the flag set by RealignShowID.
		/// </summary>
		void olvVirtual_FormatRow(object sender, FormatRowEventArgs e)
		{
		    TFileRecord lrec = (TFileRecord)e.Model;
		    if (lrec.showid) {
		    	e.Item.BackColor = Color.FromArgb(0xdc, 0xe6, 0xf4);
		    }
		    else e.Item.BackColor = Color.White;
		}
		
		/// <summary>
		/// Flips the flag each time gid changes between neighbors; si starts at Int32.MaxValue so
		/// the first row flips it. Gids 1,1,2,3,3 give false,false,true,false,false.
		/// </summary>
		void RealignShowID()
		{
			int si = Int32.MaxValue;
			bool f = true;
			for (int i = 0; i < resultList.Count; i++) {
				if (resultList[i].gid != si) {
					f = !f;
					si = resultList[i].gid;
				}
				resultList[i].showid = f;
			}
		}
		
		void olvVirtual_ItemChecked(object sender, ItemCheckedEventArgs e)
		{
			RefreshStatus();
		}

        /// <summary>
        /// Row index maps straight to resultList because the data source never sorts; any failure
        /// to launch is reported in a message box.
        /// </summary>
        void olvVirtual_DoubleClick(object sender, EventArgs e)
        {
            if (this.olvVirtual.FocusedItem != null)
            {
            	int ix = this.olvVirtual.FocusedItem.Index;
            	if (ix > -1) {
            	    try {
            	    ProcessStartInfo startInfo = new ProcessStartInfo();
            	    startInfo.UseShellExecute = true;
            	    startInfo.FileName = resultList[ix].name;
            	    Process.Start(startInfo);
            	    } catch {MessageBox.Show("Could not open: " + resultList[ix].name);}
            	}
            }
        }

        /// <summary>
        /// Enter opens the focused file like a double-click.
        /// </summary>
        void olvVirtual_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
            	olvVirtual_DoubleClick(olvVirtual, null);
                // Stop the propagation of the key press event
                e.Handled = true;
            }
        }

		/// <summary>
		/// Deletes one file through the shell without prompts, to the Recycle Bin unless permanent
		/// deletion is chosen. pFrom is a null-terminated list, so one extra terminator is
		/// appended.
		/// </summary>
		void DeleteFile(String fn, bool isdelpermanently)
		{
			SHFILEOPSTRUCT fileop = default(SHFILEOPSTRUCT);
        	fileop.wFunc = FO_DELETE;
        	fileop.fFlags = (short)(FOF_SILENT | FOF_NOCONFIRMATION | FOF_FILESONLY);
        	if (!isdelpermanently) fileop.fFlags |= FOF_ALLOWUNDO;
        	fileop.pFrom = fn + "\0";
	        SHFileOperation(ref fileop);
		}
		
		/// <summary>
		/// With false, only the shading is recomputed. Otherwise counts each run of equal gid and
		/// removes runs of one. Gids 1,1,2,3,3 become 1,1,3,3; j steps back after a removal while x
		/// still counts the original rows.
		/// </summary>
		void RemoveUnpairedFiles(bool isDeleteIfNoPair)
		{
			if (!isDeleteIfNoPair) {
				RealignShowID();
				return;
			}
			if (resultList.Count == 0) return;
			int gid = resultList[0].gid;
			int cc;
			int c = resultList.Count;
			int j = 0;
			cc = 0;
			for (int x = 0; x < c; x++) {
				if (resultList[j].gid != gid) {
					if (cc == 1) {
					resultList.RemoveAt(j - 1);
					j--;
					}
					cc = 0;
					gid = resultList[j].gid;
				}
				cc++;
				j++;
			}
			// The last run has no following gid change, so a single trailing file is handled here.
			if ((resultList.Count > 0) && (cc == 1)) resultList.RemoveAt(resultList.Count - 1);
		}
		
		/// <summary>
		/// Runs on a worker thread. A deleted row is removed so the next one shifts into indx; indx
		/// advances only past unmarked rows or rows whose file still exists, which are reported as
		/// errors.
		/// </summary>
		void DeleteFiles()
		{
			int indx = 0;
			int sz = resultList.Count;
			isCanceled = false;
			DeleteThreadHandler("beginprogress");
			try {
			DeleteThreadHandler("begindelete");
			for (int i = 0; i < sz; i++) {
				if (resultList[indx].isChecked) {		
					DeleteThreadHandler("progress");
					DeleteFile(resultList[indx].name, deleteForm.isDeletePermanently);
					if (File.Exists(resultList[indx].name)) {
						DeleteErrorHandler(resultList[indx].name);
						isError = true;
						indx++;
					}
					else
						resultList.RemoveAt(indx);
				}
					else indx++;
					
				if (isCanceled) break;
			}
			} finally {
			// Deletion can leave a group with one file, so such groups are dropped before the list
			// is reshown.
			RemoveUnpairedFiles(true);
			RealignShowID();
			DeleteThreadHandler("enddelete");
			}
		}
		
		void DeleteErrorHandler(String val)
		{
    		Action action = () => {
            	errorReportForm.AddError(val);
    		};
    		this.BeginInvoke(action);
		}		
		
		/// <summary>
		/// Same dispatch scheme as ThreadHandler, for the delete worker.
		/// </summary>
		void DeleteThreadHandler(String title)
		{
    		Action action = null;

    		if (title == "beginprogress") {
    		action = () => {
    		};
    		}
    		else if (title == "begindelete") {
    		action = () => {
            	this.olvVirtual.BeginUpdate();
    		};
    		}
    		else if (title == "enddelete") {
    		action = () => {
            	this.olvVirtual.VirtualListSize = resultList.Count;
				this.olvVirtual.EndUpdate();
				RefreshStatus();
				// Setting DialogResult closes the progress dialog shown by DeleteBtn_Click.
				if (!isCanceled) progressForm.DialogResult = DialogResult.OK;
				if (isError) errorReportForm.ShowDialog();
    		};
    		}
    		if (title == "progress") {
    		action = () => {
            	progressForm.IncProgress(1);
    		};
    		}
    		// The list must stop redrawing before the worker changes resultList.
    		if (title == "begindelete") this.Invoke(action);
    		else this.BeginInvoke(action);
		}
		
		void DeleteBtn_Click(object sender, EventArgs e)
		{
			int sz = GetCheckedCount();
			if (sz == 0) {
				MessageBox.Show("Please mark at least a file first");
				return;
			}
			DialogResult dr = DialogResult.None;
			if (deleteForm == null) deleteForm = new DeleteForm();
			dr = deleteForm.ShowDialog();
			if (dr == DialogResult.OK) {
				
                if (progressForm == null) {
                    progressForm = new ProgressForm(this);
                    progressForm.Text = "Deleting...";
                }
                
                // The progress maximum equals the marked count, matching one progress step per
                // marked row.
                progressForm.SetMax(sz);            
				 
                if (errorReportForm == null) errorReportForm = new ErrorReportForm();
                errorReportForm.ClearMemo();
                isError = false;
                
                Thread t = new Thread(new ThreadStart(DeleteFiles));
                t.Start();
                
                // ShowDialog blocks until DeleteFiles closes it through the enddelete action. The
                // worker waits only for begindelete's Invoke, which this dialog's message loop
                // runs, so it never waits for the dialog to close.
                progressForm.ShowDialog();
			}
		}
	
		/// <summary>
		/// Marks files in each group by date: typ 0 and 2 keep the newest modified or created file,
		/// typ 1 and 3 the oldest. The extreme is tracked as rows are read, and when the gid
		/// changes every row of the finished group is marked against it.
		/// </summary>
		void MarkIt(byte typ, bool ismarkexone)
		{
			// -1 means no date seen yet; file times are otherwise non-negative.
			long maxdate = -1;
			long maxdatec = -1;
			int gid = -1;
			int j, jj;
			int mark = -1;
			jj = 0; j = 0;
			bool cond;
			TFileRecord rc = null, rj = null;
			try {
			while (true) {
			if (j < resultList.Count) rc = resultList[j];
			cond = j == resultList.Count;
			if (!cond)
				cond = rc.gid != gid;
			if (cond) {
				while (jj != j) {
					rj = resultList[jj];
					cond = false;
					switch (typ) {
					case 0:
						// Modified times 5,9,9 give max 9 with mark at the first 9. Without
						// ismarkexone only the 5 is marked; with it all three are marked, then the
						// first 9 is unmarked.
						if (ismarkexone) cond = rj.mdate.ToFileTime() <=  maxdate; else cond = rj.mdate.ToFileTime() < maxdate;
						break;
					case 1:
						if (ismarkexone) cond = rj.mdate.ToFileTime() >=  maxdate; else cond = rj.mdate.ToFileTime() > maxdate;
						break;
					case 2:
						if (ismarkexone) cond = rj.cdate.ToFileTime() <=  maxdatec; else cond = rj.cdate.ToFileTime() < maxdatec;
						break;
					case 3:
						if (ismarkexone) cond = rj.cdate.ToFileTime() >=  maxdatec; else cond = rj.cdate.ToFileTime() > maxdatec;
						break;
					}
					resultList[jj].isChecked = cond;
					jj++;
				}
				// Unmarks the row holding the extreme so exactly one file per group stays unmarked
				// even when dates tie.
				if ((mark != -1) && ismarkexone) resultList[mark].isChecked = false;
				maxdate = -1; maxdatec = -1;
				// j equal to Count means the last group was just finished; an empty list also ends
				// here.
				if (j == resultList.Count) break;
				gid = rc.gid;
			}
			switch (typ) {
			case 0:
				if (rc.mdate.ToFileTime() > maxdate) { maxdate = rc.mdate.ToFileTime(); mark = j;}
				break;
			case 1:
				if ((rc.mdate.ToFileTime() < maxdate) || maxdate < 0) { maxdate = rc.mdate.ToFileTime(); mark = j;}
				break;
			case 2:
				if (rc.cdate.ToFileTime() > maxdatec) { maxdatec = rc.cdate.ToFileTime(); mark = j;}
				break;
			case 3:
				if ((rc.cdate.ToFileTime() < maxdatec) || maxdatec < 0) { maxdatec = rc.cdate.ToFileTime(); mark = j;}
				break;
			}
			j++;
			}
			} finally {
				this.olvVirtual.Update();
			}
		}
		
		void AutomarkBtn_Click(object sender, EventArgs e)
		{
			DialogResult dr = DialogResult.None;
			if (automarkForm == null) automarkForm = new AutomarkForm();
			dr = automarkForm.ShowDialog();
			if (dr == DialogResult.OK) {
			this.olvVirtual.BeginUpdate();
				MarkIt(automarkForm.checkmethod, automarkForm.ismarkexone);
			this.olvVirtual.EndUpdate();
			RefreshStatus();		
			}
			else if (dr == DialogResult.Ignore) {
				for (int i = 0; i < resultList.Count; i++) {
					resultList[i].isChecked = false;
				}
				this.olvVirtual.BeginUpdate();
				this.olvVirtual.EndUpdate();
				RefreshStatus();
			}
		}
		
		int GetCheckedCount()
		{
			int cc = 0;
			for (int i = 0; i < resultList.Count; i++) {
				if (resultList[i].isChecked) cc++;
			}
			return cc;
		}
		
		/// <summary>
		/// Shows, for example, "10 files" with nothing marked or "3 of 10 marked"; the label hides
		/// when no rows remain.
		/// </summary>
		void RefreshStatus()
		{
			int cc = GetCheckedCount();

			if (resultList.Count == 0) statusLabel.Visible = false;
			else {
			if (cc == 0) statusLabel.Text = Convert.ToString(resultList.Count) + " files";
				else
			statusLabel.Text = Convert.ToString(cc) + " of " + Convert.ToString(resultList.Count) + " marked";
			}
			AutomarkBtn.Enabled = resultList.Count > 0;
			OrganizeBtn.Enabled = resultList.Count > 0;
		}

		/// <summary>
		/// Opens a web page in the default browser through the shell.
		/// </summary>
		void tryproBtn_Click(object sender, EventArgs e)
		{
			Process.Start("http://www.vendor.example/filededuper/pro/?ref=lite");
		}
		
		void aboutToolStripMenuItem_Click(object sender, EventArgs e)
		{
			if (aboutForm == null) aboutForm = new AboutForm(progName + " " + progVer);
			aboutForm.ShowDialog();
		}

		void websiteToolStripMenuItem_Click(object sender, EventArgs e)
		{
			Process.Start("http://www.vendor.example/filededuper/");
		}
		
		void supportToolStripMenuItem_Click(object sender, EventArgs e)
		{
			Process.Start("http://www.vendor.example/contact.php?id=filededuper");
		}
	}
}
