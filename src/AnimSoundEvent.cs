/*
 * Plays clips from a list by index through one of two audio sources on the linked content prefab,
 * chosen by which method is called.
 */
using UnityEngine;
using System.Collections.Generic;

public class AnimSoundEvent : MonoBehaviour {
    /// <summary>
    /// Must be assigned before any play method runs.
    /// </summary>
    public FContentPrefab ac;
	public List<AudioClip> liste = new List<AudioClip>();
    /// <summary>
    /// PlayOneShot lets the clip overlap anything already playing on that source; an i outside
    /// liste throws.
    /// </summary>
    public void playSound(int i)
    {
        ac.audioSources[0].PlayOneShot(liste[i]);
    }
    void Update () {
	
	}
    public void playSoundMain1(int i) {
        ac.audioSources[0].PlayOneShot(liste[i]);
    }
    public void playSoundMain2(int i) {
        ac.audioSources[0].PlayOneShot(liste[i]);
    }
    public void playSoundMain3(int i) {
        ac.audioSources[0].PlayOneShot(liste[i]);
    }
    public void playSoundMain4(int i) {
        ac.audioSources[0].PlayOneShot(liste[i]);
    }
    /// <summary>
    /// Alt methods use the second audio source, so ac.audioSources needs at least two entries.
    /// </summary>
    public void playSoundAlt1(int i) {
        ac.audioSources[1].PlayOneShot(liste[i]);
    }
    public void playSoundMain5(int i) {
        ac.audioSources[0].PlayOneShot(liste[i]);
    }
    public void playSoundAlt2(int i) {
        ac.audioSources[1].PlayOneShot(liste[i]);
    }
    public void playSoundAlt3(int i) {
        ac.audioSources[1].PlayOneShot(liste[i]);
    }
    public void playSoundAlt4(int i) {
        ac.audioSources[1].PlayOneShot(liste[i]);
    }
    public void playSoundAlt5(int i) {
        ac.audioSources[1].PlayOneShot(liste[i]);
    }
    public void playSoundMain6(int i) {
        ac.audioSources[0].PlayOneShot(liste[i]);
    }
}
