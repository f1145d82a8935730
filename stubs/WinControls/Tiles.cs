// Stands in for the WinControls plug-in's Tiles: the live tile's lines go to the log.
using UnityEngine;

namespace WinControls
{
    public class Tiles
    {
        public static void UpdateTile(string[] lines)
        {
            Debug.Log("Tile: " + string.Join(" | ", lines));
        }
    }
}
