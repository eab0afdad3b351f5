/*
 * Plays a language-specific voice clip with its subtitle. callVoice builds a clip name, finds it
 * in AudioClipList and hands off to suite, which plays it and shows the subtitle under the
 * unstripped name that stopVoice later uses to close the banner.
 */
using UnityEngine;
using System.Collections.Generic;

[RequireComponent(typeof(AudioSource))]
public class PlayVoice : MonoBehaviour {
	public string audioClipFileName = string.Empty;
	string originalName;
	public AudioSource audioSource;
	public List<AudioClip> AudioClipList = new List<AudioClip>();

	void suite() {
		// Just to try the audioClip file name
        if(audioSource.clip != null){
            audioSource.Play();
            SubtitleManager.display(originalName);
		}
		else
			Debug.LogError("Voice file not found : "+audioClipFileName);
	}

	public void callSubtitleOnly(string _subtitleFileName) {
		SubtitleManager.display(_subtitleFileName);
	}

	public void callVoice(string _voiceFileName) {
        Debug.Log("_voiceFileName " + _voiceFileName);
        // Example: "intro01" loses its last two characters, so with language "fr" the search looks
        // for "intro_FR"; names shorter than two characters throw here.
        Debug.Log("_voiceFileName removed " + _voiceFileName.Substring(0, _voiceFileName.Length - 2));
        originalName = _voiceFileName;
        if (VarG.langage == "fr")
        {
            audioClipFileName = originalName.Substring(0, _voiceFileName.Length - 2) + "_FR";
        }
        else
        {
            audioClipFileName = originalName.Substring(0, _voiceFileName.Length - 2) + "_EN";
        }

        audioSource.clip = null;

        // The second pass retries with the _EN suffix; if neither name matches, the clip stays
        // null and nothing plays or is logged.
        for (int i = 0; i < 2; i++)
        {
            foreach (AudioClip ac in AudioClipList)
            {
                if (ac.name == audioClipFileName)
                {
                    audioSource.clip = ac;
                    suite(); return;
                }
            }

            audioClipFileName = originalName.Substring(0, _voiceFileName.Length - 2) + "_EN";
        }
	}

	public void stopVoice() {
		if(!audioSource)
			return;
		
		audioSource.Stop();
		
		if(audioSource.clip != null) {
			SubtitleManager.stopSubtitleBanner(originalName);
			audioSource.clip = null;
		}
	}
}
