/*
 * Caches the target's Animator at start, so target must be assigned first.
 */
using UnityEngine;

[System.Serializable]
public class OtherHit : MonoBehaviour {
	public GameObject target;
	private Animator animator;
	public GameObject Blood;
	
	public void Start() {
		animator = target.GetComponent<Animator>();	
	}
}
