/*
 * When an Arrow-tagged collider enters this trigger, Other-tagged objects get an alert sound and
 * animation, and Begger-tagged objects get a fail animation.
 */
using UnityEngine;

[System.Serializable]
public class FailHit : MonoBehaviour {
	GameObject[] beggars;
	GameObject[] Others;
	/// <summary>
	/// Tags are looked up once here, so objects spawned later are never included.
	/// </summary>
	public void Start() {
		beggars = GameObject.FindGameObjectsWithTag("Begger");
		Others = GameObject.FindGameObjectsWithTag("Other");
	}
	
	public void OnTriggerEnter(Collider col) {
		if(col.gameObject.tag.Equals("Arrow")) {
			// This guard keeps Others[0] from failing when no object has the Other tag.
			if(Others.Length>=1) {
				Others[0].GetComponent<AudioSource>().Play ();
				for(int a = 0;a<Others.Length;a++) {
					Others[a].GetComponent<Animator>().SetTrigger("alert");
				}
			}
			for(int b = 0;b<beggars.Length;b++) {
				beggars[b].GetComponent<Animator>().SetTrigger("fail");
			}
			audio.Play ();	
		}
	}
}
