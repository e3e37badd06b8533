using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

// The forms share one display: one test at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Drives a form as a user would: through its own controls, with the dialogs it opens answered.
/// </summary>
static class Ui
{
	const BindingFlags Private = BindingFlags.NonPublic | BindingFlags.Instance;

	public static T Get<T>(object owner, string field)
	{
		Type type = owner.GetType();
		while (type.GetField(field, Private) == null)
		{
			type = type.BaseType;
		}
		return (T)type.GetField(field, Private).GetValue(owner);
	}

	public static T Show<T>() where T : Form, new()
	{
		T form = new T();
		form.Show();
		Application.DoEvents();
		return form;
	}

	/// <summary>
	/// Brings the control's tab to the front, as a button on a hidden tab can't be clicked.
	/// </summary>
	public static T OnTab<T>(Form form, string field) where T : Control
	{
		T control = Get<T>(form, field);
		Get<TabControl>(form, "tabControl1").SelectedTab = (TabPage)control.Parent;
		return control;
	}

	public static void Click(Form form, string button)
	{
		OnTab<Button>(form, button).PerformClick();
	}

	/// <summary>
	/// Clicks the button and answers the dialogs it opens in turn: a message box with the next
	/// DialogResult, the open-file dialog by typing the next path and pressing its Open button.
	/// Returns the texts of the message boxes.
	/// </summary>
	public static List<string> Answer(Form form, string button, params object[] answers)
	{
		List<string> texts = new List<string>();
		List<Form> answered = new List<Form>();
		FileDialog files = Get<FileDialog>(form, "openFileDialog1");
		Timer timer = new Timer();
		timer.Interval = 20;
		timer.Tick += delegate
		{
			foreach (Form dialog in new ArrayList(Application.OpenForms))
			{
				if (answered.Contains(dialog) || dialog == form || !dialog.Modal)
				{
					continue;
				}
				object answer = answered.Count < answers.Length ? answers[answered.Count] : null;
				if (dialog.GetType().Name == "MessageBoxForm")
				{
					texts.Add(Get<string>(dialog, "msgbox_text"));
					dialog.DialogResult = answer is DialogResult ? (DialogResult)answer : DialogResult.Cancel;
				}
				else
				{
					Button press = Get<Button>(files, answer is string ? "openSaveButton" : "cancelButton");
					if (!press.CanSelect)
					{
						continue; // not shown yet: the next tick answers it
					}
					Get<ComboBox>(files, "fileNameComboBox").Text = answer as string;
					press.PerformClick();
				}
				answered.Add(dialog);
			}
		};
		foreach (object answer in answers)
		{
			if (answer is string)
			{
				// The dialog opens in the answer's own folder, as a user would go there first. In a
				// folder with pictures, Mono's dialog draws thumbnails on a second thread, and an
				// answer given while it does so deadlocks.
				files.InitialDirectory = Path.GetDirectoryName((string)answer);
			}
		}
		timer.Start();
		try
		{
			Click(form, button);
		}
		finally
		{
			timer.Dispose();
		}
		return texts;
	}

	/// <summary>
	/// An empty file of that name, alone in a new folder.
	/// </summary>
	public static string NewFile(string name)
	{
		string folder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
		Directory.CreateDirectory(folder);
		File.WriteAllText(Path.Combine(folder, name), "");
		return Path.Combine(folder, name);
	}

	/// <summary>
	/// Lets the form's message loop run until the condition holds, for at most ten seconds.
	/// </summary>
	public static void Until(Func<bool> condition)
	{
		DateTime end = DateTime.Now.AddSeconds(10);
		while (!condition() && DateTime.Now < end)
		{
			Application.DoEvents();
			System.Threading.Thread.Sleep(10);
		}
	}
}
