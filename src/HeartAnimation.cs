using UnityEngine;

/// <summary>
/// Floats a heart upward at 0.3 units per second and destroys it about one second after spawning.
/// </summary>
public class HeartAnimation : MonoBehaviour
{
    private int timer;

    // Start is called before the first frame update
    void Start()
    {
        InvokeRepeating("handtimer", 1f, 1f);
    }

    void handtimer()
    {
        timer = timer + 1;
    }

    // Update is called once per frame
    void Update()
    {
        // timer becomes 1 on the first repeat, one second after Start.
        if (timer == 1)
        {
            Destroy(this.gameObject);
        }
        transform.Translate(Vector3.up * Time.deltaTime * 0.3f);
    }
}
