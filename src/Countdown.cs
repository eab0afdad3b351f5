/*
 * Runs a minutes, seconds and hundredths countdown held in one Vector3 and shows it in text
 * fields. SetTimer loads a duration and resets the animators. Each call to decrement uses the
 * frame's delta time and borrows down through the units, then calls endAll once every unit reaches
 * zero. endAll fades and mutes the audio and zeroes the timer. UpdateText reads the shared timer,
 * mmilisecondes and blueSec fields to build both displays, and raises the audio volume in the last
 * ten seconds.
 */
using UnityEngine;
using DG.Tweening;
using UnityEngine.UI;

public class Countdown : MonoBehaviour {
    public float mmilisecondes;
    public int blueSec = 0;
    /// <summary>
    /// x holds whole minutes, y seconds and z hundredths, and each is counted down on its own.
    /// </summary>
    public Vector3 timer = Vector3.zero;
    public Text timerField;                    //Referance to Text 
    public Text blueTimerField;  
    public AudioSource audioSource;
    public Animator animator;
    public Animator animatorBarre;
    public Animator animatorIdeogrammes;
    public bool displayLessThan60s = false;
    public ActionsF linkedActionF = null;

    public void startTimerAnm()
    {
        if (animator)
        {
            animator.Play("crbTXT_run");
        }

        if (animatorIdeogrammes)
        {
            animatorIdeogrammes.Play("ideogrammes_run");
        }

        if (animatorBarre)
        {
            animatorBarre.Play("crbBARRE_run");
        }
    }

    public void SetTimer(float sec, bool isEND = false, ActionsF _actionLinked = null)
    {
        // A null argument keeps the previously linked action.
        if (_actionLinked != null)
            linkedActionF = _actionLinked;
        mmilisecondes = 0;
        // Example: sec 125 gives x 2 and y 5. A fractional sec leaves its fraction in y, and the
        // text floors it.
        timer.x = Mathf.FloorToInt(sec / 60);
        timer.y = sec - timer.x * 60;
        timer.z = 0;
        blueSec = 0;
        // update timer text
        if (!RAZ.restarting && gameObject.activeInHierarchy)
        {
            // init animation texte couleur
            if (animatorIdeogrammes && animatorIdeogrammes.runtimeAnimatorController)
                animatorIdeogrammes.Play("ideogrammes_idle");
            if (animatorBarre && animatorBarre.runtimeAnimatorController)
                animatorBarre.Play("crbBARRE_idle");

            if (isEND)
            {
                // animation end
                if (animator && animator.runtimeAnimatorController)
                    animator.Play("crbTXT_end");
            }
            else
                // animation continue
                if (timer.y == 0 && timer.x == 0 && animator && animator.runtimeAnimatorController)
                animator.Play("crbTXT_idle");

            UpdateText();
        }
    }

    public void decrement()
    {
        // When z is at zero it borrows from the larger units: from x 1, y 5, z 0 the next call
        // gives y 4 and z 99.
        if (timer.z <= 0.0f)
        {
            // update timer
            if (timer.y <= 0.0f)
            {    // update timer
                // With all units at zero, endAll resets the timer to zero, so every later call
                // ends again.
                if (timer.x <= 0.0f)
                {
                    // timer end loop
                    endAll(true, true);
                }
                else
                {   // update timer
                    timer.z = 99.0f;
                    timer.y = 59.0f;
                    timer.x--;
                }
            }
            else
            {   // update timer
                timer.z = 99.0f;
                timer.y--;
            }
        }
        else
        {
            // update milisecond
            timer.z -= Time.deltaTime * 100.0f;
            Mathf.Clamp(timer.z, 0.0f, 99.0f);
            // decrement millisecond
            if (mmilisecondes >= 3)
            {
                // Cycles by 3 per call from 99 toward 0, with no link to elapsed time.
                mmilisecondes -= 3;
            }
            else
            {
                mmilisecondes = 99;
            }
            // Draws a new six-digit value on every call that counts hundredths down; only the blue
            // text reads it.
            blueSec = Random.Range(100000, 400001);
            // Audio is unmuted only while a linked action is set and reports itself visible.
            if (linkedActionF != null && linkedActionF.isVisible())
                if (audioSource != null)
                    audioSource.mute = false;
        }
        UpdateText();
    }

    public void endAll(bool isEND = false, bool forceTo0 = true)
    {
        if (audioSource != null)
        {
            audioSource.DOFade(0, 0.5f);
            audioSource.mute = true;
        }
        // With isEND set, SetTimer plays the end animation and already refreshes the text when the
        // object is active.
        if (forceTo0)
            SetTimer(0, isEND);
        UpdateText();
    }

    public void UpdateText()
    {
        // play tick audio
        if (timer.x == 0 && timer.y <= 10 && audioSource != null && audioSource != null)
        {
            // Starts a new fade to 0.35 over three seconds on each call while the time is at or
            // under ten seconds.
            audioSource.DOFade(0.35f, 3);
        }
        // set texte ==> voir formalisation
        if (displayLessThan60s)
        {
            // Minutes are left out: x 0, y 7, z 42.6 prints 07:42.
            timerField.text = string.Format("{0:00}:{1:00}",
				Mathf.FloorToInt(timer.y),
				Mathf.Clamp(Mathf.FloorToInt(timer.z), 0, 99));
        }
        else
        {
            timerField.text = string.Format("{0:00}:{1:00}:{2:00}:{3:00}", Mathf.FloorToInt(timer.x), Mathf.FloorToInt(timer.y), Mathf.Clamp(Mathf.FloorToInt(timer.z), 0, 99), Mathf.FloorToInt(mmilisecondes));
        }
        // bluetext --------------- se référer à la formalisation
        if (blueTimerField == null)
            return;
        if (blueSec == 0)
        {
            blueTimerField.text = "0.00";
        }
        else
        {
            // blueSec always has six digits here; 253817 shows as 2538.1, which skips the fifth
            // digit.
            blueTimerField.text = blueSec.ToString().Substring(0, 4) + "." + blueSec.ToString().Substring(5, 1);
        }
    }
}
