/*
 * Turns clicks on scene objects into actions chosen by the object's own name. Start and Awake
 * prepare per-name state, and OnClick branches on the lower-cased name to drive the chest
 * animation, the elevator button tween, chair and camera switching, popups, and the elevator box
 * panel. The shared isOpen flag tracks both the chest and the elevator box; SwitchBox and CloseBox
 * toggle it for the box panel. After the name switch, every click also tries to add the object to
 * the inventory and then plays the attached AudioSource.
 */
using DG.Tweening;
using UnityEngine;


    public class InteractiveElement : MonoBehaviour
    {
        /// <summary>
        /// Played after every click, and by SwitchBox or CloseBox only when direct is true.
        /// </summary>
        public AudioSource audioSource;

        private AudioClip audioClip;

        [HideInInspector]
        public bool isOpen;

        /// <summary>
        /// Rest height of the elevator button, restored after the press tween.
        /// </summary>
        private float baseY;

        public void Start()
        {
            // These names are compared exactly and case-sensitively, unlike OnClick; an object
            // named any other way keeps baseY at 0.
            if (base.name == "chest")
            {
                // A normalized time of 1 jumps straight to the last frame, so the chest starts in
                // its closed pose without playing the animation.
                base.GetComponent<Animator>().Play("ChestClose", -1, 1f);
                isOpen = false;
            }
            if (base.name == "elevatorExtBoxButton")
            {
                baseY = base.transform.localPosition.y;
            }
            if (audioSource)
            {
                audioClip = audioSource.clip;
            }
        }

        public void Awake()
        {
            // Awake runs before Start, and Unity does not call Start on an object deactivated
            // here.
            if (audioSource && audioSource.playOnAwake)
            {
                Debug.LogError("DISABLE " + base.gameObject.name + " BECAUSE PLAY ON AWAKE ACTIVATED");
                base.gameObject.SetActive(false);
            }
        }

        public void OnClick()
        {
            // Names are lower-cased before matching; names with no case fall through to the
            // inventory check below.
            switch (base.name.ToLower())
            {
                case "chest":
                    // The box collider is off while the chest is open and turned back on when it
                    // closes.
                    if (isOpen)
                    {
                        base.GetComponent<Animator>().Play("ChestClose", -1, 0f);
                        base.GetComponent<BoxCollider>().enabled = true;
                    }
                    else
                    {
                        base.GetComponent<Animator>().Play("ChestOpen", -1, 0f);
                        base.GetComponent<BoxCollider>().enabled = false;
                    }
                    isOpen = !isOpen;
                    break;
                case "elevatorextboxbutton":
                    RealWorldStage.instance.realInfoScreen.Display(RealInfoScreenType.warningEndDemo);
                    // Sinks 0.05 units in 0.15 s, then returns to baseY in 0.2 s once the first
                    // tween completes.
                    transform.DOLocalMoveY(baseY - 0.05f, 0.15f, false).OnComplete(delegate
                    {
                        base.transform.DOLocalMoveY(baseY, 0.2f, false);
                     });
                    break;
                case "pupitrebox":
                    if (RealWorldStage.instance.playerControls.onChair)
                    {
                        // The first click while seated shows the tab info once and clears the
                        // flag; later clicks switch the camera.
                        if (RealWorldStage.tutoSwitchTAB)
                        {
                            RealWorldStage.tutoSwitchTAB = false;
                            RealWorldStage.instance.realInfoScreen.Display(RealInfoScreenType.tabInfo);
                        }
                        else
                        {
                            CameraPupitreSwitch.Instance.SwitchCamera();
                        }
                    }
                    else
                    {
                        RealWorldStage.instance.playerControls.GetOntoChair();
                    }
                    break;
                case "colliderechelle":
                case "collidertrappe":
                    RealWorldStage.instance.popupImpossible.Appear(TypePopup.impossibleInfo, false, string.Empty);
                    break;
                case "elevatorlockbox":
                    SwitchBox(false);
                    break;
                case "elevatorpushboxup":
                    Elevator3D.Instance.PushBoxAction(false, 99);
                    break;
                case "elevatorpushboxdown":
                    Elevator3D.Instance.PushBoxAction(true, 99);
                    break;
                case "elevatorpasswordbox":
                    Debug.Log("ELEVATOR PASSWORD BOX BUTTON");
                    Elevator3D.Instance.PushBoxAction(true, RealWorldStage.instance.playerControls.GetCurrentLevel());
                    break;
                case "chairbox":
                    if (RealWorldStage.instance.playerControls.onChair)
                    {
                        RealWorldStage.instance.playerControls.LeaveChair(false);
                    }
                    else
                    {
                        RealWorldStage.instance.playerControls.GetOntoChair();
                    }
                    break;
            }
            // Runs for every click; a name such as "XPrefab" is looked up as "X", and a match
            // plays a sound, adds the item and hides the object.
            if (InventoryItem.isItem(base.gameObject.name.Replace("Prefab", string.Empty)))
            {
                BanqueSonore.Instance.sourceBruitagesMenu.PlayOneShot(BanqueSonore.Instance.sonConnectLyokoBip);
                InventoryManager.AddItem(InventoryItem.GetByName(base.gameObject.name.Replace("Prefab", string.Empty)));
                base.gameObject.SetActive(false);
            }
            else
            {
                Debug.Log(base.gameObject.name.Replace("Prefab", string.Empty) + " not found in list");
            }
            // Plays even for non-direct box switches, since those come through this click path.
            if (audioSource)
            {
                audioSource.Play();
            }
            Debug.Log("onClick " + base.gameObject.name);
        }

        private void Update()
        {
        }

        public void SwitchBox(bool direct)
        {
            // Used as the animation's normalized start time: 1 skips to the final pose, 0 plays
            // from the start.
            int num = 0;
            if (direct)
            {
                num = 1;
            }
            if (isOpen)
            {
                CloseBox(direct);
            }
            else
            {
                isOpen = true;
                Elevator3D.Instance.elevatorBoxPanel_animator.Play("elevatorBoxPanel_open", 0, (float)num);
                audioClip = BanqueSonore.Instance.elevatorPasswordBox;
                if (direct && audioSource)
                {
                    audioSource.Play();
                }
            }
        }

        public void CloseBox(bool direct)
        {
            // Returns early when already closed, so a repeat call neither replays the animation
            // nor changes isOpen.
            if (!isOpen)
            {
                return;
            }
            int num = 0;
            if (direct)
            {
                num = 1;
            }
            isOpen = false;
            Elevator3D.Instance.elevatorBoxPanel_animator.Play("elevatorBoxPanel_close", 0, (float)num);
            audioClip = BanqueSonore.Instance.elevatorPasswordBox;
            if (direct && audioSource)
            {
                audioSource.Play();
            }
        }
    }
