/*
 * Fills one history row: setting News tints the background by priority and writes localised text,
 * which is rewritten whenever the language changes.
 */
using UnityEngine;

public class NewsHistoryObject : MonoBehaviour
{
    public UILabel       newsText;
    public UILabel       dateText;
    public UISprite      backgroundSprite;
    public bool          empty = true;

    private IGame.NewsItem news;
    public IGame.NewsItem News
    {
        get
        {
            return news;
        }
        set
        {
            news = value;
            // Priorities 1 to 4 pick colours 0 to 3, so priority 3 gives the red tint; anything
            // else, say 7, is stored as 0 and falls back to the first colour.
            if (news.priority < 1 || news.priority > priorityColors.Length)
            {
                news.priority = 0;
            }
            backgroundSprite.color = priorityColors[news.priority - 1 < 0 ? 0 : news.priority - 1];

            ChangeLanguage();
        }
    }

    private Color[] priorityColors = { new Color(1, 1, 1, 0.68f), new Color(0.96f, 1, 0.39f, 0.68f), new Color(0.67f, 0.10f, 0.07f, 0.68f), new Color(0.47f, 0.61f, 0.68f, 0.68f) };

    public void Awake()
    {
        // Paired with the unsubscribe in OnDestroy so a destroyed row no longer receives language
        // events.
        CLocalisationManager.languageChangeEvent += ChangeLanguage;
    }

    public void OnDestroy()
    {
        CLocalisationManager.languageChangeEvent -= ChangeLanguage;
    }

    void ChangeLanguage(string language = null, string code = null)
    {
        // Rows with no item yet skip the update.
        if (news == null)
        {
            return;
        }
        newsText.text = CLocalisationManager.GetParameterisedText(News.news, News.diseases, News.countries);
    }
}
