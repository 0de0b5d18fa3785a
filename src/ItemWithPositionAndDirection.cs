using System.Drawing;

namespace RiverRaidDesigner
{
    /// <summary>
    /// An item placed in the level: its type, its signed offset from the center and level Y,
    /// and whether it faces the other way.
    /// </summary>
    public class ItemWithPositionAndDirection
    {
        public Items itemType;
        public Point position;
        public bool flipDirection;

        public ItemWithPositionAndDirection(Items itemType, Point position, bool flipDirection)
        {
            this.itemType = itemType;
            this.position = position;
            this.flipDirection = flipDirection;
        }
    }
}
