/*
 * Parses a JSON string into five string fields matched by name with JsonUtility; absent keys leave
 * fields null.
 */
using UnityEngine;

[System.Serializable]
public class JsonObject
{
    public string id;
    public string numVersion;
    public string newsType;
    public string urlEN;
    public string urlFR;

    public static JsonObject CreateFromJSON(string jsonString)
    {
        return JsonUtility.FromJson<JsonObject>(jsonString);
    }
}
