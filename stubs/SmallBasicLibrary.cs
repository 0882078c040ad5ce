// Stands in for Small Basic's library, which no registry serves.
using System;
using System.Drawing;
using System.Net;
using System.Windows.Forms;

namespace Microsoft.SmallBasic.Library
{
    /// <summary>
    /// This stub holds only a double, unlike Small Basic's Primitive, which also holds text and
    /// arrays.
    /// </summary>
    public struct Primitive
    {
        double value;
        public static implicit operator Primitive(double value) => new Primitive { value = value };
        public static implicit operator double(Primitive primitive) => primitive.value;
    }

    public static class GraphicsWindow
    {
        internal static readonly Bitmap Canvas = new Bitmap(640, 480);
        internal static readonly Graphics Graphics = Graphics.FromImage(Canvas);
        static readonly Random random = new Random();
        public static Color PenColor { get; set; } = Color.Black;
        public static Color GetRandomColor() => Color.FromArgb(random.Next(256), random.Next(256), random.Next(256));

        public static void DrawImage(string imageName, Primitive x, Primitive y)
        {
            try
            {
                using (var image = Image.FromStream(new WebClient().OpenRead(imageName)))
                    Graphics.DrawImage(image, (float)x, (float)y);
            }
            catch (WebException) { }
        }
    }

    public static class Turtle
    {
        static int quarterTurns;
        internal static bool Shown;
        /// <summary>
        /// Speed is stored but never read, so Move draws its line at once, unlike Small Basic's
        /// turtle, which animates each move at this speed.
        /// </summary>
        public static Primitive Speed { get; set; }
        public static Primitive X { get; set; }
        public static Primitive Y { get; set; }
        public static void Show() => Shown = true;
        public static void TurnRight() => quarterTurns = (quarterTurns + 1) % 4;
        public static void TurnLeft() => quarterTurns = (quarterTurns + 3) % 4;

        public static void Move(Primitive distance)
        {
            double x = X + distance * ((2 - quarterTurns) % 2), y = Y + distance * ((quarterTurns - 1) % 2);
            using (var pen = new Pen(GraphicsWindow.PenColor))
                GraphicsWindow.Graphics.DrawLine(pen, (float)X, (float)Y, (float)x, (float)y);
            X = x;
            Y = y;
        }
    }

    public static class TextWindow
    {
        // This stand-in never shows a text window, so there is nothing to wait for.
        public static void PauseIfVisible() { }
    }
}

namespace Microsoft.SmallBasic.Library.Internal
{
    public static class SmallBasicApplication
    {
        public static void BeginProgram() => Application.EnableVisualStyles();

        public static void EndProgram()
        {
            if (Turtle.Shown)
                GraphicsWindow.Graphics.FillEllipse(Brushes.Green, (float)Turtle.X - 5, (float)Turtle.Y - 5, 10, 10);
            Application.Run(new Form { ClientSize = GraphicsWindow.Canvas.Size, BackgroundImage = GraphicsWindow.Canvas });
        }
    }
}
