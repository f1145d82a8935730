/*
 * Shows a border icon and a closed marker, and the marker appears only while the border is both
 * visible and not open.
 */
using UnityEngine;

public partial class CountryBorder : MonoBehaviour
{

    public UISprite boarderIcon;
    public UISprite boarderClosed;
	public void SetBorderVisable(bool isVisable, bool isOpen)
    {
        mbVisable = isVisable;
        boarderIcon.gameObject.SetActive(mbVisable);
        boarderClosed.gameObject.SetActive(!isOpen && mbVisable);
    }


    public void SetBorderState(bool isOpen)
    {
        // Relies on the visibility stored by SetBorderVisable. Until that call mbVisable is false,
        // so the marker stays hidden.
        boarderClosed.gameObject.SetActive(!isOpen && mbVisable);
    }
    bool mbVisable;
}
