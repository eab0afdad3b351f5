/*
 * Bare ActionsF subclass constructed at zero position and size, named "unnamed".
 */
using UnityEngine;
using UnityEngine.UI;

public class ActionsTemplate : ActionsF
{
    public ActionsTemplate() : base(0, 0, "unnamed", false, 0, 0) { }
}
