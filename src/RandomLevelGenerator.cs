using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;

namespace RiverRaidDesigner
{
    /// <summary>
    /// Builds a new random level and writes it to "test.rrx" in the working directory, in the
    /// version 2 format that the editor saves and loads.
    /// </summary>
    public class RandomLevelGenerator
    {
        // Half of the 1280 px level width, the farthest a bank may reach from the center.
        private const int levelBorder = 640;
        // Half of the 400 px bridge image at 0.40 scale: every level starts and ends this wide.
        private const int bridgeHalfWidth = 80;
        // The narrowest channel left between an island and the bank beside it.
        private const int channel = 150;

        // The types placed in the water; the Bridge closes the level instead.
        private static readonly Items[] riverItems = { Items.Fuel, Items.Ship, Items.Heli, Items.House, Items.Tree, Items.Jet };

        // One generator for the program, so levels made in the same millisecond still differ.
        private static Random random = new Random();

        public void Generate()
        {
            List<Point> innerWalls = new List<Point>();
            List<Point> outerWalls = new List<Point>();
            List<ItemWithPositionAndDirection> items = new List<ItemWithPositionAndDirection>();

            // Each wall point holds its X from its own Y up to the next point's Y, and level Y
            // goes negative upwards, so the river starts at Y 0 as wide as the bridge.
            int y = -random.Next(10, 20) * 10;
            outerWalls.Add(new Point(bridgeHalfWidth, 0));
            int sections = random.Next(4, 8);
            for (int s = 0; s < sections; s++)
            {
                // Every other section is wide enough for an island.
                bool withIsland = s % 2 == 1;
                int bank = random.Next(withIsland ? 30 : 15, levelBorder / 10) * 10;
                int height = random.Next(20, 40) * 10;
                outerWalls.Add(new Point(bank, y));

                int island = 0;
                if (withIsland)
                {
                    // An island ends with a point whose X is 0, so the next island stays apart.
                    island = random.Next(5, (bank - channel) / 10) * 10;
                    innerWalls.Add(new Point(island, y - 20));
                    innerWalls.Add(new Point(0, y - height + 20));
                }

                for (int n = random.Next(2, 4); n > 0; n--)
                {
                    // Items keep a signed offset from the center, in the water between island and bank.
                    int x = random.Next(island, bank);
                    if (random.Next(2) == 0)
                        x = -x;
                    Items type = riverItems[items.Count % riverItems.Length];
                    items.Add(new ItemWithPositionAndDirection(type, new Point(x, y - random.Next(0, height)), random.Next(2) == 0));
                }
                y -= height;
            }

            // The river narrows back to the bridge, which closes the level.
            outerWalls.Add(new Point(bridgeHalfWidth, y));
            outerWalls.Add(new Point(bridgeHalfWidth, y - 100));
            items.Add(new ItemWithPositionAndDirection(Items.Bridge, new Point(bridgeHalfWidth, y - 50), random.Next(2) == 0));

            using (StreamWriter sw = new StreamWriter("test.rrx"))
            {
                sw.WriteLine("~2");
                sw.WriteLine("~inner");
                foreach (Point p in innerWalls)
                    sw.WriteLine(p.X + "," + p.Y);
                sw.WriteLine("~outer");
                foreach (Point p in outerWalls)
                    sw.WriteLine(p.X + "," + p.Y);
                sw.WriteLine("~entities");
                foreach (var item in items)
                {
                    sw.WriteLine(item.position.X + "," + item.position.Y);
                    sw.WriteLine(item.flipDirection);
                    sw.WriteLine((char)item.itemType);
                }
            }
        }
    }
}
