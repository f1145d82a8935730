using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using WinControls;
using Object = UnityEngine.Object;

// The input lines on the interface: "click NAME" taps a button as NGUI does, "type TEXT" fills the shown
// text box, "screen" prints what shows, "answer N" chooses a command of the message box that waits.
public static class Ui
{
    const float FrameTime = 1f / 30f;

    // NAME: a button's or toggle's object name (with or without "Button"), its caption, a command of the
    // waiting message box, or "Panel/NAME" for one under that panel.
    public static void Click(string name)
    {
        MessageBox box = MessageBox.Shown.LastOrDefault();
        MessageBox.Command command = box == null ? null : box.Commands.FirstOrDefault(c => Same(c.Label, name));
        if (command != null)
        {
            InFrame(() => box.Choose(command));
            return;
        }
        string[] parts = name.Split(new[] { '/' }, 2);
        GameObject under = parts.Length == 2 ? Object.FindObjectsOfType<Transform>().Select(t => t.gameObject).FirstOrDefault(go => Same(PanelName(go), parts[0])) : null;
        IEnumerable<UIWidgetContainer> buttons = under != null ? under.GetComponentsInChildren<UIWidgetContainer>() : Object.FindObjectsOfType<UIWidgetContainer>();
        string wanted = parts[parts.Length - 1];
        List<UIWidgetContainer> found = buttons.Where(b => (b is UIButton || b is UIToggle) && (Same(b.name, wanted) || Same(b.name, wanted + "Button")
            || b.GetComponentsInChildren<UILabel>().Any(l => Same(l.text, wanted)))).ToList();
        UIWidgetContainer target = found.FirstOrDefault(Shown) ?? found.FirstOrDefault();
        if (target == null)
        {
            Console.WriteLine("Nothing to click: " + name);
            return;
        }
        InFrame(() => UICamera.Notify(target.gameObject, "OnClick", null));
        EngineHost.RunFor(0.5f, FrameTime);
    }

    // The shown text box takes TEXT as typed (nothing clears it).
    public static void Type(string text)
    {
        UIInput box = Object.FindObjectsOfType<UIInput>().FirstOrDefault(i => i.gameObject.activeInHierarchy);
        if (box == null)
        {
            Console.WriteLine("No text box shows.");
            return;
        }
        InFrame(() => box.value = text);
    }

    public static void Answer(string number)
    {
        MessageBox box = MessageBox.Shown.LastOrDefault();
        int n;
        if (box == null || !int.TryParse(number, out n) || n < 1 || n > box.Commands.Length)
        {
            Console.WriteLine(box == null ? "No message box waits." : "Usage: answer 1.." + box.Commands.Length);
            return;
        }
        InFrame(() => box.Choose(box.Commands[n - 1]));
    }

    // Each shown panel with its buttons ([caption], toggles with their state) and the text of its visible labels,
    // then the message boxes that wait.
    public static void Print()
    {
        List<string> lines = new List<string>();
        foreach (Transform root in Object.FindObjectsOfType<Transform>().Where(t => t.parent == null))
        {
            Print(root, null, lines);
        }
        foreach (MessageBox box in MessageBox.Shown)
        {
            lines.Add("message box: " + box.Title + " - " + box.Text + " "
                + string.Join(" ", box.Commands.Select((c, i) => "[" + (i + 1) + " " + c.Label + "]")));
        }
        Console.WriteLine(lines.Count == 0 ? "(nothing shows)" : string.Join("\n", lines.Where(l => l != null)));
    }

    static void Print(Transform t, List<string> panel, List<string> lines)
    {
        if (!t.gameObject.activeInHierarchy)
        {
            return;
        }
        UIPanel uiPanel = t.GetComponent<UIPanel>();
        bool shown = uiPanel != null && uiPanel.finalAlpha > 0.001f;
        int line = lines.Count;
        if (shown)
        {
            panel = new List<string>();
            lines.Add(null);
        }
        UILabel label = t.GetComponent<UILabel>();
        if (panel != null && label != null && label.isVisible && label.text.Trim() != "")
        {
            UIToggle toggle = t.parent == null ? null : t.parent.GetComponent<UIToggle>();
            bool button = t.parent != null && t.parent.GetComponent<UIButton>() != null;
            panel.Add(toggle != null ? "[" + label.text + ": " + (toggle.value ? "on" : "off") + "]" : button ? "[" + label.text + "]" : label.text.Replace("\n", " "));
        }
        foreach (Transform child in t)
        {
            Print(child, panel, lines);
        }
        if (shown && (panel.Count > 0 || t.GetComponent<PMPanel>() != null))
        {
            lines[line] = "panel " + PanelName(t.gameObject) + ": " + string.Join("  ", panel);
        }
    }

    // As NGUI's camera does, the tap (or the answer) happens in the next frame's Update.
    static void InFrame(Action action)
    {
        if (Tapper.Instance == null)
        {
            Tapper.Instance = new GameObject("PlayerInput").AddComponent<Tapper>();
            EngineHost.Frame(FrameTime);
        }
        Tapper.Instance.pending = action;
        EngineHost.Frame(FrameTime);
    }

    class Tapper : MonoBehaviour
    {
        public static Tapper Instance;
        public Action pending;

        void Update()
        {
            Action action = pending;
            pending = null;
            if (action != null)
            {
                action();
            }
        }
    }

    static string PanelName(GameObject go)
    {
        PMPanel panel = go.GetComponent<PMPanel>();
        return panel != null ? panel.panelName : go.name;
    }

    static bool Shown(UIWidgetContainer button)
    {
        return button.GetComponentsInChildren<UILabel>().Any(l => l.isVisible);
    }

    static bool Same(string a, string b)
    {
        return string.Equals(a == null ? null : a.Trim(), b, StringComparison.OrdinalIgnoreCase);
    }
}
