/*
 * Body hit: clears GameManager's bullet flag, scores, damages any root Status, plays audio, then
 * runs base handling.
 */
using UnityEngine;
using AssemblyCSharp;

public class Hit_Body : AS_BulletHiter {
	public override void OnHit(RaycastHit hit, AS_Bullet bullet)
	{
		GameManager.Instance.isBullet = false;
		GameManager.Instance.updatePoints();
		// Integer Random.Range(0, 2) passes 0 or 1.
		if (RootObject.GetComponent<Status>())
			RootObject.GetComponent<Status>().ApplyDamage(bullet.Damage, bullet.transform.forward*bullet.HitForce, Random.Range(0, 2));
		AddAudio (hit.point);
		base.OnHit(hit, bullet);			
	}

}
