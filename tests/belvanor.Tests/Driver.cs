using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using belvanor;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Drives the program as a user would: its private members by name, its modal windows from a
/// timer, and the message loop until a condition holds. Each test run keeps its users in a
/// folder of its own.
/// </summary>
static class Driver
{
	static Driver()
	{
		string myFolder = Path.Combine(Path.GetTempPath(), "belvanor-tests-" + Guid.NewGuid().ToString("N"));
		Directory.CreateDirectory(myFolder);
		Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", myFolder);
		AppDomain.CurrentDomain.ProcessExit += delegate { Directory.Delete(myFolder, true); };
	}

	public static string folder()
	{
		return Path.GetDirectoryName(FormLogin.getUserFileName("x"));
	}

	public static object get(object newObject, string newName)
	{
		return newObject.GetType().GetField(newName, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(newObject);
	}

	public static void set(object newObject, string newName, object newValue)
	{
		newObject.GetType().GetField(newName, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).SetValue(newObject, newValue);
	}

	public static object call(object newObject, string newName, params object[] newArguments)
	{
		foreach (MethodInfo myMethod in newObject.GetType().GetMethods(BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public))
		{
			if (myMethod.Name == newName && myMethod.GetParameters().Length == newArguments.Length) return myMethod.Invoke(newObject, newArguments);
		}
		throw new MissingMethodException(newName);
	}

	public static void click(object newForm, string newHandler)
	{
		call(newForm, newHandler, newForm, EventArgs.Empty);
	}

	/// <summary>
	/// Runs the message loop until newCondition holds or newSeconds pass; returns newCondition.
	/// </summary>
	public static bool pump(Func<bool> newCondition, double newSeconds = 5)
	{
		DateTime myEnd = DateTime.Now.AddSeconds(newSeconds);
		while (!newCondition() && DateTime.Now < myEnd)
		{
			Application.DoEvents();
			System.Threading.Thread.Sleep(10);
		}
		return newCondition();
	}

	/// <summary>
	/// Calls newAnswer with each modal window that opens while newAction runs.
	/// </summary>
	public static void whileModal(Action newAction, Action<Form> newAnswer)
	{
		Timer myTimer = new Timer();
		myTimer.Interval = 50;
		myTimer.Tick += delegate
		{
			foreach (Form myForm in Application.OpenForms)
			{
				if (myForm.Modal && myForm.Visible) { myTimer.Stop(); newAnswer(myForm); myTimer.Start(); return; }
			}
		};
		myTimer.Start();
		try { newAction(); } finally { myTimer.Stop(); myTimer.Dispose(); }
	}

	/// <summary>
	/// Answers a modal window by pressing its button with newText.
	/// </summary>
	public static Action<Form> press(string newText)
	{
		return delegate(Form myForm)
		{
			foreach (Control myControl in myForm.Controls)
			{
				if (myControl is Button && myControl.Text == newText) { ((Button)myControl).PerformClick(); return; }
			}
		};
	}

	/// <summary>
	/// Answers a file dialog with newFileName (and the filter newFilterIndex, from 1).
	/// </summary>
	public static Action<Form> fileDialog(string newFileName, int newFilterIndex = 0)
	{
		return delegate(Form myForm)
		{
			foreach (Control myControl in myForm.Controls)
			{
				ComboBox myComboBox = myControl as ComboBox;
				if (myComboBox == null) continue;
				if (myComboBox.DropDownStyle != ComboBoxStyle.DropDownList) myComboBox.Text = newFileName;
				else if (newFilterIndex > 0) myComboBox.SelectedIndex = newFilterIndex - 1;
			}
			press("Save")(myForm);
			press("Open")(myForm);
		};
	}

	/// <summary>
	/// Creates the user at the login if it is new, and logs in as it.
	/// </summary>
	public static void login(FormLogin newFormLogin, string newUserName)
	{
		((TextBox)get(newFormLogin, "textBoxUserName")).Text = newUserName;
		call(newFormLogin, "createUser");
		ListBox myListBox = (ListBox)get(newFormLogin, "listBoxUserNames");
		// Selected at the top: under Xvfb, Mono can wait forever for the list to scroll.
		myListBox.Items.Remove(newUserName);
		myListBox.Items.Insert(0, newUserName);
		myListBox.SelectedIndex = 0;
		call(newFormLogin, "selectUserName");
	}

	/// <summary>
	/// Starts the main window as the program does, logging in as newUserName.
	/// </summary>
	public static FormMain start(string newUserName)
	{
		FormMain myFormMain = new FormMain();
		whileModal(delegate { myFormMain.Show(); }, delegate(Form myForm) { login((FormLogin)myForm, newUserName); });
		return myFormMain;
	}

	/// <summary>
	/// Types a line in the input box and presses Enter.
	/// </summary>
	public static void type(FormMain newFormMain, string newText)
	{
		((RichTextBox)get(newFormMain, "richTextBoxInput")).Text = newText;
		call(newFormMain, "richTextBoxInput_KeyDown", newFormMain, new KeyEventArgs(Keys.Enter));
	}
}
