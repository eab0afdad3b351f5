/*
 * Tracks a health pool split into two shields and a core, which damage drains in order and
 * regeneration refills in reverse. DoDamage hits shield0, then shield1, then the core, and every
 * hit cancels regeneration through StopRegen. UpdateTimer calls detruire on linkedMV once all
 * three reach zero. Otherwise, while below the combined maximum, it counts down a delay and then
 * calls DoRegen on each call. Feedback effects go through ActionsF.carthageCoreStatus.
 */
using System;
using UnityEngine;

public class VirtualCore : MonoBehaviour
{
  public bool isRegenerating;

  public void SetShield_1_HP(float a) => this.shield1_Hp = a;

  public void DoDamage(float a = 0.0f, bool withFX = false)
  {
    if ((double) a <= 0.0)
      Debug.LogError((object) "attaqueTrop basse sur le coeur");
    // Any hit, even one that gets logged as too low, restarts the 350-call delay before
    // regeneration.
    this.StopRegen();
    // Only one layer takes each hit and any excess is lost; 200 damage on a full shield0 leaves it
    // at 0 and shield1 at 125.
    if ((double) this.shield0_Hp > 0.0)
    {
      this.SetShield_0_HP(Mathf.Clamp(this.shield0_Hp - a, 0.0f, 999f));
      // Clamp yields exactly 0 on depletion, so this equality detects a shield breaking, which
      // triggers the FX flagged true.
      if ((double) this.shield0_Hp == 0.0)
      {
        ActionsF.carthageCoreStatus.DoDamageFX(true, withFX);
        ActionsF.carthageCoreStatus.ResetOpenedOnce();
      }
      else
        ActionsF.carthageCoreStatus.DoDamageFX(withFX: withFX);
    }
    else if ((double) this.shield1_Hp > 0.0)
    {
      this.SetShield_1_HP(Mathf.Clamp(this.shield1_Hp - a, 0.0f, 999f));
      if ((double) this.shield1_Hp == 0.0)
      {
        ActionsF.carthageCoreStatus.DoDamageFX(true, withFX);
        ActionsF.carthageCoreStatus.ResetOpenedOnce();
      }
      else
        ActionsF.carthageCoreStatus.DoDamageFX(withFX: withFX);
    }
    else
    {
      this.SetCore_HP(Mathf.Clamp(this.core_Hp - a, 0.0f, 999f));
      ActionsF.carthageCoreStatus.DoDamageFX(withFX: withFX);
    }
  }

  public void UpdateTimer()
  {
    if (this.linkedMV.indispo)
      return;
    if ((double) this.shield0_Hp + (double) this.shield1_Hp + (double) this.core_Hp <= 0.0)
    {
      this.linkedMV.detruire(false);
      // Game over is raised only when this core belongs to VarG.MV_lyoko.
      if (this.linkedMV == VarG.MV_lyoko)
        GameScene.gameOver(MSG.getWord("gameOver_lyokoCore"), true, false);
    }
    else if ((double) this.shield0_Hp + (double) this.shield1_Hp + (double) this.core_Hp < (double) VirtualCore.shield_HpMAX * 2.0 + (double) VirtualCore.core_HpMAX)
    {
      if (!this.isRegenerating)
      {
        // From 350, it takes 350 calls to reach 0, and regeneration begins on the next call.
        if (this.time_BeforeRegenerating == 0)
        {
          if (!this.isRegenerating)
          {
            this.isRegenerating = true;
            Debug.Log((object) "startRegenerateCore");
          }
        }
        else
          --this.time_BeforeRegenerating;
      }
      if (this.isRegenerating)
        this.DoRegen(true);
    }
  }

  /// <summary>
  /// Counted in UpdateTimer calls, not seconds.
  /// </summary>
  public int time_BeforeRegenerating = 350;
  public float shield0_Hp = 125f;
  public float shield1_Hp = 125f;
  /// <summary>
  /// Static maxima are shared by every instance; full total is 125*2+50 = 300.
  /// </summary>
  public static float shield_HpMAX = 125f;
  public float core_Hp = 50f;
  public static float core_HpMAX = 50f;
  public string nom = "unknow";
  public MondeVirtuel linkedMV;

  public void SetCore_HP(float a) => this.core_Hp = a;

  public void SetShield_0_HP(float a) => this.shield0_Hp = a;

  public void raz()
  {
    this.StopRegen();
    this.SetShield_0_HP(VirtualCore.shield_HpMAX);
    this.SetShield_1_HP(VirtualCore.shield_HpMAX);
    this.SetCore_HP(VirtualCore.core_HpMAX);
  }

  private void DoRegen(bool withFX = false)
  {
    Debug.Log((object) "DoRegen");
    // The core refills first, at 3 HP per second of frame time, and only one layer grows per call.
    float a = Time.deltaTime * 3f;
    if ((double) this.core_Hp < (double) VirtualCore.core_HpMAX)
      this.SetCore_HP(Mathf.Clamp(this.core_Hp + a, 0.0f, VirtualCore.core_HpMAX));
    else if ((double) this.shield1_Hp < (double) VirtualCore.shield_HpMAX)
      this.SetShield_1_HP(Mathf.Clamp(this.shield1_Hp + a, 0.0f, VirtualCore.shield_HpMAX));
    else if ((double) this.shield0_Hp < (double) VirtualCore.shield_HpMAX)
      this.SetShield_0_HP(Mathf.Clamp(this.shield0_Hp + a, 0.0f, VirtualCore.shield_HpMAX));
    // Reaching 300 ends regeneration and resets the delay.
    if ((double) this.shield0_Hp + (double) this.shield1_Hp + (double) this.core_Hp >= (double) VirtualCore.shield_HpMAX * 2.0 + (double) VirtualCore.core_HpMAX)
    {
      this.StopRegen();
      Debug.Log((object) "core lyoko regénéré au maximum");
    }
    else
      ActionsF.carthageCoreStatus.StartRegenFX();
  }

  public void StopRegen()
  {
    this.time_BeforeRegenerating = 350;
    if (this.isRegenerating)
    {
      this.isRegenerating = false;
      Debug.Log((object) "stopRegenerateCore");
    }
    ActionsF.carthageCoreStatus.StopRegenFX();
  }
}
