using System;
using System.Collections;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Microsoft.Win32;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace Se5Editor.Tests
{
	/// <summary>
	/// Starts the editor as the README's start command does: a lower-case copy of the stand-in
	/// game install (stubs/se5), the two registry values MainForm.Main reads, and the main window
	/// on the stand-in mod. Drives menus and answers the modal dialogs a job opens.
	/// </summary>
	public static class Editor
	{
		public static readonly string RepoDir = FindRepoDir();
		public static readonly string GameDir = "/tmp/se5editor-tests-" + System.Diagnostics.Process.GetCurrentProcess().Id;
		public static readonly string InstallDir = Path.GetDirectoryName(typeof(MainForm).Assembly.Location);

		private static MainForm s_main;

		public static string ModDir
		{
			get { return Path.Combine(GameDir, "gametypes/testmod"); }
		}

		public static string ModDataDir
		{
			get { return Path.Combine(ModDir, "Data"); }
		}

		/// <summary>
		/// A new main window on a fresh copy of the stand-in game, with the stand-in mod set.
		/// Every window left open by an earlier test is disposed first.
		/// </summary>
		public static MainForm Start()
		{
			foreach (Form form in new ArrayList(Application.OpenForms))
			{
				if (form != s_main)
				{
					form.Dispose();
				}
			}
			if (s_main != null)
			{
				s_main.Dispose();
			}
			Install();

			s_main = new MainForm(GameDir, InstallDir);
			s_main.Show();
			MainForm.SetModDirectory(ModDir);
			return s_main;
		}

		/// <summary>
		/// The installer's part: a fresh copy of the stand-in game, and the registry values
		/// MainForm.Main reads.
		/// </summary>
		public static void Install()
		{
			if (Directory.Exists(GameDir))
			{
				Directory.Delete(GameDir, true);
			}
			CopyDirectory(Path.Combine(RepoDir, "stubs/se5"), GameDir);
			Registry.CurrentUser.CreateSubKey("Software\\Malfador Machinations\\Space Empires V").SetValue("Install Directory", GameDir);
			Registry.CurrentUser.CreateSubKey("Software\\LantatiaSoftware\\Space Empires V Editor").SetValue("InstallDir", InstallDir);
		}

		/// <summary>
		/// Clicks a menu item of the main window: invokes its handler by name.
		/// </summary>
		public static void Menu(string handler)
		{
			Call(MainForm.main, handler, MainForm.main, EventArgs.Empty);
		}

		public static T Field<T>(object target, string name)
		{
			for (Type type = target.GetType(); type != null; type = type.BaseType)
			{
				FieldInfo field = type.GetField(name, BindingFlags.Instance | BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.Public);
				if (field != null)
				{
					return (T)field.GetValue(target);
				}
			}
			throw new ArgumentException("No field " + name + " in " + target.GetType().Name);
		}

		/// <summary>
		/// The texts of a list view's rows, top to bottom.
		/// </summary>
		public static string[] Names(ListView list)
		{
			string[] names = new string[list.Items.Count];
			for (int i = 0; i < names.Length; i++)
			{
				names[i] = list.Items[i].Text;
			}
			return names;
		}

		/// <summary>
		/// Invokes a method or handler of target, public or not, found by name and argument count.
		/// </summary>
		public static object Call(object target, string method, params object[] args)
		{
			for (Type type = (target as Type) ?? target.GetType(); type != null; type = type.BaseType)
			{
				foreach (MethodInfo info in type.GetMethods(BindingFlags.Instance | BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.DeclaredOnly))
				{
					if (info.Name == method && info.GetParameters().Length == args.Length)
					{
						try
						{
							return info.Invoke(info.IsStatic ? null : target, args);
						}
						catch (TargetInvocationException e)
						{
							throw e.InnerException;
						}
					}
				}
			}
			throw new ArgumentException("No method " + method + " in " + target.GetType().Name);
		}

		/// <summary>
		/// Runs act, answering every modal dialog it opens (a MessageBox or a form shown with
		/// ShowDialog) with what answer returns for it. Returns the dialogs answered.
		/// </summary>
		public static ArrayList Answer(Func<Form, DialogResult> answer, Action act)
		{
			ArrayList answered = new ArrayList();
			Timer timer = new Timer();
			timer.Interval = 100;
			timer.Tick += delegate
			{
				foreach (Form form in new ArrayList(Application.OpenForms))
				{
					if (form.Modal && !answered.Contains(form))
					{
						answered.Add(form);
						form.DialogResult = answer(form);
					}
				}
			};
			timer.Start();
			try
			{
				act();
			}
			finally
			{
				timer.Stop();
				timer.Dispose();
			}
			return answered;
		}

		public static ArrayList Answer(DialogResult result, Action act)
		{
			return Answer(delegate(Form form) { return result; }, act);
		}

		private static string FindRepoDir()
		{
			string dir = Path.GetDirectoryName(typeof(Editor).Assembly.Location);
			while (!Directory.Exists(Path.Combine(dir, "stubs/se5")))
			{
				dir = Path.GetDirectoryName(dir);
			}
			return dir;
		}

		private static void CopyDirectory(string source, string target)
		{
			Directory.CreateDirectory(target);
			foreach (string file in Directory.GetFiles(source))
			{
				File.Copy(file, Path.Combine(target, Path.GetFileName(file)));
			}
			foreach (string dir in Directory.GetDirectories(source))
			{
				CopyDirectory(dir, Path.Combine(target, Path.GetFileName(dir)));
			}
		}
	}
}
