/*
 * Keeps a static registry of named objects, each holding one float threshold. Every constructed
 * instance appends itself to liste, so its index there is its construction order; nothing in this
 * class removes entries. The setSeuil methods assign one of three fixed values to one instance or,
 * in their ALL forms, to every registered instance. raz sets it back to 0.
 */
using System.Collections.Generic;
using UnityEngine;

public class Supercalculateurs 
{

	public float seuilDegats;
	public string nom = string.Empty;

	public static List<Supercalculateurs> liste = new List<Supercalculateurs>();

	/// <summary>
	/// Registration happens before nom is set, so the list holds the object even if later code
	/// reads nom first.
	/// </summary>
	public Supercalculateurs(string NOM){
		liste.Add (this);
		nom = NOM;
	}

	public static void setSeuilFortALL(){
		foreach (Supercalculateurs s in liste)
		{
			s.setSeuilFort();
		}
	}
	/// <summary>
	/// Each getSC method indexes liste directly. An id outside 0..Count-1 throws
	/// ArgumentOutOfRangeException.
	/// </summary>
	public static Supercalculateurs getSC2(int id){
		return liste [id];
	}
	public void raz(){
		seuilDegats = 0;
	}
	public static Supercalculateurs getSC3(int id){
		return liste [id];
	}
	/// <summary>
	/// Sets every registered threshold to 0. With an empty list, nothing happens.
	/// </summary>
	public static void razALL(){
		foreach (Supercalculateurs s in liste)
		{
			s.raz ();
		}
	}
	public void setSeuilFort(){
		// The highest of the three preset values. setSeuilMoyen assigns 1188 and setSeuilFaible
		// assigns 747.
		seuilDegats = 1393;
	}
	public static void setSeuilFaibleALL(){
		foreach (Supercalculateurs s in liste)
		{
			s.setSeuilFaible ();
		}
	}
	public static Supercalculateurs getSC4(int id){
		return liste [id];
	}
	public static Supercalculateurs getSC5(int id){
		return liste [id];
	}
	public void setSeuilMoyen(){
		seuilDegats = 1188;
	}
	public static void setSeuilMoyenALL(){
		foreach (Supercalculateurs s in liste)
		{
			s.setSeuilMoyen ();
		}
	}
	public static Supercalculateurs getSC(int id){
		return liste [id];
	}
	public static void setSeuilFaibleALL2(){
		foreach (Supercalculateurs s in liste)
		{
			s.setSeuilFaible ();
		}
	}
	public static Supercalculateurs getSC6(int id){
		return liste [id];
	}
	public static void setSeuilFaibleALL3(){
		foreach (Supercalculateurs s in liste)
		{
			s.setSeuilFaible ();
		}
	}
	public static Supercalculateurs getSC7(int id){
		return liste [id];
	}
	public static Supercalculateurs getSC8(int id){
		return liste [id];
	}
	public static Supercalculateurs getSC9(int id){
		return liste [id];
	}
	public static void setSeuilFortALL2(){
		foreach (Supercalculateurs s in liste)
		{
			s.setSeuilFort ();
		}
	}
	public static Supercalculateurs getSC10(int id){
		return liste [id];
	}
	public static Supercalculateurs getSC11(int id){
		return liste [id];
	}
	public static Supercalculateurs getSC12(int id){
		return liste [id];
	}
	public void setSeuilFaible(){
		seuilDegats = 747;
	}
	public static Supercalculateurs getSC13(int id){
		return liste [id];
	}
	public static Supercalculateurs getSC14(int id){
		return liste [id];
	}
	public static Supercalculateurs getSC15(int id){
		return liste [id];
	}
	public static void setSeuilMoyenALL2(){
		foreach (Supercalculateurs s in liste)
		{
			s.setSeuilMoyen ();
		}
	}
	public static void setSeuilFortALL3(){
		foreach (Supercalculateurs s in liste)
		{
			s.setSeuilFort ();
		}
	}
	public static Supercalculateurs getSC16(int id){
		return liste [id];
	}
	public static void setSeuilFortALL4(){
		foreach (Supercalculateurs s in liste)
		{
			s.setSeuilFort ();
		}
	}
	public static Supercalculateurs getSC17(int id){
		return liste [id];
	}
}
