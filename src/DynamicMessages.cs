/// <summary>
/// Plain data holder for a news entry: id, reference number, title and content, icon, priority,
/// group and a popup flag.
/// </summary>
public class DynamicNewsItem
{
    public string id;
    public int reference;
    public string title;
    public string content;
    public bool popup;
    public string icon;
    public int priority;
    public string group;
    public string moreinfo;

    public DynamicNewsItem()
    {
    }
}
/// <summary>
/// Mirrors DynamicNewsItem field for field, as a separate type with no shared base.
/// </summary>
public class DynamicPopupItem
{
    public string id;
    public int reference;
    public string title;
    public string content;
    public bool popup;
    public string icon;
    public int priority;
    public string group;
    public string moreinfo;

    public DynamicPopupItem()
    {
    }
}
