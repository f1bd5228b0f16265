/*
 * Checks start-up. The splash and login lead to a visible main window with its menus, and closing
 * the login without a user disposes the window.
 */
using System.Windows.Forms;
using belvanor;
using Xunit;

public class StartTests
{
	[Fact]
	public void startShowsTheMainWindowWithItsMenusAfterTheSplashAndLogin()
	{
		FormMain myFormMain = Driver.start("starter");
		Assert.True(myFormMain.Visible);
		Assert.False(((System.Threading.Thread)Driver.get(myFormMain, "myFormSplashThread")).IsAlive);
		Assert.Equal(new[] {"&File", "&Edit", "&View", "&AI", "&Speech", "&Vision", "&Tools", "&Help"}, System.Linq.Enumerable.ToArray(System.Linq.Enumerable.Select(System.Linq.Enumerable.Take(System.Linq.Enumerable.Cast<MenuItem>(myFormMain.Menu.MenuItems), 8), m => m.Text)));
		// The clock item starts as "Time" and must be rewritten while the loop runs.
		Assert.True(Driver.pump(() => ((MenuItem)Driver.get(myFormMain, "menuItemTime")).Text != "Time"));
		myFormMain.Close();
	}

	[Fact]
	public void closingTheLoginWithoutAUserEndsTheProgram()
	{
		FormMain myFormMain = new FormMain();
		// Showing the form brings up the login as a modal window, and closing it chooses no user.
		Driver.whileModal(delegate { myFormMain.Show(); }, delegate(Form myForm) { myForm.Close(); });
		Assert.True(Driver.pump(() => myFormMain.IsDisposed));
		Assert.Null(Driver.get(myFormMain, "myUser"));
	}
}
