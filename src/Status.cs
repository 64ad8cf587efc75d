using UnityEngine;

/// <summary>
/// The enemy's health. It dies once, when its health reaches zero.
/// </summary>
public class Status : MonoBehaviour {
	public int health = 100;

	public void ApplyDamage(int damage, Vector3 force, int variant)
	{
		if (health <= 0)
			return;
		health -= damage;
		if (health <= 0)
		{
			Debug.Log ("Dead " + gameObject.name + ", variant " + variant);
			gameObject.SetActive (false);
		}
	}
}
