using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using GalmeNia.My;

namespace GalmeNia
{
	[DesignerGenerated]
	public class Search : Form
	{
		private IContainer components;

		[AccessedThroughProperty("Button1")]
		private Button _Button1;

		[AccessedThroughProperty("searchTerm")]
		private TextBox _searchTerm;

		[AccessedThroughProperty("Button2")]
		private Button _Button2;

		[AccessedThroughProperty("ListBox1")]
		private ListBox _ListBox1;

		[AccessedThroughProperty("Label1")]
		private Label _Label1;

		[AccessedThroughProperty("Label2")]
		private Label _Label2;

		[AccessedThroughProperty("searchDir")]
		private TextBox _searchDir;

		[AccessedThroughProperty("ProgressBar1")]
		private ProgressBar _ProgressBar1;

		internal virtual Button Button1
		{
			[DebuggerNonUserCode]
			get => _Button1;
			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode]
			set
			{
				EventHandler handler = Button1_Click;
				if (_Button1 != null)
				{
					_Button1.Click -= handler;
				}
				_Button1 = value;
				if (_Button1 != null)
				{
					_Button1.Click += handler;
				}
			}
		}

		internal virtual TextBox searchTerm
		{
			[DebuggerNonUserCode]
			get => _searchTerm;
			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode]
			set => _searchTerm = value;
		}

		internal virtual Button Button2
		{
			[DebuggerNonUserCode]
			get => _Button2;
			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode]
			set
			{
				EventHandler handler = Button2_Click;
				if (_Button2 != null)
				{
					_Button2.Click -= handler;
				}
				_Button2 = value;
				if (_Button2 != null)
				{
					_Button2.Click += handler;
				}
			}
		}

		internal virtual ListBox ListBox1
		{
			[DebuggerNonUserCode]
			get => _ListBox1;
			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode]
			set
			{
				EventHandler handler = ListBox1_DoubleClick;
				if (_ListBox1 != null)
				{
					_ListBox1.DoubleClick -= handler;
				}
				_ListBox1 = value;
				if (_ListBox1 != null)
				{
					_ListBox1.DoubleClick += handler;
				}
			}
		}

		internal virtual Label Label1
		{
			[DebuggerNonUserCode]
			get => _Label1;
			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode]
			set => _Label1 = value;
		}

		internal virtual Label Label2
		{
			[DebuggerNonUserCode]
			get => _Label2;
			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode]
			set => _Label2 = value;
		}

		internal virtual TextBox searchDir
		{
			[DebuggerNonUserCode]
			get => _searchDir;
			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode]
			set => _searchDir = value;
		}

		internal virtual ProgressBar ProgressBar1
		{
			[DebuggerNonUserCode]
			get => _ProgressBar1;
			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode]
			set => _ProgressBar1 = value;
		}

		[DebuggerNonUserCode]
		public Search()
		{
			InitializeComponent();
		}

		[DebuggerNonUserCode]
		protected override void Dispose(bool disposing)
		{
			try
			{
				if (disposing && components != null)
				{
					components.Dispose();
				}
			}
			finally
			{
				base.Dispose(disposing);
			}
		}

		[DebuggerStepThrough]
		private void InitializeComponent()
		{
			Button1 = new Button();
			searchTerm = new TextBox();
			Button2 = new Button();
			ListBox1 = new ListBox();
			Label1 = new Label();
			Label2 = new Label();
			searchDir = new TextBox();
			ProgressBar1 = new ProgressBar();
			SuspendLayout();
			Button1.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
			Button1.FlatStyle = FlatStyle.Flat;
			Button1.Location = new Point(476, 390);
			Button1.Name = "Button1";
			Button1.Size = new Size(75, 33);
			Button1.TabIndex = 0;
			Button1.Text = "Search";
			Button1.UseVisualStyleBackColor = true;
			searchTerm.Location = new Point(12, 29);
			searchTerm.Name = "searchTerm";
			searchTerm.Size = new Size(539, 25);
			searchTerm.TabIndex = 1;
			Button2.FlatStyle = FlatStyle.Flat;
			Button2.Location = new Point(12, 390);
			Button2.Name = "Button2";
			Button2.Size = new Size(75, 33);
			Button2.TabIndex = 2;
			Button2.Text = "Close";
			Button2.UseVisualStyleBackColor = true;
			ListBox1.FormattingEnabled = true;
			ListBox1.ItemHeight = 17;
			ListBox1.Location = new Point(12, 108);
			ListBox1.Name = "ListBox1";
			ListBox1.Size = new Size(539, 276);
			ListBox1.TabIndex = 3;
			Label1.AutoSize = true;
			Label1.Location = new Point(9, 9);
			Label1.Name = "Label1";
			Label1.Size = new Size(79, 17);
			Label1.TabIndex = 4;
			Label1.Text = "Search For...";
			Label2.AutoSize = true;
			Label2.Location = new Point(9, 57);
			Label2.Name = "Label2";
			Label2.Size = new Size(27, 17);
			Label2.TabIndex = 5;
			Label2.Text = "In...";
			searchDir.Location = new Point(12, 77);
			searchDir.Name = "searchDir";
			searchDir.Size = new Size(539, 25);
			searchDir.TabIndex = 6;
			ProgressBar1.Location = new Point(93, 390);
			ProgressBar1.Name = "ProgressBar1";
			ProgressBar1.Size = new Size(377, 33);
			ProgressBar1.TabIndex = 7;
			AutoScaleDimensions = new SizeF(7f, 17f);
			AutoScaleMode = AutoScaleMode.Font;
			BackColor = SystemColors.Highlight;
			ClientSize = new Size(563, 435);
			Controls.Add(ProgressBar1);
			Controls.Add(searchDir);
			Controls.Add(Label2);
			Controls.Add(Label1);
			Controls.Add(ListBox1);
			Controls.Add(Button2);
			Controls.Add(searchTerm);
			Controls.Add(Button1);
			Font = new Font("Segoe UI", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
			ForeColor = SystemColors.HighlightText;
			FormBorderStyle = FormBorderStyle.FixedDialog;
			Margin = new Padding(3, 4, 3, 4);
			MaximizeBox = false;
			MinimizeBox = false;
			Name = "Search";
			Text = "Search";
			ResumeLayout(false);
			PerformLayout();
		}

		private void Button1_Click(object sender, EventArgs e)
		{
			ListBox1.Items.Clear();
			ProgressBar1.Value = 0;
			try
			{
				ProgressBar1.Maximum = checked(MyProject.Computer.FileSystem.GetFiles(searchDir.Text).Count + MyProject.Computer.FileSystem.GetDirectories(searchDir.Text).Count);
			}
			catch (Exception ex)
			{
				ProjectData.SetProjectError(ex);
				Interaction.MsgBox(ex.Message, MsgBoxStyle.Critical);
				ProjectData.ClearProjectError();
				return;
			}
			Button1.Enabled = false;
			foreach (string file in MyProject.Computer.FileSystem.GetFiles(searchDir.Text))
			{
				if (MyProject.Computer.FileSystem.GetFileInfo(file).Name.Contains(searchTerm.Text))
				{
					ListBox1.Items.Add(MyProject.Computer.FileSystem.GetFileInfo(file).Name);
				}
				ProgressBar1.Value = checked(ProgressBar1.Value + 1);
				Application.DoEvents();
			}
			foreach (string directory in MyProject.Computer.FileSystem.GetDirectories(searchDir.Text))
			{
				if (MyProject.Computer.FileSystem.GetDirectoryInfo(directory).Name.Contains(searchTerm.Text))
				{
					ListBox1.Items.Add("[DIR] " + MyProject.Computer.FileSystem.GetDirectoryInfo(directory).Name);
				}
				ProgressBar1.Value = checked(ProgressBar1.Value + 1);
				Application.DoEvents();
			}
			Button1.Enabled = true;
		}

		private void ListBox1_DoubleClick(object sender, EventArgs e)
		{
			if (ListBox1.SelectedItem == null)
			{
				return;
			}
			string text = ListBox1.SelectedItem.ToString();
			if (text.StartsWith("[DIR] "))
			{
				text = text.Replace("[DIR] ", "");
				MyProject.Forms.Explorer1.path = MyProject.Computer.FileSystem.CombinePath(searchDir.Text, text) + "\\";
				MyProject.Forms.Explorer1.LoadListView();
				Close();
				return;
			}
			try
			{
				Process.Start(MyProject.Computer.FileSystem.CombinePath(searchDir.Text, text));
			}
			catch (Exception ex)
			{
				ProjectData.SetProjectError(ex);
				Interaction.MsgBox(ex.Message, MsgBoxStyle.Critical);
				ProjectData.ClearProjectError();
			}
		}

		private void Button2_Click(object sender, EventArgs e)
		{
			Close();
		}
	}
}
