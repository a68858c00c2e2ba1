/*
 * Spawned bullets cast one ray forward up to Raylength and are destroyed after LifeTime seconds. A
 * hit on a collider tagged differently from the bullet goes to HitTarget, while a same-tag hit
 * destroys the bullet at once.
 */
using UnityEngine;

public class Bullet : MonoBehaviour {
    public GameObject[] ParticleHit;
    public string[] HitTagLists;
    public int LifeTime = 3;
    public int Raylength = 100;
    public int Damage = 100;
    public int ForceHit = 1000;
    private int Count;

    public virtual void HitTarget(RaycastHit hit) {
        Collider hitCollider = hit.collider;
        if (hitCollider.gameObject.tag == "Robot") {
            // SendMessage reaches scripts on this bullet's own object, passing the struck object's
            // root so a hit on any child collider damages the whole robot.
            SendMessage("Damage_The_Object", hitCollider.gameObject.transform.root.gameObject);
            Instantiate(ParticleHit[0], hit.point, Quaternion.identity);
        } else if (hitCollider.gameObject.tag == "RobotHead") {
            SendMessage("Head_Attack", hitCollider.gameObject);
            Instantiate(ParticleHit[0], hit.point, Quaternion.identity);
        }
    }

    public virtual void Start() {
        RayShoot();
        Destroy(gameObject, LifeTime);
    }

    public virtual void Update() {
        // Re-aims the bullet along its velocity each frame, keeping it nose-first along a curved
        // path.
        if (GetComponent<Rigidbody>())
            transform.forward = GetComponent<Rigidbody>().velocity.normalized;
    }

    public virtual void ParticleHitted(RaycastHit hit) {
    }

    public virtual void RayShoot() {
        RaycastHit hit = new RaycastHit();
        if (Physics.Raycast(transform.position, transform.forward, out hit, Raylength) && hit.collider) {
            if (hit.collider.tag != gameObject.tag)
                HitTarget(hit);
            else
                Destroy(gameObject);
        }
    }
}
