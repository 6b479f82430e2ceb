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
	public class Explorer1 : Form
	{
		private IContainer components;

		[AccessedThroughProperty("Button1")]
		private Button _Button1;

		[AccessedThroughProperty("Button2")]
		private Button _Button2;

		[AccessedThroughProperty("ListView1")]
		private ListView _ListView1;

		public string path;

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

		internal virtual ListView ListView1
		{
			[DebuggerNonUserCode]
			get => _ListView1;
			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode]
			set => _ListView1 = value;
		}

		[DebuggerNonUserCode]
		public Explorer1()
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
			Button2 = new Button();
			ListView1 = new ListView();
			SuspendLayout();
			Button1.FlatStyle = FlatStyle.Flat;
			Button1.Location = new Point(12, 12);
			Button1.Name = "Button1";
			Button1.Size = new Size(87, 30);
			Button1.TabIndex = 0;
			Button1.Text = "Drives";
			Button1.UseVisualStyleBackColor = true;
			Button2.FlatStyle = FlatStyle.Flat;
			Button2.Location = new Point(105, 12);
			Button2.Name = "Button2";
			Button2.Size = new Size(87, 30);
			Button2.TabIndex = 1;
			Button2.Text = "Search";
			Button2.UseVisualStyleBackColor = true;
			ListView1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			ListView1.Location = new Point(12, 48);
			ListView1.Name = "ListView1";
			ListView1.Size = new Size(560, 351);
			ListView1.TabIndex = 2;
			ListView1.UseCompatibleStateImageBehavior = false;
			ListView1.View = View.List;
			AutoScaleDimensions = new SizeF(7f, 17f);
			AutoScaleMode = AutoScaleMode.Font;
			BackColor = SystemColors.Highlight;
			ClientSize = new Size(584, 411);
			Controls.Add(ListView1);
			Controls.Add(Button2);
			Controls.Add(Button1);
			Font = new Font("Segoe UI", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
			ForeColor = Color.White;
			Margin = new Padding(3, 4, 3, 4);
			Name = "Explorer1";
			Text = "GalmeNia";
			ResumeLayout(false);
		}

		public void LoadListView()
		{
			ListView1.Items.Clear();
			foreach (string directory in MyProject.Computer.FileSystem.GetDirectories(path))
			{
				ListView1.Items.Add("[DIR] " + MyProject.Computer.FileSystem.GetDirectoryInfo(directory).Name);
			}
			foreach (string file in MyProject.Computer.FileSystem.GetFiles(path))
			{
				ListView1.Items.Add(MyProject.Computer.FileSystem.GetFileInfo(file).Name);
			}
		}

		private void Button1_Click(object sender, EventArgs e)
		{
			MyProject.Forms.FileExplorerSelectDialog.ShowDialog();
		}

		private void Button2_Click(object sender, EventArgs e)
		{
			MyProject.Forms.Search.Show();
		}
	}
}
