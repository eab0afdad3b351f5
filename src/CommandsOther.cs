/*
 * Unity component part holding a static string-to-int dictionary.
 */
using UnityEngine;
using System.Collections.Generic;

public partial class CommandsOther : MonoBehaviour
{
    /// <summary>
    /// Static, so every instance shares one dictionary.
    /// </summary>
    private static Dictionary<string, int> commandLookup;
}
