/*
 * A maze tile component: non-key tiles wander the maze one tile at a time, and every tile reacts
 * to CallAction by spawning monsters or by reporting the end of a key battle to its
 * MazeKeyManager. Init sets the role and records the starting local position, which Reset restores
 * while deactivating the tile. OnEnable starts AutoMove by its string name only for non-key tiles,
 * which is why CallAction and Reset can stop it by that name. Non-key tiles deactivate after their
 * action, while key tiles stay active.
 */
using System.Collections;
using System.Collections.Generic;
using DG.Tweening;
using UnityEngine;

public class MazeSpecialTile : MonoBehaviour {
    public bool isKey;
    public bool isMonsterCalled;
    public MazeKeyManager manager;
    /// <summary>
    /// A zero value means no position was recorded, so Reset leaves a tile at the local origin
    /// where it is.
    /// </summary>
    public Vector3         original_localPos = Vector3.zero;

    /// <summary>
    /// Each pass picks one of four directions at random. It moves only if rays at a third, two
    /// thirds and the full tile distance hit nothing sideways and each finds ground below. With
    /// tileDistance 3, it checks 1, 2 and 3 units out. Any failed check waits one fixed update and
    /// retries.
    /// </summary>
    public IEnumerator AutoMove() {
        while (this.isActiveAndEnabled) {
            var distance = LyokoGuide.tileDistance;

            Vector3 direction;
            switch (Random.Range(0, 4)) {
                case 0:
                    direction = Vector3.forward;
                    break;

                case 1:
                    direction = Vector3.right;
                    break;

                case 2:
                    direction = Vector3.left;
                    break;

                default:
                    direction = Vector3.back;
                    break;
            }

            RaycastHit hit;
            if (!Physics.Raycast(transform.position + Vector3.up * 0.5f, direction, out hit, distance * 0.33f)) {
                if (Physics.Raycast(transform.position + Vector3.up * 0.5f + direction * distance * 0.33f, Vector3.down, out hit, 10)) {
                    if (!Physics.Raycast(transform.position + Vector3.up * 0.5f, direction, out hit, distance * 0.66f)) {
                        if (Physics.Raycast(transform.position + Vector3.up * 0.5f + direction * distance * 0.66f, Vector3.down, out hit, 10)) {
                            if (!Physics.Raycast(transform.position + Vector3.up * 0.5f, direction, out hit, distance)) {
                                if (Physics.Raycast(transform.position + Vector3.up * 0.5f + direction * distance, Vector3.down, out hit, 10)) {
                                    RaycastHit rah2;
                                    // This repeats the downward ray above to fetch its collider,
                                    // and only a floor whose name contains "maze" is a valid
                                    // target.
                                    bool nextCaseReverProba = Physics.Raycast(transform.position + Vector3.up * 0.5f + direction * distance, Vector3.down, out rah2, 10);
                                    if (nextCaseReverProba) {
                                        if (rah2.collider.gameObject.name.Contains("maze")) {
                                            // X and Z tween separately toward the target floor's
                                            // centre and Y is left unchanged. The 2-second wait
                                            // outlasts the 1-second tweens before the next step.
                                            transform.DOMoveX(rah2.collider.gameObject.transform.position.x, 1.0f).SetEase(Ease.Linear);
                                            transform.DOMoveZ(rah2.collider.gameObject.transform.position.z, 1.0f).SetEase(Ease.Linear);
                                            yield return new WaitForSeconds(2.0f);
                                        } else {
                                            yield return new WaitForFixedUpdate();
                                        }
                                    } else {
                                        yield return new WaitForFixedUpdate();
                                    }
                                } else {
                                    yield return new WaitForFixedUpdate();
                                }
                            } else {
                                yield return new WaitForFixedUpdate();
                            }
                        } else {
                            yield return new WaitForFixedUpdate();
                        }
                    } else {
                        yield return new WaitForFixedUpdate();
                    }
                } else {
                    yield return new WaitForFixedUpdate();
                }
            } else {
                yield return new WaitForFixedUpdate();
            }
        }
    }

    public void Init(MazeKeyManager _manager, bool _isKey) {
        // The role is set before SetActive so that OnEnable sees it when deciding whether to start
        // AutoMove.
        isKey = _isKey;
        manager = _manager;
        isMonsterCalled = false;
        original_localPos = transform.localPosition;
        gameObject.SetActive(true);
    }

    public void Reset() {
        isKey = false;
        isMonsterCalled = false;
        StopCoroutine("AutoMove");
        gameObject.SetActive(false);
        if (original_localPos != Vector3.zero) {
            transform.localPosition = original_localPos;
        }
    }

    public void CallAction() {
        if (this.isActiveAndEnabled) {
            StopCoroutine("AutoMove");
            // Passing false kills running move tweens without completing them, so the tile stops
            // where it is.
            transform.DOKill(false);
            Debug.Log("CallAction for SpecialTile");
            // The previous flag is read before setting it, so a key tile can tell its first call
            // from later ones.
            bool wasMonsterCalled = isMonsterCalled;
            isMonsterCalled = true;
            Vector3 spawnPos = new Vector3(transform.localPosition.x, -1.5f, transform.localPosition.z);
            // A key tile spawns monsters on its first call and afterwards checks for remaining
            // enemies; any other tile always spawns.
            if (isKey && wasMonsterCalled) {
                bool noEnemyLeft = true;
                // An enemy counts as remaining if it belongs to xana, is in the key room, and is
                // neither recyclable nor being destroyed.
                foreach (LyokoGuide guide in LyokoGuide.liste) {
                    if (!guide.recyclable && !guide.enDestruction && guide.camp == Camps.xana && guide.carthagePos == CarthagePos.inKeyRoom) {
                        noEnemyLeft = false;
                    }
                }
                if (noEnemyLeft) {
                    manager.OnEndBattleForKey();
                }
            } else {
                Camps.xana.CreateMonsters_ForMaze(isKey, spawnPos);
            }
            if (!isKey) {
                gameObject.SetActive(false);
            }
        }
    }

    public GameObject GetKeyTile() {
        return manager.keyTile;
    }

    /// <summary>
    /// This reports the key battle as ended without checking for remaining enemies, unlike
    /// CallAction.
    /// </summary>
    public void OnMazeTileBattleEnded() {
        Debug.Log("OnMazeTileBattleEnded");
        if (isKey) {
            manager.OnEndBattleForKey();
        }
    }

    public void OnEnable() {
        if (!isKey) {
            StartCoroutine("AutoMove");
        }
    }
}
