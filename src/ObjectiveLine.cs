using UnityEngine;

public class ObjectiveLine : MonoBehaviour
{
    private LyokoGuide from;
    private LyokoElement to;
    public LineRenderer lr;
    public bool ModeObjectif;

    private Vector3 heightBonusTo = new Vector3(0, 0, 0);

    /// <summary>
    /// Clears the cached target so the next FixedUpdate sees a change, reads the guide's objectif
    /// and decides visibility; the line stays hidden until then.
    /// </summary>
    public void SetTarget(LyokoGuide _from = null)
    {
        from = _from;
        to = null;

        gameObject.SetActive(true);

        lr.enabled = false;
    }

    // Update is called once per frame
    void Update()
    {
       // Update only moves the two endpoints; FixedUpdate decides whether the line is visible, and
       // a null guide shuts the whole object off.
       if(from != null)
        {
            if(to != null)
            {
                //0 From
                //1 To
                lr.SetPosition(0, from.gameObject.transform.position);
                lr.SetPosition(1, to.gameObject.transform.position + heightBonusTo);
            } else
            {
                lr.enabled = false;
            }
        } else
        {
            SetNull();
        }
    }

    void FixedUpdate()
    {
        if (from != null)
        {
            LyokoGuide from_ = from;

            // The height offset is recomputed only when the objectif changes, for example 5 units
            // up for a Tour.
            if(from_.objectif != to)
            {
                to = from_.objectif;

                if(from_.objectif != null)
                {
                    if(to.elementType == ElementTypes.Tour)
                    {
                        heightBonusTo = new Vector3(0, 5, 0);
                    } else
                    {
                        heightBonusTo = new Vector3(0, 0, 0);
                    }

                    // The line shows only when target and guide report the same territory.
                    lr.enabled = to.GetTerritoire() == from_.GetTerritoire();
                } else
                {
                    lr.enabled = false;
                }
            } else
            {
                // With an unchanged target, visibility is rechecked every physics step, since
                // either territory may change.
                if(to != null && from_ != null)
                    lr.enabled = to.GetTerritoire() == from_.GetTerritoire();
            }
        }
    }

    public void SetNull ()
    {
        if (this.gameObject.activeSelf)
        {
            this.gameObject.SetActive(false);
        }
    }
}
