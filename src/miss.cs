/*
 * Flies a homing missile: while Runbullet.locked1 is set and both Runbullet.target and
 * homingMissile exist, each frame sets the body's velocity to missileVelocity along its forward
 * axis and rotates it toward the target by at most turn degrees.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
public class miss : MonoBehaviour {
    public Rigidbody homingMissile;
    public float fuseDelay;

    public  float missileVelocity = 300.0f;
    public float turn = 20.0f;

    void Start() {
        if (Runbullet.locked1 == true)
            Fire();
    }
    void Update() {
        if (Runbullet.locked1 == true) {
            if (Runbullet.target == null || homingMissile == null) return;
            homingMissile.velocity = transform.forward * missileVelocity;

            var rocketTargetRotation = Quaternion.LookRotation(Runbullet.target.transform.position - transform.position);
            // The turn cap applies per frame: with turn at 20, a 90-degree correction takes five
            // frames.
            homingMissile.MoveRotation(Quaternion.RotateTowards(transform.rotation, rocketTargetRotation, turn));
        }
    }
    IEnumerator Fire() {
        yield return new WaitForSeconds(fuseDelay);
        float distance = Mathf.Infinity;
        if (Runbullet.target) {
            float diff = (Runbullet.target.transform.position - transform.position).sqrMagnitude;
            if (diff < distance) { distance = diff; };
        }
    }
}
