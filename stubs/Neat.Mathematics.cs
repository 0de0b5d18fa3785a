// Stand-in for the Neat game library's GeometryHelper, which no package serves.
// Only String2Point, which the editor calls to read "X,Y" lines of a level file.
using Microsoft.Xna.Framework;

namespace Neat.Mathematics
{
    public static class GeometryHelper
    {
        public static Point String2Point(string s)
        {
            string[] parts = s.Split(',');
            return new Point(int.Parse(parts[0].Trim()), int.Parse(parts[1].Trim()));
        }
    }
}
