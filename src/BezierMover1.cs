using UnityEngine;

/// <summary>
/// The path mover for eli and bear levels; its path is set in the scene.
/// </summary>
public class BezierMover1 : BezierMover {
}
