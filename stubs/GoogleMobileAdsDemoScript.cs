// Stand-in for the ad script, which is not rebuilt here: it reaches no network and only counts
// the ads asked for.
using UnityEngine;

public class GoogleMobileAdsDemoScript : MonoBehaviour
{
	public int adsAsked;

	public void CreateAdd()
	{
		adsAsked++;
	}
}
