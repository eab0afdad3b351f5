/*
 * Keeps every constructed ReadmeCategory in the static liste. Each gets an id equal to the list
 * count at construction, so ids run 0, 1, 2 in order. ClearAll destroys them and empties the list,
 * so later ids restart at 0.
 */
using System.Collections.Generic;
using UnityEngine;

public class ReadmeCategory : MonoBehaviour
{
    public int id;
    public string nom = string.Empty;
    public float savedYScroll = 1f;

    public ReadmeCategory()
    {
        id = liste.Count;
        savedYScroll = 1f;
        liste.Add(this);
    }

    public void SetName(string newName)
    {
        nom = newName;
    }

    public static void ClearAll()
    {
        foreach (var r in liste)
            Destroy(r);
        liste.Clear();
    }

    public static List<ReadmeCategory> liste = new List<ReadmeCategory>();
}
