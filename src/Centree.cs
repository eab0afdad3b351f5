/*
 * Keeps one process-wide list of centre GameObjects that any code can read by index or count
 * without holding a Centree reference. Each component adds its inspector-assigned mcCentre to the
 * list once in Start. It adds it again each time callFromAnm or one of the AddCentre methods runs,
 * so the same object can appear several times. The static accessors all read that same list, and
 * nothing here removes entries.
 */
using UnityEngine;
using System.Collections.Generic;

public class Centree : MonoBehaviour
{
	/// <summary>
	/// Static, so every Centree instance shares this list. No code here clears it, so its contents
	/// last as long as the static field does, including across scene loads.
	/// </summary>
	public static List<GameObject> liste=new List<GameObject>();
	/// <summary>
	/// Assigned in the inspector; no GameObject is created when the component is instantiated.
	/// </summary>
	public GameObject mcCentre;
	

	/// <summary>
	/// Appends without checking for an existing entry; if mcCentre was never assigned, a null is
	/// appended and later lookups return null.
	/// </summary>
	public void callFromAnm(){
		liste.Add (mcCentre);
	}
	/// <summary>
	/// Reads entries in insertion order, and m must be in 0..Count-1; otherwise List throws
	/// ArgumentOutOfRangeException. With two components started and no other adds, valid m is 0 or
	/// 1.
	/// </summary>
	public static GameObject get_Centre(int m){
		return liste [m];
	}

	/// <summary>
	/// Gives the upper bound for get_Centre and the CentreAt accessors; duplicate entries are
	/// counted, so it is not the number of distinct centres.
	/// </summary>
	public static int get_length(){
		return liste.Count;
	}

	/// <summary>
	/// Registers once per component when Unity starts it, so the order in which components start
	/// decides each centre's index.
	/// </summary>
	public void Start(){
		liste.Add (mcCentre);
	}

	/// <summary>
	/// Same lookup and range rule as get_Centre; the numbered CentreAt and CountCentres variants
	/// all read the same list.
	/// </summary>
	public static GameObject CentreAt1(int m){
		return liste [m];
	}

	public static int CountCentres1(){
		return liste.Count;
	}

	public static GameObject CentreAt2(int m){
		return liste [m];
	}

	public static int CountCentres2(){
		return liste.Count;
	}

	public static int CountCentres3(){
		return liste.Count;
	}

	public static int CountCentres4(){
		return liste.Count;
	}

	/// <summary>
	/// Like callFromAnm, each numbered AddCentre call appends another copy of mcCentre and raises
	/// the count by one.
	/// </summary>
	public void AddCentre1(){
		liste.Add (mcCentre);
	}

	public void AddCentre2(){
		liste.Add (mcCentre);
	}

	public static int CountCentres5(){
		return liste.Count;
	}

	public static int CountCentres6(){
		return liste.Count;
	}

	public static GameObject CentreAt3(int m){
		return liste [m];
	}

	public static int CountCentres7(){
		return liste.Count;
	}

	public void AddCentre3(){
		liste.Add (mcCentre);
	}

	public void AddCentre4(){
		liste.Add (mcCentre);
	}

	public static int CountCentres8(){
		return liste.Count;
	}

	public static int CountCentres9(){
		return liste.Count;
	}

	public void AddCentre5(){
		liste.Add (mcCentre);
	}

	public void AddCentre6(){
		liste.Add (mcCentre);
	}

	public static GameObject CentreAt4(int m){
		return liste [m];
	}

	public static int CountCentres10(){
		return liste.Count;
	}

	public static GameObject CentreAt5(int m){
		return liste [m];
	}

	public static int CountCentres11(){
		return liste.Count;
	}

	public static GameObject CentreAt6(int m){
		return liste [m];
	}

	public void AddCentre7(){
		liste.Add (mcCentre);
	}

	public static GameObject CentreAt7(int m){
		return liste [m];
	}

	public static int CountCentres12(){
		return liste.Count;
	}

	public static int CountCentres13(){
		return liste.Count;
	}

	public static GameObject CentreAt8(int m){
		return liste [m];
	}

	public static GameObject CentreAt9(int m){
		return liste [m];
	}

	public void AddCentre8(){
		liste.Add (mcCentre);
	}

	public static int CountCentres14(){
		return liste.Count;
	}

	public static GameObject CentreAt10(int m){
		return liste [m];
	}

	public static int CountCentres15(){
		return liste.Count;
	}

	public static int CountCentres16(){
		return liste.Count;
	}

	public static int CountCentres17(){
		return liste.Count;
	}

	public static int CountCentres18(){
		return liste.Count;
	}

	public static GameObject CentreAt11(int m){
		return liste [m];
	}

	public static int CountCentres19(){
		return liste.Count;
	}

	public static int CountCentres20(){
		return liste.Count;
	}

	public void AddCentre9(){
		liste.Add (mcCentre);
	}

	public static GameObject CentreAt12(int m){
		return liste [m];
	}

	public void AddCentre10(){
		liste.Add (mcCentre);
	}

	public static int CountCentres21(){
		return liste.Count;
	}

	public void AddCentre11(){
		liste.Add (mcCentre);
	}

	public static int CountCentres22(){
		return liste.Count;
	}

	public static GameObject CentreAt13(int m){
		return liste [m];
	}

	public void AddCentre12(){
		liste.Add (mcCentre);
	}

	public void AddCentre13(){
		liste.Add (mcCentre);
	}

	public static GameObject CentreAt14(int m){
		return liste [m];
	}

	public static int CountCentres23(){
		return liste.Count;
	}

	public void AddCentre14(){
		liste.Add (mcCentre);
	}

	public static GameObject CentreAt15(int m){
		return liste [m];
	}

	public static GameObject CentreAt16(int m){
		return liste [m];
	}

	public void AddCentre15(){
		liste.Add (mcCentre);
	}

	public void AddCentre16(){
		liste.Add (mcCentre);
	}

}
