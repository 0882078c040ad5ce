/// <summary>
/// Draws a turtle path in a random pen colour over a picture placed at the window's top-left
/// corner. The library calls run in order between the runtime's begin and end calls.
/// </summary>
internal sealed class _SmallBasicProgram
{
    internal static void _Main()
    {
        Microsoft.SmallBasic.Library.Internal.SmallBasicApplication.BeginProgram();
        Microsoft.SmallBasic.Library.GraphicsWindow.PenColor = Microsoft.SmallBasic.Library.GraphicsWindow.GetRandomColor();
        Microsoft.SmallBasic.Library.Turtle.Speed = (Microsoft.SmallBasic.Library.Primitive)7d;
        Microsoft.SmallBasic.Library.Turtle.Show();
        Microsoft.SmallBasic.Library.GraphicsWindow.DrawImage("https://aka.ms/mz1", (Microsoft.SmallBasic.Library.Primitive)0d, (Microsoft.SmallBasic.Library.Primitive)0d);
        // Setting the turtle to (50,50) before it moves sets where the path starts.
        Microsoft.SmallBasic.Library.Turtle.X = (Microsoft.SmallBasic.Library.Primitive)50d;
        Microsoft.SmallBasic.Library.Turtle.Y = (Microsoft.SmallBasic.Library.Primitive)50d;
        // Each turn is 90 degrees, so from an upward heading the moves reach (250,50), (250,200),
        // (50,200), then (50,250).
        Microsoft.SmallBasic.Library.Turtle.TurnRight();
        Microsoft.SmallBasic.Library.Turtle.Move((Microsoft.SmallBasic.Library.Primitive)200d);
        Microsoft.SmallBasic.Library.Turtle.TurnRight();
        Microsoft.SmallBasic.Library.Turtle.Move((Microsoft.SmallBasic.Library.Primitive)150d);
        Microsoft.SmallBasic.Library.Turtle.TurnRight();
        Microsoft.SmallBasic.Library.Turtle.Move((Microsoft.SmallBasic.Library.Primitive)200d);
        Microsoft.SmallBasic.Library.Turtle.TurnLeft();
        Microsoft.SmallBasic.Library.Turtle.Move((Microsoft.SmallBasic.Library.Primitive)50d);
        // These four turns cancel out, so the turtle stays facing down and draws nothing more.
        Microsoft.SmallBasic.Library.Turtle.TurnLeft();
        Microsoft.SmallBasic.Library.Turtle.TurnRight();
        Microsoft.SmallBasic.Library.Turtle.TurnRight();
        Microsoft.SmallBasic.Library.Turtle.TurnLeft();
        // Waits only if the text window is visible.
        Microsoft.SmallBasic.Library.TextWindow.PauseIfVisible();
        Microsoft.SmallBasic.Library.Internal.SmallBasicApplication.EndProgram();
    }
}
