/*
 * On Start, sets the stopFollow label to the text MSG.getWord returns for "stopFollow".
 */
using UnityEngine;
using UnityEngine.UI;


public class PhoneStopFollowBloc : MonoBehaviour
{
	public Text stopFollow;
	public PhoneFollowerButton buttonStopFollow;

	void Start()
	{
		stopFollow.text = MSG.getWord("stopFollow");
	}
}
