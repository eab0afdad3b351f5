/*
 * Empty MonoBehaviour with no fields or methods, so attaching it adds no behaviour.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Xml.Serialization;

public class SuperscannAnimFond : MonoBehaviour
{
	
}
