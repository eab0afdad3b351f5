/*
 * Adds no behaviour to its GameObject: Start, the parameterless constructor and every StubN method
 * have empty bodies. Calling any of them, or Unity calling Start once before the first frame,
 * changes nothing.
 */
using UnityEngine;

public class CacheTerritoire : MonoBehaviour
{
	// Use this for initialization
	public void Start ()
	{
		
	}
	
	public void Stub17 ()
	{
		
	}

	public void Stub20  ()
	{
		
	}

	public void Stub42  ()
	{
		
	}

	public void Stub26  ()
	{
		
	}

	public void Stub38  ()
	{
		
	}

	public void Stub51  ()
	{
		
	}

	public void Stub48  ()
	{
		
	}

	public void Stub22  ()
	{
		
	}

	public void Stub7  ()
	{
		
	}

	public void Stub30  ()
	{
		
	}

	public void Stub19  ()
	{
		
	}

	public void Stub21  ()
	{
		
	}

	public void Stub29  ()
	{
		
	}

	public void Stub35  ()
	{
		
	}

	public void Stub11  ()
	{
		
	}

	/// <summary>
	/// Empty; Unity constructs MonoBehaviour instances itself, and this constructor sets no state.
	/// </summary>
	public CacheTerritoire()
	{
	}

	public void Stub4  ()
	{
		
	}

	public void Stub46  ()
	{
		
	}

	public void Stub12  ()
	{
		
	}

	public void Stub52  ()
	{
		
	}

	public void Stub16  ()
	{
		
	}

	public void Stub2  ()
	{
		
	}

	public void Stub23  ()
	{
		
	}

	public void Stub24  ()
	{
		
	}

	public void Stub1  ()
	{
		
	}

	public void Stub18  ()
	{
		
	}

	public void Stub39  ()
	{
		
	}

	public void Stub47  ()
	{
		
	}
}
