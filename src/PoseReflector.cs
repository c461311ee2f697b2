/*
 * Each frame, copies the source transform's world pose onto the driven transform, mirrored across
 * a plane through the origin with the given normal. Start only warns about a missing reference.
 * Update then silently skips every frame while either reference is null.
 */
using UnityEngine;

public class PoseReflector : MonoBehaviour
{
    [SerializeField]
    public Transform sourcePose;

    [SerializeField]
    public Transform drivenPose;

    [SerializeField]
    public Vector3 planeNormal = Vector3.up;

    private void Start()
    {
        if (sourcePose == null)
        {
            Debug.LogWarning("PoseReflector source pose is unassigned.");
            return;
        }

        if (drivenPose == null)
        {
            Debug.LogWarning("PoseReflector driven pose is unassigned.");
            return;
        }
    }

    private void Update()
    {
        if (sourcePose == null || drivenPose == null)
        {
            return;
        }

        // With normal (0,1,0), a source at (1,2,3) lands at (1,-2,3); the normal must be unit
        // length for the reflection to be exact.
        drivenPose.position = Vector3.Reflect(sourcePose.position, planeNormal);
        drivenPose.rotation = ReflectRotation(sourcePose.rotation, planeNormal);
    }

    private Quaternion ReflectRotation(Quaternion source, Vector3 normal)
    {
        // A mirror flips handedness and so cannot be a quaternion; instead the forward and up axes
        // are reflected and a proper rotation is built from them.
        return Quaternion.LookRotation(
            Vector3.Reflect(source * Vector3.forward, normal),
            Vector3.Reflect(source * Vector3.up, normal));
    }
}
