using UnityEngine;

public class Lorrizo3D : MonoBehaviour
{
    public Animator head;
    
    /// <summary>
    /// Hands control back to the Lorrizo video diary, passing true to its continuation.
    /// </summary>
    public void afterIntro()
    {
        ActionsF.journalVideoLorrizo.callSuite(true);
    }
}
