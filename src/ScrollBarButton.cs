/*
 * Makes a button nudge a scroll bar by a step on each click, downward when isDown is set and
 * upward otherwise.
 */
using UnityEngine;

public class ScrollBarButton : MonoBehaviour
{
	public bool isDown = true;
	
	public UIButton button;
	public UIScrollBar scrollBar;
	
	float dir;
	
	void Awake()
	{
		button = GetComponent<UIButton>();
		
		if(scrollBar == null)
		{
			// When no bar is assigned, the first sibling that has a UIScrollBar is used.
			for(int a=0; a<transform.parent.childCount; ++a)
			{
				scrollBar = transform.parent.GetChild(a).GetComponent<UIScrollBar>();
				if(scrollBar != null) break;
			}
		}
		
		EventDelegate.Set(button.onClick, ScrollClick);
		
		dir = isDown? 1 : -1;
	}
	
	void ScrollClick()
	{
		if(scrollBar != null)
		{
			// Each click moves a tenth of the free track, so a bar size of 0.2 shifts the value by
			// 0.08.
			scrollBar.value += dir*(1-scrollBar.barSize)*0.1f;
		}
	}
}
