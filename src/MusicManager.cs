/*
 * Keeps one MusicManager alive across scene loads. The first instance to wake, or the one the
 * getter finds, is kept and marked persistent, and any later copy destroys its own GameObject.
 */
using UnityEngine;

public class MusicManager : MonoBehaviour {
    private static MusicManager _instance;

    public static MusicManager instance
    {
        get
        {
            if (_instance == null)
            {
                // Searches the scene when the getter is read before any Awake has set the
                // instance.
                _instance = (MusicManager)FindObjectOfType(typeof(MusicManager));
                DontDestroyOnLoad(_instance.gameObject);
            }
            return _instance;
        }
    }

    void Awake()
    {
        if (_instance == null)
        {
            _instance = this;
            DontDestroyOnLoad(this);
        }
        else
        {
            if (this != _instance)
            {
                Destroy(this.gameObject);
            }
        }
    }

    public void Play()
    {

    }
}
