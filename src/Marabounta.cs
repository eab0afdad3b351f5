/*
 * Grows a colony by cloning the prefab g next to existing particles on a fixed timer. Start
 * schedules TimerListener, which on each tick takes one particle from the static list liste, using
 * the static index as a cursor that wraps and re-sorts the list after each full pass. For an
 * untested particle it probes four points around it with downward raycasts, and it spawns a clone
 * wherever a probe lands on the territory layer without meeting an existing colony collider. All
 * of this state is static, so every instance of the component shares the cursor, the lists and the
 * cap.
 */
using UnityEngine;
using System.Collections.Generic;

public class Marabounta : MonoBehaviour {

    public GameObject g;
    /// <summary>
    /// Holds the particle handled on the latest tick, and keeps it after the tick ends.
    /// </summary>
    public static MarabountaParticle currentParticule;

    /// <summary>
    /// Read only once, in Start, as the repeat interval in seconds, so changing it afterwards does
    /// not reschedule the timer.
    /// </summary>
    public float speedGeneration = 0.1f;



    /// <summary>
    /// Only compared against 10000 here; once it reaches that value, ticks stop probing and
    /// cloning.
    /// </summary>
    public static uint nbTotal = 0;

    /// <summary>
    /// Cursor into liste that every instance running TimerListener advances by one per tick.
    /// </summary>
    public static int index=0;

    public static List<MarabountaParticle> liste = new List<MarabountaParticle>();
    public static List<MarabountaParticle> listeSidesTested= new List<MarabountaParticle>();

    /// <summary>
    /// With offsetRayTest at 10 and this at 30, a probe finds ground anywhere from 10 above to 20
    /// below the particle's height.
    /// </summary>
    public static float lengthRayTest=30f;
    public static float offsetRayTest = 10f;
    // Use this for initialization
    void Start () {
        InvokeRepeating("TimerListener", 0f , speedGeneration);
    }

    // Update is called once per frame
    void Update () {
	
	}

    public void TimerListener(){
        // With an empty list the first tick resets index to 0, skips the probe and increments it
        // to 1; later ticks then do nothing until the list holds at least one particle.
        if (index <= liste.Count)
        {
            if (index == liste.Count)
            {
                index = 0;
                // Sorting only when the cursor wraps keeps the order fixed for the whole pass, so
                // no particle is skipped or visited twice mid-pass.
                liste.Sort();
                
            }
            if (liste.Count > 0)
            {
                currentParticule = liste[index];
                if (!currentParticule.alreadyTested && nbTotal < 10000)
                {
                    
                    // TransformDirection applies the particle's rotation but not its scale, so
                    // each probe sits 6 units away along the particle's own axes.
                    Vector3 forwardDir = currentParticule.transform.TransformDirection(Vector3.forward*6f);
                    Vector3 backDir = currentParticule.transform.TransformDirection(Vector3.back*6f);
                    Vector3 leftDir = currentParticule.transform.TransformDirection(Vector3.left*6f);
                    Vector3 rightDir = currentParticule.transform.TransformDirection(Vector3.right*6f);
                    Vector3 offsetRay = new Vector3(0, offsetRayTest, 0) ;
                    RaycastHit hit;
                    // The spawn point below, origin plus down times hit.distance, is exactly where
                    // this ray meets the territory.
                    if (Physics.Raycast(forwardDir + currentParticule.transform.position + offsetRay, Vector3.down, out hit, lengthRayTest, LayerMask.GetMask("territoireVmap"))
                        )
                    {
                        // This cast covers the full ray length, so a colony collider anywhere
                        // along it blocks the spawn, even one below the ground hit.
                        if (!Physics.Raycast(forwardDir + currentParticule.transform.position + offsetRay, Vector3.down, lengthRayTest, LayerMask.GetMask("marabounta")))
                        {
                            Debug.DrawLine(forwardDir + currentParticule.transform.position + offsetRay, forwardDir + currentParticule.transform.position + offsetRay + Vector3.down * 100, Color.blue);
                            // The clone gets identity rotation rather than the particle's, so its
                            // own probes use world axes.
                            Instantiate(g, forwardDir + currentParticule.transform.position + offsetRay + Vector3.down * hit.distance, Quaternion.identity);
                        }
                        else
                        {
                            // Red lines in the Scene view mark probes blocked by the colony, and
                            // blue ones mark spawns.
                            Debug.DrawLine(forwardDir + currentParticule.transform.position + offsetRay, forwardDir + currentParticule.transform.position + offsetRay + Vector3.down * 100, Color.red);
                        }
                    }
                    // The back, left and right probes repeat the forward test; each one can add a
                    // clone on the same tick.
                    if (Physics.Raycast(backDir + currentParticule.transform.position + offsetRay, Vector3.down, out hit, lengthRayTest, LayerMask.GetMask("territoireVmap"))
)
                    {
                        if (!Physics.Raycast(backDir + currentParticule.transform.position + offsetRay, Vector3.down, lengthRayTest, LayerMask.GetMask("marabounta")))
                        {
                            Debug.DrawLine(backDir + currentParticule.transform.position + offsetRay, backDir + currentParticule.transform.position + offsetRay + Vector3.down * 100, Color.blue);
                            Instantiate(g, backDir + currentParticule.transform.position + offsetRay + Vector3.down * hit.distance, Quaternion.identity);
                        }
                        else
                        {
                            Debug.DrawLine(backDir + currentParticule.transform.position + offsetRay, backDir + currentParticule.transform.position + offsetRay + Vector3.down * 100, Color.red);
                        }
                    }
                    if (Physics.Raycast(leftDir + currentParticule.transform.position + offsetRay, Vector3.down, out hit, lengthRayTest, LayerMask.GetMask("territoireVmap"))
)
                    {
                        if (!Physics.Raycast(leftDir + currentParticule.transform.position + offsetRay, Vector3.down, lengthRayTest, LayerMask.GetMask("marabounta")))
                        {
                            Debug.DrawLine(leftDir + currentParticule.transform.position + offsetRay, leftDir + currentParticule.transform.position + offsetRay + Vector3.down * 100, Color.blue);
                            Instantiate(g, leftDir + currentParticule.transform.position + offsetRay + Vector3.down * hit.distance, Quaternion.identity);
                        }
                        else
                        {
                            Debug.DrawLine(leftDir + currentParticule.transform.position + offsetRay, leftDir + currentParticule.transform.position + offsetRay + Vector3.down * 100, Color.red);
                        }
                    }
                    if (Physics.Raycast(rightDir + currentParticule.transform.position + offsetRay, Vector3.down, out hit, lengthRayTest, LayerMask.GetMask("territoireVmap"))
)
                    {
                        if (!Physics.Raycast(rightDir + currentParticule.transform.position + offsetRay, Vector3.down, lengthRayTest, LayerMask.GetMask("marabounta")))
                        {
                            Debug.DrawLine(rightDir + currentParticule.transform.position + offsetRay, rightDir+ currentParticule.transform.position + offsetRay + Vector3.down * 100, Color.blue);
                            Instantiate(g, rightDir + currentParticule.transform.position + offsetRay + Vector3.down * hit.distance, Quaternion.identity);
                        }
                        else
                        {
                            Debug.DrawLine(rightDir + currentParticule.transform.position + offsetRay, rightDir + currentParticule.transform.position + offsetRay + Vector3.down * 100, Color.red);
                        }
                    }

                }
            }
            // Runs even when the particle was skipped, so each tested particle still uses up one
            // tick of the pass.
            index++;
        }
    }
}
