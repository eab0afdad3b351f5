/*
 * Keeps the ActionsF and parent transform handed to it by one of the origin setters, and uses that
 * parent for two jobs. Show and hide calls act only when the stored parent is the transform of the
 * static telephone graph. Reparenting calls move the object back under the stored parent and do
 * nothing while no parent is stored. The setters must run first.
 */
using UnityEngine;

public class Annexe : MonoBehaviour
{
    public GameObject objectMove;
    public Animator anim;

    public ActionsF af;

    /// <summary>
    /// Compared by reference with the graph transform, so it decides which objects answer the show
    /// and hide calls.
    /// </summary>
    public Transform originalGameParent;

    public void activateOnGraph()
    {
        // Objects whose origin is elsewhere keep their current active state.
        if (originalGameParent == ActionsF.telephone.graph.transform)
        {
            gameObject.SetActive(true);
        }
    }

    public void hideOnGraph()
    {
        if (originalGameParent == ActionsF.telephone.graph.transform)
        {
            gameObject.SetActive(false);
        }
    }

    public void showOnGraph()
    {
        if (originalGameParent == ActionsF.telephone.graph.transform)
        {
            gameObject.SetActive(true);
        }
    }

    void idle()
    {
        
    }

    public void desactivateGameObject()
    {
        if (originalGameParent == ActionsF.telephone.graph.transform) { 
        gameObject.SetActive(false);
        }
    }

    void returnToOriginalParent()
    {
        if (originalGameParent != null)
        {
            // Passing true keeps the world position, rotation and scale, and Unity recomputes the
            // local values against the parent.
            gameObject.transform.SetParent(originalGameParent, true);
        }
    }

    public void setOrigin(ActionsF AF, Transform GameParent)
    {
        af = AF;

        originalGameParent = GameParent;
    }

    public void enableOnGraph()
    {
        if (originalGameParent == ActionsF.telephone.graph.transform)
        {
            gameObject.SetActive(true);
        }
    }

    public void initOrigins(ActionsF AF, Transform GameParent)
    {
        af = AF;

        originalGameParent = GameParent;
    }

    public void setOrigins(ActionsF AF, Transform GameParent)
    {
        af = AF;

        originalGameParent = GameParent;
    }

    void resetToOriginalParent()
    {
        if (originalGameParent != null)
        {
            // Passing false keeps the local values, so the object takes the same offset under the
            // stored parent that it had under its previous one.
            gameObject.transform.SetParent(originalGameParent, false);
        }
    }

    void snapToOriginalParent()
    {
        if (originalGameParent != null)
        {
            gameObject.transform.SetParent(originalGameParent, false);
        }
    }

    public void displayOnGraph()
    {
        if (originalGameParent == ActionsF.telephone.graph.transform)
        {
            gameObject.SetActive(true);
        }
    }

    void restoreParent()
    {
        if (originalGameParent != null)
        {
            gameObject.transform.SetParent(originalGameParent, true);
        }
    }

    void reattachToOrigin()
    {
        if (originalGameParent != null)
        {
            gameObject.transform.SetParent(originalGameParent, true);
        }
    }

    public void assignOrigins(ActionsF AF, Transform GameParent)
    {
        af = AF;

        originalGameParent = GameParent;
    }

    public void callSoundFromAnim()
    {
        // Objects whose origins were never set play no sound; the clip comes from the shared
        // BanqueSonore instance.
        if(af != null)
        {
            af.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonAnnexe);
        }
    }

    void Start()
    {
        
    }

    void backBehindBorders()
    {
            if (originalGameParent != null)
            {
                gameObject.transform.SetParent(originalGameParent, true);

            }
    }
        

    void wait()
    {
        
    }

    public void disableOnGraph()
    {
        if (originalGameParent == ActionsF.telephone.graph.transform)
        {
            // Same graph-only rule as hideOnGraph.
            gameObject.SetActive(false);
        }
    }

    void reparentLocally()
    {
        if (originalGameParent != null)
        {
            gameObject.transform.SetParent(originalGameParent, false);
        }
    }
}
