/*
 * Spawns copies of Wind1 at random points along the LT–RT line, then spawns again after a random
 * delay drawn from TimeDelay. Each copy moves perpendicular to that line until it has travelled
 * Wind1_Distance. The ws list tracks live copies: each mover removes and destroys its own copy on
 * arrival. OnDisable stops every coroutine and destroys whatever copies remain. The object's own
 * SpriteRenderer is hidden when it is enabled.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public class WindGenerator : MonoBehaviour
{
    public GameObject Wind1;
    public float Wind1_Distance;
    public float Wind1_Speed;
    public float Wind1_SpeedVariability;

    public Vector2 TimeDelay;

    public Transform LT, RT;

    private List<GameObject> ws = new List<GameObject>();

    void OnEnable()
    {
        GetComponent<SpriteRenderer>().enabled = false;
        StartCoroutine(WindType1());
    }

    void OnDisable()
    {
        StopAllCoroutines();
        for (int i = 0; i < ws.Count; i++)
        {
            Destroy(ws[i]);
        }
        ws.Clear();
    }

    IEnumerator WindType1()
    {
        // Spawn points stay 10–90% of the way along the line, away from both ends.
        Vector2 p = Vector2.Lerp(LT.position, RT.position, Random.Range(0.1f, 0.9f));

        GameObject w = Instantiate(Wind1, p, Quaternion.identity) as GameObject;

        w.transform.parent = transform.parent;

        ws.Add(w);

        Vector3 dir = LT.position - RT.position;
        // Rotates dir by 90 degrees, so dir (2,0) gives (0,2) and copies drift toward (0,-2).
        Vector2 normal = new Vector2(-dir.y, dir.x);

        StartCoroutine(MoveWind1(w.transform, Wind1_Distance, Wind1_Speed + Random.Range(-Wind1_SpeedVariability, Wind1_SpeedVariability), normal));

        float Delay = Random.Range(TimeDelay.x, TimeDelay.y);
        yield return new WaitForSeconds(Delay);

        StartCoroutine(WindType1());
    }

    IEnumerator MoveWind1(Transform w, float distance, float speed, Vector2 normal)
    {
        Vector3 c = w.position;

        while (Vector2.Distance(w.position, c) < distance)
        {
            // MoveTowards caps each step at speed times frame time, so normal's length sets
            // direction only.
            w.position = Vector2.MoveTowards(w.position, (Vector2)w.position - normal, speed * Time.deltaTime);
            yield return null;
        }

        ws.Remove(w.gameObject);
        Destroy(w.gameObject);
    }
}
