/*
 * Holds an Animator reference for the Kadikeon content screen and has no behaviour.
 */
using UnityEngine;

public class FKadikeonPrefab : FContentPrefab
{
    public Animator anim;

    public FKadikeonPrefab()
    {

    }
}
