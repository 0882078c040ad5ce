/*
 * Runs the program and checks the turtle's final position; exiting at the first idle event keeps
 * Application.Run from blocking on the window.
 */
using System.Windows.Forms;
using Microsoft.SmallBasic.Library;
using Microsoft.VisualStudio.TestTools.UnitTesting;

[TestClass]
public class ProgramTests
{
    [TestMethod]
    public void WalksTheTurtleThroughTheMaze()
    {
        Application.Idle += (sender, e) => Application.Exit();
        _SmallBasicProgram._Main();
        Assert.AreEqual(50d, (double)Turtle.X);
        Assert.AreEqual(250d, (double)Turtle.Y);
    }
}
