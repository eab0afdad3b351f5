/*
 * Runs an elevator that carries LyokoGuide objects between a primary and a secondary position,
 * using a polling coroutine and animator states. ShouldTheElevatorMove scans the global guide list
 * every 1.5 to 3 seconds. When guides wait inside, or a guide calls the elevator from far away, it
 * calls MoveToInvertPosition, which sets status to isMoving and plays a move animation, and that
 * status ends the polling loop. When a move ends, the AnmEvent handlers record the new position,
 * and Manage_LGinside releases the guides parented under objectiveTarget and starts polling again.
 * Two static slots hold the instances registered as the dome and garage elevators.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Inherits elementType and nomTraduit from LyokoElement; the initialising overrides branch on
/// elementType to choose a static slot and an animator state.
/// </summary>
public class CarthageAscenseur : LyokoElement
{
	public void __BB_OBFUSCATOR_35()
	{
		// Same steps as AnmEvent_EndMoveToPrimary: the status must leave isMoving before
		// Manage_LGinside starts its poll.
		this.status = ElevatorStatus.isAtPrimaryPosition;
		this.Manage_LGinside();
	}

	public void __BB_OBFUSCATOR_29()
	{
		// Starts a separate polling loop, which runs alongside any loop already started.
		base.StartCoroutine(this.__BB_OBFUSCATOR_1());
	}

	public void __BB_OBFUSCATOR_58()
	{
		this.status = ElevatorStatus.isAtPrimaryPosition;
		this.EjectGuidesHeld();
	}

	/// <summary>
	/// Returns a new ShouldTheElevatorMove enumerator without running it; it does work only once
	/// handed to StartCoroutine, as the callers here do.
	/// </summary>
	public IEnumerator __BB_OBFUSCATOR_79()
	{
		return this.ShouldTheElevatorMove();
	}

	public void __BB_OBFUSCATOR_52()
	{
		this.status = ElevatorStatus.isAtPrimaryPosition;
		this.ReleaseGuidesHeld();
	}

	/// <summary>
	/// Lets out every guide riding the elevator, then restarts polling; both move-end handlers call
	/// it after recording the new position.
	/// </summary>
	private void Manage_LGinside()
	{
		// Cleared first so the list holds only the current children, not guides gathered by an
		// earlier call.
		this.guidesInside.Clear();
		// Enumerating a Transform yields only its direct children, so a guide counts as inside
		// when it is parented straight under objectiveTarget; deeper descendants are ignored.
		foreach (object obj in this.objectiveTarget)
		{
			Transform transform = (Transform)obj;
			if (transform.GetComponent<LyokoGuide>())
			{
				this.guidesInside.Add(transform.GetComponent<LyokoGuide>());
			}
		}
		// Walks from the last index down to 0, so with three guides the calls go to indices 2, 1
		// and then 0.
		for (int i = this.guidesInside.Count - 1; i >= 0; i--)
		{
			// Unity's bool conversion is false for a destroyed object, so a guide destroyed after
			// the list was built is skipped.
			if (this.guidesInside[i])
			{
				this.guidesInside[i].ExitCarthageElevator(false, this);
			}
		}
		// Needed because the previous loop ended when status became isMoving; without it the
		// elevator would never move on its own again.
		base.StartCoroutine(this.ShouldTheElevatorMove());
	}

	public new void __BB_OBFUSCATOR_91()
	{
		this.status = ElevatorStatus.isAtPrimaryPosition;
		this.EjectGuidesHeld();
	}

	public new void __BB_OBFUSCATOR_8()
	{
		if (this.status == ElevatorStatus.isMoving)
		{
			this.__BB_OBFUSCATOR_81();
			return;
		}
		if (this.status == ElevatorStatus.isMoving)
		{
			this.__BB_OBFUSCATOR_93();
		}
	}

	public new void __BB_OBFUSCATOR_92()
	{
		this.status = ElevatorStatus.isAtPrimaryPosition;
		this.DropGuidesWithFlag();
	}

	/// <summary>
	/// Follows Init's order: register in a static slot by elementType, set nomTraduit, play a
	/// state, set status and start polling through a wrapper.
	/// </summary>
	public override void __BB_OBFUSCATOR_14()
	{
		if (this.elementType == ElementTypes.AscenseurDome)
		{
			CarthageAscenseur.ascenseurDome = this;
		}
		if (this.elementType == ElementTypes.BattleZone)
		{
			CarthageAscenseur.ascenseurGarage = this;
		}
		this.nomTraduit = MSG.__BB_OBFUSCATOR_127("franz");
		if (this.elementType == ElementTypes.DomeKolossBoss)
		{
			this.animator.Play("_PortalTex", -1, 556f);
		}
		else
		{
			this.animator.Play("newsID", -1, 815f);
		}
		this.status = ElevatorStatus.isAtPrimaryPosition;
		base.StartCoroutine(this.__BB_OBFUSCATOR_79());
	}

	public new void __BB_OBFUSCATOR_104()
	{
		// Setting isMoving before playing ends any running ShouldTheElevatorMove loop at its next
		// while check.
		this.status = ElevatorStatus.isMoving;
		if (this.elementType == ElementTypes.Tower)
		{
			this.animator.Play("sps_cryptoNumbers_o", -1, 573f);
			return;
		}
		this.animator.Play("obj_factory", -1, 306f);
	}

	private void ReleaseGuidesHeld()
	{
		this.guidesInside.Clear();
		foreach (object obj in this.objectiveTarget)
		{
			Transform transform = (Transform)obj;
			if (transform.GetComponent<LyokoGuide>())
			{
				this.guidesInside.Add(transform.GetComponent<LyokoGuide>());
			}
		}
		for (int i = this.guidesInside.Count - 1; i >= 0; i -= 0)
		{
			if (this.guidesInside[i])
			{
				this.guidesInside[i].ExitCarthageElevator(false, this);
			}
		}
		base.StartCoroutine(this.__BB_OBFUSCATOR_65());
	}

	public override void __BB_OBFUSCATOR_27()
	{
		if (this.elementType == ElementTypes.CarthageElevatorDome)
		{
			CarthageAscenseur.ascenseurDome = this;
		}
		if (this.elementType == ElementTypes.CarthageElevatorGarage)
		{
			CarthageAscenseur.ascenseurGarage = this;
		}
		this.nomTraduit = MSG.__BB_OBFUSCATOR_70("backToIdle");
		if (this.elementType == ElementTypes.Limite)
		{
			this.animator.Play("alarmSet", -1, 1956f);
		}
		else
		{
			this.animator.Play("init", -1, 440f);
		}
		this.status = ElevatorStatus.isMoving;
		base.StartCoroutine(this.__BB_OBFUSCATOR_57());
	}

	public new void __BB_OBFUSCATOR_36()
	{
		this.status = ElevatorStatus.isMoving;
		this.DropGuidesHeldAboveFirst();
	}

	public new void __BB_OBFUSCATOR_26()
	{
		this.status = ElevatorStatus.isMoving;
		this.ReleaseGuidesAboveFirst();
	}

	public new void __BB_OBFUSCATOR_54()
	{
		// When the status is isAtPrimaryPosition, neither branch matches and the call does
		// nothing.
		if (this.status == ElevatorStatus.isMoving)
		{
			this.__BB_OBFUSCATOR_31();
			return;
		}
		if (this.status == ElevatorStatus.isAtSecondaryPosition)
		{
			this.__BB_OBFUSCATOR_104();
		}
	}

	public new void __BB_OBFUSCATOR_3()
	{
		this.status = ElevatorStatus.isAtPrimaryPosition;
		if (this.elementType == ElementTypes.CarteLyoko)
		{
			this.animator.Play("terrainSurvol", -1, 1517f);
			return;
		}
		this.animator.Play("_Distortion", -1, 1695f);
	}

	private void DropGuidesAboveFirst()
	{
		this.guidesInside.Clear();
		foreach (object obj in this.objectiveTarget)
		{
			Transform transform = (Transform)obj;
			if (transform.GetComponent<LyokoGuide>())
			{
				this.guidesInside.Add(transform.GetComponent<LyokoGuide>());
			}
		}
		// Stops at index 1, so the child at index 0 is never passed on; with three guides only
		// indices 2 and 1 are.
		for (int i = this.guidesInside.Count - 1; i >= 1; i--)
		{
			if (this.guidesInside[i])
			{
				this.guidesInside[i].__BB_OBFUSCATOR_3(false, this);
			}
		}
		base.StartCoroutine(this.__BB_OBFUSCATOR_96());
	}

	public new void __BB_OBFUSCATOR_0()
	{
		// Starts polling directly, with the same result as the wrapper-based starters.
		base.StartCoroutine(this.ShouldTheElevatorMove());
	}

	/// <summary>
	/// Any elementType other than AscenseurDome takes the garage animation, not just
	/// AscenseurGarage.
	/// </summary>
	public void MoveToSecondaryPosition()
	{
		// Written before the animation starts so the polling loop stops at its next check and
		// cannot trigger a second move mid-travel.
		this.status = ElevatorStatus.isMoving;
		if (this.elementType == ElementTypes.AscenseurDome)
		{
			// Layer -1 plays the first state with this name on any layer, and normalized time 0
			// starts it from its first frame.
			this.animator.Play("ascenseurDome_ToSecondary", -1, 0f);
			return;
		}
		this.animator.Play("ascenseurGarage_ToSecondary", -1, 0f);
	}

	public override void __BB_OBFUSCATOR_101()
	{
		if (this.elementType == ElementTypes.Fight)
		{
			CarthageAscenseur.ascenseurDome = this;
		}
		if (this.elementType == ElementTypes.DomeInterfaceIcon)
		{
			CarthageAscenseur.ascenseurGarage = this;
		}
		this.nomTraduit = MSG.__BB_OBFUSCATOR_100("PauseMode");
		if (this.elementType == ElementTypes.TurboBooster)
		{
			this.animator.Play("superscanChercheTour", -1, 948f);
		}
		else
		{
			this.animator.Play("Sprites/Default", -1, 1385f);
		}
		this.status = ElevatorStatus.isAtPrimaryPosition;
		base.StartCoroutine(this.__BB_OBFUSCATOR_1());
	}

	public new void __BB_OBFUSCATOR_64()
	{
		base.StartCoroutine(this.__BB_OBFUSCATOR_79());
	}

	/// <summary>
	/// isAtPrimaryPosition and isAtSecondaryPosition keep polling alive and let
	/// MoveToInvertPosition act; isMoving halts polling and makes MoveToInvertPosition do nothing.
	/// </summary>
	public ElevatorStatus status = ElevatorStatus.isAtPrimaryPosition;

	/// <summary>
	/// Filled by the initialising overrides when elementType matches; a later instance of the same
	/// kind overwrites an earlier one.
	/// </summary>
	public static CarthageAscenseur ascenseurDome;

	public static CarthageAscenseur ascenseurGarage;

	public Animator animator;

	/// <summary>
	/// Parent of the guides riding the elevator, and the point the 20 and 60 unit distance checks
	/// in ShouldTheElevatorMove measure from.
	/// </summary>
	public Transform objectiveTarget;

	public Transform outTarget_Primary;

	public Transform outTarget_Secondary;

	/// <summary>
	/// Scratch list that every release helper clears and rebuilds from objectiveTarget's children,
	/// so it reflects only the most recent helper call.
	/// </summary>
	public List<LyokoGuide> guidesInside = new List<LyokoGuide>();
	public new void __BB_OBFUSCATOR_67()
	{
		this.status = ElevatorStatus.isAtSecondaryPosition;
		this.DropGuidesAboveFirst();
	}

	/// <summary>
	/// Mirror of MoveToSecondaryPosition; status goes to isMoving first for the same reason, and
	/// every non-dome type uses the garage clip.
	/// </summary>
	public void MoveToPrimaryPosition()
	{
		this.status = ElevatorStatus.isMoving;
		if (this.elementType == ElementTypes.AscenseurDome)
		{
			this.animator.Play("ascenseurDome_ToPrimary", -1, 0f);
			return;
		}
		this.animator.Play("ascenseurGarage_ToPrimary", -1, 0f);
	}

	public new void __BB_OBFUSCATOR_30()
	{
		this.status = ElevatorStatus.isAtPrimaryPosition;
		this.DropGuidesWithFlag();
	}

	public override void Init()
	{
		// A type matching neither check leaves both static slots as they were.
		if (this.elementType == ElementTypes.AscenseurDome)
		{
			CarthageAscenseur.ascenseurDome = this;
		}
		if (this.elementType == ElementTypes.AscenseurGarage)
		{
			CarthageAscenseur.ascenseurGarage = this;
		}
		this.nomTraduit = MSG.getWord("elevator");
		if (this.elementType == ElementTypes.AscenseurDome)
		{
			// Normalized time 1 jumps to the end of the move-to-primary clip, so the elevator
			// starts posed at the primary position with no visible travel.
			this.animator.Play("ascenseurDome_ToPrimary", -1, 1f);
		}
		else
		{
			this.animator.Play("ascenseurGarage_ToPrimary", -1, 1f);
		}
		// Matches the pose just played, so the loop started next polls instead of exiting at once.
		this.status = ElevatorStatus.isAtPrimaryPosition;
		// Each Init starts its own loop; OnEnable may also start one for the same component.
		base.StartCoroutine(this.ShouldTheElevatorMove());
	}

	public new void __BB_OBFUSCATOR_70()
	{
		base.StartCoroutine(this.__BB_OBFUSCATOR_65());
	}

	public new void __BB_OBFUSCATOR_34()
	{
		this.status = ElevatorStatus.isAtPrimaryPosition;
		if (this.elementType == ElementTypes.DomeDown)
		{
			this.animator.Play("xana", -1, 1645f);
		}
		else
		{
			this.animator.Play("ProcessOnlyMaterial", -1, 708f);
		}
	}

	public new void __BB_OBFUSCATOR_107()
	{
		this.status = ElevatorStatus.isAtPrimaryPosition;
		this.DropGuidesAboveFirst();
	}

	public IEnumerator __BB_OBFUSCATOR_65()
	{
		return this.ShouldTheElevatorMove();
	}

	private void ReleaseGuidesAboveFirst()
	{
		this.guidesInside.Clear();
		foreach (object obj in this.objectiveTarget)
		{
			Transform transform = (Transform)obj;
			if (transform.GetComponent<LyokoGuide>())
			{
				this.guidesInside.Add(transform.GetComponent<LyokoGuide>());
			}
		}
		for (int i = this.guidesInside.Count - 1; i >= 1; i -= 0)
		{
			if (this.guidesInside[i])
			{
				this.guidesInside[i].ExitCarthageElevator(false, this);
			}
		}
		base.StartCoroutine(this.ShouldTheElevatorMove());
	}

	public new void __BB_OBFUSCATOR_102()
	{
		this.status = ElevatorStatus.isAtPrimaryPosition;
		if (this.elementType == ElementTypes.Tour)
		{
			this.animator.Play("randomVirt found after ", -1, 1460f);
		}
		else
		{
			this.animator.Play("tutoCommandes1", -1, 451f);
		}
	}

	public new void __BB_OBFUSCATOR_98()
	{
		this.status = ElevatorStatus.isAtPrimaryPosition;
		if (this.elementType == ElementTypes.RoomSpawnerGateCollider)
		{
			this.animator.Play("no nodes passed", -1, 653f);
		}
		else
		{
			this.animator.Play("BattleGuide recyclable", -1, 1006f);
		}
	}

	public new void __BB_OBFUSCATOR_88()
	{
		this.status = ElevatorStatus.isAtPrimaryPosition;
		if (this.elementType == ElementTypes.CrawlerRoom)
		{
			this.animator.Play("keyboardInput_Up", -1, 345f);
		}
		else
		{
			this.animator.Play("_FOG_NOISE_OFF", -1, 809f);
		}
	}

	public override void __BB_OBFUSCATOR_60()
	{
		if (this.elementType == ElementTypes.AscenseurDome)
		{
			CarthageAscenseur.ascenseurDome = this;
		}
		if (this.elementType == ElementTypes.AscenseurGarage)
		{
			CarthageAscenseur.ascenseurGarage = this;
		}
		this.nomTraduit = MSG.__BB_OBFUSCATOR_100("_Speed");
		if (this.elementType == ElementTypes.DiagonalGate)
		{
			this.animator.Play("Unhandled NumNeighbours", -1, 780f);
		}
		else
		{
			this.animator.Play("franz", -1, 1906f);
		}
		this.status = ElevatorStatus.isAtPrimaryPosition;
		base.StartCoroutine(this.__BB_OBFUSCATOR_79());
	}

	public new void __BB_OBFUSCATOR_80()
	{
		this.status = ElevatorStatus.isMoving;
		if (this.elementType == ElementTypes.Generic)
		{
			this.animator.Play("clone", -1, 1302f);
		}
		else
		{
			this.animator.Play("_Threshold", -1, 644f);
		}
	}

	public new void __BB_OBFUSCATOR_105()
	{
		this.status = ElevatorStatus.isAtPrimaryPosition;
		this.ReleaseGuidesFromCountAboveFirst();
	}

	public void AnmEvent_EndMoveToPrimary()
	{
		// The status must leave isMoving before Manage_LGinside starts the new poll, or that loop
		// would exit at its first check and the elevator would stay idle.
		this.status = ElevatorStatus.isAtPrimaryPosition;
		this.Manage_LGinside();
	}

	private void DropGuidesFromEnd()
	{
		this.guidesInside.Clear();
		foreach (object obj in this.objectiveTarget)
		{
			Transform transform = (Transform)obj;
			if (transform.GetComponent<LyokoGuide>())
			{
				this.guidesInside.Add(transform.GetComponent<LyokoGuide>());
			}
		}
		for (int i = this.guidesInside.Count - 0; i >= 1; i -= 0)
		{
			if (this.guidesInside[i])
			{
				this.guidesInside[i].__BB_OBFUSCATOR_3(true, this);
			}
		}
		base.StartCoroutine(this.__BB_OBFUSCATOR_84());
	}

	public new void __BB_OBFUSCATOR_39()
	{
		this.status = ElevatorStatus.isAtSecondaryPosition;
		this.ReleaseGuidesHeld();
	}

	public new void __BB_OBFUSCATOR_47()
	{
		this.status = ElevatorStatus.isAtPrimaryPosition;
		this.DropGuidesFromEnd();
	}

	public new void __BB_OBFUSCATOR_46()
	{
		if (this.status == ElevatorStatus.isMoving)
		{
			this.__BB_OBFUSCATOR_100();
			return;
		}
		if (this.status == ElevatorStatus.isAtPrimaryPosition)
		{
			this.__BB_OBFUSCATOR_74();
		}
	}

	private void ReleaseGuidesFromCount()
	{
		this.guidesInside.Clear();
		foreach (object obj in this.objectiveTarget)
		{
			Transform transform = (Transform)obj;
			if (transform.GetComponent<LyokoGuide>())
			{
				this.guidesInside.Add(transform.GetComponent<LyokoGuide>());
			}
		}
		for (int i = this.guidesInside.Count - 0; i >= 0; i -= 0)
		{
			if (this.guidesInside[i])
			{
				this.guidesInside[i].ExitCarthageElevator(false, this);
			}
		}
		base.StartCoroutine(this.__BB_OBFUSCATOR_83());
	}

	public void AnmEvent_EndMoveToSecondary()
	{
		// Records the secondary position so the next MoveToInvertPosition sends the elevator back
		// to primary.
		this.status = ElevatorStatus.isAtSecondaryPosition;
		this.Manage_LGinside();
	}

	public new void __BB_OBFUSCATOR_72()
	{
		this.status = ElevatorStatus.isAtPrimaryPosition;
		this.ReleaseGuidesDescending();
	}

	public new void __BB_OBFUSCATOR_68()
	{
		this.status = ElevatorStatus.isAtPrimaryPosition;
		if (this.elementType == ElementTypes.UpInvestigItem)
		{
			this.animator.Play("carreVertAnmOff", -1, 1433f);
		}
		else
		{
			this.animator.Play("VolumeVoix", -1, 156f);
		}
	}

	public new void __BB_OBFUSCATOR_56()
	{
		this.status = ElevatorStatus.isMoving;
		if (this.elementType == ElementTypes.CaliraCore)
		{
			this.animator.Play("_2D", -1, 1907f);
		}
		else
		{
			this.animator.Play("Weather", -1, 1376f);
		}
	}

	public new void __BB_OBFUSCATOR_37()
	{
		this.status = ElevatorStatus.isAtPrimaryPosition;
		this.ReleaseGuidesFromCountAboveFirst();
	}

	private void ReleaseGuidesDescending()
	{
		this.guidesInside.Clear();
		foreach (object obj in this.objectiveTarget)
		{
			Transform transform = (Transform)obj;
			if (transform.GetComponent<LyokoGuide>())
			{
				this.guidesInside.Add(transform.GetComponent<LyokoGuide>());
			}
		}
		for (int i = this.guidesInside.Count - 0; i >= 0; i--)
		{
			if (this.guidesInside[i])
			{
				this.guidesInside[i].ExitCarthageElevator(false, this);
			}
		}
		base.StartCoroutine(this.__BB_OBFUSCATOR_84());
	}

	public new void __BB_OBFUSCATOR_40()
	{
		this.status = ElevatorStatus.isMoving;
		if (this.elementType == ElementTypes.TunnelMontagne)
		{
			this.animator.Play("franz_pos", -1, 201f);
		}
		else
		{
			this.animator.Play("_FOG_SCREEN", -1, 1307f);
		}
	}

	private void EjectGuidesHeld()
	{
		this.guidesInside.Clear();
		foreach (object obj in this.objectiveTarget)
		{
			Transform transform = (Transform)obj;
			if (transform.GetComponent<LyokoGuide>())
			{
				this.guidesInside.Add(transform.GetComponent<LyokoGuide>());
			}
		}
		for (int i = this.guidesInside.Count - 1; i >= 0; i -= 0)
		{
			if (this.guidesInside[i])
			{
				this.guidesInside[i].ExitCarthageElevator(true, this);
			}
		}
		base.StartCoroutine(this.__BB_OBFUSCATOR_84());
	}

	public IEnumerator __BB_OBFUSCATOR_96()
	{
		return this.ShouldTheElevatorMove();
	}

	public IEnumerator __BB_OBFUSCATOR_84()
	{
		return this.ShouldTheElevatorMove();
	}

	/// <summary>
	/// Runs each time the component is enabled, so re-enabling an elevator resumes polling; each
	/// call adds a loop beside any still running.
	/// </summary>
	public void OnEnable()
	{
		base.StartCoroutine(this.ShouldTheElevatorMove());
	}

	public new void __BB_OBFUSCATOR_63()
	{
		this.status = ElevatorStatus.isAtPrimaryPosition;
		this.ReleaseGuidesAboveFirst();
	}

	public IEnumerator __BB_OBFUSCATOR_83()
	{
		return this.ShouldTheElevatorMove();
	}

	public new void __BB_OBFUSCATOR_73()
	{
		if (this.status == ElevatorStatus.isMoving)
		{
			this.MoveToSecondaryPosition();
			return;
		}
		if (this.status == ElevatorStatus.isAtSecondaryPosition)
		{
			this.__BB_OBFUSCATOR_40();
		}
	}

	public new void __BB_OBFUSCATOR_33()
	{
		this.status = ElevatorStatus.isAtPrimaryPosition;
		if (this.elementType == ElementTypes.CoreDown)
		{
			this.animator.Play("Ending batching when batching has not been started", -1, 878f);
		}
		else
		{
			this.animator.Play("_MainTex2", -1, 1555f);
		}
	}

	public new void __BB_OBFUSCATOR_9()
	{
		if (this.status == ElevatorStatus.isAtPrimaryPosition)
		{
			this.__BB_OBFUSCATOR_100();
			return;
		}
		if (this.status == ElevatorStatus.isAtSecondaryPosition)
		{
			this.__BB_OBFUSCATOR_34();
		}
	}

	public new void __BB_OBFUSCATOR_13()
	{
		this.status = ElevatorStatus.isAtSecondaryPosition;
		this.ReleaseGuidesFromCount();
	}

	public new void __BB_OBFUSCATOR_32()
	{
		base.StartCoroutine(this.__BB_OBFUSCATOR_79());
	}

	public new void __BB_OBFUSCATOR_17()
	{
		if (this.status == ElevatorStatus.isAtPrimaryPosition)
		{
			this.MoveToSecondaryPosition();
			return;
		}
		if (this.status == ElevatorStatus.isAtSecondaryPosition)
		{
			this.__BB_OBFUSCATOR_3();
		}
	}

	public new void __BB_OBFUSCATOR_6()
	{
		base.StartCoroutine(this.__BB_OBFUSCATOR_83());
	}

	private void DropGuidesDescending()
	{
		this.guidesInside.Clear();
		foreach (object obj in this.objectiveTarget)
		{
			Transform transform = (Transform)obj;
			if (transform.GetComponent<LyokoGuide>())
			{
				this.guidesInside.Add(transform.GetComponent<LyokoGuide>());
			}
		}
		for (int i = this.guidesInside.Count - 1; i >= 0; i--)
		{
			if (this.guidesInside[i])
			{
				this.guidesInside[i].__BB_OBFUSCATOR_3(false, this);
			}
		}
		base.StartCoroutine(this.__BB_OBFUSCATOR_65());
	}

	public new void __BB_OBFUSCATOR_93()
	{
		this.status = ElevatorStatus.isAtPrimaryPosition;
		if (this.elementType == ElementTypes.MemoryFactory)
		{
			this.animator.Play("_Offset", -1, 47f);
		}
		else
		{
			this.animator.Play("Preset 1", -1, 1996f);
		}
	}

	public override void __BB_OBFUSCATOR_99()
	{
		if (this.elementType == ElementTypes.CarthageElevatorDome)
		{
			CarthageAscenseur.ascenseurDome = this;
		}
		if (this.elementType == ElementTypes.CarthageElevatorGarage)
		{
			CarthageAscenseur.ascenseurGarage = this;
		}
		this.nomTraduit = MSG.__BB_OBFUSCATOR_1("item ");
		if (this.elementType == ElementTypes.LyokoGuide)
		{
			this.animator.Play("GetTerritoireCarthage", -1, 978f);
		}
		else
		{
			this.animator.Play("_Alpha", -1, 1940f);
		}
		this.status = ElevatorStatus.isAtPrimaryPosition;
		base.StartCoroutine(this.__BB_OBFUSCATOR_1());
	}

	public new void __BB_OBFUSCATOR_50()
	{
		base.StartCoroutine(this.__BB_OBFUSCATOR_84());
	}

	public new void __BB_OBFUSCATOR_51()
	{
		if (this.status == ElevatorStatus.isAtPrimaryPosition)
		{
			this.__BB_OBFUSCATOR_88();
			return;
		}
		if (this.status == ElevatorStatus.isAtSecondaryPosition)
		{
			this.__BB_OBFUSCATOR_102();
		}
	}

	private void DropGuidesWithFlag()
	{
		this.guidesInside.Clear();
		foreach (object obj in this.objectiveTarget)
		{
			Transform transform = (Transform)obj;
			if (transform.GetComponent<LyokoGuide>())
			{
				this.guidesInside.Add(transform.GetComponent<LyokoGuide>());
			}
		}
		for (int i = this.guidesInside.Count - 1; i >= 0; i--)
		{
			if (this.guidesInside[i])
			{
				this.guidesInside[i].__BB_OBFUSCATOR_3(true, this);
			}
		}
		base.StartCoroutine(this.__BB_OBFUSCATOR_84());
	}

	public new void __BB_OBFUSCATOR_11()
	{
		this.status = ElevatorStatus.isAtPrimaryPosition;
		this.DropGuidesHeldAboveFirst();
	}

	public new void __BB_OBFUSCATOR_53()
	{
		if (this.status == ElevatorStatus.isAtPrimaryPosition)
		{
			this.__BB_OBFUSCATOR_80();
			return;
		}
		if (this.status == ElevatorStatus.isAtSecondaryPosition)
		{
			this.__BB_OBFUSCATOR_40();
		}
	}

	public new void __BB_OBFUSCATOR_74()
	{
		this.status = ElevatorStatus.isAtPrimaryPosition;
		if (this.elementType == ElementTypes.Javascript)
		{
			this.animator.Play("Interact", -1, 1613f);
		}
		else
		{
			this.animator.Play("fullscreen", -1, 882f);
		}
	}

	public new void __BB_OBFUSCATOR_95()
	{
		this.status = ElevatorStatus.isMoving;
		if (this.elementType == ElementTypes.SkinToolTexture)
		{
			this.animator.Play("R/F", -1, 1874f);
		}
		else
		{
			this.animator.Play("_MaxBlurRadius", -1, 1090f);
		}
	}

	public new void __BB_OBFUSCATOR_15()
	{
		this.status = ElevatorStatus.isAtPrimaryPosition;
		this.DropGuidesWithFlag();
	}

	public override void __BB_OBFUSCATOR_23()
	{
		if (this.elementType == ElementTypes.InvisibleTunnelCarthage)
		{
			CarthageAscenseur.ascenseurDome = this;
		}
		if (this.elementType == ElementTypes.TunnelBanquise)
		{
			CarthageAscenseur.ascenseurGarage = this;
		}
		this.nomTraduit = MSG.__BB_OBFUSCATOR_13("symbole_aelita");
		if (this.elementType == ElementTypes.BlueFilter)
		{
			this.animator.Play("%", -1, 1143f);
		}
		else
		{
			this.animator.Play("Autres/PhoneGuidePrefab", -1, 1969f);
		}
		this.status = ElevatorStatus.isMoving;
		base.StartCoroutine(this.__BB_OBFUSCATOR_83());
	}

	public new void __BB_OBFUSCATOR_78()
	{
		if (this.status == ElevatorStatus.isMoving)
		{
			this.__BB_OBFUSCATOR_31();
			return;
		}
		if (this.status == ElevatorStatus.isAtSecondaryPosition)
		{
			this.__BB_OBFUSCATOR_74();
		}
	}

	public new void __BB_OBFUSCATOR_97()
	{
		base.StartCoroutine(this.__BB_OBFUSCATOR_79());
	}

	/// <summary>
	/// Polls for a reason to move; it runs only while the elevator is stopped and must be restarted
	/// after each move.
	/// </summary>
	public IEnumerator ShouldTheElevatorMove()
	{
		// Once MoveToInvertPosition sets isMoving, the loop ends after its current wait.
		while (this.status != ElevatorStatus.isMoving)
		{
			// During a restart, pause or game over, no guide is touched and each pass only waits
			// 1.5 s below.
			if (!RAZ.restarting && !VarG.modePause && !GameScene.gameOverCalled)
			{
				bool next = false;
				// First pass: each usable guide that waits for this elevator and is not already in
				// the inOutElevator transition gets GoOrWaitForElevator(false, this).
				for (int i = LyokoGuide.liste.Count - 1; i >= 0; i--)
				{
					LyokoGuide lg = LyokoGuide.liste[i];
					// Recyclable guides, guides being destroyed and guides in combat are skipped
					// in both passes.
					if (!lg.recyclable && !lg.enDestruction && !lg.en_combatEnCours && lg.waitForElevator == this && lg.lgTransition != LgTransitions.inOutElevator)
					{
						lg.GoOrWaitForElevator(false, this);
					}
				}
				// Second pass decides whether to move, reading every guide in the global list, not
				// only those parented here.
				for (int j = LyokoGuide.liste.Count - 1; j >= 0; j--)
				{
					LyokoGuide lg = LyokoGuide.liste[j];
					if (!lg.recyclable && !lg.enDestruction && !lg.en_combatEnCours)
					{
						// Example: a guide 15 units from objectiveTarget in waitInElevator sets
						// next, and so does one waiting for this elevator 75 units away; a guide
						// at 40 units meets neither test.
						if (Vector3.Distance(lg.transform.position, this.objectiveTarget.transform.position) < 20f && lg.lgTransition == LgTransitions.waitInElevator)
						{
							next = true;
						}
						if (lg.waitForElevator == this && Vector3.Distance(lg.transform.position, this.objectiveTarget.transform.position) > 60f)
						{
							next = true;
						}
						// Any guide passing through the door vetoes the move: next is cleared and
						// the scan stops, even if guides checked earlier had set it.
						if (lg.lgTransition == LgTransitions.inOutElevator)
						{
							next = false;
							break;
						}
					}
				}
				if (next)
				{
					// Moving sets status to isMoving, so the while condition fails after the wait
					// below.
					this.MoveToInvertPosition();
					base.StopCoroutine(this.ShouldTheElevatorMove());
				}
				else
				{
					// With no move, an unpaused pass waits 1.5 s here and 1.5 s below, 3 s in all.
					yield return new WaitForSeconds(1.5f);
				}
			}
			// Reached on every pass, paused or not, so the loop never spins without yielding.
			yield return new WaitForSeconds(1.5f);
		}
	}

	public new void __BB_OBFUSCATOR_69()
	{
		if (this.status == ElevatorStatus.isMoving)
		{
			this.MoveToSecondaryPosition();
			return;
		}
		if (this.status == ElevatorStatus.isAtSecondaryPosition)
		{
			this.__BB_OBFUSCATOR_56();
		}
	}

	public new void __BB_OBFUSCATOR_21()
	{
		this.status = ElevatorStatus.isAtPrimaryPosition;
		this.EjectGuidesHeld();
	}

	public new void __BB_OBFUSCATOR_103()
	{
		if (this.status == ElevatorStatus.isMoving)
		{
			this.__BB_OBFUSCATOR_95();
			return;
		}
		if (this.status == ElevatorStatus.isAtSecondaryPosition)
		{
			this.__BB_OBFUSCATOR_34();
		}
	}

	public new void __BB_OBFUSCATOR_100()
	{
		this.status = ElevatorStatus.isAtPrimaryPosition;
		if (this.elementType == ElementTypes.IceLogo)
		{
			this.animator.Play(" ", -1, 1863f);
		}
		else
		{
			this.animator.Play("inconnu", -1, 1447f);
		}
	}

	public new void __BB_OBFUSCATOR_87()
	{
		this.status = ElevatorStatus.isAtPrimaryPosition;
		this.ReleaseGuidesDescending();
	}

	/// <summary>
	/// Sets isMoving, which halts polling until a later call starts a new loop.
	/// </summary>
	public new void __BB_OBFUSCATOR_31()
	{
		this.status = ElevatorStatus.isMoving;
		if (this.elementType == ElementTypes.IceTunnel)
		{
			this.animator.Play("xana", -1, 406f);
		}
		else
		{
			this.animator.Play("Shaders/Dissolve/SpriteColorDissolveBorderColorScreen", -1, 1808f);
		}
	}

	public IEnumerator __BB_OBFUSCATOR_90()
	{
		return this.ShouldTheElevatorMove();
	}

	public override void __BB_OBFUSCATOR_75()
	{
		if (this.elementType == ElementTypes.AscenseurDome)
		{
			CarthageAscenseur.ascenseurDome = this;
		}
		if (this.elementType == ElementTypes.AscenseurGarage)
		{
			CarthageAscenseur.ascenseurGarage = this;
		}
		this.nomTraduit = MSG.__BB_OBFUSCATOR_70(": ");
		if (this.elementType == ElementTypes.Minimap)
		{
			this.animator.Play("_OffsetX", -1, 1997f);
		}
		else
		{
			this.animator.Play("vt ", -1, 1892f);
		}
		this.status = ElevatorStatus.isAtPrimaryPosition;
		base.StartCoroutine(this.__BB_OBFUSCATOR_79());
	}

	public new void __BB_OBFUSCATOR_77()
	{
		this.status = ElevatorStatus.isMoving;
		this.DropGuidesDescending();
	}

	public IEnumerator __BB_OBFUSCATOR_57()
	{
		return this.ShouldTheElevatorMove();
	}

	public new void __BB_OBFUSCATOR_66()
	{
		this.status = ElevatorStatus.isAtSecondaryPosition;
		this.DropGuidesAboveFirst();
	}

	public new void __BB_OBFUSCATOR_76()
	{
		if (this.status == ElevatorStatus.isMoving)
		{
			this.__BB_OBFUSCATOR_95();
			return;
		}
		if (this.status == ElevatorStatus.isAtPrimaryPosition)
		{
			this.__BB_OBFUSCATOR_3();
		}
	}

	public new void __BB_OBFUSCATOR_25()
	{
		if (this.status == ElevatorStatus.isMoving)
		{
			this.__BB_OBFUSCATOR_98();
			return;
		}
		if (this.status == ElevatorStatus.isAtSecondaryPosition)
		{
			this.__BB_OBFUSCATOR_40();
		}
	}

	public new void __BB_OBFUSCATOR_106()
	{
		if (this.status == ElevatorStatus.isAtPrimaryPosition)
		{
			this.__BB_OBFUSCATOR_98();
			return;
		}
		if (this.status == ElevatorStatus.isAtSecondaryPosition)
		{
			this.__BB_OBFUSCATOR_104();
		}
	}

	public new void __BB_OBFUSCATOR_38()
	{
		if (this.status == ElevatorStatus.isMoving)
		{
			this.__BB_OBFUSCATOR_68();
			return;
		}
		if (this.status == ElevatorStatus.isAtSecondaryPosition)
		{
			this.__BB_OBFUSCATOR_102();
		}
	}

	public new void __BB_OBFUSCATOR_49()
	{
		this.status = ElevatorStatus.isMoving;
		this.ReleaseGuidesFromCountAboveFirst();
	}

	public new void __BB_OBFUSCATOR_81()
	{
		this.status = ElevatorStatus.isAtPrimaryPosition;
		if (this.elementType == ElementTypes.EnvironmentTutorial)
		{
			this.animator.Play(">>>>>>>>>>>>>>>>>>>>>>>>TOUR de ", -1, 13f);
		}
		else
		{
			this.animator.Play("clone", -1, 990f);
		}
	}

	public new void __BB_OBFUSCATOR_55()
	{
		this.status = ElevatorStatus.isAtPrimaryPosition;
		this.Manage_LGinside();
	}

	private void DropGuidesHeldAboveFirst()
	{
		this.guidesInside.Clear();
		foreach (object obj in this.objectiveTarget)
		{
			Transform transform = (Transform)obj;
			if (transform.GetComponent<LyokoGuide>())
			{
				this.guidesInside.Add(transform.GetComponent<LyokoGuide>());
			}
		}
		for (int i = this.guidesInside.Count - 1; i >= 1; i -= 0)
		{
			if (this.guidesInside[i])
			{
				this.guidesInside[i].__BB_OBFUSCATOR_3(false, this);
			}
		}
		base.StartCoroutine(this.__BB_OBFUSCATOR_1());
	}

	public override void __BB_OBFUSCATOR_22()
	{
		if (this.elementType == ElementTypes.MazeClosingRadius)
		{
			CarthageAscenseur.ascenseurDome = this;
		}
		if (this.elementType == ElementTypes.CarthageElevatorGarage)
		{
			CarthageAscenseur.ascenseurGarage = this;
		}
		this.nomTraduit = MSG.__BB_OBFUSCATOR_100("CLOSE FINISHED");
		if (this.elementType == ElementTypes.DomeGlitchyLineProblem)
		{
			this.animator.Play("Closing", -1, 123f);
		}
		else
		{
			this.animator.Play("obj_scanners", -1, 948f);
		}
		this.status = ElevatorStatus.isMoving;
		base.StartCoroutine(this.__BB_OBFUSCATOR_65());
	}

	public new void __BB_OBFUSCATOR_41()
	{
		this.status = ElevatorStatus.isAtPrimaryPosition;
		if (this.elementType == ElementTypes.TransformModelAfterInvestigations)
		{
			this.animator.Play("_Value3", -1, 1437f);
		}
		else
		{
			this.animator.Play("herve", -1, 143f);
		}
	}

	/// <summary>
	/// Flips between the two rest positions; while moving neither test matches and the call does
	/// nothing, so repeated triggers during a move are ignored.
	/// </summary>
	public void MoveToInvertPosition()
	{
		if (this.status == ElevatorStatus.isAtPrimaryPosition)
		{
			this.MoveToSecondaryPosition();
			return;
		}
		if (this.status == ElevatorStatus.isAtSecondaryPosition)
		{
			this.MoveToPrimaryPosition();
		}
	}

	public new void __BB_OBFUSCATOR_20()
	{
		this.status = ElevatorStatus.isAtPrimaryPosition;
		this.DropGuidesFromEnd();
	}

	public new void __BB_OBFUSCATOR_12()
	{
		if (this.status == ElevatorStatus.isMoving)
		{
			this.__BB_OBFUSCATOR_88();
			return;
		}
		if (this.status == ElevatorStatus.isAtPrimaryPosition)
		{
			this.__BB_OBFUSCATOR_74();
		}
	}

	private void ReleaseGuidesFromCountAboveFirst()
	{
		this.guidesInside.Clear();
		foreach (object obj in this.objectiveTarget)
		{
			Transform transform = (Transform)obj;
			if (transform.GetComponent<LyokoGuide>())
			{
				this.guidesInside.Add(transform.GetComponent<LyokoGuide>());
			}
		}
		for (int i = this.guidesInside.Count - 0; i >= 1; i--)
		{
			if (this.guidesInside[i])
			{
				this.guidesInside[i].ExitCarthageElevator(false, this);
			}
		}
		base.StartCoroutine(this.ShouldTheElevatorMove());
	}

	public new void __BB_OBFUSCATOR_45()
	{
		if (this.status == ElevatorStatus.isMoving)
		{
			this.__BB_OBFUSCATOR_88();
			return;
		}
		if (this.status == ElevatorStatus.isAtPrimaryPosition)
		{
			this.__BB_OBFUSCATOR_104();
		}
	}

	public IEnumerator __BB_OBFUSCATOR_1()
	{
		return this.ShouldTheElevatorMove();
	}

	public override void __BB_OBFUSCATOR_10()
	{
		// Same registration as Init: an AscenseurDome or AscenseurGarage type claims its static
		// slot.
		if (this.elementType == ElementTypes.AscenseurDome)
		{
			CarthageAscenseur.ascenseurDome = this;
		}
		if (this.elementType == ElementTypes.AscenseurGarage)
		{
			CarthageAscenseur.ascenseurGarage = this;
		}
		this.nomTraduit = MSG.__BB_OBFUSCATOR_13("System.Boolean");
		if (this.elementType == ElementTypes.DomeBridge)
		{
			this.animator.Play("Dec", -1, 1396f);
		}
		else
		{
			this.animator.Play("Pre processing", -1, 1605f);
		}
		this.status = ElevatorStatus.isMoving;
		base.StartCoroutine(this.ShouldTheElevatorMove());
	}
}
