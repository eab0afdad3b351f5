using UnityEngine;

/// <summary>
/// Empty Start and Update still let Unity call them each frame.
/// </summary>
public class MenuMaze : MonoBehaviour
{
    // Update is called once per frame
    private void Update()
    {
    }
  private void Start()
  {
  }
}
