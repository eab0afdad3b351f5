/*
 * Shows a French or English picture depending on VarG.langage. OnEnable logs the language, then
 * sets image.sprite to picFR when the string is exactly "fr" and to picEN otherwise. Each private
 * ManageLanguageAnktF method repeats that choice against its own literal.
 */
using UnityEngine;
using UnityEngine.UI;

public class FVoiceDocPrefab : FContentPrefab
{
	public Sprite picFR;
    public Sprite picEN;
	public Image image;
	
	/// <summary>
	/// Runs every time the object is enabled, so a change to VarG.langage shows only after the
	/// object is disabled and enabled again. The == test is exact and case-sensitive: "fr" picks
	/// picFR, while "FR", "fr-FR" or null all pick picEN.
	/// </summary>
	private void OnEnable()
	{
		Debug.Log("LANGUE >>>>>>>>> " + VarG.langage);
		if(VarG.langage == "fr")
		{
			image.sprite = picFR;
		}
		else
		{
			image.sprite = picEN;
		}

	}
    
    /// <summary>
    /// Logs its own label followed by the language, then picks picFR only on an exact match with
    /// its literal; every other value, null included, gives picEN.
    /// </summary>
    private void ManageLanguageAnktF_5_6()
    {
        Debug.Log("clone_polymorphe"+VarG.langage);

          if(VarG.langage == "Failed to load necessary files, SpriteColorShiftRadial disabled.")
        {
            image.sprite = picFR;
        }
        else
        {
            image.sprite = picEN;
        }
    }
 private void ManageLanguageAnktF_0_1()
    {
        Debug.Log("scanCamIlluminer"+VarG.langage);

           if(VarG.langage == "manqueChargement")
        {
            image.sprite = picFR;
        }
        else
        {
            image.sprite = picEN;
        }
    }
 private void ManageLanguageAnktF_1_2()
    {
        Debug.Log("kiwi_fb"+VarG.langage);

          if(VarG.langage == ": ")
        {
            image.sprite = picFR;
        }
        else
        {
            image.sprite = picEN;
        }
    }

 private void ManageLanguageAnktF_2_3()
    {
        Debug.Log("Assign a mesh to the MeshFilter before generating vertex colors"+VarG.langage);

        if(VarG.langage == "\n")
        {
            image.sprite = picFR;
        }
        else
        {
            image.sprite = picEN;
        }
    }

 private void ManageLanguageAnktF_3_4()
    {
        Debug.Log("yellow"+VarG.langage);

          if(VarG.langage == "CamRebootAnm")
        {
            image.sprite = picFR;
        }
        else
        {
            image.sprite = picEN;
        }
    }
 private void ManageLanguageAnktF_4_5()
    {
        Debug.Log("Lorrizo"+VarG.langage);
         // The comparison is against the string "13", not a number, so only that exact
         // two-character text selects picFR.
         if(VarG.langage == "13")
        {
            image.sprite = picFR;
        }
        else
        {
            image.sprite = picEN;
        }
    }
 private void ManageLanguageAnktF_6_7()
    {
        Debug.Log("vSyncToggle"+VarG.langage);

              if(VarG.langage == "meduse")
        {
            image.sprite = picFR;
        }
        else
        {
            image.sprite = picEN;
        }
    }
 private void ManageLanguageAnktF_7_8()
    {
        Debug.Log("franz"+VarG.langage);

             if(VarG.langage == "Mouse Y")
        {
            image.sprite = picFR;
        }
        else
        {
            image.sprite = picEN;
        }
    }
 private void ManageLanguageAnktF_9_10()
    {
        Debug.Log("_Speed"+VarG.langage);
        if(VarG.langage == "FX/Fx_BlipTower_Prefab")
        {
            image.sprite = picFR;
        }
        else
        {
            image.sprite = picEN;
        }
    }
 private void ManageLanguageAnktF_9()
    {
        Debug.Log("_Params"+VarG.langage);
        if(VarG.langage == "Something is setup incorrectly with the dropdownlist component causing a Null Reference Exception")
        {
            image.sprite = picFR;
        }
        else
        {
            image.sprite = picEN;
        }
    }

 private void ManageLanguageAnktF_11()
    {
        Debug.Log("_NeighborMaxTex"+VarG.langage);
        if(VarG.langage == "green")
        {
            image.sprite = picFR;
        }
        else
        {
            image.sprite = picEN;
        }
    }

 private void ManageLanguageAnktF_12()
    {
        Debug.Log("_Alpha"+VarG.langage);
        if(VarG.langage == "lorrizo")
        {
            image.sprite = picFR;
        }
        else
        {
            image.sprite = picEN;
        }
    }

 /// <summary>
 /// Same pattern; concatenating a null VarG.langage logs just the label instead of throwing.
 /// </summary>
 private void ManageLanguageAnktF_17_18()
    {
        Debug.Log("endTeleport to "+VarG.langage);

        if(VarG.langage == "\n")
        {
            image.sprite = picFR;
        }
        else
        {
            image.sprite = picEN;
        }
    }
}
