using Microsoft.VisualBasic.CompilerServices;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using GalmeNia.My;

namespace GalmeNia
{
	[DesignerGenerated]
	public class FileExplorerSelectDialog : Form
	{
		private IContainer components;

		[AccessedThroughProperty("Button1")]
		private Button _Button1;

		[AccessedThroughProperty("Label1")]
		private Label _Label1;

		[AccessedThroughProperty("ListBox1")]
		private ListBox _ListBox1;

		private List<string> disks;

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

		internal virtual Label Label1
		{
			[DebuggerNonUserCode]
			get => _Label1;
			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode]
			set => _Label1 = value;
		}

		internal virtual ListBox ListBox1
		{
			[DebuggerNonUserCode]
			get => _ListBox1;
			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode]
			set => _ListBox1 = value;
		}

		public FileExplorerSelectDialog()
		{
			Load += FileExplorerSelectDialog_Load;
			disks = new List<string>();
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
			Label1 = new Label();
			ListBox1 = new ListBox();
			SuspendLayout();
			Button1.FlatStyle = FlatStyle.Flat;
			Button1.Location = new Point(413, 360);
			Button1.Margin = new Padding(3, 4, 3, 4);
			Button1.Name = "Button1";
			Button1.Size = new Size(87, 30);
			Button1.TabIndex = 0;
			Button1.Text = "Ok";
			Button1.UseVisualStyleBackColor = true;
			Label1.AutoSize = true;
			Label1.Font = new Font("Segoe UI", 12f, FontStyle.Regular, GraphicsUnit.Point, 0);
			Label1.Location = new Point(10, 12);
			Label1.Name = "Label1";
			Label1.Size = new Size(113, 21);
			Label1.TabIndex = 1;
			Label1.Text = "Choose a drive";
			ListBox1.FormattingEnabled = true;
			ListBox1.ItemHeight = 17;
			ListBox1.Location = new Point(14, 37);
			ListBox1.Margin = new Padding(3, 4, 3, 4);
			ListBox1.Name = "ListBox1";
			ListBox1.Size = new Size(486, 310);
			ListBox1.TabIndex = 2;
			AutoScaleDimensions = new SizeF(7f, 17f);
			AutoScaleMode = AutoScaleMode.Font;
			BackColor = SystemColors.Highlight;
			ClientSize = new Size(514, 405);
			ControlBox = false;
			Controls.Add(ListBox1);
			Controls.Add(Label1);
			Controls.Add(Button1);
			Font = new Font("Segoe UI", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
			ForeColor = Color.White;
			FormBorderStyle = FormBorderStyle.FixedDialog;
			Margin = new Padding(3, 4, 3, 4);
			MaximizeBox = false;
			Name = "FileExplorerSelectDialog";
			Text = "Select Drive";
			ResumeLayout(false);
			PerformLayout();
		}

		private void FileExplorerSelectDialog_Load(object sender, EventArgs e)
		{
			disks.Clear();
			ListBox1.Items.Clear();
			foreach (DriveInfo drive in MyProject.Computer.FileSystem.Drives)
			{
				string text = drive.IsReady ? (drive.DriveType.ToString() + " @ " + drive.VolumeLabel + " (" + drive.RootDirectory.FullName + ")") : (drive.DriveType.ToString() + " @ " + drive.RootDirectory.FullName + " (Not Ready)");
				disks.Add(drive.RootDirectory.FullName);
				ListBox1.Items.Add(text);
			}
			ListBox1.SelectedIndex = 0;
		}

		private void Button1_Click(object sender, EventArgs e)
		{
			MyProject.Forms.Explorer1.path = disks[ListBox1.SelectedIndex];
			Close();
			MyProject.Forms.Explorer1.LoadListView();
		}
	}
}
