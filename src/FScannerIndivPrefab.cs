using UnityEngine.UI;
using UnityEngine;

public class FScannerIndivPrefab : FContentPrefab
{
    public Animator barres;
    public ActionsF linkedAction;
    public void StopAnim() { barres.Play("scannerIndiv_Idle", -1, 0f); }
    public FScannerIndivPrefab() : base() { }
    /// <summary>
    /// Notifies the linked action before closing the panel.
    /// </summary>
    public void OnCompleteAnim() { linkedAction.OnCompleteScannerIndiv(); logicAction.fermer(); }
    public void SetLinkedAction(ActionsF f) { linkedAction = f; }
    /// <summary>
    /// Normalized time 1 starts the Loading state at its end, and 0 from its start; layer -1 plays
    /// on the first layer holding that state.
    /// </summary>
    public void StartAnim(bool direct = false) { if (direct) { barres.Play("scannerIndiv_Loading", -1, 1f); } else { barres.Play("scannerIndiv_Loading", -1, 0f); } }
}
