/*
 * Two components with the same setup. Awake takes the attached BoxCollider, sizes it to a 2.4-unit
 * cube and caches the transform. Start then marks the collider as a trigger.
 */
using UnityEngine;
using Telderix.NewPk.View;
using net.telderix.common;

internal class HPTrigger : MonoBehaviour
{
    public BoxCollider bc;

    public float heal = 400;

    public Transform cachedTransform;

    private void Awake()
    {
        // GetComponent gives null when no BoxCollider is attached, so the GameObject must carry
        // one before Awake runs.
        bc = GetComponent<BoxCollider>();
        bc.size = Vector3.one * 2.4f;
        cachedTransform = transform;
    }

    private void Start()
    {
        bc.isTrigger = true;
    }

    private void OnTriggerEnter(Collider collier)
    {
    }
}

internal class MPTrigger : MonoBehaviour
{
    public BoxCollider bc;

    public float heal = 200;

    public Transform cachedTransform;

    private void Awake()
    {
        bc = GetComponent<BoxCollider>();
        bc.size = Vector3.one * 2.4f;
        cachedTransform = transform;
    }

    private void Start()
    {
        bc.isTrigger = true;
    }

    private void OnTriggerEnter(Collider collier)
    {
    }
}
