/*
 * Shows this maze move button's highlight only while its assigned action matches the selected one;
 * hidden at start.
 */
using UnityEngine;
using UnityEngine.UI;

public class BtnMaze : MonoBehaviour {
    public GameObject btn;

    public Image highlightSelected;

    public MazeMoveAction mazeAction;

    void Start() {
        highlightSelected.enabled = false;
    }

    public void UpdateHighlight(MazeMoveAction ma) {
        highlightSelected.enabled = mazeAction == ma;
    }
}
