using UnityEngine;
using System.Collections;
using System.Collections.Generic;

/// <summary>
/// This class takes care of poulating the NewsHistory UI panel with news history items
/// as they appear during the game.
/// </summary>
public class NewsHistory : MonoBehaviour
{
    public delegate void SetGuiAndInputDelegate(bool f);

    public GameObject    visuals;

    public GameObject    newsTemplate;
    public UIScrollView  scrollView;
    public UIGrid        newsGrid;
    public UIToggle      closeButton;

    private bool        mbIsDisplayingNews = false;

    /// <summary>
    /// Fixed pool of rows found under the grid, reused in a ring by AddNewsHistory.
    /// </summary>
    List<NewsHistoryObject> newsRows = new List<NewsHistoryObject>();
    private int         newsStoriesCount = 0;

    public NewsDateObject currentDate;
    private int         newsItemIndex = 0;

    public SetGuiAndInputDelegate OnGridFinished;
    static bool preparing = false;

    /// <summary>
    /// Use this for initialization
    /// </summary>
    void Awake ()
    {
        EventDelegate.Add(closeButton.onChange, Close);

        // Passing true also collects inactive rows, so the pool is every row placed under the
        // grid.
        foreach (NewsHistoryObject newsRow in newsGrid.GetComponentsInChildren(typeof(NewsHistoryObject), true))
        {
            newsRows.Add(newsRow);
            newsRow.gameObject.SetActive(false);
        }

        newsGrid.Reposition();

        scrollView.customMovement = new Vector2(0, 1);
    }

    /// <summary>
    /// Initialises this instance.
    /// </summary>
    public void Init()
    {
        mbIsDisplayingNews = false;
        visuals.SetActive(false);
    }

    /// <summary>
    /// Show this news history page
    /// </summary>
    public void Show(SetGuiAndInputDelegate of)
    {
        // The flag is static, so a Show made while any instance is still preparing is dropped
        // along with its callback.
        if(preparing)
            return;

        OnGridFinished = of;
        preparing = true;
        StartCoroutine(DelayShowNews());
    }

    IEnumerator DelayShowNews()
    {
        Vector3 originalPos = this.transform.position;
        // Parked far away while the grid is enabled and lays out, then moved back after the wait.
        this.transform.position = new Vector3(10000, 10000, 10000);
        newsGrid.enabled = true;
        visuals.SetActive(true);

        yield return new WaitForSeconds(0.25f);

        if(OnGridFinished != null)
            OnGridFinished(false);

        // Cleared so the callback runs only once per Show.
        OnGridFinished = null;

        // This fires onChange, but Close ignores a false value, so the reset does not close the
        // panel.
        closeButton.value = false;
        mbIsDisplayingNews = true;
        CGameManager.pauseNews = true;
        CGameManager.SetPaused(true, false);
        
        this.transform.position = originalPos;
        scrollView.ResetPosition();
        preparing = false;

        yield return null;
    }

    /// <summary>
    /// Close this news history page
    /// </summary>
    void Close()
    {
        // onChange fires on both transitions; only a change to true closes the panel.
        if(!closeButton.value)
            return;

        CGameManager.pauseNews = false;
        CGameManager.SetPaused(false, false);
        visuals.SetActive(false);
        mbIsDisplayingNews = false;

        CInterfaceManager.Instance.GameView.SetGUIandInputStateActive(true);
        Main.Instance.RunDeferredUnload(1, System.GCCollectionMode.Optimized, false);
    }

    /// <summary>
    /// Adds a news item to the news history.
    /// </summary>
    /// <param name="newItem">The <see cref="IGame.NewsItem"/> to add in to the history.</param>
    /// <param name="date">The <see cref="string"/> text representation of the date the item was created.</param>
    public void AddNewsHistory(IGame.NewsItem newItem, string date)
    {
        NewsHistoryObject newsElement;

        newsElement = newsRows[newsItemIndex];
        // Wraps to 0, so once every row has been used the oldest row is overwritten.
        newsItemIndex = ((newsItemIndex + 1) >= newsRows.Count) ? 0 : newsItemIndex + 1;

        newsElement.gameObject.SetActive(true);
        // Counts down: the first item is named "5000News_<date>", the next "4999News_<date>".
        newsElement.name = (5000 - newsStoriesCount).ToString() + "News_" + date;

        newsElement.News = newItem;
        newsElement.dateText.text = date;
        newsElement.empty = false;

        scrollView.ResetPosition();

        newsStoriesCount++;
    }

    public void CleanUp()
    {
        NewsHistoryObject newsElement;

        for (int n = 0; n < newsRows.Count; n++)
        {
            newsElement = newsRows[n];
            newsElement.gameObject.SetActive(false);
            newsElement.empty = true;
            newsElement.name = "NewsRowPrefab";
            newsElement.dateText.text = "";

            // Rows are destroyed, not just hidden, so the pool is empty afterwards.
            Destroy(newsElement.gameObject);
        }

        newsRows.Clear();

        newsStoriesCount = 0;
        newsItemIndex = 0;
    }

	void Update()
    {
        // Setting the toggle raises onChange, which runs Close.
        if (mbIsDisplayingNews && Input.GetKeyDown(KeyCode.Escape))
            closeButton.value = true;
    }
}
