using UnityEngine;

public class TerrainSurvol : MonoBehaviour
{
    // Start is called before the first frame update
    public void Start()
    {
        // Only rendering is disabled; collider and transform stay active for placement.
        this.GetComponent<MeshRenderer>().enabled = false;
    }
}
