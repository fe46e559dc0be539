/*
 * Sets local rotation each frame from elapsed time instead of adding small steps.
 */
using UnityEngine;

[System.Serializable]
public class PropellerRotatedownsideup : MonoBehaviour {

	public Vector3 rotationAxis = Vector3.up;
	public float angleOffset;
	public float angleRotationSpeed;

	
	public void LateUpdate ()
	{
		// For example, speed 90 and offset 10 give 190 degrees after two seconds.
		transform.localRotation = Quaternion.AngleAxis (angleRotationSpeed * Time.time + angleOffset, rotationAxis);
	}
}
