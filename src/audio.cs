/*
 * Plays the attached AudioSource on start, then replays it delayed by 44100 samples.
 */
using UnityEngine;

[System.Serializable] public class audio : MonoBehaviour
{
    public virtual void  Start  () {
        var audio = (AudioSource) GetComponent(typeof(AudioSource));
        audio.Play();
        audio.Play(44100);
    }
}
