// Stand-in for the XNA game framework's Point and Rectangle, which no package serves for net48.
// Only the members the editor calls; the Graphics namespace is imported by Items.cs.
namespace Microsoft.Xna.Framework
{
    public struct Point
    {
        public int X;
        public int Y;

        public Point(int x, int y)
        {
            X = x;
            Y = y;
        }
    }

    public struct Rectangle
    {
        public int X;
        public int Y;
        public int Width;
        public int Height;

        public Rectangle(int x, int y, int width, int height)
        {
            X = x;
            Y = y;
            Width = width;
            Height = height;
        }

        public bool Contains(int x, int y)
        {
            return X <= x && x < X + Width && Y <= y && y < Y + Height;
        }
    }
}

namespace Microsoft.Xna.Framework.Graphics
{
}
