/*
 * Shows exactly one child of this object as the background, choosing it every frame from the
 * infinity flag and EnemyRespawn.enemyType. Infinity mode always shows child 0. Otherwise enemy
 * types fall into bands: below 6 shows child 1, 6–11 child 2, 12–17 child 3, 18–23 child 4 and
 * 24–36 child 5. The object needs at least six children, and in normal mode a type of 37 or more
 * matches no band and leaves the current child shown.
 */
using UnityEngine;

public class BackgroundSelect : MonoBehaviour {

    int childCount;

	void Start () {
        // The child count is cached once, so children added after Start are not hidden by the
        // loops.
        childCount = gameObject.transform.childCount;
    }

    void Update () {
        if(InfinityRespawn.infinityOn == true)
        {
            for (int i = 0; i < childCount; i++)
            {
                gameObject.transform.GetChild(i).gameObject.SetActive(false);
            }
            gameObject.transform.GetChild(0).gameObject.SetActive(true);
        }
        // This chain runs even after the infinity branch, but every test in it requires infinityOn
        // to be false, so it cannot override child 0. For example, enemyType 14 fails the tests
        // below 6 and below 12 and then activates child 3.
        if (EnemyRespawn.enemyType < 6 && InfinityRespawn.infinityOn == false)
        {
            for (int i = 0; i < childCount; i++)
            {
                gameObject.transform.GetChild(i).gameObject.SetActive(false);
            }
            gameObject.transform.GetChild(1).gameObject.SetActive(true);
        }
        else if (EnemyRespawn.enemyType < 12 && InfinityRespawn.infinityOn == false)
        {
            for (int i = 0; i < childCount; i++)
            {
                gameObject.transform.GetChild(i).gameObject.SetActive(false);
            }
            gameObject.transform.GetChild(2).gameObject.SetActive(true);
        }
        else if (EnemyRespawn.enemyType < 18 && InfinityRespawn.infinityOn == false)
        {
            for (int i = 0; i < childCount; i++)
            {
                gameObject.transform.GetChild(i).gameObject.SetActive(false);
            }
            gameObject.transform.GetChild(3).gameObject.SetActive(true);
        }
        else if (EnemyRespawn.enemyType < 24 && InfinityRespawn.infinityOn == false)
        {
            for (int i = 0; i < childCount; i++)
            {
                gameObject.transform.GetChild(i).gameObject.SetActive(false);
            }
            gameObject.transform.GetChild(4).gameObject.SetActive(true);
        }
        else if (EnemyRespawn.enemyType < 37 && InfinityRespawn.infinityOn == false)
        {
            for (int i = 0; i < childCount; i++)
            {
                gameObject.transform.GetChild(i).gameObject.SetActive(false);
            }
            gameObject.transform.GetChild(5).gameObject.SetActive(true);
        }

    }
}
