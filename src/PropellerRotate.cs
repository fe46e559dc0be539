/*
 * Spins the object a little each frame about rotationAxis, scaled by Time.deltaTime.
 */
using UnityEngine;

[System.Serializable]
public class PropellerRotate : MonoBehaviour {

	public Vector3 rotationAxis = Vector3.left;
	public float angleRotationSpeed;
	
	public void LateUpdate () {
		// The negated speed reverses the direction of spin.
		transform.Rotate (rotationAxis, -angleRotationSpeed * Time.deltaTime);
	}
}
