// Stand-in for NGUI's UIInput: a text field whose value passes onValidate and characterLimit, with onChange.
using System.Collections.Generic;
using System.Text;
using UnityEngine;

public class UIInput : MonoBehaviour
{
    public delegate char OnValidate(string text, int charIndex, char addedChar);

    public static UIInput current;

    public UILabel label;
    public int characterLimit;
    public OnValidate onValidate;
    public List<EventDelegate> onChange = new List<EventDelegate>();
    public string defaultText = "";
    string mValue = "";

    /// <summary>
    /// A new value runs onChange and shows in the label (defaultText when empty).
    /// </summary>
    public string value
    {
        get { return mValue; }
        set
        {
            value = Validate(value);
            if (mValue == value) return;
            mValue = value;
            if (label != null) label.text = string.IsNullOrEmpty(mValue) ? defaultText : mValue;
            if (current == null)
            {
                current = this;
                EventDelegate.Execute(onChange);
                current = null;
            }
        }
    }

    /// <summary>
    /// Each character goes through onValidate (a 0 drops it); the result is cut to characterLimit
    /// when that is above 0.
    /// </summary>
    string Validate(string val)
    {
        if (string.IsNullOrEmpty(val)) return "";
        StringBuilder sb = new StringBuilder(val.Length);
        foreach (char ch in val)
        {
            char c = onValidate != null ? onValidate(sb.ToString(), sb.Length, ch) : ch;
            if (c != 0) sb.Append(c);
        }
        if (characterLimit > 0 && sb.Length > characterLimit) sb.Length = characterLimit;
        return sb.ToString();
    }
}
