/*
 * Plays audio at the hit point and updates GameManager scoring, applying no damage.
 */
using UnityEngine;
using AssemblyCSharp;

public class Hit_Normal : AS_BulletHiter {


	public override void OnHit(RaycastHit hit, AS_Bullet bullet)
	{
		
		AddAudio (hit.point);
		GameManager.Instance.isBullet = false;
		GameManager.Instance.updatePoints();
		base.OnHit(hit, bullet);
	}
}
