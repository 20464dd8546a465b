// Stand-in for the CaptureAndSave screenshot plug-in: no pixels exist here, so saving to the
// phone's album counts and prints the capture.
using System;
using UnityEngine;

public class CaptureAndSave : MonoBehaviour
{
	public static int savedCount { get; private set; }

	public void CaptureAndSaveToAlbum()
	{
		savedCount++;
		Console.WriteLine("[screenshot] saved to the album (" + savedCount + ")");
	}
}
