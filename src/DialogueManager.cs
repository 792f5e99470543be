/*
 * Steps through nine subtitle lines on a growing timer and, while ShowSubtitle is set, copies the
 * line matching SubtitleCount into SubtitleText for OnGUI to draw. Update changes the count first
 * and then picks the line, so the box shows the new line on the same frame. The timer and count
 * keep advancing every frame even while subtitles are hidden.
 */
using UnityEngine;

[System.Serializable] public class DialogueManager : MonoBehaviour
{
    /// <summary>
    /// Holds the line being drawn; it is only overwritten and never cleared, so it keeps the last
    /// line after showing stops.
    /// </summary>
    public string SubtitleText = "";
    public string SubtitleText1 = "";
    public string SubtitleText2 = "";
    public string SubtitleText3 = "";
    public string SubtitleText4 = "";
    public string SubtitleText5 = "";
    public string SubtitleText6 = "";
    public string SubtitleText7 = "";
    public string SubtitleText8 = "";
    public string SubtitleText9 = "";
    public bool ShowSubtitle = false;
    public int SubtitleCount = 0;

    public float SecSubtitle = 1;
    public float SubTimer = 0;
    public virtual void Update ()
    {
        if (SubTimer > 0)
        {
            SubTimer -= Time.deltaTime;
        }
        // When the timer runs out, the next line starts and stays up for as many seconds as its
        // number. With SubtitleCount at 0 at start, the first frame moves to line 1 for 1 s,
        // then line 2 for 2 s.
        if (SubTimer <= 0)
        {
            SubtitleCount++;
            SubTimer = SubtitleCount;
        }
        if (ShowSubtitle)
        {
            // Only one of these checks can match per frame, because the count does not change
            // between them until the final branch.
            if ((SubtitleCount == 1))
            {
                SubtitleText = SubtitleText1;
                WaitSec();
            }
            if ((SubtitleCount == 2))
            {
                SubtitleText = SubtitleText2;
                WaitSec();
            }
            if ((SubtitleCount == 3))
            {
                SubtitleText = SubtitleText3;
                WaitSec();
            }
            if ((SubtitleCount == 4))
            {
                SubtitleText = SubtitleText4;
                WaitSec();
            }
            if ((SubtitleCount == 5))
            {
                SubtitleText = SubtitleText5;
                WaitSec();
            }
            if ((SubtitleCount == 6))
            {
                SubtitleText = SubtitleText6;
                WaitSec();
            }
            if ((SubtitleCount == 7))
            {
                SubtitleText = SubtitleText7;
                WaitSec();
            }
            if ((SubtitleCount == 8))
            {
                SubtitleText = SubtitleText8;
                WaitSec();
            }
            if ((SubtitleCount == 9))
            {
                SubtitleText = SubtitleText9;
                WaitSec();
            }
            // Ten or more ends the sequence by pinning the count at 10 and hiding the box; because
            // the count only grows, setting ShowSubtitle again later is turned off on the next
            // Update.
            if ((SubtitleCount >= 10))
            {
                SubtitleCount = 10;
                ShowSubtitle = false;
            }
        }
    }

    public virtual void WaitSec ()
    {
    }

    public virtual void OnGUI ()
    {
        if (ShowSubtitle)
        {
            GUI.Box(new Rect(150, 320, 600, 100), SubtitleText);
        }
    }
}
