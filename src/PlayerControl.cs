using UnityEngine;

/// <summary>
/// Animates the player's model at the pace of its walk: the animation runs while the body moves
/// and holds still when it stops.
/// </summary>
public class PlayerControl : MonoBehaviour
{
	private Animator animator;
	private CharacterController controleur;

	void Awake()
	{
		controleur = GetComponent<CharacterController>();
	}

	/// <summary>
	/// Takes the animator of the model now worn; called after each model change.
	/// </summary>
	public void UpdateAnimator()
	{
		animator = GetComponentInChildren<Animator>();
	}

	void Update()
	{
		if (animator != null)
		{
			animator.speed = controleur.velocity.magnitude > 0.1f ? 1f : 0f;
		}
	}
}
