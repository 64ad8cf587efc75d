// Stand-in for the iTween plug-in: a tween waits its "time" in scaled time, so it stalls while
// Time.timeScale is 0, then sets the end it was given and sends "onComplete" to "onCompleteTarget".
using System;
using System.Collections;
using UnityEngine;

public class iTween : MonoBehaviour
{
	string type;
	Hashtable args;
	float elapsed;

	public static Hashtable Hash(params object[] args)
	{
		Hashtable hash = new Hashtable();
		for (int i = 0; i < args.Length; i += 2)
			hash[args[i]] = args[i + 1];
		return hash;
	}

	public static void MoveTo(GameObject target, Hashtable args) { Launch(target, "move", args); }

	public static void RotateTo(GameObject target, Hashtable args) { Launch(target, "rotate", args); }

	// A shake ends where it began.
	public static void ShakeRotation(GameObject target, Hashtable args) { Launch(target, "shake", args); }

	// A new tween replaces the one of the same kind that runs on the object.
	static void Launch(GameObject target, string type, Hashtable args)
	{
		target.components.RemoveAll(c => c is iTween tween && tween.type == type);
		iTween added = target.AddComponent<iTween>();
		added.type = type;
		added.args = args;
	}

	void Update()
	{
		elapsed += Time.deltaTime;
		if (elapsed < Convert.ToSingle(args["time"]))
			return;
		gameObject.components.Remove(this);
		if (type == "move")
			transform.position = End(transform.position);
		else if (type == "rotate")
			transform.eulerAngles = End(transform.eulerAngles);
		if (args["onCompleteTarget"] is GameObject target)
			target.SendMessage((string)args["onComplete"]);
	}

	Vector3 End(Vector3 from)
	{
		return new Vector3(Get("x", from.x), Get("y", from.y), Get("z", from.z));
	}

	float Get(string key, float from)
	{
		return args.ContainsKey(key) ? Convert.ToSingle(args[key]) : from;
	}
}
