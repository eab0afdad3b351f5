/// <summary>
/// Interval timer driven by Unity frame time: callers poll incrementReach, which adds scaled frame
/// time to count and returns true, resetting count, once count reaches speed. The Running, Paused
/// and Stopped flags gate that ticking. While Stopped is set, the pause and resume methods do
/// nothing, and only Start (directly or through Reset) clears it. A speed of exactly 999 disables
/// ticking.
/// </summary>
public class MainTimer
{
    private bool Running;
    private bool Paused;
    private bool Stopped;
    public float count;
    public float speed;

    public void Resume()
    {
        if (!this.Stopped)
        {
            this.Paused = false;
            this.Running = true;
        }
    }

    public void setSpeed(float a)
    {
        this.speed = a;
    }

    public void Start()
    {
        this.Running = true;
        this.Paused = false;
        this.Stopped = false;
    }

    public void Stop()
    {
        this.Running = false;
        this.Paused = false;
        this.Stopped = true;
        this.count = 0f;
    }

    public bool IsPaused()
    {
        return this.Paused;
    }

    public void SetRunningStopped()
    {
        this.Running = true;
        this.Paused = false;
        this.Stopped = true;
    }

    public bool IsRunning()
    {
        return this.Running;
    }

    public bool incrementReach()
    {
        // Ticks only when running, not paused, not stopped and speed is not the 999 value, so
        // PauseRunning and HoldRunning (Running and Paused both true) also halt ticking.
        if ((!this.Paused && !this.Stopped) && this.Running && ((double)this.speed != 999.0))
        {
            // Example: deltaTime 0.02 and timeScale 2 add 0.04 per frame, so a speed of 1 fires on
            // the 25th frame.
            this.count += UnityEngine.Time.deltaTime * UnityEngine.Time.timeScale;
            if ((double)this.count >= (double)this.speed)
            {
                // Resets to zero instead of subtracting speed, so overshoot past speed is dropped.
                this.count = 0f;
                return true;
            }
            else
                return false;
        }
        else
            return false;
    }

    public void UnPause()
    {
        if (!this.Stopped)
        {
            this.Paused = false;
            this.Running = true;
        }
    }

    public void ClearAndStop()
    {
        this.Stop();
        // Leaves Running true but Stopped true, so incrementReach still returns false and pause
        // calls are ignored until Start.
        this.SetRunningStopped();
    }

    public void Suspend()
    {
        if (!this.Stopped)
        {
            this.Paused = true;
            this.Running = false;
        }
    }

    public void Reset()
    {
        this.Stop();
        // Stop zeroes count before Start, so the timer restarts from zero.
        this.Start();
    }

    public bool GetRunning()
    {
        return this.Running;
    }

    public void Pause()
    {
        if (!this.Stopped)
        {
            this.Paused = true;
            this.Running = false;
        }
    }

    /// <summary>
    /// With the default of 999 the timer never fires until a speed is set.
    /// </summary>
    public MainTimer(float SPEED = 999f)
    {
        this.speed = SPEED;
    }

    public void ChangeSpeed(float a)
    {
        this.speed = a;
    }

    public void Idle()
    {
        if (!this.Stopped)
        {
            this.Paused = false;
            this.Running = false;
        }
    }

    public void PauseRunning()
    {
        if (!this.Stopped)
        {
            this.Paused = true;
            this.Running = true;
        }
    }

    public bool CheckRunning()
    {
        return this.Running;
    }

    public void UpdateSpeed(float a)
    {
        this.speed = a;
    }

    public void HoldRunning()
    {
        if (!this.Stopped)
        {
            this.Paused = true;
            this.Running = true;
        }
    }

    public void ClearAndHalt()
    {
        this.Stop();
        this.SetRunningStopped();
    }

    public bool GetPaused()
    {
        return this.Paused;
    }
}
