/*
 * Fixes game time to a set frame rate and saves each rendered frame as a numbered PNG in a folder
 * under the user's documents.
 */
using System.IO;
using UnityEngine;

public class TrailerTake : MonoBehaviour
{
	private string folder = string.Empty;
	public int frameRate = 30;

	void Start()
	{
		Time.captureFramerate = frameRate;
		folder = Path.Combine(
			System.Environment.GetFolderPath(System.Environment.SpecialFolder.MyDocuments), 
			"IFSCL_ScreenshotFolder"
		);
		Directory.CreateDirectory(folder);
	}
	
	void Update()
	{	
		// D04 zero-pads the frame count, so frame 7 becomes shot_0007.png.
		string name = string.Format("{0}/shot_{1:D04}.png",folder,Time.frameCount);
		Application.CaptureScreenshot(name);
	}
}
