using UnityEngine;

public class LoadingScreenObjectMover : MonoBehaviour
{

    public Vector3 dir;
    private Vector3 originalPos;
    public GameObject limite;

    // Start is called before the first frame update
    void Start()
    {

        originalPos = transform.position;
        
    }

    // Update is called once per frame
    void Update()
    {

        transform.Translate(dir * Time.deltaTime);

        // Only the x axis is checked, so dir should move along positive x or the reset never
        // triggers.
        if(transform.position.x > limite.transform.position.x)
        {
            // Jumps back to the start position, making the scroll loop.
            transform.position = originalPos;
        }
        
    }
}
