using WYPHConsole;
using Xunit;

public class MainMenuTests
{
    [Fact]
    public void ClosingTheMainMenuEndsTheProgramOnce()
    {
        var menu = new FrmMainMenu();
        try
        {
            menu.Show();

            // Before the fix, Mono's Application.Exit raised FormClosing again without end.
            menu.Close();

            Assert.False(Flag.isAlive);
            Assert.True(menu.IsDisposed);
        }
        finally
        {
            Flag.isAlive = true;
            menu.Dispose();
        }
    }
}
