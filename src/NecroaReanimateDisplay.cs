/*
 * Pools floating number displays in a static list that all instances share. CreateDisplay takes
 * the oldest pooled display or returns null, and StartDisplay shows it at a position for 1.5
 * seconds. Update then fades it during the last half second, moves it along -z and hands it back
 * through BufferDisplay.
 */
using UnityEngine;
using System.Collections.Generic;
public partial class NecroaReanimateDisplay : ScaleObject 
{
    public UIPanel panel;
    public UILabel number;
    static List<NecroaReanimateDisplay> displayBuffer = new List<NecroaReanimateDisplay>();
    float timer;
    /// <summary>
    /// Nothing is instantiated here, so callers must handle the null returned when the pool is
    /// empty.
    /// </summary>
    public static NecroaReanimateDisplay CreateDisplay()
    {
        if (displayBuffer.Count > 0)
        {
            NecroaReanimateDisplay temp = displayBuffer[0];
            displayBuffer.RemoveAt(0);
            return temp;
        }
        return null;
    }

    public static void BufferDisplay(NecroaReanimateDisplay display)
    {
        display.panel.alpha = 0;
        display.enabled = false;
        display.gameObject.SetActive(false);
        displayBuffer.Add(display);
    }

    public void StartDisplay(long num,Vector3 pos)
    {
        transform.position = pos;
        number.text = num.ToString();
        timer = 1.5f;
        panel.alpha = 1;
        enabled = true;
        gameObject.SetActive(true);    
    }

    void Update()
    {
        timer -= Time.deltaTime;
        if (timer <= 0)
        {
            BufferDisplay(this);
        }
        else
        {
            if (timer < 0.5f)
            {
                // With 0.25 s left, alpha is 0.25 / 0.5 = 0.5, and it falls linearly to 0.
                panel.alpha = timer / 0.5f;
            }
            Vector3 pos = transform.position;
            pos.z -= Time.deltaTime;
            transform.position = pos;
        }    
    }
}
