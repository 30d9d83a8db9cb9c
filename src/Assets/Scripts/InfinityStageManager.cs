/*
 * Shares the current endless-mode stage, starting at 1, and the best stage reached.
 */
using UnityEngine;

public class InfinityStageManager : MonoBehaviour
{
    public static int stage = 1;
    public static int bestStage;
}
