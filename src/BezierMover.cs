using UnityEngine;

/// <summary>
/// One of the three path movers on the Player: while enabled it takes its object along a cubic
/// Bezier path from p0 to p3 (p1 and p2 bend it) in duration seconds of game time, then stays at
/// p3. Disabled, it stands. GameManger.Awake enables the one the chosen level uses.
/// </summary>
public class BezierMover : MonoBehaviour {

	public Vector3 p0, p1, p2, p3;
	public float duration = 30;
	float elapsed;

	// Update is called once per frame
	void Update () {
		if (elapsed >= duration)
			return;
		elapsed += Time.deltaTime;
		if (elapsed > duration)
			elapsed = duration;
		float t = elapsed / duration, u = 1 - t;
		transform.position = p0 * (u * u * u) + p1 * (3 * u * u * t) + p2 * (3 * u * t * t) + p3 * (t * t * t);
	}
}
