/*
 * Reveals a set of decrypt cases and then unlocks them according to decryptageTaux. appearCall
 * zooms and fades in the container, shuffles the cases and copies them into three work lists, then
 * starts startAppear. That coroutine reveals random cases one by one. Once none remain, Update
 * turns cases to unlocked or unlocking by their shuffled position.
 */
#pragma warning disable CS0108 // 'member' hides inherited member; missing new keyword
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

using DG.Tweening;
public class FJournalDecryptPrefab : FContentPrefab
{

    /// <summary>
    /// Must carry a CanvasGroup, since appearCall fades it through GetComponent.
    /// </summary>
    public GameObject ensemble;

    public List<Animator> caseDecryptList = new List<Animator>();

    [HideInInspector]
    public List<Animator> caseDecryptListToActivate = new List<Animator>();
    [HideInInspector]
    public List<Animator> caseDecryptListToUnlock = new List<Animator>();
    [HideInInspector]
    public List<Animator> caseDecryptListToUnlocking = new List<Animator>();
    public int decryptageTaux;
    /// <summary>
    /// Update overwrites this with 2.83 on every unpaused frame, so the 2.8 default only holds
    /// until then.
    /// </summary>
    public float eachC = 2.8f;

    void Start()
    {
        foreach (Animator currenniya in caseDecryptList)
        {
            currenniya.Play("decryptCase_Init");
        }
    }

    public void appearCall()
    {
        foreach (Animator currenniya in caseDecryptList)
        {
            currenniya.Play("decryptCase_Init");
        }

        // The container starts at double size and invisible, then shrinks to normal over 4 seconds
        // and fades in over 3.5.
        ensemble.transform.localScale = Vector3.one*2;
        ensemble.GetComponent<CanvasGroup>().alpha = 0;
        ensemble.transform.DOScale(Vector3.one,4);
        ensemble.GetComponent<CanvasGroup>().DOFade(1, 3.5f);
        // Each slot swaps with a random slot at or after it, so the reveal and unlock order
        // changes on every call.
        for (int i = 0; i < caseDecryptList.Count; i++)
        {
            Animator temp = caseDecryptList[i];
            int randomIndex = UnityEngine.Random.Range(i, caseDecryptList.Count);
            caseDecryptList[i] = caseDecryptList[randomIndex];
            caseDecryptList[randomIndex] = temp;
        }
        foreach (Animator currenniya in caseDecryptList)
        {
            caseDecryptListToActivate.Add(currenniya);
            caseDecryptListToUnlock.Add(currenniya);
            caseDecryptListToUnlocking.Add(currenniya);
        }
        StartCoroutine(startAppear());
    }
    public IEnumerator startAppear()
    {
        // Ends early if the window closes, and while paused it only waits a frame.
        while (caseDecryptListToActivate.Count > 0 && logicAction.IsOpen(false))
        {
            if (!VarG.modePause)
            {
                int index = UnityEngine.Random.Range(0, caseDecryptListToActivate.Count - 1);
                caseDecryptListToActivate[index].Play("decryptCase_Appear");
                caseDecryptListToActivate.RemoveAt(index);
                // Cases are revealed 0.1 s apart when IsOpen(true) holds, otherwise 0.4 s apart.
                if (logicAction.IsOpen(true))
                yield return new WaitForSeconds(0.1f);
                else
                    yield return new WaitForSeconds(0.4f);
            }
            else
                yield return null;
        }
    }

    void Update()
    {

        if (!VarG.modePause && !RAZ.restarting)
        {
            eachC = 2.83f;
            if (caseDecryptListToActivate.Count == 0 && caseDecryptListToUnlocking.Count != 0)
            {
                float num32 = 0;
                foreach (Animator currenniya in caseDecryptList)
                {
                    // The case at position n unlocks when n*eachC is below decryptageTaux, or
                    // shows as unlocking up to twice that. With decryptageTaux 10, cases 0–3 (up
                    // to 8.49) unlock and cases 4–7 (up to 19.81) show as unlocking.
                    if (num32 * eachC < decryptageTaux)
                    {
                        if (caseDecryptListToUnlock.Contains(currenniya))
                        {
                            currenniya.Play("decryptCase_Unlocked");
                            logicAction.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonjournalFranzDecrypt_unlockCadenas);
                            // Removing the case keeps its animation and sound from repeating on
                            // later frames.
                            caseDecryptListToUnlock.Remove(currenniya);
                        }

                    }
                    else if (num32 * eachC <= decryptageTaux * 2)
                    {
                        if (caseDecryptListToUnlocking.Contains(currenniya))
                        {
                            logicAction.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonjournalFranzDecrypt_unlockCadenas2);
                            currenniya.Play("decryptCase_Unlocking");
                            caseDecryptListToUnlocking.Remove(currenniya);
                        }
                    }
                    num32++;
                }

            }

        }
    }
}
