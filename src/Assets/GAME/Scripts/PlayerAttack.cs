/*
 * Player attack projectile. When it spawns, it rolls a damage value within ten percent of
 * PlayerManager.playerADFomula and writes the crit-adjusted result into the shared static
 * playerAD. It then moves right on each physics step. It is destroyed on passing x = 0 or on
 * touching an object tagged "Enemy".
 */
using UnityEngine;

public class PlayerAttack : MonoBehaviour {

    public float moveX;
    public float maxSpeed = 2f;

    private float averageAD;

    private AudioSource attackAudio;

    // Use this for initialization
    void Awake()
    {
    }

    void Start () {

        // This is a float range with both ends included. For example, a formula of 100 rolls a
        // value between 90 and 110.
        averageAD = Random.Range(PlayerManager.playerADFomula - (PlayerManager.playerADFomula / 10), PlayerManager.playerADFomula + (PlayerManager.playerADFomula / 10));

        PlayerManager.CritChance();
        if (!PlayerManager.critical)
        {
            // Rounds up to a whole value. For example, 95.2 becomes 96.
            PlayerManager.playerAD = System.Convert.ToInt64(Mathf.Ceil(averageAD));
        }
        else if (PlayerManager.critical)
        {
            // For example, 95.2 times a critDamage of 1.5 gives 142.8, which becomes 143.
            PlayerManager.playerAD = System.Convert.ToInt64(Mathf.Ceil(averageAD * PlayerManager.criticalDamage));
        }

    }

    
    // Update is called once per frame
    void FixedUpdate () {

        Movement();

    }

    void Movement()
    {

        // Unity returns the fixed timestep from Time.deltaTime inside FixedUpdate, so the speed is
        // in units per second.
        moveX = transform.position.x + maxSpeed * Time.deltaTime;
        transform.position = new Vector2(moveX, transform.position.y);

        if (transform.position.x > 0f)
        {

            Destroy(gameObject);

        }
    
    }

    void OnTriggerEnter2D(Collider2D other)
    {

        if(other.tag == "Enemy")
        {

            // On a hit, the crit is rolled again against the base damage rolled in Start. This
            // replaces the value Start wrote.
            PlayerManager.CritChance();
            if (!PlayerManager.critical)
            {
                PlayerManager.playerAD = System.Convert.ToInt64(Mathf.Ceil(averageAD));
            }
            else if (PlayerManager.critical)
            {

                PlayerManager.playerAD = System.Convert.ToInt64(Mathf.Ceil(averageAD * PlayerManager.criticalDamage));

            }

            Destroy(gameObject);

        }

    }

}
