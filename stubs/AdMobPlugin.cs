// Stand-in for the AdMob plug-in's AdMobPlugin component. The game's scripts only enable and disable
// it; it shows and fetches no ads.
using UnityEngine;

public class AdMobPlugin : MonoBehaviour {
}
