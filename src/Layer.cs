using UnityEngine;

/// <summary>
/// Runs in edit mode so sorting order also updates in the scene view while objects are moved.
/// </summary>
[ExecuteInEditMode]
[RequireComponent(typeof(Renderer))]
public class Layer : MonoBehaviour
{
	/// <summary>
	/// Each world unit of height gives 100 sorting steps; y = 1.23 gives order -123 before the
	/// offset.
	/// </summary>
	private const int IsometricRangePerYUnit = 100;

	[Tooltip("Will use this object to compute z-order")]
	public Transform Target;

	[Tooltip("Use this to offset the object slightly in front or behind the Target object")]
	public int TargetOffset;

	void Update()
	{
		// Falls back to this object's own transform when no Target is assigned.
		if (Target == null)
			Target = transform;

		// order by each 1/100 of a unit - 1/10 of a unit is usually too large
		GetComponent<Renderer>().sortingOrder = -(int)(Target.position.y * IsometricRangePerYUnit) + TargetOffset;
	}
}
