/*
 * Each frame, reads every pie slice's label percentage, hides labels of slices under 5%, and shows
 * an icon for slices above 15%, parented under that slice's label and placed opposite the label's
 * offset. Icons are taken in order, starting at index 0, or 4 when isSimian is set, one per slice.
 */
using UnityEngine;
using System.Collections.Generic;

public class PlaguePieChart : MonoBehaviour {
    public WMG_Pie_Graph pieChart;
    public List<UISprite> labelIcons;
    public float iconOffsetScale = 0.25f;
    public float labelOffsetScale = 0.45f;
    public bool moveLabel = false;
    public bool isSimian = false;
    private Vector3 initialLabelPosition;
    private int updateCount;
    void Start () {

    }

    void Awake () {
        if (pieChart == null) {
            pieChart = GetComponent<WMG_Pie_Graph>();
        }
    }

    void Update () {
        ManualUpdate ();
    }
    void OnEnable() {
        updateCount = 0;
    }

    void ManualUpdate() {
        int iconIndex = isSimian ? 4 : 0;
        if (pieChart == null)
        {
            pieChart = GetComponent<WMG_Pie_Graph>();
        }
        // Every icon is hidden first, so only icons matched to a large slice in this pass stay
        // visible.
        for (int i = 0; labelIcons != null && i < labelIcons.Count; ++i)
        {
            labelIcons[i].alpha = 0;
        }
        if (labelIcons != null && labelIcons.Count > 0)
        {
            for (int i = 0; i < pieChart.slices.Count; i++)
            {
                GameObject slice = pieChart.slices[i];
                WMG_Node wNode = slice.GetComponent<WMG_Node>();
                UILabel label = wNode.objectToLabel.GetComponent<UILabel>();
                decimal percentage = 0;
                // Trailing percent signs and spaces are stripped, so "12.5 %" becomes 12.5 and
                // then 0.125; if parsing fails, percentage is 0 and the slice counts as under 5%.
                decimal.TryParse(label.text.TrimEnd('%', ' '), out percentage);
				percentage /= 100;

                if (percentage < 0.05m)
                {
                    label.alpha = 0;

					labelIcons[iconIndex].alpha = 0;
                }
                else if (percentage > 0.05m && percentage <= 0.15m)
                {
                    label.alpha = 1;
					labelIcons[iconIndex].alpha = 0;
                }
                else
                {
                    label.alpha = 1;
                    labelIcons[iconIndex].depth = label.depth;
                    labelIcons[iconIndex].alpha = 1;

                    if (labelIcons[iconIndex].transform.parent != label.transform)
                    {
                        labelIcons[iconIndex].transform.parent = label.transform;
                    }

                    // moveLabel is cleared after one use, so only the first qualifying label is
                    // scaled toward the centre.
                    if (moveLabel)
                    {
						Vector3 labelTempPos = label.transform.localPosition;
						labelTempPos.Scale(new Vector3(labelOffsetScale, labelOffsetScale, 1));
						label.transform.localPosition = labelTempPos;
                        moveLabel = false;
                    }

					Vector3 tempPos = label.transform.localPosition;
					// The icon is now the label's child, so negating the scale mirrors it: a label
					// at (100,40) with 0.25 puts the icon at (-25,-10).
					tempPos.Scale(new Vector3(-iconOffsetScale, -iconOffsetScale, 1));
					labelIcons[iconIndex].transform.localPosition = tempPos;
                }
                // The index stops at the last icon, so extra slices reuse it.
                iconIndex = iconIndex + 1 > labelIcons.Count - 1 ? iconIndex : iconIndex + 1;
            }
        }
    }
}
