/*
 * Moves a guide through Carthage transitions: stepping tile by tile in the maze, riding the
 * elevators, coming down from a tower, boarding and leaving the transporter, and fading in on
 * appearance. The elevator path runs EnterCarthageElevator, then goto_inCarthageElevatorEnded,
 * then ExitCarthageElevatorEnded, each started from the previous tween's OnComplete. The maze path
 * runs enterMaze, then enterMaze_End; OnCenterMazeTileReached then probes ahead and tweens toward
 * the next tile, ending in EndMoveMazeTweenReplacer. The methods share lgTransition, carthagePos,
 * currentMazeMoveAction, mazeDirection and the rvoController flags, turning off collider, AI or
 * RVO at the start of a move and back on at its end.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using System;
using System.Linq;
using DG.Tweening;
using Pathfinding;
using Pathfinding.RVO;


public partial class LyokoGuide : LyokoElement {

	/// <summary>
	/// Turns currentMazeMoveAction into a world-axis step: left is +Z, forward +X, back -X and
	/// right -Z; stop leaves the direction at zero.
	/// </summary>
	public void OnCenterMazeTileReached()
	{
		// Cleared first so that every early return leaves no pending direction.
		mazeDirection = Vector3.zero;
		Debug.Log("OnCenterMazeTileReached " + nomTraduit + " corresponding tile target: " + mazeTarget.transform.position);
		if (carthagePos != CarthagePos.inMaze)
		{
			currentMazeMoveAction = MazeMoveAction.stop;
			transform.DOKill();
			return;
		}
		switch (currentMazeMoveAction)
		{
		case MazeMoveAction.left:
			mazeDirection = new Vector3(0, 0, 1);
			break;
		case MazeMoveAction.forward:
			mazeDirection = new Vector3(1, 0, 0);
			break;
		case MazeMoveAction.back:
			mazeDirection = new Vector3(-1, 0, 0);
			break;
		case MazeMoveAction.right:
			mazeDirection = new Vector3(0, 0, -1);
			break;
		}
		// A closing or resolved maze freezes the guide where it is, whatever move was requested.
		if (GetTerritoire().GetMaze().status == MazeStatus.closing || GetTerritoire().GetMaze().status == MazeStatus.resolved)
		{
			Debug.Log("OnCenterMazeTileReached " + nomTraduit + " corresponding tile target: " + mazeTarget.transform.position);
			currentMazeMoveAction = MazeMoveAction.stop;
			transform.DOKill();
			mazeDirection = Vector3.zero;
			return;
		}
		if (carthagePos == CarthagePos.inMaze && !en_combatEnCours && currentMazeMoveAction != MazeMoveAction.stop)
		{
			// Every probe starts 6 units above the centre of the current target tile.
			Vector3 origin = mazeTarget.transform.position + Vector3.up * 6f;
			RaycastHit hitInfo;
			// A back move whose floor one tile behind hits an object named with "arena", in any
			// letter case, leaves the maze instead of stepping.
			if (currentMazeMoveAction == MazeMoveAction.back && Physics.Raycast(origin + mazeDirection * (float)tileDistance, Vector3.down, out hitInfo, 15f, LayerMask.GetMask("terrainSurvol", "cryptoCube", "territoireVmap")) && hitInfo.collider.gameObject.name.ToLower().Contains("arena"))
			{
				currentMazeMoveAction = MazeMoveAction.stop;
				mazeToArena();
			}
			else if (!Physics.Raycast(origin, mazeDirection, (float)tileDistance * 0.33f) && Physics.Raycast(origin + mazeDirection * ((float)tileDistance * 0.33f), Vector3.down, 15f, LayerMask.GetMask("terrainSurvol", "cryptoCube", "territoireVmap")) && !Physics.Raycast(origin, mazeDirection, (float)tileDistance * 0.66f) && Physics.Raycast(origin + mazeDirection * ((float)tileDistance * 0.66f), Vector3.down, 15f, LayerMask.GetMask("terrainSurvol", "cryptoCube", "territoireVmap")) && !Physics.Raycast(origin, mazeDirection, tileDistance) && Physics.Raycast(origin + mazeDirection * (float)tileDistance, Vector3.down, 15f, LayerMask.GetMask("terrainSurvol", "cryptoCube", "territoireVmap")))
			{
				// Reached only when all three probes pass: at a third, two thirds and the full
				// tileDistance, the horizontal ray from origin hits nothing and a 15 unit downward
				// ray finds floor. With tileDistance 6 the probes sit 1.98, 3.96 and 6 units out.
				// The lines show them for 5 seconds.
				Debug.DrawLine(origin + mazeDirection * (float)tileDistance, origin + mazeDirection * (float)tileDistance + Vector3.down * 15f, Color.red, 5f);
				Debug.DrawLine(origin + mazeDirection * ((float)tileDistance * 0.33f), origin + mazeDirection * ((float)tileDistance * 0.33f) + Vector3.down * 15f, Color.cyan, 5f);
				Debug.DrawLine(origin + mazeDirection * ((float)tileDistance * 0.66f), origin + mazeDirection * ((float)tileDistance * 0.66f) + Vector3.down * 15f, Color.magenta, 5f);
				Debug.Log("newMazeTarget" + nomTraduit + " pos: " + mazeTarget.transform.position + mazeDirection * (float)tileDistance);
				// The tween only starts if SetmazeTarget accepts the new position; RVO is turned
				// off and earlier tweens killed before the 3 second linear move.
				if (SetmazeTarget(mazeTarget.transform.position + mazeDirection * (float)tileDistance))
				{
					EnableRvoController(false);
					transform.DOKill();
					transform.DOMove(mazeTarget.GetComponent<LyokoElement>().transform.position, 3f).OnComplete(delegate
					{
						EndMoveMazeTweenReplacer();
					}).SetEase(Ease.Linear);
				}
			}
			else
			{
				// Any blocked wall ray or missing floor ends the move.
				currentMazeMoveAction = MazeMoveAction.stop;
			}
		}
	}

	/// <summary>
	/// Restores what EnterCarthageElevator switched off; flight is turned on only when the ride
	/// ended in the dome or garage elevator room.
	/// </summary>
	public void ExitCarthageElevatorEnded(bool direct = false, CarthageAscenseur ascenseur = null)
	{
		triggerCollider.enabled = true;
		AI.enabled = true;
		rvoController.gravity = true;
		EnableRvoController(true);
		if (carthagePos == CarthagePos.inDomeElevatorRoom || carthagePos == CarthagePos.inGarageElevatorRoom)
		{
			rvoController.vol = true;
		}
		lgTransition = LgTransitions.nothing;
		if (carthageObjective != null)
		{
			UpdateCarthageObjective(carthageObjective);
		}
	}
    /// <summary>
    /// Comes down from the top of the tower; the tower interface is hidden first.
    /// </summary>
    public void descendre_tour(bool direct = false)
    {
        // Does nothing unless the guide is at the top of the tower.
        if (upTour)
        {
            TowerInterior3D.desaffInterface(direct);
            TowerInterior3D.SetDown();
            descendre_tourSuite(direct);
        }
    }

    private void descendre_tourSuite(bool direct = false)
    {
        lgTransition = LgTransitions.tourUp;
        // A direct descent takes 0.01 seconds and skips the callBox call; otherwise the move takes
        // 2.2 seconds.
        if (direct)
        {
            transform.DOLocalMove(Tour.getByID(id_UNIV_tourEntrable).transform.localPosition, 0.01f).OnComplete(descendre_tourEnd);
            return;
        }
        transform.DOLocalMove(Tour.getByID(id_UNIV_tourEntrable).transform.localPosition, 2.2f).OnComplete(descendre_tourEnd);
        ActionsF.superscan.graph.callBox(LyokoGuerrier.getByName(nom), false);
    }

	/// <summary>
	/// RVO and flight are switched off before the object is deactivated, and the map stops centring
	/// on it. A warrior currently controlled by the meduse power also sets the memory mode to 2 and
	/// stops that power.
	/// </summary>
	public void getInTransporteur()
	{
		descendre_vehicule();
		inTransporteur = true;
		maj_NumeroCAudio();
		rvoController.vol = false;
		EnableRvoController(false);
		gameObject.SetActive(false);
		ActionsF.carteVirtuelle.stopCentrageFor(gameObject);
		if (LyokoGuerrier.isLyokoGuerrier(nom) && VarG.meduseFonction.LGunderControl == LyokoGuerrier.getByName(nom))
		{
			ActionsF.memoireLG.setModeM(2);
			VarG.meduseFonction.StopperPouvoir();
		}
	}

	/// <summary>
	/// Sets the guide down on the territory the transporter reached: at its "limite" spot, or in
	/// the arena for Carthage.
	/// </summary>
	public void getOutTransporteur(Territoire t)
	{
		inTransporteur = false;
		SetTerritoire(t);
		transform.SetParent(t.graph.transform);
		gameObject.layer = t.graph.layer;
		gameObject.SetActive(true);
		// Carthage arrivals are placed in the arena with flight on; any other territory uses its
		// "limite" spot.
		if (t == VarG.carthage)
		{
			rvoController.Teleport(unique_arena.transform.position);
			carthagePos = CarthagePos.inArena;
			rvoController.vol = true;
		}
		else
		{
			rvoController.Teleport(t.GetEmplacementByName("limite").transform.position);
		}
		rvoController.gravity = true;
		EnableRvoController(true);
		maj_NumeroCAudio();
	}

	public void changerPassagerEnConducteur()
	{
		UpdateMiniCarte_Symbole();
	}

	/// <summary>
	/// ascenseur is dereferenced, so it must not be null. carthagePos is nothing for the ride;
	/// after the 2 second move into the car the next step runs.
	/// </summary>
	public void EnterCarthageElevator(bool direct = false, CarthageAscenseur ascenseur = null)
	{
		lgTransition = LgTransitions.inOutElevator;
		waitForElevator = null;
		carthagePos = CarthagePos.nothing;
		triggerCollider.enabled = false;
		AI.enabled = false;
		rvoController.vol = false;
		EnableRvoController(false);
		transform.DOMove(ascenseur.objectiveTarget.position, 2f).OnComplete(delegate
		{
			goto_inCarthageElevatorEnded(direct, ascenseur);
		});
	}

	/// <summary>
	/// A nested guide reports its container's local position instead of its own.
	/// </summary>
	public Vector3 GetPosToVirt()
	{
		if ((bool)nestedIN)
		{
			return nestedIN.transform.localPosition;
		}

		return transform.localPosition;
	}

    /// <summary>
    /// Goes from the arena onto the nearest maze tile, then enterMaze_End marks the guide in the
    /// maze.
    /// </summary>
    public void enterMaze(bool direct = false)
    {
        // Ignored while another transition runs. Nearest tile is found by a linear scan; if no
        // tile exists, target stays at the current position.
        if (isInTransition())
        {
            return;
        }
        lgTransition = LgTransitions.maze;
        Debug.Log(nom + " enterMaze");
        EnableRvoController(false);
        rvoController.vol = true;
        UpdateCarthageObjective(null);
        Vector3 target = transform.position;
        float closest = Mathf.Infinity;
        foreach (MeshRenderer tile in MazeGenerator.alltilesMeshes)
        {
            if (Vector3.Distance(transform.position, tile.transform.position) < closest)
            {
                closest = Vector3.Distance(transform.position, tile.transform.position);
                target = tile.transform.position;
            }
        }
        if (direct)
        {
            transform.position = target;
            enterMaze_End();
        }
        else
        {
            transform.DOMove(target, 2f).OnComplete(enterMaze_End);
        }
    }

    private void enterMaze_End()
    {
        lgTransition = LgTransitions.nothing;
        // lastPosition is set to the snapped spot before RVO comes back on.
        rvoController.lastPosition = transform.localPosition;
        EnableRvoController(true);
        carthagePos = CarthagePos.inMaze;
        rvoController.vol = true;
        autoSet_EndReachDistance();
    }

	public void goto_inCarthageElevatorEnded(bool direct = false, CarthageAscenseur ascenseur = null)
	{
		// A paralysed, unconscious, recyclable or destroyed guide stops here, so lgTransition
		// stays inOutElevator with AI and RVO still off.
		if (paralysie || IsUnconscious() || recyclable || enDestruction)
		{
			return;
		}
		debugLyokoGuide("kankrelat");
		lgTransition = LgTransitions.inOutElevator;
		transform.SetParent(VarG.carthage.graph.transform);
		// Primary position: the dome elevator leads to the dome elevator room, the other to the
		// tower room. Otherwise the dome one leads to the garage room and the other into the maze.
		// With SetSpeedBased, 1287 and 616 are speeds, so the time depends on distance.
		if (ascenseur.status == ElevatorStatus.isAtPrimaryPosition)
		{
			if (ascenseur == CarthageAscenseur.ascenseurDome)
			{
				carthagePos = CarthagePos.inDomeElevatorRoom;
			}
			else
			{
				carthagePos = CarthagePos.inTowerRoom;
			}
			transform.DOMove(ascenseur.outTarget_Primary.position, 1287f).SetSpeedBased().OnComplete(delegate
			{
				ExitCarthageElevatorEnded(direct, ascenseur);
			});
			return;
		}
		if (ascenseur == CarthageAscenseur.ascenseurDome)
		{
			carthagePos = CarthagePos.inGarageElevatorRoom;
		}
		else
		{
			carthagePos = CarthagePos.inMaze;
		}
		transform.DOMove(ascenseur.outTarget_Secondary.position, 616f).SetSpeedBased().OnComplete(delegate
		{
			ExitCarthageElevatorEnded(direct, ascenseur);
		});
	}

	/// <summary>
	/// Flickers the point, map sprite and line together: 12 random alphas between 0.1 and 1, then 1
	/// on the thirteenth step, 0.09 seconds apart, about 1.17 seconds in all. directMaze sets alpha
	/// 1 at once.
	/// </summary>
	private IEnumerator CoroutineAnimApparition(bool directMaze)
	{
		if (inTour)
		{
			EnableRvoController(false);
		}
		else
		{
			EnableRvoController(true);
			Mcarte.setBackOriginalPos(0.1f);
		}
		Color pointColor = Mpoint_spriteRenderer.color;
		Color carteColor = Mcarte._spriteRenderer.color;
		Color lineColor = lineR.material.GetColor("_Color");
		if (directMaze)
		{
			pointColor.a = 1f;
			carteColor.a = 1f;
			lineColor.a = 1f;
			Mpoint_spriteRenderer.color = pointColor;
			Mcarte._spriteRenderer.color = carteColor;
			lineR.material.SetColor("_Color", lineColor);
		}
		else
		{
			float alpha = 0f;
			for (int i = 0; i <= 12; i++)
			{
				if (i == 12)
				{
					alpha = 1f;
				}
				else
				{
					alpha = UnityEngine.Random.Range(0.1f, 1f);
				}
				pointColor.a = alpha;
				carteColor.a = alpha;
				lineColor.a = alpha;
				Mpoint_spriteRenderer.color = pointColor;
				Mcarte._spriteRenderer.color = carteColor;
				lineR.material.SetColor("_Color", lineColor);
				yield return new WaitForSeconds(0.09f);
			}
		}
		// Gravity and enCreationDestruction are only reset after the fade, so the guide stays in
		// its creation state until then.
		rvoController.gravity = true;
		enCreationDestruction = false;
		StopCoroutine("CoroutineAnimApparition");
	}

}
