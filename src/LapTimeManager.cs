/*
 * Counts elapsed game time every frame and writes it to three UI Text labels, as zero-padded
 * minutes and seconds followed by a tenths digit. The counters are static, so any other instance
 * would advance the same shared values, and they keep their values across scene loads.
 */
using UnityEngine;
using UnityEngine.UI;

public class LapTimeManager : MonoBehaviour 
{
	static public int MinuteCount;
	static public int SecondCount;
	static public float MilliCount;
	static public string MilliDisplay;
	public GameObject MinuteBox;
	public GameObject SecondBox;
	public GameObject MilliBox;

	void Update () 
	{
		// Adds 10 per second of game time and wraps at 10, so SecondCount rises once a second.
		MilliCount += Time.deltaTime * 10f;
		MilliDisplay = MilliCount.ToString ("F0");
		MilliBox.GetComponent<Text> ().text = "" + MilliDisplay;
		if (MilliCount >= 10)
		{
			MilliCount = 0;
			SecondCount += 1;
		}
		if (SecondCount <= 9) 
		{
			SecondBox.GetComponent<Text> ().text = "0" + SecondCount + ".";
		}
		else 
		{
			SecondBox.GetComponent<Text> ().text = "" + SecondCount + ".";
		}
		// The seconds label is written before this wrap, so it reads "60." for one frame before
		// showing "00.".
		if (SecondCount >= 60)
		{
			SecondCount = 0;
			MinuteCount += 1;
		}
		if (MinuteCount <= 9)
		{
			MinuteBox.GetComponent<Text> ().text = "0" + MinuteCount + ":";
		}
		else
		{
			MinuteBox.GetComponent<Text> ().text = "" + MinuteCount + ":";
		}
	}
}
