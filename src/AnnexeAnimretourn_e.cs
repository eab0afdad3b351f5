/*
 * Empty Unity component that declares no fields or methods, so attaching it adds no behaviour.
 */
using UnityEngine;
using DG.Tweening;

public class AnnexeAnimretournée : MonoBehaviour {



}
