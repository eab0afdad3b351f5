/*
 * Logs a tick every 1.5 seconds in a coroutine while terminateAll stays true; the static Instance
 * lets other code restart it.
 */
using System.Collections;
using UnityEngine;

public class SimpleCoroutine : MonoBehaviour
{
    public bool terminateAll;
    public static SimpleCoroutine Instance;

    private void Start()
    {
        terminateAll = true;
        Instance = this;
        StartCoroutine(Ticking());
    }
    
    public static void RESTART_Coroutine()
    {
        // Needs Start to have set Instance first; each call adds another loop.
        Instance.StartCoroutine(Instance.Ticking());
    }
    
    public IEnumerator Ticking()
    {
        Debug.Log("=> startX");
        while(terminateAll)
        {
            Debug.Log("=> tickX");
            yield return new WaitForSeconds(1.5f);
        }
    }
}
