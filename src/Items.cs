/*
 * Enumerates seven item kinds, numbered zero through six in declaration order.
 */
using System.Windows.Forms;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using RiverRaid_v2;

namespace RiverRaidDesigner
{
	public enum Items
	{
		Fuel,
		Ship,
		Heli,
		House,
		Tree,
		Bridge,
		Jet
	}
}
