using System.CodeDom.Compiler;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Diagnostics;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using Microsoft.VisualBasic.Devices;

namespace GalmeNia.My
{
	[StandardModule]
	[HideModuleName]
	[GeneratedCode("MyTemplate", "10.0.0.0")]
	internal sealed class MyProject
	{
		[EditorBrowsable(EditorBrowsableState.Never)]
		internal sealed class MyForms
		{
			private Explorer1 m_Explorer1;

			private FileExplorerSelectDialog m_FileExplorerSelectDialog;

			private Search m_Search;

			public Explorer1 Explorer1 => Create__Instance__(ref m_Explorer1);

			public FileExplorerSelectDialog FileExplorerSelectDialog => Create__Instance__(ref m_FileExplorerSelectDialog);

			public Search Search => Create__Instance__(ref m_Search);

			[DebuggerHidden]
			private static T Create__Instance__<T>(ref T Instance) where T : Form, new()
			{
				if (Instance == null || Instance.IsDisposed)
				{
					Instance = new T();
				}
				return Instance;
			}
		}

		private static readonly Computer m_Computer = new Computer();

		private static readonly MyApplication m_Application = new MyApplication();

		private static readonly MyForms m_Forms = new MyForms();

		[HelpKeyword("My.Computer")]
		internal static Computer Computer
		{
			[DebuggerHidden]
			get => m_Computer;
		}

		[HelpKeyword("My.Application")]
		internal static MyApplication Application
		{
			[DebuggerHidden]
			get => m_Application;
		}

		[HelpKeyword("My.Forms")]
		internal static MyForms Forms
		{
			[DebuggerHidden]
			get => m_Forms;
		}
	}
}
