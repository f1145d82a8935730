/*
 * Scrolls one news ticker entry. SetNewsItem writes the localised headline into the attached
 * label, places the label and enables the component so that Update slides it from startPoint to
 * endPoint. When the slide finishes, the component disables itself and raises OnFinishedMovement.
 * StopNewsItem cancels the entry and clears it, and the enabled flag doubles as the is-showing
 * state.
 */
using UnityEngine;

public class NewsItemObject : MonoBehaviour
{
	public delegate void OnFinishMovement();
	
	const float halfNewBoxSize = 332.0f;
	
	UILabel mpNewsTextLabel;
	
	public float offset = 000.0f;
	public float speed = 8000.0f;
	
	IGame.NewsItem mpNewsItem = null;
	
	public OnFinishMovement OnFinishedMovement;
	public bool IsDisplaying{get{return enabled;}}
	
	Vector3 endPoint;
	Vector3 startPoint;
	
	float mfFactor = 0.0f;
	
	public IGame.NewsItem NewsItemData{get{return mpNewsItem;}}
	
	// Use this for initialization
	void Awake ()
	{
		// Stays disabled so that Update moves nothing until SetNewsItem has supplied the text and
		// the end points.
		this.enabled = false;
		mpNewsTextLabel = this.GetComponent<UILabel>();
	}
	
	public void SetNewsItem(IGame.NewsItem news)
	{
		if(mpNewsTextLabel == null) 
		{
			mpNewsTextLabel = this.GetComponent<UILabel>();
			NGUITools.SetActive(mpNewsTextLabel.gameObject, true);
		}
		
		NGUITools.SetActive(mpNewsTextLabel.gameObject, true);
		 
		mpNewsItem = news;
		
		string myevolution = null;
		// %E becomes the name of the last techHistory entry when techEvolved is non-empty, and a
		// no-evolution text otherwise.
		if(news.disease != null && news.disease.techEvolved.Count > 0)
		{
			Technology lastevo = news.disease.GetTechnology(news.disease.techHistory[news.disease.techHistory.Count-1].id);
			myevolution = CLocalisationManager.GetText(lastevo.name, CLocalisationManager.ETextType.EAllText);
		}
		else
		{
			myevolution = CLocalisationManager.GetText("IG_No_Evolution", CLocalisationManager.ETextType.EAllText);
		}
	
		string news_string = CLocalisationManager.GetParameterisedText(mpNewsItem.news, news.diseases, news.countries);
		
		if(news.country != null) news_string = news_string.Replace("%C", CLocalisationManager.GetText(news.country.name, CLocalisationManager.ETextType.EAllText));
		if(news.disease != null) news_string = news_string.Replace("%D", news.disease.name);
			news_string = news_string.Replace("%E", CLocalisationManager.GetText(myevolution, CLocalisationManager.ETextType.EAllText));

		mpNewsTextLabel.enabled = true;
		mpNewsTextLabel.text = news_string;
	
		// Wider labels travel further left: a 500-wide label ends at x = -(332 + 500) = -832.
		endPoint = new Vector3(-(halfNewBoxSize+mpNewsTextLabel.localSize.x), 0, 0);
		startPoint = new Vector3(380, 0, 0);
		this.transform.localPosition = new Vector3(offset, 0, 0);
		
		this.enabled = true;
	}
	
	public void StopNewsItem()
	{
		this.enabled = false;
		if(mpNewsTextLabel != null) 
		{ 
			mpNewsTextLabel.text = ""; 
			mpNewsTextLabel.enabled = false;
			NGUITools.SetActive(mpNewsTextLabel.gameObject, false);
		}
		mpNewsItem = null;
		this.transform.localPosition = new Vector3(offset, 0, 0);
	}
	
	// Update is called once per frame
	void Update ()
	{
		// mfFactor carries over from its last value, and with that label a factor of 0.5 gives x =
		// 380 + 0.5 * (-832 - 380) = -226.
		float mfMove = speed*Time.fixedDeltaTime;
		mfFactor += mfMove;
		this.transform.localPosition = Vector3.Lerp(startPoint, endPoint, mfFactor);
		
		if(mfFactor >= 1.0f)
		{
			// The factor resets before the callback runs, so a handler that starts the next item
			// begins it from 0.
			mfFactor = 0.0f;
			this.enabled = false;
			
			if(OnFinishedMovement != null)
			{
				OnFinishedMovement();
			}
		}
	}

}
