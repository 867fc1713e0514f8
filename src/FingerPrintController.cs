/*
 * Lets the player drag this object with the pointer; each press plays the AudioSource on other,
 * turns on downward gravity, sets the static gameStarted flag and hides PressText.
 */
using UnityEngine;
using UnityEngine.UI;

public class FingerPrintController : MonoBehaviour {

    private Vector3 offset;

    public static bool gameStarted = false;

    public Text fingerprintText;
    public GameObject pressText;

    public GameObject other;


    // Use this for initialization
    void Start()
    {
        pressText = GameObject.Find("PressText");
        fingerprintText = pressText.GetComponent<Text>();
        gameStarted = false;
        
    }

    // Update is called once per frame
    void Update()
    {

    }

    void OnMouseDown()
    {

        other.GetComponent<AudioSource>().Play();
        Physics2D.gravity = new Vector3(0, -9.81f, 0);  
        gameStarted = true;
        fingerprintText.enabled = false;

        // The stored offset keeps the object from jumping its centre onto the cursor; both points
        // share the camera's z, so dragging keeps the object's own z.
        offset = gameObject.transform.position -
            Camera.main.ScreenToWorldPoint(new Vector3(Input.mousePosition.x, Input.mousePosition.y, 0f));
    }

    void OnMouseDrag()
    {
        Vector3 mousePosition = new Vector3(Input.mousePosition.x, Input.mousePosition.y, 0f);
        Vector3 newPosition = Camera.main.ScreenToWorldPoint(mousePosition) + offset;

        transform.position = newPosition;
    }
}
