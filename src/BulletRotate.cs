/*
 * Each frame, points the object's forward axis opposite to the movement vector.
 */
using UnityEngine;

public class BulletRotate : MonoBehaviour {

    public Vector3 movement;

    void Start()
    {

    }
    
    void Update()
    {
        gameObject.transform.rotation = Quaternion.LookRotation(-movement);
    }
}
