// Stand-in for the namespace of the game that plays these levels, a separate program that Items.cs
// imports. Nothing in it is used; it is here so Items.cs compiles.
namespace RiverRaid_v2
{
}
