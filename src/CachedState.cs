/*
 * Plays the animation named "Animation" plus its object's name on start, and AutoDestroy destroys
 * the parent object.
 */
using UnityEngine;

public class CachedState : MonoBehaviour {

    void Start() {
        gameObject.animation.Play("Animation" + gameObject.name);
    }

    void AutoDestroy() {
        Destroy(transform.parent.gameObject);
    }
}
