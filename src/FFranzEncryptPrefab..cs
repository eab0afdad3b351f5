/*
 * Holds an animator, a voice AudioSource and a PlayVoice reference, with no logic of its own.
 */
using UnityEngine;

public class FFranzEncryptPrefab :  FContentPrefab {

	public Animator 		animator;

	public AudioSource 		voiceAudioSource;
	public PlayVoice 		playVoice;

}
