/*
 * Counts timer down each frame, shows it in a corner box, and loads LevelToLoad once it reaches
 * zero.
 */
using UnityEngine;

[System.Serializable] public class MoveSceneTimer : MonoBehaviour
{
    public float timer = 10;
    public string LevelToLoad = "";
    public virtual void Update ()
    {
        timer -= Time.deltaTime;
        if (timer <= 0)
        {
            Application.LoadLevel(LevelToLoad);
        }
    }

    public virtual void OnGUI ()
    {
        // The "0" format rounds, so 9.6 shows as 10.
        GUI.Box(new Rect(10, 10, 50, 20), timer.ToString("0"));
    }
}
