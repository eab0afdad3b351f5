using UnityEngine;
using UnityEngine.EventSystems;

/// <summary>
/// Drags its window with the pointer and keeps it inside the windows container. A window turned a
/// quarter (isRotated) takes its width as height when kept inside, and the windows whose size
/// changes while turned call the ClampFix methods to be put back inside. A drag starts and ends with
/// its window's own drag steps (brought to the front first).
/// </summary>
public class DragPanel : MonoBehaviour, IBeginDragHandler, IDragHandler, IEndDragHandler
{
	public bool isRotated;

	public void OnBeginDrag(PointerEventData data)
	{
		GetComponent<Fenetre>().startDragging();
	}

	public void OnEndDrag(PointerEventData data)
	{
		GetComponent<Fenetre>().stopDragging();
	}

	public void OnDrag(PointerEventData data)
	{
		// The pointer moves in screen pixels; the parent's scale turns them into local units.
		Vector3 decalage = data.delta / transform.parent.lossyScale.x;
		transform.localPosition += decalage;
		garderDansConteneur();
	}

	/// <summary>
	/// Keeps the whole window (pivot at its centre) inside the parent rect.
	/// </summary>
	void garderDansConteneur()
	{
		RectTransform panneau = (RectTransform)transform;
		Rect zone = ((RectTransform)transform.parent).rect;
		Vector2 taille = Vector2.Scale(panneau.rect.size, panneau.localScale);
		if (isRotated)
		{
			taille = new Vector2(taille.y, taille.x);
		}
		Vector3 pos = panneau.localPosition;
		pos.x = Mathf.Clamp(pos.x, zone.xMin + taille.x / 2f, zone.xMax - taille.x / 2f);
		pos.y = Mathf.Clamp(pos.y, zone.yMin + taille.y / 2f, zone.yMax - taille.y / 2f);
		panneau.localPosition = pos;
	}

	public void minimizeRotateClampFix()
	{
		garderDansConteneur();
	}

	public void maximizeRotateClampFix(bool tailleReduite)
	{
		garderDansConteneur();
	}

	public void reductionClampFix()
	{
		garderDansConteneur();
	}

	public void agrandissementClampFix()
	{
		garderDansConteneur();
	}

	public void recalerRotation()
	{
		garderDansConteneur();
	}

	public void resetLerp(bool tailleReduite)
	{
		garderDansConteneur();
	}

	/// <summary>
	/// Puts the window back in the middle of its container.
	/// </summary>
	public void recentrer()
	{
		transform.localPosition = Vector3.zero;
	}
}
