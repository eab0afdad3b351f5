/*
 * Moves gauge images and percentage texts one step at a time toward a target value. Each instance
 * adds itself to the static list in Start. On each call to UpdateTimersFast where the shared
 * TGauge timer reports its increment reached, every listed gauge steps currentAvancee one unit
 * toward targetPuissance and picks a matching sprite frame. initialisation starts that timer, and
 * razALL empties the list.
 */
using System.Collections.Generic;
using UnityEngine.UI;
using UnityEngine;
using Edelweiss.Coroutine;

public class GaugeVirtualObject : MonoBehaviour
{
    void Start()
    {
        liste.Add(this) ;
    }
    /// <summary>
    /// Only stores the target, so the displayed value catches up one unit per timer tick, for
    /// example 100 ticks to go from 0 to 100.
    /// </summary>
    public void UpdateJaugesValue(int NEWtargetPuissance)
    {
        targetPuissance = NEWtargetPuissance;
    }


    public Image gauges;

  
    public Text pourcentage;

   
    int currentAvancee;

    
    public  bool bigBars = true;


    SafeCoroutine sc;


    public static MainTimer TGauge = new MainTimer(0.01f);

    public static List<GaugeVirtualObject> liste = new List<GaugeVirtualObject>();
    
    public int targetPuissance;

    public static void razALL()
    {

        liste.Clear();
    }

    


    /// <summary>
    /// The frame index is the clamped value minus one, so 50 selects frame 49 and 130 selects frame
    /// 99. At zero or below the sprite is left unchanged, while the text still shows the unclamped
    /// value, such as 130%.
    /// </summary>
    void Animerscannerpower()
    {
        if (isActiveAndEnabled)
        {
            if (targetPuissance > currentAvancee)
            {
                currentAvancee++;
            }
            else if (targetPuissance < currentAvancee)
            {
                currentAvancee--;
            }

            if (currentAvancee <= 0)
            {
            }
            else
            {
                int currentvalueAffichee = currentAvancee;
                if (currentAvancee > 100)
                {
                    currentvalueAffichee = 100;
                }
                if (bigBars)
                {
                    gauges.sprite = SpriteSheet.getByName(GameScene.gaugeL_sp, "sps_gaugeL_" + (currentvalueAffichee - 1), true);
                }
                else
                {
                    gauges.sprite = SpriteSheet.getByName(GameScene.scannerGreen_sp, "sps_scanner_green_" + (currentvalueAffichee - 1), true);
                }
            }

            if (pourcentage != null)
                pourcentage.text = currentAvancee + "%";
        }

    }

    public static void UpdateTimersFast()
    {
        if (TGauge.incrementReach())
        {
            foreach (GaugeVirtualObject gvo in liste)
            {
                gvo.Animerscannerpower();
            }
        }
    }


    /// <summary>
    /// Leaves targetPuissance unchanged, so later ticks move the gauge back up from zero toward it.
    /// </summary>
    public void raz()
    {
        currentAvancee = 0;
        if (pourcentage != null)
            pourcentage.text = "0%";

        if (bigBars)
        {
            gauges.sprite = SpriteSheet.getByName(GameScene.gaugeL_sp, "sps_gaugeL_0", true);
        }
        else
        {
            gauges.sprite = SpriteSheet.getByName(GameScene.scannerGreen_sp, "sps_scanner_green_0", true);
        }
    }



    public static void initialisation()
    {
        TGauge.Start();
    }
}
