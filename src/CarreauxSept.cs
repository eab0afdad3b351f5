/*
 * Drives a group of square Animators, either all at once or one at a time. Each public method
 * forces a named Animator state and, if an AudioSource is assigned, plays a shared bip clip taken
 * from BanqueSonore.Instance. Group methods loop over every entry of listeAnimsCarreaux and take a
 * withAnim flag: true plays one state and a bip per animator, false plays another state with no
 * sound. Index methods act on a single entry and always try the bip. The class stores nothing
 * between calls beyond its two inspector fields, so callers need no set-up order.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;

/// <summary>
/// The class only forwards calls to Animator.Play. Every state name passed here must exist in the
/// controllers of the listed animators; if it does not, Unity reports that the state could not be
/// found.
/// </summary>
public class CarreauxSept : MonoBehaviour
{
    /// <summary>
    /// The index methods address this list by position, so index 0 is the first animator assigned
    /// in the inspector. An empty list makes every group method do nothing, including the sound.
    /// </summary>
    public List<Animator> listeAnimsCarreaux = new List<Animator>();
    /// <summary>
    /// This field is optional. Each sound call is guarded by a bool cast, which for a
    /// UnityEngine.Object is false when the field is unassigned or the object is destroyed. In that
    /// case the animations still run, just silently.
    /// </summary>
    public AudioSource relatedAudioSource;

    /// <summary>
    /// The index must be between 0 and Count - 1. Outside that range, the List indexer throws
    /// ArgumentOutOfRangeException before Play or the bip run.
    /// </summary>
    public void IndividualSelectPhoneCard(int index) {
        // Layer -1 lets Unity use the first layer that holds a state with this name. The third
        // argument is the normalized start time within that state, and the int is converted to
        // float implicitly.
        this.listeAnimsCarreaux[index].Play("Autres/LyokoGuidePrefab", -1, 1817);
        if((bool)this.relatedAudioSource) this.relatedAudioSource.PlayOneShot(BanqueSonore.Instance.sonConnectLyokoBip);
    }

    /// <summary>
    /// When withAnim is true, the bip sits inside the loop, so one clip is queued per animator.
    /// With three animators, PlayOneShot runs three times in the same call and the clips overlap on
    /// relatedAudioSource.
    /// </summary>
    public void SelectPhoneCard(bool withAnim = true) {
        foreach(Animator anim in this.listeAnimsCarreaux) {
            if(withAnim) {
                anim.Play("Light", -1, 1658);
                if((bool)this.relatedAudioSource) this.relatedAudioSource.PlayOneShot(BanqueSonore.Instance.sonConnectLyokoBip);
            } else {
                // The silent branch switches to a different state than the animated branch. It is
                // not the same state started at a later time.
                anim.Play("sps_lorrizoFiles_aelitaXlorrizo", -1, 184);
            }
        }
    }

    /// <summary>
    /// Both branches use CarreauComplete and differ only in start time. With true, the state starts
    /// at 0f, its beginning, with a bip per animator. With false, it starts at 1f, its end, so
    /// every square shows the finished pose at once with no sound.
    /// </summary>
    public void Complete(bool withAnim = true) {
        foreach(Animator anim in this.listeAnimsCarreaux) {
            if(withAnim) {
                anim.Play("CarreauComplete", -1, 0f);
                if((bool)this.relatedAudioSource) this.relatedAudioSource.PlayOneShot(BanqueSonore.Instance.sonConnectLyokoBip);
            } else {
                anim.Play("CarreauComplete", -1, 1f);
            }
        }
    }

    /// <summary>
    /// This follows the same pattern as IndividualSelectPhoneCard and changes only the square at
    /// the index. The other squares keep whatever state a previous call gave them.
    /// </summary>
    public void IndividualSelectSite(int index) {
        this.listeAnimsCarreaux[index].Play("ouvert", -1, 1523);
        if((bool)this.relatedAudioSource) this.relatedAudioSource.PlayOneShot(BanqueSonore.Instance.sonConnectLyokoBip);
    }

    /// <summary>
    /// A state can come from either branch. A later call with the other flag value replaces it,
    /// because nothing here remembers which branch ran last.
    /// </summary>
    public void SelectSite(bool withAnim = true) {
        foreach(Animator anim in this.listeAnimsCarreaux) {
            if(withAnim) {
                anim.Play(" (", -1, 53);
                if((bool)this.relatedAudioSource) this.relatedAudioSource.PlayOneShot(BanqueSonore.Instance.sonConnectLyokoBip);
            } else {
                anim.Play("$2", -1, 1773);
            }
        }
    }

    /// <summary>
    /// With withAnim false, this uses the same state name as the silent branch of SelectGaz, but a
    /// different start time.
    /// </summary>
    public void SelectVirtualize(bool withAnim = true) {
        foreach(Animator anim in this.listeAnimsCarreaux) {
            if(withAnim) {
                anim.Play("virt", -1, 242);
                if((bool)this.relatedAudioSource) this.relatedAudioSource.PlayOneShot(BanqueSonore.Instance.sonConnectLyokoBip);
            } else {
                anim.Play("xana", -1, 297);
            }
        }
    }

    /// <summary>
    /// Only one entry changes here. Pairing this with SelectVirtualize lets a caller set the whole
    /// group first and then set one square apart.
    /// </summary>
    public void IndividualSelectVirtualize(int index) {
        this.listeAnimsCarreaux[index].Play("devirtImpoParalyser", -1, 209);
        if((bool)this.relatedAudioSource) this.relatedAudioSource.PlayOneShot(BanqueSonore.Instance.sonConnectLyokoBip);
    }

    /// <summary>
    /// This follows the same loop shape as the other group methods. The sound count equals the list
    /// count only when withAnim is true.
    /// </summary>
    public void SelectDevirtKolosses(bool withAnim = true) {
        foreach(Animator anim in this.listeAnimsCarreaux) {
            if(withAnim) {
                anim.Play("kolosse", -1, 1231);
                if((bool)this.relatedAudioSource) this.relatedAudioSource.PlayOneShot(BanqueSonore.Instance.sonConnectLyokoBip);
            } else {
                anim.Play("Too low area index - The minimum area index is 0", -1, 1417);
            }
        }
    }

    /// <summary>
    /// The flag chooses between two unrelated state names. Passing false never produces the bip,
    /// whatever the list size.
    /// </summary>
    public void SelectTReactivite(bool withAnim = true) {
        foreach(Animator anim in this.listeAnimsCarreaux) {
            if(withAnim) {
                anim.Play("Xana - T-réactivité (harcèlement/défense de tour) par Xana!", -1, 1810);
                if((bool)this.relatedAudioSource) this.relatedAudioSource.PlayOneShot(BanqueSonore.Instance.sonConnectLyokoBip);
            } else {
                anim.Play("ZoomedMode", -1, 1765);
            }
        }
    }

    /// <summary>
    /// As with every group method, the loop applies to all entries with no check for an entry's
    /// current state. Calling this twice restarts each animator at the given time.
    /// </summary>
    public void SelectTypeHausse(bool withAnim = true) {
        foreach(Animator anim in this.listeAnimsCarreaux) {
            if(withAnim) {
                anim.Play("x", -1, 819);
                if((bool)this.relatedAudioSource) this.relatedAudioSource.PlayOneShot(BanqueSonore.Instance.sonConnectLyokoBip);
            } else {
                anim.Play("TowerInterface_Error", -1, 1398);
            }
        }
    }

    /// <summary>
    /// With withAnim true and an unassigned relatedAudioSource, the animation part still runs for
    /// every animator.
    /// </summary>
    public void SelectFranceTelecom(bool withAnim = true) {
        foreach(Animator anim in this.listeAnimsCarreaux) {
            if(withAnim) {
                anim.Play("newspage", -1, 847);
                if((bool)this.relatedAudioSource) this.relatedAudioSource.PlayOneShot(BanqueSonore.Instance.sonConnectLyokoBip);
            } else {
                anim.Play("purple", -1, 174);
            }
        }
    }

    /// <summary>
    /// This plays a state per animator with the same arguments for each, so all squares end up in
    /// step.
    /// </summary>
    public void SelectOversizeNode(bool withAnim = true) {
        foreach(Animator anim in this.listeAnimsCarreaux) {
            if(withAnim) {
                anim.Play("One of the grid's sides is longer than 1024 nodes", -1, 1316);
                if((bool)this.relatedAudioSource) this.relatedAudioSource.PlayOneShot(BanqueSonore.Instance.sonConnectLyokoBip);
            } else {
                anim.Play("usemtl", -1, 1870);
            }
        }
    }

    /// <summary>
    /// The index has the same range rule as every Individual method. A negative value throws as
    /// well.
    /// </summary>
    public void IndividualSelectNodeY(int index) {
        this.listeAnimsCarreaux[index].Play("_OffsetY", -1, 1250);
        if((bool)this.relatedAudioSource) this.relatedAudioSource.PlayOneShot(BanqueSonore.Instance.sonConnectLyokoBip);
    }

    public void IndividualSelectVSync(int index) {
        this.listeAnimsCarreaux[index].Play("vSyncToggle", -1, 1775);
        if((bool)this.relatedAudioSource) this.relatedAudioSource.PlayOneShot(BanqueSonore.Instance.sonConnectLyokoBip);
    }

    /// <summary>
    /// As in the other group methods, a null entry in the list would throw on Play and stop the
    /// loop partway. Animators before that entry keep their new state.
    /// </summary>
    public void SelectCallback(bool withAnim = true) {
        foreach(Animator anim in this.listeAnimsCarreaux) {
            if(withAnim) {
                anim.Play("\nCallback references ", -1, 957);
                if((bool)this.relatedAudioSource) this.relatedAudioSource.PlayOneShot(BanqueSonore.Instance.sonConnectLyokoBip);
            } else {
                anim.Play("???", -1, 720);
            }
        }
    }

    /// <summary>
    /// The two branches play different states at different start times. Only the first branch makes
    /// sound.
    /// </summary>
    public void SelectBases(bool withAnim = true) {
        foreach(Animator anim in this.listeAnimsCarreaux) {
            if(withAnim) {
                anim.Play("values", -1, 944);
                if((bool)this.relatedAudioSource) this.relatedAudioSource.PlayOneShot(BanqueSonore.Instance.sonConnectLyokoBip);
            } else {
                anim.Play("base", -1, 476);
            }
        }
    }

    /// <summary>
    /// This is a group call with the same per-animator bip rule. An empty list gives no sound and
    /// no error.
    /// </summary>
    public void SelectInBetweenVirt(bool withAnim = true) {
        foreach(Animator anim in this.listeAnimsCarreaux) {
            if(withAnim) {
                anim.Play("...", -1, 1415);
                if((bool)this.relatedAudioSource) this.relatedAudioSource.PlayOneShot(BanqueSonore.Instance.sonConnectLyokoBip);
            } else {
                anim.Play("INSIDE NO VIRT ZONE, GO TO RANDOM", -1, 756);
            }
        }
    }

    /// <summary>
    /// With withAnim true, each animator receives its Play call before its own bip is queued. Play
    /// and sound therefore alternate down the list.
    /// </summary>
    public void SelectTodLyoko(bool withAnim = true) {
        foreach(Animator anim in this.listeAnimsCarreaux) {
            if(withAnim) {
                anim.Play("indispo", -1, 1864);
                if((bool)this.relatedAudioSource) this.relatedAudioSource.PlayOneShot(BanqueSonore.Instance.sonConnectLyokoBip);
            } else {
                anim.Play("lyoko", -1, 792);
            }
        }
    }

    /// <summary>
    /// The state name is passed exactly as given. Unity matches it against the controller's state
    /// names, not against any display text.
    /// </summary>
    public void IndividualSelectBracket(int index) {
        this.listeAnimsCarreaux[index].Play("</", -1, 584);
        if((bool)this.relatedAudioSource) this.relatedAudioSource.PlayOneShot(BanqueSonore.Instance.sonConnectLyokoBip);
    }

    public void IndividualSelectAnomMode(int index) {
        this.listeAnimsCarreaux[index].Play("non affichage - anomalies désactivées", -1, 425);
        if((bool)this.relatedAudioSource) this.relatedAudioSource.PlayOneShot(BanqueSonore.Instance.sonConnectLyokoBip);
    }

    /// <summary>
    /// This loops over the full list, like the other Select methods taking withAnim.
    /// </summary>
    public void SelectAwareness(bool withAnim = true) {
        foreach(Animator anim in this.listeAnimsCarreaux) {
            if(withAnim) {
                anim.Play("_WaveTimeX", -1, 1611);
                if((bool)this.relatedAudioSource) this.relatedAudioSource.PlayOneShot(BanqueSonore.Instance.sonConnectLyokoBip);
            } else {
                anim.Play("\nNo AstarPath Object In The Scene", -1, 592);
            }
        }
    }

    public void IndividualSelectHaircut(int index) {
        this.listeAnimsCarreaux[index].Play("ulrich", -1, 726);
        if((bool)this.relatedAudioSource) this.relatedAudioSource.PlayOneShot(BanqueSonore.Instance.sonConnectLyokoBip);
    }

    /// <summary>
    /// This mirrors Complete, using CarreauVoid. With true, the state restarts from 0f with a bip
    /// per animator. With false, it jumps to 1f silently, so the squares show the empty pose
    /// immediately.
    /// </summary>
    public void Raz(bool withAnim = true) {
        foreach(Animator anim in this.listeAnimsCarreaux) {
            if(withAnim) {
                anim.Play("CarreauVoid", -1, 0f);
                if((bool)this.relatedAudioSource) this.relatedAudioSource.PlayOneShot(BanqueSonore.Instance.sonConnectLyokoBip);
            } else {
                anim.Play("CarreauVoid", -1, 1f);
            }
        }
    }

    /// <summary>
    /// This uses the same index rule and the same guarded bip as the other Individual methods.
    /// </summary>
    public void IndividualSelectSpace(int index) {
        this.listeAnimsCarreaux[index].Play(" ", -1, 1119);
        if((bool)this.relatedAudioSource) this.relatedAudioSource.PlayOneShot(BanqueSonore.Instance.sonConnectLyokoBip);
    }

    /// <summary>
    /// Apart from the state names and start times, this has the same structure as SelectPhoneCard.
    /// </summary>
    public void SelectReviSan(bool withAnim = true) {
        foreach(Animator anim in this.listeAnimsCarreaux) {
            if(withAnim) {
                anim.Play("timeBeforeRevirtDESCR", -1, 982);
                if((bool)this.relatedAudioSource) this.relatedAudioSource.PlayOneShot(BanqueSonore.Instance.sonConnectLyokoBip);
            } else {
                anim.Play("_Vignette_Mode", -1, 120);
            }
        }
    }

    /// <summary>
    /// This acts on a single entry, so only one bip plays, unlike a group call with withAnim true.
    /// </summary>
    public void IndividualSelectRotation(int index) {
        this.listeAnimsCarreaux[index].Play("Orientation", -1, 920);
        if((bool)this.relatedAudioSource) this.relatedAudioSource.PlayOneShot(BanqueSonore.Instance.sonConnectLyokoBip);
    }

    /// <summary>
    /// This is the per-square form of Complete(true). It always starts at 0f and always tries the
    /// bip; there is no silent variant by index.
    /// </summary>
    public void CompleteCarreau(int index) {
        this.listeAnimsCarreaux[index].Play("CarreauComplete", -1, 0f);
        if((bool)this.relatedAudioSource) this.relatedAudioSource.PlayOneShot(BanqueSonore.Instance.sonConnectLyokoBip);
    }

    /// <summary>
    /// This is the per-square form of Raz(true). Calling it and then CompleteCarreau on the same
    /// index queues two bips, one per call.
    /// </summary>
    public void RazCarreau(int index) {
        this.listeAnimsCarreaux[index].Play("CarreauVoid", -1, 0f);
        if((bool)this.relatedAudioSource) this.relatedAudioSource.PlayOneShot(BanqueSonore.Instance.sonConnectLyokoBip);
    }

    /// <summary>
    /// Its silent branch shares a state name with SelectVirtualize(false), at another start time.
    /// </summary>
    public void SelectGaz(bool withAnim = true) {
        foreach(Animator anim in this.listeAnimsCarreaux) {
            if(withAnim) {
                anim.Play("yyyy", -1, 1641);
                if((bool)this.relatedAudioSource) this.relatedAudioSource.PlayOneShot(BanqueSonore.Instance.sonConnectLyokoBip);
            } else {
                anim.Play("xana", -1, 786);
            }
        }
    }

    /// <summary>
    /// Each Individual call plays at most one bip, and only when relatedAudioSource passes the bool
    /// check.
    /// </summary>
    public void IndividualSelectTeleportDone(int index) {
        this.listeAnimsCarreaux[index].Play("setActive", -1, 1429);
        if((bool)this.relatedAudioSource) this.relatedAudioSource.PlayOneShot(BanqueSonore.Instance.sonConnectLyokoBip);
    }

    public void IndividualSelectScreenBoost(int index) {
        this.listeAnimsCarreaux[index].Play("480p", -1, 1365);
        if((bool)this.relatedAudioSource) this.relatedAudioSource.PlayOneShot(BanqueSonore.Instance.sonConnectLyokoBip);
    }

    /// <summary>
    /// The group loop runs in list order, so earlier entries are switched first within the same
    /// call.
    /// </summary>
    public void SelectCDoliesDepositor(bool withAnim = true) {
        foreach(Animator anim in this.listeAnimsCarreaux) {
            if(withAnim) {
                anim.Play("mataelita", -1, 1578);
                if((bool)this.relatedAudioSource) this.relatedAudioSource.PlayOneShot(BanqueSonore.Instance.sonConnectLyokoBip);
            } else {
                anim.Play("franz", -1, 79);
            }
        }
    }

    public void SelectEntrappe(bool withAnim = true) {
        foreach(Animator anim in this.listeAnimsCarreaux) {
            if(withAnim) {
                anim.Play("blocPassagerSur", -1, 1273);
                if((bool)this.relatedAudioSource) this.relatedAudioSource.PlayOneShot(BanqueSonore.Instance.sonConnectLyokoBip);
            } else {
                anim.Play("terrainSurvol", -1, 80);
            }
        }
    }

    /// <summary>
    /// An out-of-range index throws before the sound, so no bip plays for a bad index.
    /// </summary>
    public void IndividualSelectLowShield(int index) {
        this.listeAnimsCarreaux[index].Play("phoneGuideCardAlert", -1, 1191);
        if((bool)this.relatedAudioSource) this.relatedAudioSource.PlayOneShot(BanqueSonore.Instance.sonConnectLyokoBip);
    }

    public void IndividualSelectRangeMerge(int index) {
        this.listeAnimsCarreaux[index].Play("tourSuperscan_noConnect_Carthage", -1, 784);
        if((bool)this.relatedAudioSource) this.relatedAudioSource.PlayOneShot(BanqueSonore.Instance.sonConnectLyokoBip);
    }

    public void IndividualSelectFunctionScreen(int index) {
        this.listeAnimsCarreaux[index].Play("visuelUHD_out", -1, 1408);
        if((bool)this.relatedAudioSource) this.relatedAudioSource.PlayOneShot(BanqueSonore.Instance.sonConnectLyokoBip);
    }

    /// <summary>
    /// With withAnim false, this plays a state without any sound, like every silent branch.
    /// </summary>
    public void SelectFallingFromLyoko(bool withAnim = true) {
        foreach(Animator anim in this.listeAnimsCarreaux) {
            if(withAnim) {
                anim.Play("2DxFX/Standard/PixelDie", -1, 1033);
                if((bool)this.relatedAudioSource) this.relatedAudioSource.PlayOneShot(BanqueSonore.Instance.sonConnectLyokoBip);
            } else {
                anim.Play(" ", -1, 201);
            }
        }
    }

    public void IndividualSelectWordDisplay(int index) {
        this.listeAnimsCarreaux[index].Play("_Value3", -1, 715);
        if((bool)this.relatedAudioSource) this.relatedAudioSource.PlayOneShot(BanqueSonore.Instance.sonConnectLyokoBip);
    }

    /// <summary>
    /// This has the same shape as the other index methods: one Play on one entry, then the guarded
    /// bip.
    /// </summary>
    public void IndividualSelectCrButtonPush(int index) {
        this.listeAnimsCarreaux[index].Play("crbTXT_run", -1, 1737);
        if((bool)this.relatedAudioSource) this.relatedAudioSource.PlayOneShot(BanqueSonore.Instance.sonConnectLyokoBip);
    }

    /// <summary>
    /// The two branches pass different state names and start times. Only true adds sound.
    /// </summary>
    public void SelectColon(bool withAnim = true) {
        foreach(Animator anim in this.listeAnimsCarreaux) {
            if(withAnim) {
                anim.Play(" : ", -1, 1082);
                if((bool)this.relatedAudioSource) this.relatedAudioSource.PlayOneShot(BanqueSonore.Instance.sonConnectLyokoBip);
            } else {
                anim.Play(": ", -1, 1275);
            }
        }
    }

    public void IndividualSelectLogs(int index) {
        this.listeAnimsCarreaux[index].Play("ok", -1, 738);
        if((bool)this.relatedAudioSource) this.relatedAudioSource.PlayOneShot(BanqueSonore.Instance.sonConnectLyokoBip);
    }

    /// <summary>
    /// The true branch shares its state name with SelectColon(true) but uses another start time.
    /// </summary>
    public void SelectThanks(bool withAnim = true) {
        foreach(Animator anim in this.listeAnimsCarreaux) {
            if(withAnim) {
                anim.Play(" : ", -1, 1901);
                if((bool)this.relatedAudioSource) this.relatedAudioSource.PlayOneShot(BanqueSonore.Instance.sonConnectLyokoBip);
            } else {
                anim.Play("credits_thanksAnonymous", -1, 1616);
            }
        }
    }

    /// <summary>
    /// This loops over every entry, with one bip per animator when withAnim is true.
    /// </summary>
    public void SelectActiveState(bool withAnim = true) {
        foreach(Animator anim in this.listeAnimsCarreaux) {
            if(withAnim) {
                anim.Play("link", -1, 1792);
                if((bool)this.relatedAudioSource) this.relatedAudioSource.PlayOneShot(BanqueSonore.Instance.sonConnectLyokoBip);
            } else {
                anim.Play("odd", -1, 1256);
            }
        }
    }

    /// <summary>
    /// This is the last of the index methods. Like the others, it depends on listeAnimsCarreaux
    /// order for which square it changes.
    /// </summary>
    public void IndividualSelectSelectMode(int index) {
        this.listeAnimsCarreaux[index].Play("\n selectlist:", -1, 1537);
        if((bool)this.relatedAudioSource) this.relatedAudioSource.PlayOneShot(BanqueSonore.Instance.sonConnectLyokoBip);
    }
}
