using System;
using System.Globalization;
using System.Linq;
using UnityEngine;

// The input line "drag NAME DX DY": a finger pressed on the shown object NAME (its name or its label's
// text) moves by (DX, DY) screen points and lifts, as NGUI's camera tells it (OnPress, OnDrag, OnPress).
public static class Drag
{
    public static void Run(string line)
    {
        string[] words = line.Trim().Split(' ', StringSplitOptions.RemoveEmptyEntries);
        float dx, dy;
        if (words.Length < 4 || !float.TryParse(words[words.Length - 2], NumberStyles.Float, CultureInfo.InvariantCulture, out dx)
            || !float.TryParse(words[words.Length - 1], NumberStyles.Float, CultureInfo.InvariantCulture, out dy))
        {
            Console.WriteLine("Usage: drag NAME DX DY");
            return;
        }
        string name = string.Join(" ", words, 1, words.Length - 3);
        UIWidget target = UnityEngine.Object.FindObjectsOfType<UIWidget>().FirstOrDefault(w => w.isVisible
            && (string.Equals(w.name, name, StringComparison.OrdinalIgnoreCase) || (w is UILabel && string.Equals(((UILabel)w).text, name, StringComparison.OrdinalIgnoreCase))));
        if (target == null)
        {
            Console.WriteLine("Nothing to drag: " + name);
            return;
        }
        GameObject go = target.GetComponent<UIDragScrollView>() != null || target.transform.parent == null ? target.gameObject : target.transform.parent.gameObject;
        UICamera.currentTouch = new UICamera.MouseOrTouch { current = go, pressed = go, delta = new Vector2(dx, dy) };
        UICamera.Notify(go, "OnPress", true);
        UICamera.Notify(go, "OnDrag", UICamera.currentTouch.delta);
        UICamera.Notify(go, "OnPress", false);
        UICamera.currentTouch = null;
        EngineHost.RunFor(1f, 1f / 30f);
    }
}
