using UnityEngine;

// How to play's pages (blank art with their number) in a row under its scroll view, which clips them to
// one page; after a drag the row springs to centre its nearest page.
public static class HowToPlayPages
{
    const float PageWidth = 1260f;

    public static void Build(HowToPlayMenuController howToPlay)
    {
        bool wire = EngineHost.AutoWire;
        EngineHost.AutoWire = false;
        UIPanel clip = howToPlay.scrollview.gameObject.AddComponent<UIPanel>();
        clip.clipping = UIDrawCall.Clipping.SoftClip;
        clip.SetRect(0f, 0f, PageWidth, 720f);
        Transform row = howToPlay.centerOnChild.transform;
        row.SetParent(howToPlay.scrollview.transform, false);
        for (int i = 0; i < howToPlay.dotSprites.Length; i++)
        {
            GameObject page = Scenes.Child(row.gameObject, "Page" + (i + 1));
            page.transform.localPosition = new Vector3(PageWidth * i, 0f, 0f);
            page.AddComponent<UIWidget>().SetDimensions((int)PageWidth, 720);
            page.AddComponent<UIDragScrollView>();
            Scenes.Child(page, "Label").AddComponent<UILabel>().text = "Page " + (i + 1);
        }
        EngineHost.AutoWire = wire;
    }
}
