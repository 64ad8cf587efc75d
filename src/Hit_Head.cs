/*
 * Head hit: same steps as a body hit, but with triple damage and 2 as the last argument; for
 * example, damage 10 applies 30.
 */
using UnityEngine;
using AssemblyCSharp;

public class Hit_Head : AS_BulletHiter {
	public override void OnHit(RaycastHit hit, AS_Bullet bullet)
	{
		GameManager.Instance.isBullet = false;
		GameManager.Instance.updatePoints();
		if (RootObject.GetComponent<Status>())
			RootObject.GetComponent<Status>().ApplyDamage(bullet.Damage * 3, bullet.transform.forward*bullet.HitForce, 2);
		AddAudio (hit.point);
		base.OnHit(hit, bullet);			
	}
}
