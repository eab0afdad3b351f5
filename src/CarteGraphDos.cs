/*
 * Declares an empty Unity component with no fields or methods.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Events;
using Pathfinding;
using UnityEngine.SceneManagement;

public class CarteGraphDos : MonoBehaviour {



}
