using System;
using DG.Tweening;
using UnityEngine;
using Random = UnityEngine.Random;

public class ModelTest : MonoBehaviour
{
    public Mesh SwapMesh;
    public SkinnedMeshRenderer skinned;
  private void Start()
  {
    // Assigning sharedMesh changes the asset used by every renderer sharing it; SwapMesh should
    // match the skeleton's bones.
    skinned.sharedMesh = SwapMesh;
  }
  // Update is called once per frame
  private void Update()
  {
  }
}
