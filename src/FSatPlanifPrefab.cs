using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Satellite planning window: the five orbit traces and the failure trace, the satellite marker,
/// the asteroid courses and the date and time texts.
/// </summary>
public class FSatPlanifPrefab : FContentPrefab
{
	public TracePoints trace01;
	public TracePoints trace02;
	public TracePoints trace03;
	public TracePoints trace04;
	public TracePoints trace05;
	public TracePoints traceEchec;
	public Color colorPoint;
	public Animator animator;
	public GameObject satObject;
	public GameObject courseAsteroideKadic;
	public GameObject courseAsteroideFrance;
	public GameObject courseAsteroideTerre;
	public Text dateJour;
	public Text heureJour;
	public Text secondesJour;
	public Text heureDepart;
	public Text decompte;
}
