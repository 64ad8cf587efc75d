// Stand-in for the sniper kit: the hit box and bullet that the Hit_ scripts extend and read, and
// the gun switcher that Buttons makes with new.
using UnityEngine;

public class AS_BulletHiter : MonoBehaviour
{
	public GameObject RootObject;

	public virtual void OnHit(RaycastHit hit, AS_Bullet bullet) { Debug.Log("Hit " + gameObject.name); }

	public void AddAudio(Vector3 point) { Debug.Log("Hit sound at " + point); }
}

public class AS_Bullet : MonoBehaviour
{
	public int Damage;
	public float HitForce;
}

public class FPSInputController
{
	// The guns that the scene gives it, in switching order.
	public static GameObject[] guns = new GameObject[0];

	public void switchGunCore()
	{
		int shown = System.Array.FindIndex(guns, g => g.activeSelf);
		if (shown >= 0)
			guns[shown].SetActive(false);
		guns[(shown + 1) % guns.Length].SetActive(true);
	}
}
