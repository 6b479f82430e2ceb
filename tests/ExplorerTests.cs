/*
 * Each test builds a scratch folder, starts a timer that closes message boxes, and goes through
 * the same form instances that MyProject.Forms hands out. Create__Instance__ replaces a form only
 * once it is disposed, so Dispose closes every open form to give the next test fresh ones. Tests
 * share these static forms, so they are not run in parallel.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using GalmeNia.My;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace GalmeNia.Tests
{
	// Drives the program through its forms, as MyProject joins them.
	public class ExplorerTests : IDisposable
	{
		/// <summary>
		/// The trailing slash lets later lines append names directly; SearchFor trims it, and the
		/// missing-folder message at the end expects folder + "missing".
		/// </summary>
		private readonly string folder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName()) + "/";
		/// <summary>
		/// A Windows Forms timer ticks on the UI thread only while messages are pumped, such as
		/// inside a modal message box, every 100 ms here.
		/// </summary>
		private readonly System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 100 };
		private string alert;

		public ExplorerTests()
		{
			// Closes each message box that a test opens and keeps its text and icon.
			timer.Tick += (sender, e) =>
			{
				Form box = Application.OpenForms.Cast<Form>().FirstOrDefault(form => form.GetType().Name == "MessageBoxForm");
				if (box != null)
				{
					// Reads private fields by name, so alert becomes the box text, a space, then
					// the alert type, for example "… Error".
					alert = (string)box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(box);
					alert += " " + box.GetType().GetField("alert_type", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(box);
					box.Close();
				}
			};
			timer.Start();
			Directory.CreateDirectory(folder + "alphadir");
			// This leaves four entries directly under folder (two folders, two files), which is
			// the count expected for the listing and the progress bar.
			Directory.CreateDirectory(folder + "other");
			File.WriteAllText(folder + "alphadir/inner.txt", "");
			File.WriteAllText(folder + "alpha.txt", "");
			File.WriteAllText(folder + "beta.txt", "");
		}

		public void Dispose()
		{
			timer.Dispose();
			// Copied with ToList because closing a form removes it from OpenForms while looping.
			foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
			{
				form.Close();
			}
			Directory.Delete(folder, true);
		}

		/// <summary>
		/// Ordinal order puts "[" before lowercase letters, so "[DIR] " rows sort ahead of file
		/// names.
		/// </summary>
		private static string[] Listed(Explorer1 explorer) =>
			explorer.ListView1.Items.Cast<ListViewItem>().Select(item => item.Text).OrderBy(text => text, StringComparer.Ordinal).ToArray();

		/// <summary>
		/// OnDoubleClick is protected, so reflection raises the event as a real double click would.
		/// </summary>
		private static void DoubleClick(Control control) =>
			typeof(Control).GetMethod("OnDoubleClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(control, new object[] { EventArgs.Empty });

		private Search SearchFor(string term)
		{
			MyProject.Forms.Explorer1.Show();
			// Opening Search through Button2 uses the same MyProject.Forms.Search instance the
			// form's handler shows.
			MyProject.Forms.Explorer1.Button2.PerformClick();
			Search search = MyProject.Forms.Search;
			search.searchTerm.Text = term;
			search.searchDir.Text = folder.TrimEnd('/');
			search.Button1.PerformClick();
			return search;
		}

		[Fact]
		public void StartOpensExplorerAsMainFormAndEndsWhenItCloses()
		{
			Explorer1 explorer = MyProject.Forms.Explorer1;
			bool shown = false;
			// Run blocks until the main form closes, so closing it on Shown lets Main return.
			explorer.Shown += (sender, e) => { shown = true; explorer.Close(); };
			MyApplication.Main(new string[0]);
			Assert.True(shown);
			Assert.True(explorer.IsDisposed);
		}

		[Fact]
		public void SettingsSaveOnShutdown()
		{
			bool saved = false;
			MySettings.Default.SettingsSaving += (sender, e) => saved = true;
			// OnShutdown is protected; the constructor set SaveMySettingsOnExit, so this call
			// should raise SettingsSaving.
			typeof(MyApplication).GetMethod("OnShutdown", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(MyProject.Application, null);
			Assert.True(saved);
		}

		[Fact]
		public void LoadListViewShowsEachFolderAndFile()
		{
			Explorer1 explorer = MyProject.Forms.Explorer1;
			explorer.path = folder;
			explorer.LoadListView();
			Assert.Equal(new[] { "[DIR] alphadir", "[DIR] other", "alpha.txt", "beta.txt" }, Listed(explorer));
		}

		[Fact]
		public void ChosenDriveRootIsListedInExplorer()
		{
			Explorer1 explorer = MyProject.Forms.Explorer1;
			FileExplorerSelectDialog dialog = MyProject.Forms.FileExplorerSelectDialog;
			// The dialog is shown with ShowDialog, so the Explorer click returns only after this
			// handler presses the dialog's Button1.
			dialog.Shown += (sender, e) => dialog.Button1.PerformClick();
			explorer.Show();
			explorer.Button1.PerformClick();
			DriveInfo[] drives = DriveInfo.GetDrives();
			Assert.Equal(drives.Length, dialog.ListBox1.Items.Count);
			Assert.Equal(drives[0].RootDirectory.FullName, explorer.path);
			Assert.Equal(Directory.GetFileSystemEntries(explorer.path).Length, explorer.ListView1.Items.Count);
		}

		[Fact]
		public void SearchListsFilesThenFoldersAndStepsOnceAnEntry()
		{
			Search search = SearchFor("alpha");
			// Queues a second click that runs only when messages are pumped; the asserts then
			// expect each match once and a bar stopping at 4, not 8.
			search.BeginInvoke(new Action(search.Button1.PerformClick));
			search.Button1.PerformClick();
			Assert.Equal(new object[] { "alpha.txt", "[DIR] alphadir" }, search.ListBox1.Items.Cast<object>());
			Assert.Equal(4, search.ProgressBar1.Maximum);
			Assert.Equal(4, search.ProgressBar1.Value);
			Assert.True(search.Button1.Enabled);
			search.searchDir.Text = folder + "missing";
			search.Button1.PerformClick();
			Assert.Equal("Could not find a part of the path '" + folder + "missing'. Error", alert);
		}

		[Fact]
		public void DoubleClickOnFoundFolderShowsItAndClosesSearch()
		{
			Search search = SearchFor("alpha");
			// Index 1 is "[DIR] alphadir", given the order asserted in the search test.
			search.ListBox1.SelectedIndex = 1;
			DoubleClick(search.ListBox1);
			Assert.Equal(new[] { "inner.txt" }, Listed(MyProject.Forms.Explorer1));
			Assert.True(search.IsDisposed);
		}

		[Fact]
		public void DoubleClickOnFoundFileStartsIt()
		{
			File.WriteAllText(folder + "run.sh", "#!/bin/sh\ntouch \"$0.ran\"\n");
			Process.Start("chmod", "+x " + folder + "run.sh").WaitForExit();
			Search search = SearchFor("run");
			search.ListBox1.SelectedIndex = 0;
			DoubleClick(search.ListBox1);
			// Waits at most 100 × 100 ms, ten seconds, for the script to create its marker file.
			for (int i = 0; i < 100 && !File.Exists(folder + "run.sh.ran"); i++)
			{
				Thread.Sleep(100);
			}
			Assert.True(File.Exists(folder + "run.sh.ran"));
		}

		[Fact]
		public void FileThatFailsToStartShowsCriticalMessage()
		{
			Search search = SearchFor("beta");
			search.ListBox1.SelectedIndex = 0;
			DoubleClick(search.ListBox1);
			Assert.Equal("Access denied Error", alert);
		}

		[Fact]
		public void DoubleClickOnNoRowChangesNothing()
		{
			Search search = SearchFor("alpha");
			MyProject.Forms.Explorer1.path = folder;
			// No row is selected here, so path must stay as set and Search must stay open.
			DoubleClick(search.ListBox1);
			Assert.Equal(folder, MyProject.Forms.Explorer1.path);
			Assert.False(search.IsDisposed);
		}

		[Fact]
		public void CloseButtonClosesSearch()
		{
			Search search = SearchFor("alpha");
			search.Button2.PerformClick();
			Assert.True(search.IsDisposed);
		}
	}
}
