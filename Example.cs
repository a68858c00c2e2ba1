/*
 * Places a Robot-tagged collider 10 units along z under a parent, starts two bullets tagged Robot
 * and Bullet, then updates only the second after giving it a velocity.
 */
#:property EnableDefaultCompileItems=true
#:property WarningLevel=0
using UnityEngine;

Transform body = new GameObject("body") { tag = "Robot" }.AddComponent<Collider>().transform;
body.parent = new GameObject("robot").transform;
body.position = new Vector3(0, 0, 10);
Bullet bullet = null;
foreach (string tag in new[] { "Robot", "Bullet" }) {
    bullet = new GameObject("bullet") { tag = tag }.AddComponent<Bullet>();
    bullet.ParticleHit = [new GameObject("spark")];
    bullet.Start();
}
bullet.gameObject.AddComponent<Rigidbody>().velocity = new Vector3(0, 3, 4);
bullet.Update();
Console.WriteLine("forward " + bullet.transform.forward);
