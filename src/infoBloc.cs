using UnityEngine;
using DarkTonic.MasterAudio;
using UnityEngine.UI;
using DG.Tweening;
using MEC;


/// <summary>
/// Empty, yet the MEC and MasterAudio usings still need those libraries to build.
/// </summary>
public class infoBloc : MonoBehaviour {
	
}
