// Plays the engine's part for each script and prints what came back.
using System;
using System.Collections.Generic;
using System.Reflection;
using UnityEngine;

// Runs each Engine scenario and prints what it returns. Engine plays the engine's part: Make
// builds an object whose name and tag match, with an AudioSource and an Animator. A script is then
// added, and Engine calls its Start, OnTriggerEnter or LateUpdate itself and reads the outcome
// back from the stub components. Frames sets the static Time fields before each LateUpdate, and
// they stay set afterward.
Console.WriteLine("FailHit, an arrow hits; what each object got:" + Engine.FailHit(2, "Arrow"));
Console.WriteLine("OtherHit with no target: " + Engine.OtherHit(false));
Console.WriteLine("OtherHit with a target: " + Engine.OtherHit(true));
Console.WriteLine("PropellerRotate, speed 90, after 3 frames: " + Engine.Propeller(3));
Console.WriteLine("PropellerRotatedownsideup, speed 90, offset 10, at 2 s: " + Engine.Downsideup(Vector3.up));

public static class Engine {
	/// <summary>
	/// The tag equals the name so FindGameObjectsWithTag finds the object by it; the constructor
	/// already adds the Transform.
	/// </summary>
	static GameObject Make(string tag) {
		GameObject obj = new GameObject(tag) { tag = tag };
		obj.AddComponent<AudioSource>();
		obj.AddComponent<Animator>();
		return obj;
	}

	// What each object got; the scene is taken out after.
	public static string FailHit(int others, string colliderTag) {
		// Target comes first so scene[0] is the object that carries FailHit, and the result lists
		// objects in this order: Target, two Beggers, then the Others.
		List<GameObject> scene = new() { Make("Target"), Make("Begger"), Make("Begger") };
		for(int i = 0; i < others; i++) {
			scene.Add(Make("Other"));
		}
		FailHit failHit = scene[0].AddComponent<FailHit>();
		failHit.Start();
		failHit.OnTriggerEnter(Make(colliderTag).AddComponent<Collider>());
		string got = "";
		foreach(GameObject obj in scene) {
			Animator animator = obj.GetComponent<Animator>();
			got += "\n  " + obj.name + ":" + (obj.GetComponent<AudioSource>().isPlaying ? " sound" : "") + (animator.GetBool("alert") ? " alert" : "") + (animator.GetBool("fail") ? " fail" : "");
			// Taking each object out of the tag list keeps a later FailHit call, as the tests make
			// several, from finding this scene's objects.
			GameObject.Destroy(obj);
		}
		return got;
	}

	public static string OtherHit(bool withTarget) {
		OtherHit otherHit = Make("Hit").AddComponent<OtherHit>();
		otherHit.target = withTarget ? Make("Target") : null;
		try {
			otherHit.Start();
		} catch(NullReferenceException) {
			return "Start throws NullReferenceException";
		}
		// The field is private, so it is read by reflection; the == below compares references,
		// since the left side is typed object.
		object animator = otherHit.GetType().GetField("animator", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(otherHit);
		return "Start took the target's Animator: " + (animator == otherHit.target.GetComponent<Animator>());
	}

	public static string Propeller(int frames) {
		PropellerRotate propeller = Make("Propeller").AddComponent<PropellerRotate>();
		propeller.angleRotationSpeed = 90;
		return Frames(propeller, propeller.LateUpdate, frames);
	}

	public static string Downsideup(Vector3 axis) {
		PropellerRotatedownsideup propeller = Make("Propeller").AddComponent<PropellerRotatedownsideup>();
		propeller.angleRotationSpeed = 90;
		propeller.angleOffset = 10;
		propeller.rotationAxis = axis;
		return Frames(propeller, propeller.LateUpdate, 100);
	}

	// Frames of 0.02 s from time 0, then where the transform stands.
	static string Frames(MonoBehaviour script, Action lateUpdate, int count) {
		Time.deltaTime = 0.02f;
		for(int frame = 1; frame <= count; frame++) {
			Time.time = frame * Time.deltaTime;
			lateUpdate();
		}
		script.transform.localRotation.ToAngleAxis(out float angle, out Vector3 axis);
		// Adding 0 turns -0 into 0.
		return string.Format("{0:F1} degrees about ({1:F1}, {2:F1}, {3:F1})", angle, axis.x + 0f, axis.y + 0f, axis.z + 0f);
	}
}
