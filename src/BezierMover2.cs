using UnityEngine;

/// <summary>
/// The path mover for rino and boar levels; its path is set in the scene.
/// </summary>
public class BezierMover2 : BezierMover {
}
