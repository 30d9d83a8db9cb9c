using UnityEngine;

public class InfinityRespawn : MonoBehaviour
{
    public static bool infinityOn;
}
