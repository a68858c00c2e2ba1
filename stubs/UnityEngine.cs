// A stand-in for the Unity engine: Instantiate, Destroy and SendMessage only print the call.
global using Vector3 = System.Numerics.Vector3;

namespace UnityEngine;

public class Object {
    public string name;
    public override string ToString() => name;
    /// <summary>
    /// Only null tests false; Unity also treats destroyed objects as false.
    /// </summary>
    public static implicit operator bool(Object o) => o != null;
    public static void Instantiate(GameObject original, Vector3 position, Quaternion rotation) => Console.WriteLine($"Instantiate({original}, {position})");
    public static void Destroy(Object obj, float t = 0) => Console.WriteLine($"Destroy({obj}, {t})");
}
public class GameObject : Object {
    public string tag;
    public List<Component> components = new();
    public Transform transform;
    public GameObject(string name = null) { this.name = name; transform = AddComponent<Transform>(); }
    public T AddComponent<T>() where T : Component, new() {
        components.Add(new T { gameObject = this });
        return (T)components[^1];
    }
}
public class Component : Object {
    public GameObject gameObject;
    public Transform transform => gameObject.transform;
    public string tag => gameObject.tag;
    public T GetComponent<T>() => gameObject.components.OfType<T>().FirstOrDefault();
    public void SendMessage(string methodName, object value) => Console.WriteLine($"SendMessage({methodName}, {value})");
}
public class MonoBehaviour : Component { }
public class Rigidbody : Component { public Vector3 velocity; }
public class Transform : Component {
    /// <summary>
    /// Forward is a stored field, not derived from rotation as in Unity.
    /// </summary>
    public Vector3 position, forward = Vector3.UnitZ;
    public Transform parent;
    public Transform root => parent?.root ?? this;
}
public class Collider : Component { public Collider() => Physics.colliders.Add(this); }
public struct Quaternion { public static Quaternion identity; }
public struct RaycastHit { public Collider collider; public Vector3 point; }
public static class Physics {
    public static List<Collider> colliders = new();
    extension(Vector3 v) { public Vector3 normalized => Vector3.Normalize(v); }
    /// <summary>
    /// Each collider acts as a 0.5-radius sphere at its position, not its real shape as in Unity.
    /// </summary>
    public static bool Raycast(Vector3 origin, Vector3 direction, out RaycastHit hit, float maxDistance) {
        hit = default;
        foreach (Collider collider in colliders) {
            float distance = Vector3.Dot(collider.transform.position - origin, direction);
            Vector3 point = origin + distance * direction;
            if (distance >= 0 && distance <= maxDistance && Vector3.Distance(point, collider.transform.position) <= 0.5f) {
                maxDistance = distance;
                hit = new RaycastHit { collider = collider, point = point };
            }
        }
        return hit.collider;
    }
}
