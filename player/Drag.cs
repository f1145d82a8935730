using System;
using System.Globalization;
using System.Linq;
using UnityEngine;

// The input line "drag NAME DX DY": a finger pressed on the shown object NAME (its name or its label's
// text) moves by (DX, DY) screen points and lifts, as NGUI's camera tells it (OnPress, OnDrag, OnPress).
// "swipe NAME X Y": a finger pressed on the map object NAME as "screen" shows it (a bubble) moves over
// a second to the screen point X Y and lifts, as the map reads the mouse.
public static class Drag
{
    public static void Swipe(string line)
    {
        string[] words = line.Trim().Split(' ', StringSplitOptions.RemoveEmptyEntries);
        float x, y;
        if (words.Length < 4 || !float.TryParse(words[words.Length - 2], NumberStyles.Float, CultureInfo.InvariantCulture, out x)
            || !float.TryParse(words[words.Length - 1], NumberStyles.Float, CultureInfo.InvariantCulture, out y))
        {
            Console.WriteLine("Usage: swipe NAME X Y");
            return;
        }
        string name = string.Join(" ", words, 1, words.Length - 3);
        UILabel label = UnityEngine.Object.FindObjectsOfType<UILabel>().FirstOrDefault(l => l.isVisible && string.Equals(l.text, name, StringComparison.OrdinalIgnoreCase));
        if (label == null || Camera.main == null)
        {
            Console.WriteLine("Nothing to swipe: " + name);
            return;
        }
        Vector3 from = Camera.main.WorldToScreenPoint(label.transform.parent.position);
        EngineHost.Drag(new Vector2(from.x, from.y), new Vector2(x, y), 30);
        EngineHost.RunFor(1.5f, 1f / 30f);
    }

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
